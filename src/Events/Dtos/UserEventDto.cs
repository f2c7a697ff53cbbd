/*
 * Extends EventDto with one user's booking of a hospitality package for an event. It holds the
 * order, stash, event and package ids, the event and package CMS content, and prices and
 * concession seat settings. It also keeps the payment and preorder times, the confirmation and
 * upcoming flags, and the optional locations and parking places tied to that booking.
 */
using System;
using System.Collections.Generic;
using Tallabex.Cms.Posts;
using Tallabex.Ordering.Events.Dtos;
using Tallabex.Ordering.Hospitality;

namespace Tallabex.GuestPortal.Events.Dtos;

public class UserEventDto : EventDto
{
    /// <summary>
    /// Joins the four ids with a dash between them, for example order 12, stash 3, event 4 and
    /// package 5 give "12-3-4-5".
    /// </summary>
    public string InternalId => $"{OrderId}-{StashId}-{EventId}-{PackageId}";
    /// <summary>
    /// These four ids make up InternalId, so changing any of them changes that combined string.
    /// </summary>
    public int OrderId { get; set; }
    public int StashId { get; set; }
    public int EventId { get; set; }
    public int PackageId { get; set; }
    public string PackageTitle { get; set; }
    /// <summary>
    /// Starts as an empty Competition, so reading its fields never meets a null.
    /// </summary>
    public Competition Competition { get; set; } = new Competition();

    public EventPostDto EventContent { get; set; }
    public HospitalityPackagePostDto PackageContent { get; set; }
    public string StadiumTitle { get; set; }
    public bool IsSport { get; set; }
    public bool IsPaid { get; set; }
    public decimal PackagePrice { get; set; }
    /// <summary>
    /// Nullable, unlike PackagePrice, so an order total can be absent while the package price is
    /// always set.
    /// </summary>
    public decimal? OrderTotal { get; set; }
    public int PackageSeats { get; set; }
    public bool PackageConcession { get; set; }
    public int PackageConcessionSeats { get; set; }
    public double? PackageConcessionPrice { get; set; }
    public short? PackageConcessionRatio { get; set; }
    public bool UseTableSizesForEligibleQtyForSale { get; set; }
    public bool AllowTableSelection { get; set; }
    public DateTime? PaymentExpirationTime { get; set; }
    public DateTime? PreorderTime { get; set; }
    public bool Confirmed { get; set; }
    /// <summary>
    /// Both lists start empty, so callers can iterate or add without a null check.
    /// </summary>
    public List<OptionalLocationDto> OptionalLocations { get; set; } = new List<OptionalLocationDto>();
    public List<ParkPlaceDetailDto> ParkPlaces { get; set; } = new List<ParkPlaceDetailDto>();
    public bool IsUpcoming { get; set; }
    public HospitalityPackagesStashesTypeEnum LocationType { get; set; }
    public int? SeasonId { get; set; }
    public HospitalityPackageType PackageType { get; set; }
    public bool UseDefaultTicketProvider { get; set; }
}
