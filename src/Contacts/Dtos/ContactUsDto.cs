/*
 * Holds the general contact form's fields for ContactUsValidator; DateOfBirth is nullable, so an
 * omitted date arrives as null and fails validation.
 */
using System;

namespace Tallabex.GuestPortal.Contacts.Dtos;

public class ContactUsDto
{
    public string FirstName { get; set; }

    public string Surname { get; set; }

    public string Email { get; set; }

    public DateTime? DateOfBirth { get; set; }

    public string Country { get; set; }

    public string TypeOfEnquiry { get; set; }

    public bool AcceptOffers { get; set; }

    public bool AcceptTerms { get; set; }

    public string AdditionalInformation { get; set; }
}
