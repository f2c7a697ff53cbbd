/*
 * Adds content, a stadium title, a sport flag and a competition to the base event data.
 */
using Tallabex.Ordering.Events.Dtos;

namespace Tallabex.GuestPortal.Events.Dtos
{
    public class EventContentDto : EventDto
    {
        public EventContent? Content { get; set; }

        public string? StadiumTitle { get; set; }

        public bool IsSport { get; set; }

        /// <summary>
        /// Starts as a new instance, so reading it without an explicit assignment does not yield
        /// null.
        /// </summary>
        public Competition? Competition { get; set; } = new Competition();
    }
}
