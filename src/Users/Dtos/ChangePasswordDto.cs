/*
 * Carries the current password, a new password and its repeat for a password change.
 */
using System.ComponentModel.DataAnnotations;

namespace Tallabex.GuestPortal.Users.Dtos
{
    public record ChangePasswordDto
    {
        public string? CurrentPassword { get; set; }
        public string? Password { get; set; }
        public string? RePassword { get; set; }
    }
}
