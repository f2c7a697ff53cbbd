/*
 * Carries the same fields as SendInvitationDto plus SeatIds; as a class, it compares by reference
 * rather than by value.
 */
using System;
using Tallabex.Ordering.Guests;

namespace Tallabex.GuestPortal.Invitations.Dtos
{
    public class SendTicketsDto
    {
        public int? Id { get; set; }
        public Guid? Guid { get; set; }
        public int? EventId { get; set; }
        public int? StashId { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
        public GuestInvitationStatusTypeEnum Status { get; set; }
        public int[] SeatIds { get; set; }
    }
}
