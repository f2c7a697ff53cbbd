/*
 * Holds a guest's menu-ordering state for one stash and event: the stored selections (guest
 * counts, chosen package ids, payment choices, dietary comment) and the option lists they are
 * picked from. Properties marked JsonIgnore are not serialized and are worked out on every read.
 * Filtered lists narrow the options by SupplierId and sort them by ascending price. The selected
 * packages are then found by id in those filtered lists, and the expiry flags compare Event dates
 * with DateTime.Now.
 */
using System;
using System.Collections.Generic;
using System.Extensions.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using Tallabex.Ordering.EventsStashes;
using Tallabex.Ordering.Guests;
using Tallabex.Ordering.Stashes.Dtos;
using Tallabex.Ordering.Suppliers.Dtos;
using Tallabex.Ordering.SuiteOrders;
using Tallabex.Ordering.Events.Dtos;

namespace Tallabex.GuestPortal.Orders.Dtos;

public class GuestMenuDto : IMenu
{
    public StashTypeEnum Type { get; set; }

    public StashesSubtypeEnum SubType { get; set; }

    public int? VenueId { get; set; }

    public int GuestsAttending { get; set; }

    public int? KidsAttending { get; set; }

    public int MinGuestsAttending { get; set; }

    public int MaxGuestsAttending { get; set; }

    public string HostName { get; set; }

    public int? FoodMenuOptionId { get; set; }

    public int? DrinkMenuOptionId { get; set; }

    public int? KidsFoodMenuOptionId { get; set; }

    public int? KidsDrinkMenuOptionId { get; set; }

    public int? PaymentNumberId { get; set; }

    public string DietaryComment { get; set; }

    public bool ShowNoneForPackages { get; set; }

    public DateTime? ServingTime { get; set; }

    public decimal? ServiceChargePercent { get; set; }

    public int? SupplierId { get; set; }

    public bool ShowDietaryOptions { get; set; }

    public GuestPaymentTypeEnum SelectedPaymentMethod { get; set; }
    
    public GuestSubPaymentTypeEnum SelectedSubPaymentMethod { get; set; }

    /// <summary>
    /// A null KidsAttending counts as zero, so 10 adults with null kids gives 10, and 10 adults
    /// with 3 kids gives 13.
    /// </summary>
    [JsonIgnore] public int TotalGuestsAttending => GuestsAttending + KidsAttending.GetValueOrDefault();

    [JsonIgnore] public List<PromotionDto> FilteredPromotionOptions => PromotionOptions.OrderBy(o => o.Price).ToList();

    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, the predicate keeps an enhancement of type
    /// Supplier only when it is from SupplierId. It keeps every enhancement of any other type
    /// whatever its supplier. This predicate is passed with SupplierId.HasValue as the condition.
    /// </summary>
    [JsonIgnore]
    public List<EnhancementDto> FilteredEnhancementOptions => EnhancementOptions
        .WhereIIf(SupplierId.HasValue, w => w.SupplierId == SupplierId && w.Type == SuitePackageTypeEnum.Supplier ||
                                            w.Type != SuitePackageTypeEnum.Supplier)
        .ToList();

    /// <summary>
    /// The predicate keeps only packages whose SupplierId equals the selected one. The result is
    /// then sorted by price, cheapest first.
    /// </summary>
    [JsonIgnore]
    public List<PackageDto> FilteredFoodMenuOptions => FoodMenuOptions.WhereIIf(SupplierId.HasValue,
            w => w.SupplierId == SupplierId)
        .OrderBy(o => o.Price)
        .ToList();

    [JsonIgnore]
    public List<PackageDto> FilteredKidsFoodMenuOptions => KidsFoodMenuOptions.WhereIIf(SupplierId.HasValue,
            w => w.SupplierId == SupplierId)
        .OrderBy(o => o.Price)
        .ToList();

    /// <summary>
    /// Drink options are only sorted by price, with no supplier filter, unlike the food lists.
    /// </summary>
    [JsonIgnore]
    public List<PackageDto> FilteredDrinkMenuOptions => DrinkMenuOptions.OrderBy(o => o.Price).ToList();

    [JsonIgnore]
    public List<PackageDto> FilteredKidsDrinkMenuOptions => KidsDrinkMenuOptions.OrderBy(o => o.Price).ToList();

    /// <summary>
    /// The id is looked up in the filtered list, not the full one. So a stored id for another
    /// supplier's package, or an id not offered, gives null.
    /// </summary>
    [JsonIgnore] public PackageDto FoodMenuOption => FilteredFoodMenuOptions.FirstOrDefault(f => f.Id == FoodMenuOptionId);

    [JsonIgnore] public PackageDto DrinkMenuOption => FilteredDrinkMenuOptions.FirstOrDefault(f => f.Id == DrinkMenuOptionId);

    [JsonIgnore] public PackageDto KidsFoodMenuOption => FilteredKidsFoodMenuOptions.FirstOrDefault(f => f.Id == KidsFoodMenuOptionId);

    [JsonIgnore] public PackageDto KidsDrinkMenuOption => FilteredKidsDrinkMenuOptions.FirstOrDefault(f => f.Id == KidsDrinkMenuOptionId);
    
    /// <summary>
    /// Table reservations expire at Event.LastOrderDate, and every other stash type expires at
    /// Event.GoLiveDate. The check uses Stash.Type, not this object's Type. For example, with
    /// go-live yesterday and last order tomorrow, food is expired for a normal stash but not for a
    /// table reservation.
    /// </summary>
    public bool FoodOrderExpired => Event.GoLiveDate <= DateTime.Now && Stash.Type != StashTypeEnum.TableReservation ||
           Stash.Type == StashTypeEnum.TableReservation && Event.LastOrderDate <= DateTime.Now;

    /// <summary>
    /// Drinks and enhancements share the LastOrderDate cutoff, compared with local time.
    /// </summary>
    public bool DrinkOrderExpired => Event.LastOrderDate <= DateTime.Now;

    public bool EnhancementOrderExpired => Event.LastOrderDate <= DateTime.Now;

    /// <summary>
    /// Defaults give a new instance non-null nested objects and empty lists, so the computed
    /// properties above can be read straight away.
    /// </summary>
    public OrderInvoice Invoice { get; set; } = new();

    public StashDto Stash { get; set; } = new();
    
    public EventDto Event { get; set; } = new();

    public List<PackageDto> KidsFoodMenuOptions { get; set; } = new();

    public List<PackageDto> KidsDrinkMenuOptions { get; set; } = new();

    public List<NamedParameter> PaymentNumbers { get; set; } = new();

    public List<NamedParameter> EventPaymentMethods { get; set; } = new();
    
    public List<NamedParameter> DestinationEvents { get; set; } = new();

    public List<NamedParameter<int>> GuestsAttendingOptions { get; set; } = new();

    public List<NamedParameter<int>> KidsAttendingOptions { get; set; } = new();

    public List<NamedParameter<DateTime>> ServingTimes { get; set; } = new();

    public List<SupplierDto> Suppliers { get; set; } = new();

    public List<PackageDto> FoodMenuOptions { get; set; } = new();

    public List<PackageDto> DrinkMenuOptions { get; set; } = new();

    public List<ListOptionDto> DietaryOptions { get; set; } = new();

    public List<FoodDietaryDto> SelectedDietaryOptions { get; set; } = new();

    public List<RetailOptionDto> RetailOptions { get; set; } = new();

    public List<EnhancementDto> EnhancementOptions { get; set; } = new();

    public List<EnhancementDto> SelectedEnhancementsOptions { get; set; } = new();

    public List<PromotionDto> PromotionOptions { get; set; } = new();

    public List<NamedParameter<decimal>> ServiceCharges { get; set; } = new();
}
