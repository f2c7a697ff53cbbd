/*
 * Carries the input for sending an invitation; SendInvitationValidator checks it only when Id is
 * null.
 */
using System;
using Tallabex.Ordering.Guests;

namespace Tallabex.GuestPortal.Invitations.Dtos
{
    public record SendInvitationDto
    {
        public int? Id { get; set; }
        public Guid? Guid { get; set; }
        public int? EventId { get; set; }
        public int? StashId { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
        public GuestInvitationStatusTypeEnum Status { get; set; }
    }
}
