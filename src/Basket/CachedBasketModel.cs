/*
 * Holds one basket entry as a flat set of settable properties covering package details, pricing,
 * seating, ticket counts, the event and seat-lock data. As a record, two instances are equal only
 * when every property matches, with the nested seat-lock and accessibility objects compared by
 * their own Equals.
 */
using System;
using Tallabex.GuestPortal.Hospitality;
using Tallabex.Ordering.Hospitality;

namespace Tallabex.GuestPortal.Basket
{
    public record CachedBasketModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public HospitalityPackageType Type { get; set; }
        public HospitalityPackagesStashesTypeEnum LocationType { get; set; }
        public double MinPrice { get; set; }
        public double MaxPrice { get; set; }
        /// <summary>
        /// Price is decimal while MinPrice and MaxPrice are double, so comparing them needs an
        /// explicit conversion.
        /// </summary>
        public decimal Price { get; set; }
        public string Seats { get; set; }
        public string Capacity { get; set; }
        public bool IsSoldOut { get; set; }
        public int DefaultTicket { get; set; }
        public int AreaId { get; set; }
        public int PricBandId { get; set; }
        public int Crc { get; set; }
        public int NumberOfTickets { get; set; }
        /// <summary>
        /// Being nullable, an unset count stays distinct from zero.
        /// </summary>
        public int? GuestsAttending { get; set; }
        public int? KidsAttending { get; set; }
        public bool Concession { get; set; }
        public double? ConcessionPrice { get; set; }
        public short? ConcessionRatio { get; set; }
        public string EventName { get; set; }
        public int EventId { get; set; }
        public int StashId { get; set; }
        public DateTime KickOffEventStart { get; set; }
        public LockSeatDtoResponse LockSeatData { get; set; }
        public string Permalink { get; set; }
        /// <summary>
        /// The initializer gives each new instance its own non-null object, unless a caller later
        /// assigns null.
        /// </summary>
        public AccessibilityDto Accessibility { get; set; } = new AccessibilityDto();
        public bool ShowDietaryOptions { get; set; }
    }
}
