/*
 * Holds the data for an invitation list: location choices that each carry a send limit, event
 * choices and invitation rows.
 */
using Tallabex.Models;

namespace Tallabex.GuestPortal.Invitations.Dtos
{
    public class InvitationListDto
    {
        public List<SelectListItemWithMaxInvitation> Locations { get; set; } = new List<SelectListItemWithMaxInvitation>();
        public List<SelectListItem> Events { get; set; } = new List<SelectListItem>();

        public List<InvitationItemDto> Invitations { get; set; } = new List<InvitationItemDto>();
    }

    /// <summary>
    /// Adds a send limit to a select item, so each location choice has its own limit.
    /// </summary>
    public class SelectListItemWithMaxInvitation : Models.SelectListItem
    {
        public int MaxInvitationForSend { get; set; }
    }
}
