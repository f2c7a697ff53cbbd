/*
 * Immutable result: init-only status, message and order id.
 */
namespace Tallabex.GuestPortal.Hospitality;

public record OrderResult
{
    public OrderStatusResult Status { get; init; }

    public string Message { get; init; }

    public int OrderId { get; init; }
}
