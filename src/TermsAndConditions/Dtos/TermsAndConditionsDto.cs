/*
 * Holds the terms and conditions text in a single string property.
 */
namespace Tallabex.GuestPortal.TermsAndConditions.Dtos;

public class TermsAndConditionsDto
{
    public string TermsAndConditions { get; set; }
}
