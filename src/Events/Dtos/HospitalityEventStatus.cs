using System.ComponentModel.DataAnnotations;

namespace Tallabex.GuestPortal.Events.Dtos;

/// <summary>
/// The sale status of a hospitality event or package.
/// </summary>
public enum HospitalityEventStatus
{
    /// <summary>
    /// Members have the implicit values 0 to 3, so NotSold is the default and reordering changes
    /// the numbers.
    /// </summary>
    [Display(Name = "Not Sold")] NotSold,
    [Display(Name = "Priority")] Priority,
    [Display(Name = "Book Now")] BookNow,
    /// <summary>
    /// Shown to users as "Off Sale" although the member is Expired.
    /// </summary>
    [Display(Name = "Off Sale")] Expired
}
