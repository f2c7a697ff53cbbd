/*
 * Requires a payment card before an invoice is paid; because CardId is a nullable int, both null
 * and zero fail NotEmpty.
 */
using Tallabex.GuestPortal.Invoices.Write;
using Tallabex.GuestPortal.Validators;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Invoices.Validators;

public class PayInvoiceValidator : BaseValidator<PayInvoiceDto>
{
    public PayInvoiceValidator()
    {
        RuleFor(c => c.CardId)
            .NotEmpty()
            .WithMessage(s => L["Please select a payment card"]);
    }
}
