/*
 * Partial record part adding optional display fields for a competition filter item, plus its event
 * category ids, which start as an empty list.
 */
using System.Collections.Generic;
using Tallabex.Ordering.Events;

namespace Tallabex.GuestPortal.Events.Dtos;

public partial record EventCompetitionFilterItemDto
{
    public string? Name { get; init; }
    public string? Description { get; init; }
    public string? Icon { get; init; }
    public EventCompetitionGenderEnum? Gender { get; init; }
    public List<int> EventCategoryIds { get; init; } = new List<int>();
}
