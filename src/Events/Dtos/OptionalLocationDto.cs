/*
 * Describes an optional location offered with a hospitality package: its price, capacity and
 * choices of size, its tables and the table picked, sale limits and CMS content. Two members are
 * computed from the other fields rather than stored.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using Tallabex.Cms.Posts;
using Tallabex.Ordering.Hospitality;
using Tallabex.Ordering.Stashes.Dtos;

namespace Tallabex.GuestPortal.Events.Dtos;

public class OptionalLocationDto
{
    public int PackageId { get; set; }
    public string Image { get; set; }
    public int StashId { get; set; }
    public int EventId { get; set; }
    public HospitalityPackageLocationType Type { get; set; }
    public int Capacity { get; set; }
    public List<int> CapacityOptions { get; set; } = new List<int>();
    public double Price { get; set; }
    public string Name { get; set; }
    public int NumberOfGuests { get; set; }
    public int? TableId { get; set; }
    public List<StashTableDto> Tables { get; set; } = new List<StashTableDto>();

    /// <summary>
    /// Finds the name of the chosen table by matching TableId in Tables. It is null when TableId is
    /// null or no table matches, and JsonIgnore keeps it out of serialized JSON.
    /// </summary>
    [JsonIgnore]
    public string TableName => Tables.FirstOrDefault(w => w.TableId == TableId)?.TableName;

    public bool IsPaid { get; set; }
    public string FoodMenuFileName { get; set; }
    public int? MaxSaleQuantity { get; set; }
    public int? AvailableQuantity { get; set; }
    /// <summary>
    /// With no MaxSaleQuantity the location is never sold out. With a limit it stays on sale only
    /// when AvailableQuantity is positive and at least the smallest capacity option. For example,
    /// options 4 and 6 with 3 left give true, and with 4 left give false. A null quantity or an
    /// empty options list gives true.
    /// </summary>
    public bool SoldOut
    {
        get
        {
            if (MaxSaleQuantity != null)
            {
                if (AvailableQuantity > 0)
                {
                    if (CapacityOptions.Count > 0 && CapacityOptions.Min() <= AvailableQuantity)
                        return false;
                }

                return true;
            }

            return false;
        }
    }
    public LocationPostDto Content { get; set; }
}
