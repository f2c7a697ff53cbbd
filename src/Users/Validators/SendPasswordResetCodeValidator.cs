/*
 * Validates a reset-code request by requiring an e-mail that matches the .NET 4.x regex pattern,
 * which is a stricter format check than the mode used for registration.
 */
using FluentValidation;
using Tallabex.GuestPortal.Users.Dtos;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Users.Validators
{
    public class SendPasswordResetCodeValidator : BaseValidator<SendPasswordResetCodeDto>
    {
        public SendPasswordResetCodeValidator()
        {
            RuleFor(c => c.Email).NotEmpty().WithMessage(s => L["Please enter your e-mail."]).EmailAddress(FluentValidation.Validators.EmailValidationMode.Net4xRegex).WithMessage(s => L["Email is not valid"]);

        }
    }
}
