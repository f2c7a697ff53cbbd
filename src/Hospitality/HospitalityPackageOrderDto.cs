/*
 * Holds one hospitality package order as flat values: guest, event, pricing and concession terms,
 * payment state, parking limits and reference codes. Price and ConcessionPrice are double while
 * OrderTotal is decimal, so combining them needs an explicit cast.
 */
using System;
using Tallabex.Ordering.Hospitality;

namespace Tallabex.GuestPortal.Hospitality
{
    public class HospitalityPackageOrderDto
    {
        public int Id { get; set; }
        public int PackageId { get; set; }
        public int EventId { get; set; }
        public string EventName { get; set; }
        public DateTime KickOffEventStart { get; set; }
        public int GuestId { get; set; }
        public string GuestRefNumber { get; set; }
        public string Name { get; set; }
        public HospitalityPackageType Type { get; set; }
        public int? SeasonId { get; set; }
        public HospitalityPackagesStashesTypeEnum LocationType { get; set; }
        public double Price { get; set; }
        /// <summary>
        /// Nullable, unlike Price, so a missing total stays distinct from zero.
        /// </summary>
        public decimal? OrderTotal { get; set; }
        public double Discount { get; set; }
        public int Seats { get; set; }
        public bool Concession { get; set; }
        public double? ConcessionPrice { get; set; }
        public short? ConcessionRatio { get; set; }
        public int ConcessionSeats { get; set; }
        public bool IsPaid { get; set; }
        /// <summary>
        /// Nullable. Compare it only after checking HasValue.
        /// </summary>
        public DateTime? PaymentExpirationTime { get; set; }
        public bool IncludeFood { get; set; }
        public bool IncludeBeverage { get; set; }
        public int MinParkPlaces { get; set; }
        public int MaxParkPlaces { get; set; }
        public int ReqSeatForParkPlace { get; set; }
        public double ParkPlacePrice { get; set; }
        public bool AllowChaffeurPass { get; set; }
        public bool AllowDropOff { get; set; }
        public string CRCCode { get; set; }
        public string TMSessionId { get; set; }
        public int? SuiteTransactionId { get; set; }
        public DateTime CreatedOn { get; set; }
        public string CreatedBy { get; set; }

        public DateTime? SeasonStartDate { get; set; }
        public DateTime? SeasonEndDate { get; set; }
        public string TicketTransactionId { get; set; }
        public string InvoiceNumber { get; set; }
    }
}
