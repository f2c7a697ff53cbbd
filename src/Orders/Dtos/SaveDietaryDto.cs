/*
 * Carries one person's dietary choices for a package in an event stash, with an optional
 * invitation; the option list starts empty.
 */
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Orders.Dtos;

public class SaveDietaryDto
{
    public int EventId { get; set; }
    public int StashId { get; set; }
    public int PackageId { get; set; }
    public string PersonName { get; set; }
    public int? InvitationId { get; set; }
    public List<ListOptionDto> DietaryOptions { get; set; } = new List<ListOptionDto>();
}
