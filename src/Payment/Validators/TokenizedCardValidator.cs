/*
 * Rejects a tokenized card DTO whose CardName is null, empty or whitespace, with the same rule and
 * message as the credit card check.
 */
using FluentValidation;
using Tallabex.GuestPortal.Payment.Dtos;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Payment.Validators
{
    public class TokenizedCardValidator : BaseValidator<TokenizedCardDto>
    {
        public TokenizedCardValidator()
        {
            RuleFor(c => c.CardName).NotEmpty().WithMessage(s => L["Please enter card name"]);
        }
    }
}
