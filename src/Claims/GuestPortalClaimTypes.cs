/*
 * Supplies the claim type names for guest claims; each is a settable static, so any assignment
 * changes it process-wide.
 */
namespace Tallabex.GuestPortal.Claims;

public static class GuestPortalClaimTypes
{
    public static string GuestId { get; set; } = "guest_id";
    public static string GuestStatus { get; set; } = "guest_status";
    public static string OnHold { get; set; } = "on_hold";
    public static string PriorityPurchase { get; set; } = "priority_purchase";
}
