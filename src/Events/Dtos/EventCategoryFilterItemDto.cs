/*
 * Immutable filter entry for an event category that links it to a sale group id and a list of
 * competition ids.
 */
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Events.Dtos
{
    public record EventCategoryFilterItemDto
    {
        public int Id { get; init; }

        public bool IsSport { get; init; }

        public int SaleGroupId { get; init; }

        public List<int> CompetitionIds { get; init; }
    }
}
