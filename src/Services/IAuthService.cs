/*
 * Authentication contract: SignInAsync takes login details, a return URL and an optional
 * cancellation token and yields a login state, while SignOutAsync returns a bool.
 */
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using Tallabex.GuestPortal.Users.Dtos;

namespace Tallabex.GuestPortal.Services;

public interface IAuthService
{
    Task<LoginStateResultDto> SignInAsync(LoginDto loginRequest, string returnUrl, CancellationToken cancellationToken = default);
    Task<bool> SignOutAsync();
}
