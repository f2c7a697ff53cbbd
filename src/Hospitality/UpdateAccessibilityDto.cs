/*
 * Request record carrying an event id, a stash id and optional accessibility details.
 */
namespace Tallabex.GuestPortal.Hospitality
{
    public record UpdateAccessibilityDto
    {
        public int EventId { get; set; }

        public int StashId { get; set; }

        public AccessibilityDto? Accessibility { get; set; }
    }
}
