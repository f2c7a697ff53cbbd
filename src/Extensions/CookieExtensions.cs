/*
 * Stores and reads the guest reference in the _guestRef cookie through the cookie service.
 */
using System;
using System.Threading.Tasks;
using Tallabex.AspNetCore.Components.Web;

namespace Tallabex.GuestPortal.Extensions;

public static class CookieExtensions
{
    public static ValueTask SetGuestReference(this ICookieService service, string value)
    {
        // A null or empty value deletes the cookie instead of writing an empty one.
        if (string.IsNullOrEmpty(value))
        {
            return service.DeleteAsync("_guestRef");
        }

        // Each write resets the expiry to one day from the current UTC time.
        return service.SetAsync("_guestRef", value, new CookieOptions
        {
            ExpireDate = DateTimeOffset.UtcNow.AddDays(1),
        });
    }

    public static ValueTask<string?> GetGuestReference(this ICookieService service) => service.GetAsync("_guestRef");
}
