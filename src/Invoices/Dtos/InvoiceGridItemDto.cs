/*
 * Flattens one invoice into a grid row with event and stash names, amounts, payment status and
 * date, and flags for payability and paid state.
 */
using Tallabex.Ordering.Events;

namespace Tallabex.GuestPortal.Invoices.Dtos;

public class InvoiceGridItemDto
{
    public int Id { get; set; }
    public int EventId { get; set; }
    public int StashId { get; set; }
    public DateTime DateApproved { get; set; }
    public double Amount { get; set; }
    public double AmountTotal { get; set; }
    /// <summary>
    /// Nullable, so rows without a service charge leave it null rather than zero.
    /// </summary>
    public double? ServiceChargeValue { get; set; }
    public string? InvoiceType { get; set; }
    public string? EventName { get; set; }
    public string? StashName { get; set; }
    public DateTime? PaymentDate { get; set; }
    public string? PaymentStatus { get; set; }
    public bool CanBePaid { get; set; }
    public bool IsInvoice { get; set; }
    public bool IsPaid { get; set; }
    public EventCompetitionGenderEnum? EventGender { get; set; }
}
