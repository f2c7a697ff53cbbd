/*
 * Validates accessibility requests by limiting the comment to 300 characters; a null comment
 * passes, and other fields go unchecked.
 */
using Tallabex.GuestPortal.Hospitality;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Invoices.Validators;

public class AccessibilityDtoValidator : BaseValidator<AccessibilityDto>
{
    public AccessibilityDtoValidator()
    {
        RuleFor(c => c.Comment)
            .MaximumLength(300)
            .WithMessage(s => "Comment must be less than 300 characters");


    }
}
