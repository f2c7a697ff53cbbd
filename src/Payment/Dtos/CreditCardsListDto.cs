/*
 * Select-list entries for credit cards, starting as an empty list.
 */
using System.Collections.Generic;
using Tallabex.Models;

namespace Tallabex.GuestPortal.Payment.Dtos
{
    public class CreditCardsListDto
    {
        public List<SelectListItem> CreditCards { get; set; } = new List<SelectListItem>();
    }
}
