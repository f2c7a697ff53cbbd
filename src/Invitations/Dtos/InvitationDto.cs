/*
 * Holds the data for an invitation page: a limit on invitations to send, the invitation rows and,
 * separately, the dietary options.
 */
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Invitations.Dtos
{
    public class InvitationDietaryDto
    {
        public List<Orders.Dtos.ListOptionDto> DietaryOptions { get; set; } = new List<Orders.Dtos.ListOptionDto>();
    }

    public class InvitationDto
    {
        public int MaxInvitationForSend { get; set; }

        public List<InvitationItemDto> Invitations { get; set; } = new List<InvitationItemDto>();
        
    }
}
