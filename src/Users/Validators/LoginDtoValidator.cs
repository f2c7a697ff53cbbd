/*
 * Validates login input: UserName is checked as a plain username or as an e-mail address depending
 * on IgnoreEmailValidation, Password is always checked, and messages are looked up through L.
 */
using FluentValidation;
using Tallabex.GuestPortal.Users.Dtos;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Users.Validators;

public class LoginDtoValidator : BaseValidator<LoginDto>
{
    public LoginDtoValidator()
    {
        // Continue keeps validating after a rule fails, so password errors are reported even when
        // UserName fails.
        ClassLevelCascadeMode = CascadeMode.Continue;

        When(c => c.IgnoreEmailValidation, () =>
        {
            RuleFor(c => c.UserName)
                .NotEmpty().WithMessage(s => L["Please enter your username."])
                .MinimumLength(3).WithMessage(s => L["Username should include at least 3 characters"]);
        }).Otherwise(() =>
        {
            // E-mail mode checks the format with the stricter Net4xRegex pattern.
            RuleFor(c => c.UserName)
                .NotEmpty().WithMessage(s => L["Please enter your e-mail."])
                .EmailAddress(EmailValidationMode.Net4xRegex).WithMessage(s => L["E-mail is not a valid email address"]);
        });

        // The second L argument fills the {0} placeholder, so this message reads "Password should
        // include at least 3 characters".
        RuleFor(c => c.Password)
            .NotEmpty().WithMessage(s => L["Please enter your password.", "Password"])
            .MinimumLength(3).WithMessage(s => L["{0} should include at least 3 characters", "Password"]);
    }
}
