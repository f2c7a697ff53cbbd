/*
 * Holds one editable profile: name, contact, company, address, payment, licence and avatar data.
 * Text fields are nullable, so a client that leaves one out sends null rather than an empty
 * string.
 */
using Tallabex.Ordering;

namespace Tallabex.GuestPortal.Users.Dtos;

/// <summary>
/// Because this is a record, two instances are equal when every property matches, but Countries and
/// Avatar are arrays and are compared by reference.
/// </summary>
public record ProfileUpdateDto
{
    public string? AllocatedSuites { get; set; }
    public string? AccountName { get; set; }
    public string? Titles { get; set; }
    public string? Name { get; set; }
    public string? Surname { get; set; }
    public string? AccountEmail { get; set; }
    public string? ContactEmail { get; set; }
    public string? PhoneCode { get; set; }
    public string? MobileNumber { get; set; }
    public string? LandlineNumber { get; set; }
    /// <summary>
    /// DateTimeNumber comes from Tallabex.Ordering; as a non-nullable property it always carries a
    /// value, even when the client omits it.
    /// </summary>
    public DateTimeNumber BirthDay { get; set; }
    public string? JobTitle { get; set; }
    public string? CompanyName { get; set; }
    public string? ContactPerson { get; set; }
    public string? CompanyAddress { get; set; }
    public string? BillingAddress { get; set; }
    public string? AddressLine3 { get; set; }
    public string? CityName { get; set; }
    public string? PostalCode { get; set; }
    public string? Country { get; set; }
    /// <summary>
    /// Starts as an empty array when not assigned, so a loop over it needs no null check.
    /// </summary>
    public CountryDto[] Countries { get; set; } = Array.Empty<CountryDto>();
    public string? PaymentType { get; set; }
    public string? LicenseType { get; set; }
    public byte[]? Avatar { get; set; }
    /// <summary>
    /// These flags are false when the client leaves them out.
    /// </summary>
    public bool PriorityPurchase { get; set; }
    public bool IsActive { get; set; }
    public bool ReceiveMarketingMaterials { get; set; }
    public bool RemoveAvatar { get; set; }
}
