/*
 * Wraps upcoming events in a list that starts empty, not null.
 */
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Events.Dtos;

public class UpcomingEventListDto
{
    public List<UpcomingEventDto> Events { get; set; } = new List<UpcomingEventDto>();
}
