namespace Tallabex.GuestPortal.Invoices.Write;

/// <summary>
/// Pays the invoice Id from the account balance; PayInvoiceByDrawdownDtoValidator rejects 0.
/// </summary>
public record PayInvoiceByDrawdownDto(int Id);
