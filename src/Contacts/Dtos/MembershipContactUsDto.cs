/*
 * Holds a membership enquiry's fields for MembershipContactUsValidator, all as strings, so
 * NumberOfGuests arrives as text and is parsed there.
 */
namespace Tallabex.GuestPortal.Contacts.Dtos;

public class MembershipContactUsDto
{   
    public string Name { get; set; }
    
    public string Email { get; set; }
   
    public string Package { get; set; }
   
    public string Address { get; set; }
    
    public string City { get; set; }
   
    public string PostCode { get; set; }
   
    public string Company { get; set; }
    
    public string NumberOfGuests { get; set; }
   
    public string Phone { get; set; }

    /// <summary>
    /// Dialling code that is read together with Phone when the phone number is validated.
    /// </summary>
    public string PhoneCode { get; set; }

    public string AdditionalInformation { get; set; }
}
