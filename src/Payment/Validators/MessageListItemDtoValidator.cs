/*
 * Checks only the draft fields for a new reply. Its subject must be non-empty, and its body must
 * be non-empty and at most 300 characters.
 */
using FluentValidation;
using Tallabex.GuestPortal.Messages.Dtos;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Payment.Validators
{
    public class MessageListItemDtoValidator : BaseValidator<MessageListItemDto>
    {
        public MessageListItemDtoValidator()
        {
            RuleFor(c => c.NewSubMessageSubject).NotEmpty().WithMessage(s => L["Subject is required."]);
            // The two body rules run independently, so a blank body gets only the required message
            // and a 400-character body gets only the length message.
            RuleFor(c => c.NewSubMessageBody).NotEmpty().WithMessage(s => L["Please enter a message."]).MaximumLength(300).WithMessage(s => L["The message should be no longer than 300 characters."]);
        }
    }
}
