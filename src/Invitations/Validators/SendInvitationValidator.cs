/*
 * Validates the input for sending an invitation by checking the name, email, stash and event only
 * when the request has no Id; when Id is set, none of these rules run.
 */
using FluentValidation;
using FluentValidation.Validators;
using Tallabex.GuestPortal.Invitations.Dtos;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Invitations.Validators
{
    public class SendInvitationValidator : BaseValidator<SendInvitationDto>
    {
        public SendInvitationValidator()
        {
            // This When condition covers all four rules below, so a request with Id set passes
            // whatever its other fields hold.
            When(m => { return !m.Id.HasValue; }, () =>
            {
                // Length(1, 32) accepts up to and including 32 characters, so a name of exactly 32
                // characters passes.
                RuleFor(c => c.FullName)
                    .NotEmpty()
                    .WithMessage("Full name is required.")
                    .Length(1, 32)
                    .WithMessage("Full name must be less than 32 characters.");

                RuleFor(c => c.Email)
                    .NotEmpty()
                    .WithMessage("E-mail address is required.")
                    .EmailAddress(EmailValidationMode.Net4xRegex)
                    .WithMessage("Please enter a valid e-mail address.")
                    .MaximumLength(255);

                // NotEmpty on a nullable int fails for both null and 0.
                RuleFor(c => c.StashId)
                .NotEmpty()
                .WithMessage(s => "Location is required.");

                RuleFor(c => c.EventId)
                .NotEmpty()
                .WithMessage(s => "Please select event");
            });
            


        }

    }
}
