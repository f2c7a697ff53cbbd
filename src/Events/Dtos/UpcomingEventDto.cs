using System;
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Events.Dtos;

public class UpcomingEventDto : EventContentDto
{
    public DateTime OpeningLevelSourceDateTime { get; set; }
    public double Price { get; set; }
    public bool IsSoldOut { get; set; }
    public int AreaId { get; set; }
    public int PricBandId { get; set; }
    public int Crc { get; set; }
    public int StashId { get; set; }
    public List<FoodMenuDto> FoodMenus { get; set; } = new List<FoodMenuDto>();

    /// <summary>
    /// Recomputed from the local clock on every read, so the value can change between reads.
    /// </summary>
    public HospitalityEventStatus HospitalityStatus
    {
        get
        {
            var now = DateTime.Now;
            // Checks run from the latest window to the earliest, so the first boundary already
            // passed wins. Before the view date the result is NotSold. A null date never compares,
            // so with all four dates null the result is BookNow.
            if (now >= HospitalityPackageSaleCutOff)
                return HospitalityEventStatus.Expired;
            else if (now >= AvailableForPurchase) return HospitalityEventStatus.BookNow;
            else if (now >= AvailableForPriorityPurchase) return HospitalityEventStatus.Priority;
            else if (now >= AvailableForView) return HospitalityEventStatus.NotSold;
            else return now < AvailableForView ? HospitalityEventStatus.NotSold : HospitalityEventStatus.BookNow;
        }
    }

    public DateTime? AvailableForView { get; set; }

    public DateTime? AvailableForPurchase { get; set; }

    public DateTime? AvailableForPriorityPurchase { get; set; }

    public DateTime? HospitalityPackageSaleCutOff { get; set; }
}
