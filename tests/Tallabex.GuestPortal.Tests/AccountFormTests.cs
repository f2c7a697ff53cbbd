/*
 * Checks the account form validators for login, register, hospitality register, change password,
 * reset password, reset code and profile. Each result is compared with an exact, ordered list of
 * messages, so an extra or reordered message fails the test. Small builders give a form that
 * passes, and each test then breaks one field at a time. Empty DTOs are validated too, which pins
 * that missing fields report messages instead of throwing.
 */
using Tallabex.GuestPortal.Users.Dtos;
using Tallabex.GuestPortal.Users.Validators;
using Tallabex.Ordering;

namespace Tallabex.GuestPortal.Tests;

public class AccountFormTests
{
    /// <summary>
    /// Meets every rule of the policy tested below: it has 7 characters, upper and lower case, a
    /// digit, '!' and no spaces. Each theory case breaks exactly one of these.
    /// </summary>
    private const string GoodPassword = "Abcde1!";

    /// <summary>
    /// A registration that passes with no messages. The birthday 20/5/1990 is a real date well over
    /// 18, and the +44 code comes with a number of exactly 10 digits.
    /// </summary>
    private static HospitalityRegisterDto Registration() => new()
    {
        FirstName = "Ann", LastName = "Smith", Email = "ann@example.com", PhoneCode = "+44",
        PhoneNumber = "(020) 794-6000", BirthDay = new DateTimeNumber { Day = 20, Month = 5, Year = 1990 },
        Address1 = "1 High Street", CityName = "London", PostalCode = "AB1 2CD", Country = "GB",
        Password = GoodPassword, RePassword = GoodPassword,
    };

    /// <summary>
    /// CurrentPassword differs from the new password, because reusing the current one is reported.
    /// </summary>
    private static ChangePasswordDto PasswordChange() => new()
    {
        CurrentPassword = "Old1!pass", Password = GoodPassword, RePassword = GoodPassword,
    };

    /// <summary>
    /// The token is a fresh Guid string so that it is well formed. userId may be passed as null.
    /// </summary>
    private static ResetPasswordDto Reset(int? userId = 5) => new(userId, Guid.NewGuid().ToString())
    {
        Password = GoodPassword, RePassword = GoodPassword,
    };

    [Fact]
    public void Login_UserNameModeAndEmailMode()
    {
        // With IgnoreEmailValidation set, UserName is checked as a plain name, so 'ann' passes.
        // Without the flag, the same name is reported as a bad e-mail, while a real address
        // passes.
        var byName = new LoginDto { UserName = "ann", Password = "abc", IgnoreEmailValidation = true };
        Assert.Empty(Messages.Of(new LoginDtoValidator(), byName));
        Assert.Equal(["E-mail is not a valid email address"],
            Messages.Of(new LoginDtoValidator(), new LoginDto { UserName = "ann", Password = "abc" }));
        Assert.Empty(Messages.Of(new LoginDtoValidator(), new LoginDto { UserName = "ann@example.com", Password = "abc" }));

        // Two characters break the 3-character minimum for both fields. The user-name message
        // appears instead of the e-mail message because IgnoreEmailValidation is still true.
        byName.UserName = "an";
        byName.Password = "ab";
        Assert.Equal(["Username should include at least 3 characters", "Password should include at least 3 characters"],
            Messages.Of(new LoginDtoValidator(), byName));
        // An empty DTO gives only one required message per field, with no length or format
        // messages.
        Assert.Equal(["Please enter your e-mail.", "Please enter your password."], Messages.Of(new LoginDtoValidator(), new LoginDto()));
    }

    [Fact]
    public void Register_RequiresFields_AndMatchingPasswords()
    {
        // 'secret' passes here, although the hospitality policy would reject it for having no
        // upper case, digit or special character.
        var register = new RegisterDto { UserName = "ann", EmailAddress = "ann@example.com", Password = "secret", RePassword = "secret" };
        Assert.Empty(Messages.Of(new RegisterValidator(), register));
        register.EmailAddress = "ann";
        register.RePassword = "other";
        Assert.Equal(["Email is not valid", "The passwords do not match"], Messages.Of(new RegisterValidator(), register));
        register.EmailAddress = "ann@example.com";
        // A null confirmation gives both Required and the mismatch message, so the two rules
        // report independently.
        register.RePassword = null;
        Assert.Equal(["Required", "The passwords do not match"], Messages.Of(new RegisterValidator(), register));
        // Three Required messages and no mismatch message are expected when both passwords are
        // null.
        Assert.Equal(["Required", "Required", "Required"], Messages.Of(new RegisterValidator(), new RegisterDto()));
    }

    [Fact]
    public void HospitalityRegister_ValidPasses_AndEmptyFormReportsWithoutThrowing()
    {
        Assert.Empty(Messages.Of(new HospitalityRegisterValidator(), Registration()));
        // Validating an all-default DTO must not throw. Contains is used because an empty form
        // reports many fields. The default BirthDay has zero parts, which brings both the day
        // message and the age message.
        var messages = Messages.Of(new HospitalityRegisterValidator(), new HospitalityRegisterDto());
        Assert.Contains("First name is required.", messages);
        Assert.Contains("Phone number is required.", messages);
        Assert.Contains("Day is not valid", messages);
        Assert.Contains("You must be 18 years of age or older", messages);
        Assert.Contains("Please create a password.", messages);
    }

    [Fact]
    public void HospitalityRegister_DatePartsAndAge()
    {
        var registration = Registration();
        // Day 32 and month 13 are out of range, and the year 101 years back is reported too. The
        // age message still follows because no real date can be formed.
        registration.BirthDay = new DateTimeNumber { Day = 32, Month = 13, Year = DateTime.Now.Year - 101 };
        Assert.Equal(["Day is not valid", "Month is not valid", "Year is not valid", "You must be 18 years of age or older"],
            Messages.Of(new HospitalityRegisterValidator(), registration));

        // 31 February passes each part check but forms no real date, so only the age message
        // appears.
        registration.BirthDay = new DateTimeNumber { Day = 31, Month = 2, Year = 1990 };
        Assert.Equal(["You must be 18 years of age or older"], Messages.Of(new HospitalityRegisterValidator(), registration));

        // A date one day short of the 18th birthday, counted from local time, is still too young.
        var notYet18 = DateTime.Now.AddYears(-18).AddDays(1);
        registration.BirthDay = new DateTimeNumber { Day = notYet18.Day, Month = notYet18.Month, Year = notYet18.Year };
        Assert.Equal(["You must be 18 years of age or older"], Messages.Of(new HospitalityRegisterValidator(), registration));
    }

    /// <summary>
    /// Each case breaks exactly one rule, so exactly one message is expected. 'Ab1!' has 4
    /// characters and 'Abcdefghijklmn1!x' has 17. The other four have 7 characters and each lacks
    /// one character class.
    /// </summary>
    [Theory]
    [InlineData("Ab1!", "Your password must be at least 6 characters.")]
    [InlineData("Abcdefghijklmn1!x", "Your password must be less than 16 characters.")]
    [InlineData("abcde1!", "Your password must contain at least one uppercase letter.")]
    [InlineData("ABCDE1!", "Your password must contain at least one lowercase letter.")]
    [InlineData("Abcdef!", "Your password must contain at least one number.")]
    [InlineData("Abcdef1", "Your password must contain at least one special character (!? *.).")]
    public void HospitalityRegister_PasswordPolicy(string password, string expected)
    {
        var registration = Registration();
        registration.Password = password;
        // The confirmation is given the same value, so no mismatch message joins the message under
        // test.
        registration.RePassword = password;

        Assert.Equal([expected], Messages.Of(new HospitalityRegisterValidator(), registration));
    }

    [Fact]
    public void HospitalityRegister_ConfirmationOnlyCheckedWithAPassword()
    {
        var registration = Registration();
        // A different but policy-valid confirmation gives only the mismatch message.
        registration.RePassword = "Other1!";
        Assert.Equal(["Password and confirmation password do not match."], Messages.Of(new HospitalityRegisterValidator(), registration));
        // A null confirmation gives FluentValidation's default not-empty text, with the property
        // name split into 'Re Password', followed by the mismatch message.
        registration.RePassword = null;
        Assert.Equal(["'Re Password' must not be empty.", "Password and confirmation password do not match."],
            Messages.Of(new HospitalityRegisterValidator(), registration));
        // With Password null, only the create-a-password message remains, so the confirmation
        // rules are skipped.
        registration.Password = null;
        Assert.Equal(["Please create a password."], Messages.Of(new HospitalityRegisterValidator(), registration));
    }

    [Fact]
    public void ChangePassword_ValidPasses_AndEachRuleReportsItsOwnMessage()
    {
        Assert.Empty(Messages.Of(new ChangePasswordValidator(), PasswordChange()));

        var change = PasswordChange();
        // Setting both new fields to the current password triggers only the must-differ message.
        change.Password = change.RePassword = change.CurrentPassword;
        Assert.Equal(["New Password must be different than Current password"], Messages.Of(new ChangePasswordValidator(), change));

        // 'Abc 12!' has 7 characters and every required class, so the space is its only fault.
        change.Password = change.RePassword = "Abc 12!";
        Assert.Equal(["Your password must not contain spaces."], Messages.Of(new ChangePasswordValidator(), change));

        // Changing only the confirmation adds the mismatch message. Contains is used because the
        // space message is still present.
        change.RePassword = "Abc 12?";
        Assert.Contains("The new password and confirmation password do not match.", Messages.Of(new ChangePasswordValidator(), change));
    }

    [Fact]
    public void ChangePassword_EmptyFieldsReportWithoutThrowing()
    {
        // The first text is the LocalizationKeys constant, which the Localizer gives back
        // unchanged. No confirmation or policy messages are expected.
        Assert.Equal(["Please enter your current password.", "Please create a password."],
            Messages.Of(new ChangePasswordValidator(), new ChangePasswordDto()));

        var change = PasswordChange();
        change.Password = null;
        Assert.Equal(["Please create a password."], Messages.Of(new ChangePasswordValidator(), change));

        change = PasswordChange();
        change.RePassword = null;
        Assert.Equal(["'Re Password' must not be empty.", "The new password and confirmation password do not match."],
            Messages.Of(new ChangePasswordValidator(), change));
    }

    [Fact]
    public void ResetPassword_ValidPasses_AndEmptyFieldsReportWithoutThrowing()
    {
        // A valid reset passes both with and without a user id.
        Assert.Empty(Messages.Of(new ResetPasswordValidator(), Reset()));
        Assert.Empty(Messages.Of(new ResetPasswordValidator(), Reset(userId: null)));

        var reset = Reset();
        // The mismatch message appears as well, because RePassword still holds the good password.
        reset.Password = "Abc 12!";
        Assert.Equal(["Your password must not contain spaces.", "The new password and confirmation password do not match."],
            Messages.Of(new ResetPasswordValidator(), reset));

        reset.Password = null;
        Assert.Equal(["Please create a password.", "The new password and confirmation password do not match."],
            Messages.Of(new ResetPasswordValidator(), reset));

        reset = Reset();
        reset.RePassword = null;
        // Reset reports a plain 'Required' for a null confirmation, where change password uses the
        // default not-empty text.
        Assert.Equal(["Required", "The new password and confirmation password do not match."], Messages.Of(new ResetPasswordValidator(), reset));

        // With everything null, exactly these two messages are expected and no mismatch message.
        Assert.Equal(["Required", "Please create a password."], Messages.Of(new ResetPasswordValidator(), new ResetPasswordDto(null, null)));
    }

    /// <summary>
    /// Without a user id, only a Guid-shaped token is valid. With an id, 5 passes with 'code' but 0
    /// does not, and an empty token fails even with 5.
    /// </summary>
    [Theory]
    [InlineData(null, null, false)]
    [InlineData(null, "5d0f3f7c-2b1e-4c51-9a55-0f5e2a1d9b10", true)]
    [InlineData(null, "code", false)]
    [InlineData(0, "code", false)]
    [InlineData(5, "code", true)]
    [InlineData(5, "", false)]
    public void ResetPassword_IsValid_NeedsAGuidTokenOrAUserId(int? userId, string? token, bool expected)
    {
        Assert.Equal(expected, new ResetPasswordDto(userId, token).IsValid);
    }

    [Fact]
    public void SendResetCode_NeedsAValidEmail()
    {
        // 'ann@' has no domain and is rejected. Null gives only the missing-e-mail message.
        Assert.Empty(Messages.Of(new SendPasswordResetCodeValidator(), new SendPasswordResetCodeDto("ann@example.com")));
        Assert.Equal(["Email is not valid"], Messages.Of(new SendPasswordResetCodeValidator(), new SendPasswordResetCodeDto("ann@")));
        Assert.Equal(["Please enter your e-mail."], Messages.Of(new SendPasswordResetCodeValidator(), new SendPasswordResetCodeDto(null)));
    }

    [Fact]
    public void Profile_NameRulesOnlyForActiveProfiles()
    {
        // Name rules apply only when IsActive is set, so an inactive empty profile passes. 65
        // characters is too long for both fields.
        Assert.Empty(Messages.Of(new ProfileValidator(), new ProfileUpdateDto { IsActive = true, Name = "Ann", Surname = "Smith" }));
        Assert.Equal(["Name is required.", "Last Name is required."], Messages.Of(new ProfileValidator(), new ProfileUpdateDto { IsActive = true }));
        Assert.Equal(["Name is too long.", "Last Name is too long."],
            Messages.Of(new ProfileValidator(), new ProfileUpdateDto { IsActive = true, Name = new string('a', 65), Surname = new string('b', 65) }));
        Assert.Empty(Messages.Of(new ProfileValidator(), new ProfileUpdateDto()));
    }
}
