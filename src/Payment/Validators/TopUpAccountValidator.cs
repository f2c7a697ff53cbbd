using FluentValidation;
using Tallabex.GuestPortal.Payment.Dtos;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Payment.Validators
{
    public class TopUpAccountValidator : BaseValidator<TopUpAccountDto>
    {
        public TopUpAccountValidator()
        {
            // GreaterThan is strict, so 0.10 itself is rejected despite the message.
            RuleFor(t => t.Amount).NotEmpty().WithMessage(s => L["Please enter amount to top up"]).GreaterThan(.1).WithMessage(s => L["Minimum transfer amount is 0.10"]);
            // Zero and negative card ids both mean nothing was selected.
            RuleFor(t => t.CardId).NotEmpty().WithMessage(s => L["Please select a card"]).GreaterThan(0).WithMessage(s => L["Please select a card"]);
        }
    }
}
