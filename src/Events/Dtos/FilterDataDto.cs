/*
 * Groups the sale group, event category and competition filter lists, each starting empty, whose
 * entries refer to one another through their id lists and id fields.
 */
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Events.Dtos
{
    public record FilterDataDto
    {
        public List<SaleGroupFilterItemDto> SaleGroups { get; init; } = new();

        public List<EventCategoryFilterItemDto> EventCategories { get; init; } = new();

        public List<EventCompetitionFilterItemDto> Competitions { get; init; } = new();
    }
}
