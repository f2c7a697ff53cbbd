/*
 * Pairs an event and order to confirm, and returns the resulting ticket transaction id.
 */
namespace Tallabex.GuestPortal.Hospitality;

public class ConfirmOrderDto
{
    public int EventId { get; set; }
    public int OrderId { get; set; }
}

public class ConfirmOrderDtoResponse
{
    public string? TicketTransactionId { get; set; }
}
