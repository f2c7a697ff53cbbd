/*
 * Groups the packages, order identifiers, guest reference and offers flag for creating an order;
 * of the two lists, only Packages starts non-null, as an empty list.
 */
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Hospitality
{
    public record CreateOrderDto
    {
        public List<HospitalityPackageItemDto> Packages { get; set; } = new List<HospitalityPackageItemDto>();
        public List<int> OrderIds { get; set; }
        public string GuestRefNumber { get; set; }
        public bool AcceptOffers { get; set; }
    }
}
