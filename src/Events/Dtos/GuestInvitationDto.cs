/*
 * Carries one guest invitation: its id, invitation name, email, when it was sent and its current
 * status.
 */
using System;
using Tallabex.Ordering.Guests;

namespace Tallabex.GuestPortal.Events.Dtos;

public class GuestInvitationDto
{
    public int Id { get; set; }
    public string InvitationName { get; set; }
    public string Email { get; set; }
    public DateTime SendDateTime { get; set; }
    public GuestInvitationStatusTypeEnum Status { get; set; }
}
