/*
 * Validates the membership enquiry form. It requires name, phone with code, e-mail, address and
 * post code, caps the length of the optional city and company, and parses a positive guest count
 * from text. The phone number is checked together with PhoneCode through the shared
 * PhoneValidator.
 */
using FluentValidation;
using Tallabex.GuestPortal.Contacts.Dtos;
using Tallabex.GuestPortal.Validators;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Contacts.Validators;

public class MembershipContactUsValidator : BaseValidator<MembershipContactUsDto>
{
    public MembershipContactUsValidator()
    {
        ClassLevelCascadeMode = CascadeMode.Stop;

        RuleFor(c => c.Name)
            .NotEmpty().WithMessage(L["Name is required."])
            .Matches(@"^[\p{L}\p{N}-\s'\p{IsCyrillic}?\p{IsArabic}?\p{IsHiragana}?\p{IsKatakana}?\p{IsCJKUnifiedIdeographs}?\p{IsHebrew}?]+$")
            .WithMessage("'{PropertyName}' cannot contain special characters.")
            .MaximumLength(32);

        RuleFor(c => c.PhoneCode)
            .NotEmpty().WithMessage("Phone code is required.")
            ;

        RuleFor(c => c.Phone)
            .NotEmpty()
            .WithMessage("Phone number is required.")
            .Custom((f, ctx) => { PhoneValidator.ValidatePhone(f, ctx.InstanceToValidate.PhoneCode, ctx); })
            ;

        RuleFor(c => c.Email)
            .NotEmpty().WithMessage(L["E-mail address is required."])
            .EmailAddress().WithMessage(L["Please enter a valid e-mail address."])
            .MaximumLength(64);

        RuleFor(c => c.Address)
            .NotEmpty().WithMessage(L["Address is required."])
            .MaximumLength(64);

        RuleFor(c => c.City)
            .MaximumLength(32);

        RuleFor(c => c.PostCode)
            .NotEmpty().WithMessage(L["Postal code is required."])
            .MaximumLength(32);

        RuleFor(c => c.Company)
            .MaximumLength(48);

        RuleFor(c => c.NumberOfGuests)
            .NotEmpty().WithMessage(L["Number of guests is required."])
            .Must(x => { return int.TryParse(x, out int n) && n > 0; }).WithMessage(L["Please enter a valid number of guests."]);

        RuleFor(c => c.AdditionalInformation)
            .MaximumLength(1000);
    }
}
