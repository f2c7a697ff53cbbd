/*
 * Validates a top-up request: an amount must be given and be at least 0.10, and a card must be
 * chosen by a positive id.
 */
using FluentValidation;
using Tallabex.GuestPortal.Payment.Dtos;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Payment.Validators
{
    public class TopUpAccountValidator : BaseValidator<TopUpAccountDto>
    {
        public TopUpAccountValidator()
        {
            // The minimum is inclusive: 0.10 itself passes, anything below it fails.
            RuleFor(t => t.Amount).NotEmpty().WithMessage(s => L["Please enter amount to top up"]).GreaterThanOrEqualTo(.1).WithMessage(s => L["Minimum transfer amount is 0.10"]);
            // NotEmpty catches a zero CardId, and GreaterThan(0) also catches negatives, both
            // under the same message.
            RuleFor(t => t.CardId).NotEmpty().WithMessage(s => L["Please select a card"]).GreaterThan(0).WithMessage(s => L["Please select a card"]);
        }
    }
}
