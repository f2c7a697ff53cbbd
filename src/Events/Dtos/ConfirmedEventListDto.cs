/*
 * Wraps a list of confirmed events that starts as an empty list rather than null.
 */
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Events.Dtos
{
    public class ConfirmedEventListDto
    {
        public List<ConfirmedEventDto> Events { get; set; } = new();
    }
}
