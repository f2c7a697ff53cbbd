/*
 * Collects the personal, contact, address and password details sent when creating a hospitality
 * guest; every field is nullable, so any of them may be absent when it arrives.
 */
using Tallabex.Ordering.Guests;

namespace Tallabex.GuestPortal.Hospitality;

public class CreateHospitalityGuestDto
{
    public string? Titles { get; set; }

    public string? GuestRefNumber { get; set; }

    public string? FirstName { get; set; }

    public string? Surname { get; set; }

    public string? CompanyName { get; set; }

    public string? EmailAddress { get; set; }

    public string? PhoneCode { get; set; }

    public string? PhoneNumber { get; set; }

    /// <summary>
    /// Nullable, so an unset date stays null rather than becoming DateTime.MinValue.
    /// </summary>
    public DateTime? DateOfBirth { get; set; }

    public string? AddressLine1 { get; set; }
    public string? AddressLine2 { get; set; }

    public string? AddressLine3 { get; set; }

    public string? City { get; set; }

    public string? PostalCode { get; set; }

    public string? Country { get; set; }

    public string? Password { get; set; }
}
