/*
 * Describes one invoice for display, with event, location, supplier and confirmation status, and
 * decides from the guest's sub-payment type or suite licence type whether it can be paid.
 */
using System;
using Tallabex.Ordering.Guests;
using Tallabex.Ordering.Invoices;
using Tallabex.Ordering.Suites;

namespace Tallabex.GuestPortal.Invoices.Dtos;

public class InvoiceDto
{
    public int Id { get; set; }

    public DateTime DateApproved { get; set; }

    public double Amount { get; set; }

    public string? Event { get; set; }
    public int? EventId { get; set; }
    public int? StashId { get; set; }
    public DateTime EventStartDate { get; set; }
    public string? Location { get; set; }
    public string? Supplier { get; set; }
    public string? InvoiceType { get; set; }
    public InvoiceConfirmationStatusEnum ConfirmationStatus { get; set; }
    public bool CanBePaid { get; set; }

    /// <summary>
    /// The sub-payment type decides when it is set: Offline or RealTimeOffline give false and any
    /// other value gives true. Only when it is null does the licence type count, and only
    /// CreditCard gives true; for example (null, CreditCard) is true and (null, null) is false.
    /// </summary>
    public static bool CalcCanBePaid(GuestSubPaymentTypeEnum? guestSubPaymentType, SuiteLicenceTypeEnum? guestSuiteLicenceType)
    {
        if (guestSubPaymentType is not null)
        {
            if (guestSubPaymentType == GuestSubPaymentTypeEnum.Offline)
                return false;
            if (guestSubPaymentType == GuestSubPaymentTypeEnum.RealTimeOffline)
                return false;
        }
        else
        {
            if (guestSuiteLicenceType != SuiteLicenceTypeEnum.CreditCard)
                return false;
        }

        return true;
    }

    public bool IsLoading { get; set; }
    /// <summary>
    /// Defaults to true, so an instance counts as an invoice unless set otherwise.
    /// </summary>
    public bool IsInvoice { get; set; } = true;
}
