/*
 * Reads the guest's hold and priority-purchase flags and the guest id from the current user's
 * claims.
 */
using System;
using Tallabex.AspNetCore.WebAssembly.Users;
using Tallabex.GuestPortal.Claims;

namespace Tallabex.GuestPortal.Extensions
{
    public static class CurrentUserExtensions
    {
        /// <summary>
        /// Compares the claim with "True" ignoring case, so "true" or "TRUE" count as set. A
        /// missing claim or any other value gives false.
        /// </summary>
        public static bool OnHold(this ICurrentUser currentUser) => string.Equals(currentUser.FindClaimValue(GuestPortalClaimTypes.OnHold), true.ToString(), StringComparison.InvariantCultureIgnoreCase);

        /// <summary>
        /// Uses the same case-insensitive comparison as OnHold.
        /// </summary>
        public static bool PriorityPurchase(this ICurrentUser currentUser) => string.Equals(currentUser.FindClaimValue(GuestPortalClaimTypes.PriorityPurchase), true.ToString(), StringComparison.InvariantCultureIgnoreCase);

        public static int GetGuestId(this ICurrentUser currentUser) => currentUser.FindClaimValue<int>(GuestPortalClaimTypes.GuestId);
    }
}
