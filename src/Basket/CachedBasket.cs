/*
 * Holds a basket as a list of hospitality package items plus an offers flag, and nests two mappers
 * that copy one item to and from a CachedBasketModel. The two Map methods mirror each other
 * property by property. The package post is the only exception: one direction flattens it to its
 * permalink, and the other rebuilds it as a new post holding only that permalink.
 */
using System.Collections.Generic;
using Tallabex.Cms;
using Tallabex.Cms.Posts;
using Tallabex.AspNetCore.WebAssembly.ObjectMapping;
using Tallabex.GuestPortal.Hospitality;

namespace Tallabex.GuestPortal.Basket;

public record CachedBasket
{
    public const string CacheName = "_basket";

    /// <summary>
    /// A new instance starts with an empty list rather than null.
    /// </summary>
    public List<HospitalityPackageItemDto> Basket { get; set; } = new List<HospitalityPackageItemDto>();
    public bool AcceptOffers { get; set; }


    public class CachedBasketModelMapper : IMapper<HospitalityPackageItemDto, CachedBasketModel>
    {
        /// <summary>
        /// The mapper keeps no state, so one shared instance can serve every call.
        /// </summary>
        public static readonly CachedBasketModelMapper Instance = new CachedBasketModelMapper();

        /// <summary>
        /// The caller supplies the destination, and this method overwrites the properties assigned
        /// below; any property of the model not assigned here keeps whatever value it already had.
        /// </summary>
        public void Map(HospitalityPackageItemDto source, CachedBasketModel destination)
        {
            destination.Id = source.Id;
            destination.Name = source.Name;
            destination.Description = source.Description;
            destination.Image = source.Image;
            destination.Type = source.Type;
            destination.LocationType = source.LocationType;
            destination.MinPrice = source.MinPrice;
            destination.MaxPrice = source.MaxPrice;
            destination.Price = source.Price;
            destination.Seats = source.Seats;
            destination.Capacity = source.Capacity;
            destination.IsSoldOut = source.IsSoldOut;
            destination.DefaultTicket = source.DefaultTicket;
            destination.AreaId = source.AreaId;
            destination.PricBandId = source.PricBandId;
            destination.Crc = source.Crc;
            destination.NumberOfTickets = source.NumberOfTickets;
            destination.GuestsAttending = source.GuestsAttending;
            destination.KidsAttending = source.KidsAttending;
            destination.Concession = source.Concession;
            destination.ConcessionPrice = source.ConcessionPrice;
            destination.ConcessionRatio = source.ConcessionRatio;
            destination.EventId = source.EventId;
            destination.EventName = source.EventName;
            destination.KickOffEventStart = source.KickOffEventStart;
            destination.LockSeatData = source.LockSeatData;
            // Null-conditional access: when the item has no package post, Permalink is set to null
            // instead of throwing.
            destination.Permalink = source.PackagePost?.Permalink;
            destination.StashId = source.StashId;
            destination.Accessibility = source.Accessibility;
            destination.ShowDietaryOptions=source.ShowDietaryOptions;
        }
    }


    public class CachedBasketMapper : IMapper<CachedBasketModel, HospitalityPackageItemDto>
    {
        public static readonly CachedBasketMapper Instance = new CachedBasketMapper();

        /// <summary>
        /// This method mirrors CachedBasketModelMapper.Map, so a property added to one mapper needs
        /// the matching line in the other to survive a round trip from item to model and back.
        /// </summary>
        public void Map(CachedBasketModel source, HospitalityPackageItemDto destination)
        {
            destination.Id = source.Id;
            destination.Name = source.Name;
            destination.Description = source.Description;
            destination.Image = source.Image;
            destination.Type = source.Type;
            destination.LocationType = source.LocationType;
            destination.MinPrice = source.MinPrice;
            destination.MaxPrice = source.MaxPrice;
            destination.Price = source.Price;
            destination.Seats = source.Seats;
            destination.Capacity = source.Capacity;
            destination.IsSoldOut = source.IsSoldOut;
            destination.DefaultTicket = source.DefaultTicket;
            destination.AreaId = source.AreaId;
            destination.PricBandId = source.PricBandId;
            destination.Crc = source.Crc;
            destination.NumberOfTickets = source.NumberOfTickets;
            destination.GuestsAttending = source.GuestsAttending;
            destination.KidsAttending = source.KidsAttending;
            destination.Concession = source.Concession;
            destination.ConcessionPrice = source.ConcessionPrice;
            destination.ConcessionRatio = source.ConcessionRatio;
            destination.EventId = source.EventId;
            destination.EventName = source.EventName;
            destination.KickOffEventStart = source.KickOffEventStart;
            destination.LockSeatData = source.LockSeatData;
            // A new post is always created, even when Permalink is null, and only Permalink is set
            // on it. Any post the destination held is replaced, so after a round trip the item's
            // post carries just its permalink.
            destination.PackagePost = new HospitalityPackagePostDto
            {
                Permalink = source.Permalink
            };
            destination.StashId = source.StashId;
            destination.Accessibility=source.Accessibility;

            destination.ShowDietaryOptions=source.ShowDietaryOptions;
        }
    }
}
