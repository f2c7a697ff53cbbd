namespace Tallabex.GuestPortal.Users.Dtos;

/// <summary>
/// The outcome of a sign-in, as IAuthService.SignInAsync returns it.
/// </summary>
public class LoginStateResultDto
{
}
