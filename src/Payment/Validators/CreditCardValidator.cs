/*
 * Rejects a credit card DTO whose CardName is null, empty or whitespace only.
 */
using FluentValidation;
using Tallabex.GuestPortal.Payment.Dtos;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Payment.Validators
{
    public class CreditCardValidator : BaseValidator<CreditCardDto>
    {
        public CreditCardValidator()
        {
            RuleFor(c => c.CardName).NotEmpty().WithMessage(s => L["Please enter card name"]);
        }
    }
}
