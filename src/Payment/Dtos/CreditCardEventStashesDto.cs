/*
 * Lists locations as select-list items, each holding its own nested list of events; both lists
 * start empty instead of null.
 */
using System.Collections.Generic;
using Tallabex.Models;

namespace Tallabex.GuestPortal.Payment.Dtos
{
    public class CreditCardEventStashesDto
    {
        public List<SelectListItemWithEvents> Locations { get; set; } = new List<SelectListItemWithEvents>();
    }

    public class SelectListItemWithEvents : SelectListItem
    {
        public List<SelectListItem> Events { get; set; } = new List<SelectListItem>();
    }
}
