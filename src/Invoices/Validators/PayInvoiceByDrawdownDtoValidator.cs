/*
 * Requires an invoice to be selected before a drawdown payment; NotEmpty on Id rejects its default
 * value.
 */
using Tallabex.GuestPortal.Invoices.Write;
using Tallabex.GuestPortal.Validators;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Invoices.Validators;

public class PayInvoiceByDrawdownDtoValidator : BaseValidator<PayInvoiceByDrawdownDto>
{
    public PayInvoiceByDrawdownDtoValidator()
    {
        RuleFor(c => c.Id)
            .NotEmpty()
            .WithMessage(s => L["Please select an invoice"]);
    }
}
