/*
 * Pairs a person's name and optional invitation id with a list of dietary options that starts
 * empty rather than null.
 */
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Orders.Dtos;

public class FoodDietaryDto
{
    public string PersonName { get; set; }
    public int? InvitationId { get; set; }
    public List<ListOptionDto> DietaryOptions { get; set; } = new();
}
