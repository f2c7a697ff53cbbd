/*
 * Validates registration input. User name, e-mail and password must be present. The e-mail must
 * pass the ASP.NET Core-compatible check, which mainly looks at where the @ sits, and the repeated
 * password must equal the password.
 */
using System;
using FluentValidation;
using Tallabex.GuestPortal.Users.Dtos;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Users.Validators
{
    public class RegisterValidator : BaseValidator<RegisterDto>
    {
        public RegisterValidator()
        {
            RuleFor(c => c.UserName).NotEmpty().WithMessage(s => L["Required", "UserName"]);
            RuleFor(c => c.EmailAddress).NotEmpty().WithMessage(s => L["Required"]).EmailAddress(FluentValidation.Validators.EmailValidationMode.AspNetCoreCompatible).WithMessage(s => L["{0} is not valid", "Email"]);
            RuleFor(c => c.Password).NotEmpty().WithMessage(s => L["Required", "Password"]);
            // The When applies only to NotEmpty, so Must still compares the two values. When both
            // are null, string.Equals returns true and nothing fails.
            RuleFor(c => c.RePassword).NotEmpty().WithMessage(s => L["Required", "RePassword"]).When(m => m.Password != null, ApplyConditionTo.CurrentValidator)
            .Must((RegisterDto m, string p) => string.Equals(p, m.Password)).WithMessage(s => L["The passwords do not match", "RePassword"]);

        }
    }
}
