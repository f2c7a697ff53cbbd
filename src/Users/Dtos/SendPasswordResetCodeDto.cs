/*
 * Wraps one email address, set by the constructor and still writable afterwards.
 */
using System.ComponentModel.DataAnnotations;

namespace Tallabex.GuestPortal.Users.Dtos;

public record SendPasswordResetCodeDto
{
    public SendPasswordResetCodeDto(string Email)
    {
        this.Email = Email;
    }

    public string Email { get; set; }
}
