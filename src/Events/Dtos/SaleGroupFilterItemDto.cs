/*
 * Filter entry for a sale group with display text and its category ids. IsDefault is the only
 * property that stays settable after initialization.
 */
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Events.Dtos
{
    public record SaleGroupFilterItemDto
    {
        public int Id { get; init; }

        public string? Name { get; init; }

        public string? Description { get; init; }

        public List<int> CategoryIds { get; init; } = new();

        public bool IsDefault { get; set; }
    }
}
