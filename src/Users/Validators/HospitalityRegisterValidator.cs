/*
 * Validates a hospitality registration form using FluentValidation rules, all declared in the
 * constructor. Phone numbers are checked by PhoneValidator against the submitted phone code. The
 * birth date is first checked field by field by a nested date validator, then converted and
 * required to be at least 18 years ago.
 */
using FluentValidation;
using FluentValidation.Validators;
using Tallabex.GuestPortal.Users.Dtos;
using Tallabex.GuestPortal.Validators;
using Tallabex.Ordering;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Users.Validators;

public class HospitalityRegisterValidator : BaseValidator<HospitalityRegisterDto>, IModelValidator
{
    public HospitalityRegisterValidator()
    {

        RuleFor(c => c.FirstName).NotEmpty().WithMessage("First name is required.")
            .Length(1, 32).WithMessage("First name must be less than 30 characters.");
        RuleFor(c => c.LastName).NotEmpty().WithMessage("Last name is required.")
            .Length(1, 32).WithMessage("Last name must be less than 30 characters.");
        RuleFor(c => c.CompanyName).MaximumLength(48);
        RuleFor(c => c.Email).NotEmpty().WithMessage("E-mail address is required.").EmailAddress(EmailValidationMode.Net4xRegex).WithMessage("Please enter a valid e-mail address.").MaximumLength(255);
        RuleFor(c => c.PhoneCode).NotEmpty().WithMessage("Phone code is required.");
        RuleFor(c => c.PhoneNumber).NotEmpty().WithMessage("Phone number is required.")
            .Custom((f, ctx) =>
            {
                // Passes the number, the phone code from the same instance, and the context, so
                // PhoneValidator can record failures on this property.
                PhoneValidator.ValidatePhone(f, ctx.InstanceToValidate.PhoneCode, ctx);
            });
        // The adult check fails when ToDate returns null or when the date is later than 18 years
        // before now; a birth date 17 years ago fails.
        RuleFor(c => c.BirthDay).SetValidator(new DateValidator { ServiceProvider = this.ServiceProvider})
            .Must((x) => { return x.ToDate() != null && x.ToDate() <= DateTime.Now.AddYears(-18); }).WithMessage(def => { return "You must be 18 years of age or older"; });
     
        RuleFor(c => c.Address1).NotEmpty().WithMessage("Address is required.").MaximumLength(64);
        // The pattern allows only letters, spaces, apostrophes, hyphens and dots; an empty value
        // is already caught by NotEmpty.
        RuleFor(c => c.CityName).NotEmpty().WithMessage("City is required.").Matches("^[A-Za-z \\'\\-\\.]*$").WithMessage("'{PropertyName}' should only contain letters.").MaximumLength(32);
        RuleFor(c => c.PostalCode).NotEmpty().WithMessage("Postal code is required.").MaximumLength(32);
        RuleFor(c => c.Country).NotEmpty().WithMessage("Country code is required");

        // Each Matches looks for one occurrence anywhere in the value, so "Abc12!" meets every
        // rule: six characters, an uppercase letter, lowercase letters, digits and "!".
        RuleFor(p => p.Password).NotEmpty().WithMessage("Please create a password.").MinimumLength(6).WithMessage("Your password must be at least 6 characters.").MaximumLength(16).WithMessage("Your password must be less than 16 characters.")
        .Matches(@"[A-Z]+").WithMessage("Your password must contain at least one uppercase letter.")
        .Matches(@"[a-z]+").WithMessage("Your password must contain at least one lowercase letter.")
        .Matches(@"[0-9]+").WithMessage("Your password must contain at least one number.")
        .Matches(@"[\!\?\*\.]+").WithMessage("Your password must contain at least one special character (!? *.).");
        // When applies to both NotEmpty and Must, so the confirmation is not checked at all while
        // Password is null.
        RuleFor(c => c.RePassword).NotEmpty().Must((m, p) => string.Equals(p, m.Password)).When((m) => m.Password != null).WithMessage("Password and confirmation password do not match.");

    }
	
	
	
    /* Date validator */
    private class DateValidator : BaseValidator<DateTimeNumber>
    {
        public DateValidator()
        {
            // With Continue, a rule keeps running its later checks after an earlier one fails.
            this.ClassLevelCascadeMode = CascadeMode.Continue;
            RuleFor(c => c.Day).GreaterThanOrEqualTo(1).WithMessage("Day is not valid").LessThanOrEqualTo(31).WithMessage("Day is not valid");
            RuleFor(c => c.Month).GreaterThanOrEqualTo(1).WithMessage("Month is not valid").LessThanOrEqualTo(12).WithMessage("Month is not valid");
            // The year window moves with the current year: in year Y, valid years run from Y-100
            // to Y-18.
            RuleFor(c => c.Year).GreaterThanOrEqualTo(DateTime.Now.Year - 100).WithMessage("Year is not valid").LessThanOrEqualTo(DateTime.Now.Year - 18).WithMessage("Year is not valid");
        }
    }
	
	
}
