/*
 * Validates a password reset. It needs a reset token and a strong new password repeated exactly. A
 * UserId is checked only when one is supplied. The password must be 6 to 16 characters with no
 * whitespace. It also needs at least one uppercase letter, one lowercase letter, one digit and one
 * of ! ? * or a period.
 */
using FluentValidation;
using System;
using System.Linq;
using Tallabex.GuestPortal.Users.Dtos;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Users.Validators
{
    public class ResetPasswordValidator : BaseValidator<ResetPasswordDto>
    {
        public ResetPasswordValidator()
        {
            // NotEmpty only runs when a value exists, so it rejects a supplied default value such
            // as zero, while a missing UserId passes.
            When(w => w.UserId.HasValue, () =>
            {
                RuleFor(c => c.UserId).NotEmpty().WithMessage(s => L["Required"]);
            });

            RuleFor(c => c.ResetToken).NotEmpty().WithMessage(s => L["Required"]);
            // Each check has its own message. For example, "abc" fails the length, uppercase,
            // digit and special-character checks but passes the whitespace and lowercase ones.
            RuleFor(p => p.Password).NotEmpty().WithMessage("Please create a password.").MinimumLength(6).WithMessage("Your password must be at least 6 characters.").MaximumLength(16).WithMessage("Your password must be less than 16 characters.")
            .Must(u => u?.Any(x => char.IsWhiteSpace(x)) != true).WithMessage("Your password must not contain spaces.")
            .Matches("[A-Z]+").WithMessage("Your password must contain at least one uppercase letter.")
            .Matches("[a-z]+").WithMessage("Your password must contain at least one lowercase letter.")
            .Matches("[0-9]+").WithMessage("Your password must contain at least one number.")
            .Matches(@"[\!\?\*\.]+").WithMessage("Your password must contain at least one special character (!? *.).");
            // Only the required check waits for a non-null Password. The equality check always
            // runs, so "Abc12!" against "abc12!" fails on case.
            RuleFor(c => c.RePassword).NotEmpty().WithMessage(s => L["Required"]).When(m => m.Password != null, ApplyConditionTo.CurrentValidator)
            .Must((ResetPasswordDto m, string p) => string.Equals(p, m.Password)).WithMessage("The new password and confirmation password do not match.");

        }
    }
}
