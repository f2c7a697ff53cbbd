/*
 * Select-list of events, set to an empty list on construction.
 */
using System.Collections.Generic;
using Tallabex.Models;

namespace Tallabex.GuestPortal.Payment.Dtos;

public class PurchaseOrderEventsDto
{
    public List<SelectListItem> Events { get; set; } = new List<SelectListItem>();
}
