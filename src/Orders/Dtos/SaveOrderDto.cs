/*
 * Gathers an order to save for an event stash: guest counts, serving time, service charge, adult
 * and kids food and drink menu choices, dietary data, payment method and a basket of items. It
 * adds the service charge to the total and reports whether anything was ordered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tallabex.Ordering.EventsStashes;
using Tallabex.Ordering.Guests;

namespace Tallabex.GuestPortal.Orders.Dtos
{
    public class SaveOrderDto
    {
        public StashTypeEnum Type { get; set; }
        public int EventId { get; set; }
        public int StashId { get; set; }
        public int GuestsAttending { get; set; }
        public int? KidsAttending { get; set; }
        public string HostName { get; set; }
        public DateTime? ServingTime { get; set; }
        public decimal? ServiceChargePercent { get; set; }
        public decimal? ServiceChargeValue { get; set; }
        public int? FoodMenuOptionId { get; set; }
        public int? DrinkMenuOptionId { get; set; }
        public int? DrinkMenuQuantity { get; set; }
        public int? KidsFoodMenuOptionId { get; set; }
        public int? KidsDrinkMenuOptionId { get; set; }
        public int? KidsDrinkMenuQuantity { get; set; }
        public string DietaryComment { get; set; }
        public int? SupplierId { get; set; }
        public int? PaymentNumberId { get; set; }
        public GuestPaymentTypeEnum SelectedPaymentMethod { get; set; }
        public GuestSubPaymentTypeEnum SelectedSubPaymentMethod { get; set; }
        public List<PackageMenuItemDto> SelectedFoodMenuOptionItems { get; set; } = new List<PackageMenuItemDto>();
        public List<FoodDietaryDto> DietaryOptions { get; set; } = new List<FoodDietaryDto>();
        public int? FoodMenuOption { get; set; }
        public List<OrderBasketItemDto> Basket { get; set; } = new List<OrderBasketItemDto>();
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// A missing service charge counts as zero: total 100 with charge 12.5 gives 112.5, and
        /// with no charge it gives 100.
        /// </summary>
        public decimal TotalWithServiceChargeAmount => TotalAmount + ServiceChargeValue.GetValueOrDefault();

        /// <summary>
        /// True when any of the four menu option ids is set or the basket has an entry;
        /// DrinkMenuQuantity, FoodMenuOption and the selected menu items are not checked.
        /// </summary>
        public bool HasItems()
        {
            return FoodMenuOptionId.HasValue ||
                   KidsFoodMenuOptionId.HasValue ||
                   KidsDrinkMenuOptionId.HasValue ||
                   DrinkMenuOptionId.HasValue ||
                   Basket.Any();
        }
    }
}
