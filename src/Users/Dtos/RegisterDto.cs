/*
 * Registration input, where annotations require UserName, a well-formed EmailAddress and Password,
 * but RePassword has none.
 */
using System.ComponentModel.DataAnnotations;

namespace Tallabex.GuestPortal.Users.Dtos;
public class RegisterDto
{
    [Required]
    public string UserName { get; set; }

    [Required]
    [EmailAddress]
    public string EmailAddress { get; set; }

    [Required]
    public string Password { get; set; }
    public string RePassword { get; set; }
}
