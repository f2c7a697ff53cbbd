/*
 * Validates a profile update so that name and surname are present and at most 64 characters each,
 * with messages looked up through L.
 */
using FluentValidation;
using Tallabex.GuestPortal.Users.Dtos;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Users.Validators
{
    public class ProfileValidator : BaseValidator<ProfileUpdateDto>
    {
        public ProfileValidator()
        {
            // Both rules sit inside this condition, so an inactive profile passes with any name or
            // surname, including empty ones.
            When(x => x.IsActive, () =>
            {

                RuleFor(c => c.Name).NotEmpty().WithMessage(s => L["Name is required."]).MaximumLength(64).WithMessage(s => L["Name is too long."]);
                RuleFor(c => c.Surname).NotEmpty().WithMessage(s => L["Last Name is required."]).MaximumLength(64).WithMessage(s => L["Last Name is too long."]);
            });
        }
    }
}
