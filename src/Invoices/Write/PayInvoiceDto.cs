/*
 * Names the invoice to pay by Id, plus an optional, settable payment card id.
 */
namespace Tallabex.GuestPortal.Invoices.Write;

public record PayInvoiceDto(int Id)
{
    public int? CardId { get; set; }
}
