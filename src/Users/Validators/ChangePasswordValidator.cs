/*
 * Validates a password-change request with FluentValidation. The current password is required. The
 * new password must meet length and character rules and must differ from the current one. The
 * confirmation must equal the new password. The current-password message is taken from L with a
 * LocalizationKeys entry; the other messages are fixed English text.
 */
using FluentValidation;
using Tallabex.GuestPortal.Users.Dtos;
using Tallabex.Localization;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Users.Validators
{
    public class ChangePasswordValidator : BaseValidator<ChangePasswordDto>
    {

        public ChangePasswordValidator()
        {
            // WithMessage gets a lambda here, so the message is read when a failure is reported,
            // not once at construction.
            RuleFor(c => c.CurrentPassword).NotEmpty().WithMessage(s => L[LocalizationKeys.UserPassword.VALIDATE_CURRENT_PASSWORD]);

            // Rules run in order and all report; a null Password passes the Must checks, so it
            // reports only the required message.
            RuleFor(p => p.Password)
                .NotEmpty().WithMessage("Please create a password.")
                .MinimumLength(6).WithMessage("Your password must be at least 6 characters.")
                .MaximumLength(16).WithMessage("Your password must be less than 16 characters.")
                .Must((m, p) => 
                    p?.Equals(m.CurrentPassword) != true).WithMessage("New Password must be different than Current password")
                .Must(u => u?.Any(x => char.IsWhiteSpace(x)) != true).WithMessage("Your password must not contain spaces.")
                .Matches("[A-Z]+").WithMessage("Your password must contain at least one uppercase letter.")
                .Matches("[a-z]+").WithMessage("Your password must contain at least one lowercase letter.")
                .Matches("[0-9]+").WithMessage("Your password must contain at least one number.")
                .Matches(@"[\!\?\*\.]+").WithMessage("Your password must contain at least one special character (!? *.).");
            // ApplyConditionTo.AllValidators puts the non-null Password condition on both NotEmpty
            // and Must. WithMessage sets only the Must message, so an empty confirmation gets the
            // default NotEmpty text. string.Equals is ordinal and case-sensitive: "Abc1!x" against
            // "abc1!x" fails.
            RuleFor(p => p.RePassword).NotEmpty().Must((m, p) => string.Equals(p, m.Password))
                .When(m => m.Password != null, ApplyConditionTo.AllValidators)
                .WithMessage("The new password and confirmation password do not match.");
        }
    }
}
