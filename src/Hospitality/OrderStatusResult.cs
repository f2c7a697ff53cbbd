/*
 * Order outcome; Error is listed first, so an unset default value reads as Error.
 */
namespace Tallabex.GuestPortal.Hospitality;

public enum OrderStatusResult
{
    Error,
    Success
}
