/*
 * Wraps the user's events in a list that starts empty, not null.
 */
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Events.Dtos;

public class UserEventListDto
{
    public List<UserEventDto> Events { get; set; } = new List<UserEventDto>();
}
