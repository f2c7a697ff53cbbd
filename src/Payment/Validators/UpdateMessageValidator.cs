/*
 * Validates a message update. It needs positive location and event ids, a non-empty subject, and a
 * non-empty body of at most 300 characters.
 */
using FluentValidation;
using Tallabex.GuestPortal.Messages.Dtos;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Payment.Validators
{
    public class UpdateMessageValidator : BaseValidator<UpdateMessageDto>
    {
        public UpdateMessageValidator()
        {
            // Both id rules work in two steps: -3 passes NotEmpty but fails GreaterThan(0), while
            // 0 fails both.
            RuleFor(c => c.StashId).NotEmpty().WithMessage(s => L["Location is required."]).GreaterThan(0).WithMessage(s => L["Location is required."]);
            RuleFor(c => c.EventId).NotEmpty().WithMessage(s => L["Event is required."]).GreaterThan(0).WithMessage(s => L["Event is required."]);
            RuleFor(c => c.Subject).NotEmpty().WithMessage(s => L["Subject is required."]);
            // This uses the same 300-character cap and messages as the reply draft body in
            // MessageListItemDtoValidator.
            RuleFor(c => c.Body).NotEmpty().WithMessage(s => L["Please enter a message."]).MaximumLength(300).WithMessage(s => L["The message should be no longer than 300 characters."]);
        }
    }
}
