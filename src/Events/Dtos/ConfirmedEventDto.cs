/*
 * Extends event content with an order-placed flag, available and maximum invitation counts, and an
 * optional list of guest invitations.
 */
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Events.Dtos;

public class ConfirmedEventDto : EventContentDto
{
    public bool IsOrderPlaced { get; set; }
    public int AvailableInvitationsCount { get; set; }
    public int MaxInvitationsCount { get; set; }

    public List<GuestInvitationDto>? Invitations { get; set; }
}
