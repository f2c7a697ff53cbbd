/*
 * Holds a list of invoices with a separate total count, starting from an empty list.
 */
namespace Tallabex.GuestPortal.Invoices.Dtos;

public class InvoiceListDto
{
    public int TotalCount { get; set; }
    public List<InvoiceDto> Invoices { get; set; } = new();
}
