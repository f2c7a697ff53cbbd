/*
 * Describes one invitation row for the guest portal, with its recipient, event, stash, send date,
 * status and display flags.
 */
using Tallabex.GuestPortal.Orders.Dtos;
using Tallabex.Ordering.EventsStashes;
using Tallabex.Ordering.Guests;

namespace Tallabex.GuestPortal.Invitations.Dtos
{
    public class InvitationItemDto
    {
        public int Id { get; set; }
        public Guid Guid { get; set; }
        public int EventId { get; set; }
        public int StashId { get; set; }
        public StashesSubtypeEnum StashSubType { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public DateTime DateOfSending { get; set; }
        public GuestInvitationStatusTypeEnum Status { get; set; }
        public bool InEditMode { get; set; }
        /// <summary>
        /// Starts as an empty list, while TicketsSent has no initializer and stays null until it is
        /// set.
        /// </summary>
        public List<ListOptionDto> DietaryOptions { get; set; } = new List<ListOptionDto>();
        public List<int> TicketsSent { get; set; }
        public bool ShowDietaryOptions { get; set; }
    }
}
