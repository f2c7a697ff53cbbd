/*
 * A record taking an access token as its positional parameter, plus settable Password and
 * RePassword properties with Display names for their labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Tallabex.GuestPortal.TermsAndConditions.Dtos;

public record SetPasswordDto(
    string AccessToken
    )
{
    [Display(Name = "GuestPortal:Shared.Password")]
    public string Password { get; set; }
    
    [Display(Name = "GuestPortal:Shared.RePassword")]
    public string RePassword { get; set; }
}
