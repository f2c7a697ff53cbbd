/*
 * Describes one hospitality package together with a guest's current selection for it. TotalPrice
 * is built from TotalKidsPrice and TotalGuestsPrice in concession cases, and from ticket count
 * times Price otherwise. CalculateNumberOfKids and CalculateNumberOfGuests turn a ticket count
 * into the ranges of kid and guest counts allowed under ConcessionRatio, with the recursive
 * MaxNumberOfKids setting the kid limit. GetHospitalityStatus maps four sale dates to a status.
 * HospitalityPackageEventItemDto holds those dates, and PackageLocation describes one location
 * row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using Tallabex.Cms.Posts;
using Tallabex.GuestPortal.Events;
using Tallabex.GuestPortal.Events.Dtos;
using Tallabex.Ordering.Hospitality;

namespace Tallabex.GuestPortal.Hospitality
{
    public class HospitalityPackageItemDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string PdfFile { get; set; }
        public string Image { get; set; }
        public HospitalityPackageType Type { get; set; }
        public HospitalityPackagesStashesTypeEnum LocationType { get; set; }
        public double MinPrice { get; set; }
        public double MaxPrice { get; set; }
        public string Seats { get; set; }
        public string Capacity { get; set; }
        public bool IsSoldOut { get; set; }
        public HospitalityPackagePostDto PackagePost { get; set; }

        public bool Concession { get; set; }
        public double? ConcessionPrice { get; set; }
        public short? ConcessionRatio { get; set; }
        public List<int> AvailableSeats { get; set; } = new List<int>();
        public int DefaultTicket { get; set; }
        public List<PackageLocation> Locations { get; set; } = new List<PackageLocation>();
        public int AreaId { get; set; }
        public int PricBandId { get; set; }
        public int Crc { get; set; }

        public int NumberOfTickets { get; set; }
        public int? KidsAttending { get; set; }
        public int? GuestsAttending { get; set; }
        public int EventId { get; set; }
        public int StashId { get; set; }
        public string EventName { get; set; }
        public DateTime KickOffEventStart { get; set; }
        public decimal Price { get; set; }
        public decimal? OrderTotal { get; set; }
        public double Discount { get; set; }
        public bool? AcceptTerms { get; set; }
        /// <summary>
        /// Membership packages cost the flat Price. Other packages with Concession on and at least
        /// one kid (a null KidsAttending compares false) cost kids times ConcessionPrice plus
        /// guests times Price, and NumberOfTickets is ignored in that case. For example, Price 100,
        /// ConcessionPrice 40, 2 kids and 3 guests give 80 + 300 = 380. Everything else costs
        /// NumberOfTickets × Price. JsonIgnore keeps this out of serialized JSON.
        /// </summary>
        [JsonIgnore]
        public decimal TotalPrice
        {
            get
            {
                if (LocationType != HospitalityPackagesStashesTypeEnum.Membership)
                {
                    if (Concession && KidsAttending > 0)
                    {
                        return TotalKidsPrice + TotalGuestsPrice;

                    }
                    return NumberOfTickets * Price;
                }
                
                return Price;
            }
        }
        /// <summary>
        /// A null kid count or a null ConcessionPrice counts as 0. The double price is cast to
        /// decimal before multiplying. Returns 0 for membership packages or when Concession is off.
        /// </summary>
        [JsonIgnore]
        public decimal TotalKidsPrice
        {
            get
            {
                if (LocationType != HospitalityPackagesStashesTypeEnum.Membership)
                {
                    if (Concession)
                    {
                        return (KidsAttending ?? 0) * (decimal)(ConcessionPrice ?? 0);

                    }
                }
                
                return 0m;
            }
        }
        /// <summary>
        /// Guests pay the full Price, and a null guest count counts as 0.
        /// </summary>
        [JsonIgnore]
        public decimal TotalGuestsPrice
        {
            get
            {
                if (LocationType != HospitalityPackagesStashesTypeEnum.Membership)
                {
                    if (Concession)
                    {
                        return (GuestsAttending ?? 0) * Price;

                    }
                }
                
                return 0m;
            }
        }
        /// <summary>
        /// Yields every guest count from tickets minus the largest allowed kid count up to tickets,
        /// inclusive. With 6 tickets and ConcessionRatio 2 the kid limit is 2, so this yields 4, 5,
        /// 6. A null or non-positive ticket count yields nothing.
        /// </summary>
        public IEnumerable<int> CalculateNumberOfGuests(int? numberOfTickets)
        {
            if (numberOfTickets is > 0)
            {
                int min = numberOfTickets.Value - CalculateNumberOfKids(numberOfTickets).Max();
                int max = numberOfTickets.Value;

                for (var i = min; i <= max; i++)
                    yield return i;
            }
        }
        /// <summary>
        /// Returns 0 to the kid limit, inclusive. Without Concession, or with a ratio that is null
        /// or 0 or less, the limit is the full ticket count, and a null count gives just {0}.
        /// Otherwise the search starts at tickets / ratio (integer division).
        /// </summary>
        public IEnumerable<int> CalculateNumberOfKids(int? numberOfTickets)
        {
            int maxNumberOfKids = numberOfTickets ?? 0;

            if (numberOfTickets is > 0 && Concession)
            {
                var concessionRatio = ConcessionRatio ?? 0;
                
                if (concessionRatio > 0)
                {
                    var allowedConcessionSeats = numberOfTickets.Value / concessionRatio;

                    maxNumberOfKids = MaxNumberOfKids(numberOfTickets.Value, allowedConcessionSeats);
                }
            }

            return Enumerable.Range(0, maxNumberOfKids + 1);

        }
        /// <summary>
        /// Lowers the candidate one step at a time until (tickets − candidate) / ratio, using
        /// integer division, is at least the candidate. For 6 tickets and ratio 2, candidate 3
        /// gives 3/2 = 1 &lt; 3 and candidate 2 gives 4/2 = 2, so the result is 2. With positive
        /// tickets the recursion stops by candidate 0.
        /// </summary>
        private int MaxNumberOfKids(int numberOfTickets, int allowedConcessionSeatsNumber)
        {
            var concessionRatio = ConcessionRatio ?? 0;

            if (concessionRatio <= 0)
                return numberOfTickets;
            if (((numberOfTickets - allowedConcessionSeatsNumber) / concessionRatio) < allowedConcessionSeatsNumber)
                return MaxNumberOfKids(numberOfTickets, allowedConcessionSeatsNumber - 1);
            return allowedConcessionSeatsNumber;
        }
        
        public LockSeatDtoResponse LockSeatData { get; set; }
        public bool ShowDietaryOptions { get; set; }
        /// <summary>
        /// Formats MinPrice in the current culture with group separators and no decimals, so 1234.6
        /// gives "1,235" under en-US.
        /// </summary>
        public string GetPriceStr =>
            MinPrice.ToString("N0");
        /// <summary>
        /// The cutoff is checked first, then the purchase dates from latest to earliest, so the
        /// furthest stage reached wins. A null date makes its comparison false, so that stage is
        /// skipped. Before the view date the status is NotSold; with all four dates null it is
        /// BookNow. The dates are compared with UtcNow, so they must be given in UTC.
        /// </summary>
        public HospitalityEventStatus GetHospitalityStatus(DateTime? availableForView, DateTime? availableForPriorityPurchase,
            DateTime? availableForPurchase, DateTime? hospitalityPackageSaleCutOff)
        {
            var now = DateTime.UtcNow;
            if (now >= hospitalityPackageSaleCutOff)
                return HospitalityEventStatus.Expired;
            if (now >= availableForPurchase)
                return HospitalityEventStatus.BookNow;
            if (now >= availableForPriorityPurchase)
                return HospitalityEventStatus.Priority;
            if (now >= availableForView)
                return HospitalityEventStatus.NotSold;
            // Reached only when the view date is null or still ahead. A null view date makes the
            // comparison false, giving BookNow even if later dates are set but not yet reached.
            return now < availableForView ? HospitalityEventStatus.NotSold : HospitalityEventStatus.BookNow;
        }
        
        public AccessibilityDto Accessibility { get; set; } = new AccessibilityDto();
        /// <summary>
        /// Starts as an empty instance, so reading Event's dates never hits a null Event unless it
        /// is replaced with null.
        /// </summary>
        public HospitalityPackageEventItemDto Event { get; set; } = new HospitalityPackageEventItemDto();
    }
    public class HospitalityPackageEventItemDto
    {
        /// <summary>
        /// The same four dates that GetHospitalityStatus takes, plus a stored status.
        /// </summary>
        public DateTime? AvailableForView { get; set; }
        public DateTime? AvailableForPurchase { get; set; }
        public DateTime? AvailableForPriorityPurchase { get; set; }
        public HospitalityEventStatus HospitalityStatus { get; set; }
        public DateTime? HospitalityPackageSaleCutOff { get; set; }
    }
    public class PackageLocation
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public HospitalityEventStatus HospitalityStatus { get; set; }
        public int Capacity { get; set; }
        public double Price { get; set; }
        public bool IsSoldOut { get; set; }
        public int AreaId { get; set; }
        public int PricBandId { get; set; }
        public int Crc { get; set; }
        public int StashId { get; set; }
    }
}
