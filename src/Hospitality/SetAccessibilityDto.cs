/*
 * Batches accessibility updates per order id. The list has no initializer, so it is null until
 * set.
 */
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Hospitality;

public record SetAccessibilityDto
{
    public List<SetAccessibilityItemDto> UpdateAccessibilityItems { get; set; }
}

public record SetAccessibilityItemDto
{
    public int OrderId { get; set; }
    public AccessibilityDto Accessibility { get; set; }
}
