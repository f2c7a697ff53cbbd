namespace Tallabex.GuestPortal.Users.Dtos;

/// <summary>
/// UserName holds a user name or an e-mail address, as IgnoreEmailValidation says.
/// </summary>
public class LoginDto
{
    public string UserName { get; set; }

    public string Password { get; set; }

    public bool IgnoreEmailValidation { get; set; }
}
