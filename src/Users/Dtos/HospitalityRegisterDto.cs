/*
 * Carries a hospitality sign-up form as it was entered, with the birthday kept as separate day,
 * month and year numbers that may not form a real date.
 */
using Tallabex.Ordering;

namespace Tallabex.GuestPortal.Users.Dtos;

public class HospitalityRegisterDto
{
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string CompanyName { get; set; }
    public string Email { get; set; }
    public string PhoneCode { get; set; }
    public string PhoneNumber { get; set; }
    /// <summary>
    /// A struct, so it is never null, and its ToDate gives null for parts such as 31 February or
    /// zeros.
    /// </summary>
    public DateTimeNumber BirthDay { get; set; }
    public string Address1 { get; set; }
    public string CityName { get; set; }
    public string PostalCode { get; set; }
    public string Country { get; set; }
    public string Password { get; set; }
    public string RePassword { get; set; }
}
