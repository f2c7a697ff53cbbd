/*
 * Validates the general contact form: names, e-mail, a date of birth at least 18 years back,
 * country and free-text length. The terms check sits in a named rule set, and the private
 * AdultRule predicate is called through Must.
 */
using FluentValidation;
using System;
using Tallabex.GuestPortal.Contacts.Dtos;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Contacts.Validators;

public class ContactUsValidator : BaseValidator<ContactUsDto>
{
    public ContactUsValidator()
    {
        ClassLevelCascadeMode = CascadeMode.Stop;

        RuleFor(c => c.FirstName)
            .NotEmpty().WithMessage(L["First name is required."])
            .Matches(@"^[\p{L}\p{N}-\s'\p{IsCyrillic}?\p{IsArabic}?\p{IsHiragana}?\p{IsKatakana}?\p{IsCJKUnifiedIdeographs}?\p{IsHebrew}?]+$")
            .WithMessage("'{PropertyName}' cannot contain special characters.")
            .MaximumLength(32);

        RuleFor(c => c.Surname)
            .NotEmpty().WithMessage(L["Last name is required."])
            .Matches(@"^[\p{L}\p{N}-\s'\p{IsCyrillic}?\p{IsArabic}?\p{IsHiragana}?\p{IsKatakana}?\p{IsCJKUnifiedIdeographs}?\p{IsHebrew}?]+$")
            .WithMessage("'{PropertyName}' cannot contain special characters.")
            .MaximumLength(32);

        RuleFor(c => c.Email)
            .NotEmpty().WithMessage(L["E-mail address is required."])
            .EmailAddress().WithMessage(L["Please enter a valid e-mail address."])
            .MaximumLength(64);

        RuleFor(c => c.DateOfBirth)
            .NotEmpty().WithMessage(L["Date of birth is required."])
            .Must(AdultRule).WithMessage(L["Minimum age requirement is 18 years old."]);

        RuleFor(c => c.Country)
            .NotEmpty().WithMessage(L["Country is required."]);

        // Rules in a named rule set run only when that set is requested, so default validation
        // skips the AcceptTerms check, and callers who need it must include "Terms".
        RuleSet("Terms", () =>
        {
            RuleFor(x => x.AcceptTerms).Equal(true).WithMessage("You must accept our terms.");
        });

        RuleFor(c => c.AdditionalInformation)
            .MaximumLength(1000);
    }

    /// <summary>
    /// Passes only when the birth date is at or before the moment 18 years before now in UTC, and
    /// null fails. A birth date with today's day and month 18 years back passes, and one day later
    /// fails.
    /// </summary>
    bool AdultRule(DateTime? dateOfBirth)
    {
        if (dateOfBirth.HasValue)
        {
            var current = DateTime.UtcNow;
            var limit = current.AddYears(-18);

            return limit >= dateOfBirth;
        }
        else
        {
            return false;
        }
    }
}
