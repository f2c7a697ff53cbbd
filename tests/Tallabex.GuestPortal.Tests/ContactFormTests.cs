/*
 * Checks the contact-us and membership enquiry validators and the phone rules, comparing the
 * returned messages with exact lists. Each form is expected to report only its first failing
 * field. The contact form's terms check runs only when the 'Terms' rule set is requested. The
 * phone number rules change with the dialling code: +44 needs exactly 10 digits and gets an input
 * mask, while other codes accept a range of lengths.
 */
using FluentValidation;
using Tallabex.GuestPortal.Contacts.Dtos;
using Tallabex.GuestPortal.Contacts.Validators;
using Tallabex.GuestPortal.Validators;

namespace Tallabex.GuestPortal.Tests;

public class ContactFormTests
{
    /// <summary>
    /// The hyphen and apostrophe in the names are accepted, because this form must pass.
    /// </summary>
    private static ContactUsDto Contact() => new()
    {
        FirstName = "Ann-Marie", Surname = "O'Neil", Email = "ann@example.com",
        DateOfBirth = new DateTime(1990, 5, 20), Country = "GB",
    };

    private static MembershipContactUsDto Enquiry() => new()
    {
        Name = "Ann Smith", Email = "ann@example.com", Address = "1 High Street", PostCode = "AB1 2CD",
        NumberOfGuests = "4", PhoneCode = "+44", Phone = "(020) 794-6000",
    };

    [Fact]
    public void ContactUs_ReportsTheBadFieldOnly_AndOneErrorAtATime()
    {
        Assert.Empty(Messages.Of(new ContactUsValidator(), Contact()));
        var bad = Contact();
        bad.Email = "ann.example.com";
        Assert.Equal(["Please enter a valid e-mail address."], Messages.Of(new ContactUsValidator(), bad));
        // An empty form yields only the first name message, even though every field is blank.
        Assert.Equal(["First name is required."], Messages.Of(new ContactUsValidator(), new ContactUsDto()));
    }

    [Fact]
    public void ContactUs_TermsAreCheckedOnlyByTheTermsRuleSet()
    {
        var contact = Contact();
        Assert.True(new ContactUsValidator().Validate(contact).IsValid);
        // IncludeRuleSets runs only the named rule set, so AcceptTerms being false is the one
        // failure and the other rules stay silent.
        var withTerms = new ContactUsValidator().Validate(contact, o => o.IncludeRuleSets("Terms"));
        Assert.Equal(["You must accept our terms."], withTerms.Errors.Select(e => e.ErrorMessage));
        contact.AcceptTerms = true;
        Assert.True(new ContactUsValidator().Validate(contact, o => o.IncludeRuleSets("Terms")).IsValid);
    }

    [Fact]
    public void ContactUs_RequiresAnAdultDateOfBirth()
    {
        var contact = Contact();
        // One day past the 18th birthday passes and one day short fails.
        contact.DateOfBirth = DateTime.UtcNow.AddYears(-18).AddDays(-1);
        Assert.Empty(Messages.Of(new ContactUsValidator(), contact));
        contact.DateOfBirth = DateTime.UtcNow.AddYears(-18).AddDays(1);
        Assert.Equal(["Minimum age requirement is 18 years old."], Messages.Of(new ContactUsValidator(), contact));
        // A null date gives both the required message and the age message.
        contact.DateOfBirth = null;
        Assert.Equal(["Date of birth is required.", "Minimum age requirement is 18 years old."], Messages.Of(new ContactUsValidator(), contact));
    }

    [Fact]
    public void MembershipEnquiry_ReportsTheBadField_AndNeverThrowsOnEmptyFields()
    {
        Assert.Empty(Messages.Of(new MembershipContactUsValidator(), Enquiry()));
        var bad = Enquiry();
        // '0' is rejected even though it is a number.
        bad.NumberOfGuests = "0";
        Assert.Equal(["Please enter a valid number of guests."], Messages.Of(new MembershipContactUsValidator(), bad));
        // An empty enquiry yields only the name message, so this form also stops at its first
        // failure.
        Assert.Equal(["Name is required."], Messages.Of(new MembershipContactUsValidator(), new MembershipContactUsDto()));
        var noPhone = Enquiry();
        noPhone.Phone = null;
        // Only the presence of the required message is pinned.
        Assert.Contains("Phone number is required.", Messages.Of(new MembershipContactUsValidator(), noPhone));
    }

    /// <summary>
    /// Each row expects at most one message. '020 794 600' has 9 digits, too few for +44. Repeated
    /// parentheses or dashes, a trailing dash, empty parentheses, or a dash placed before or
    /// reversed around the parentheses each get their own message.
    /// </summary>
    [Theory]
    [InlineData("+44", "(020) 794-6000", null)]
    [InlineData("+44", "020 794 600", "Phone number must be 10 digits")]
    [InlineData("+1", "1234", null)]
    [InlineData("+1", "123", "Phone number must be at least 4 and less than 30 digits")]
    [InlineData("+1", "1234567890123456789012345678901", "Phone number must be at least 4 and less than 30 digits")]
    [InlineData("+1", "0207a946000", "Phone number can only contain digits, empty spaces and at most one set of parantheses and/or a dash appearing after the parantheses.")]
    [InlineData("+1", "(02)(79)46000", "Phone number cannot have more than one set of prantheses or more than one dash.")]
    [InlineData("+1", "020-794-6000", "Phone number cannot have more than one set of prantheses or more than one dash.")]
    [InlineData("+1", "0207946000-", "Phone number cannot start or end with a dash.")]
    [InlineData("+1", "()0207946000", "Phone number cannot have empty parantheses.")]
    [InlineData("+1", "020-(794)6000", "Phone number can only contain digits, empty spaces and at most one set of parantheses and/or a dash appearing after the parantheses.")]
    [InlineData("+1", ")020(7946000", "Phone number can only contain digits, empty spaces and at most one set of parantheses and/or a dash appearing after the parantheses.")]
    public void PhoneRules_ByCountryCodeAndSeparators(string code, string phone, string? expected)
    {
        var enquiry = Enquiry();
        enquiry.PhoneCode = code;
        enquiry.Phone = phone;

        var messages = Messages.Of(new MembershipContactUsValidator(), enquiry);

        // A null expectation means the number must pass with no message.
        Assert.Equal(expected is null ? [] : new[] { expected }, messages);
    }

    [Fact]
    public void PhoneMaskAndPlaceholder_OnlyForUkNumbers()
    {
        // Only +44 gets a mask and a placeholder, both shaped for 10 digits. Other codes get empty
        // strings.
        Assert.Equal("(***) ***-****", PhoneValidator.GenerateMask("+44"));
        Assert.Equal("(000) 000-0000", PhoneValidator.GeneratePlaceholder("+44"));
        Assert.Equal("", PhoneValidator.GenerateMask("+1"));
        Assert.Equal("", PhoneValidator.GeneratePlaceholder("+1"));
    }
}
