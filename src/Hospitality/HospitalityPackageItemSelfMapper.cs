/*
 * Copies a HospitalityPackageItemDto onto another instance one property at a time. Computed totals
 * on the destination follow from the copied price, concession and attendance values.
 */
using System;
using Tallabex.AspNetCore.WebAssembly.ObjectMapping;
using Tallabex.GuestPortal.Hospitality;

namespace Tallabex.GuestPortal.Hospitality
{
    /// <summary>
    /// StashId, Discount, OrderTotal, AcceptTerms, ShowDietaryOptions and Accessibility are not
    /// assigned, so the destination keeps its own values for them.
    /// </summary>
    public class HospitalityPackageItemSelfMapper : IMapper<HospitalityPackageItemDto, HospitalityPackageItemDto>
    {
        /// <summary>
        /// Lists and object members are assigned by reference, so AvailableSeats, Locations,
        /// PackagePost, LockSeatData and Event end up shared between source and destination.
        /// Changing one of them through either instance is visible through both.
        /// </summary>
        public void Map(HospitalityPackageItemDto source, HospitalityPackageItemDto destination)
        {
            destination.Id = source.Id;
            destination.Name = source.Name;
            destination.Description = source.Description;
            destination.PdfFile = source.PdfFile;
            destination.Image = source.Image;
            destination.Type = source.Type;
            destination.LocationType = source.LocationType;

            destination.MinPrice = source.MinPrice;
            destination.MaxPrice = source.MaxPrice;
            destination.Price = source.Price;
            destination.Seats = source.Seats;
            destination.Capacity = source.Capacity;
            destination.IsSoldOut = source.IsSoldOut;
            
            destination.PackagePost = source.PackagePost;

            destination.AvailableSeats = source.AvailableSeats;
            destination.DefaultTicket = source.DefaultTicket;
            destination.Locations = source.Locations;
            destination.AreaId = source.AreaId;
            destination.PricBandId = source.PricBandId;
            destination.Crc = source.Crc;
            destination.NumberOfTickets = source.NumberOfTickets;
            destination.GuestsAttending = source.GuestsAttending;
            destination.KidsAttending = source.KidsAttending;
            destination.ConcessionPrice = source.ConcessionPrice;
            destination.ConcessionRatio = source.ConcessionRatio;
            destination.Concession = source.Concession;
            destination.EventId = source.EventId;
            destination.KickOffEventStart = source.KickOffEventStart;
            destination.EventName = source.EventName;

            destination.LockSeatData = source.LockSeatData;
            destination.Event = source.Event;
        }
        public int NumberOfTickets { get; set; }
        public int EventId { get; set; }
        public string EventName { get; set; }
        public DateTime EventStartTime { get; set; }
        public decimal Price { get; set; }
        public string LockPackageError { get; set; }
        public LockSeatDtoResponse LockSeatData { get; set; }
    }
}
