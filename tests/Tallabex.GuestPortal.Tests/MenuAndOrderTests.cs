/*
 * Checks the ordering DTOs behind the guest menu and order save. The tests cover how a package
 * picks its price and VAT from its price table, and how enhancements are priced from selected
 * modifiers and waived under unlimited drinks. They also cover how the menu filters and sorts
 * options by supplier and price, and when food and drink ordering closes. The last group covers
 * how basket items, saved orders and package order lines derive their values, and a
 * System.Text.Json round trip of a mixed package list. The private builders return new instances
 * on every call, so tests can change them freely.
 */
using System.Text.Json;
using Tallabex.GuestPortal.Orders.Dtos;
using Tallabex.Ordering.EventsStashes;
using Tallabex.Ordering.Menus.Dtos;
using Tallabex.Ordering.SuiteOrders;

namespace Tallabex.GuestPortal.Tests;

public class MenuAndOrderTests
{
    private static GuestMenuDto MenuWithFoodOption(int foodOptionId) => new()
    {
        FoodMenuOptions = [new PackageDto { Id = foodOptionId }],
        FoodMenuOptionId = foodOptionId,
    };

    /// <summary>
    /// The price table has a row for package 30 and a default row with no PackageId. The package's
    /// own Price, VatPrice and VatRate are the last fallback.
    /// </summary>
    private static PackageDto PricedPackage(SuitePackageTypeEnum type) => new()
    {
        Type = type, Price = 10m, VatPrice = 1m, VatRate = 0.1,
        Prices =
        [
            new PriceValue { PackageId = 30, Price = 30m, VatPrice = 3m, VatRate = 0.3 },
            new PriceValue { PackageId = null, Price = 20m, VatPrice = 2m, VatRate = 0.2 },
        ],
    };

    /// <summary>
    /// Base price 10 and VAT 2. Modifier 1 is selected in both groups, modifier 3 is unselected,
    /// and modifier 2 is selected once.
    /// </summary>
    private static EnhancementDto Enhancement() => new()
    {
        Id = 5, Type = SuitePackageTypeEnum.CustomMenu, Price = 10m, VatPrice = 2m,
        ModifierGroups =
        [
            new ModifierGroupDto { Modifiers = [new ModifierDto { Id = 1, Selected = true, Price = 2m, VatPrice = 0.4m }, new ModifierDto { Id = 3, Price = 9m, VatPrice = 1.8m }] },
            new ModifierGroupDto { Modifiers = [new ModifierDto { Id = 1, Selected = true, Price = 2m, VatPrice = 0.4m }, new ModifierDto { Id = 2, Selected = true, Price = 3m, VatPrice = 0.6m }] },
        ],
    };

    /// <summary>
    /// The drink item's Quantity is null for the unlimited cases below and 6 for the limited one.
    /// </summary>
    private static PackageDto DrinksPackage(int? quantity) => new()
    {
        Id = 40, Type = SuitePackageTypeEnum.Drinks, Items = [new DrinkPackageItemDto { StockUnitId = 5, Quantity = quantity }],
    };

    [Fact]
    public void PackagePrice_TakesTheFoodOptionRowThenTheDefaultRowThenItsOwnPrice()
    {
        var package = PricedPackage(SuitePackageTypeEnum.FoodSuitePrices);
        var menu = MenuWithFoodOption(30);
        // For FoodSuitePrices, the row whose PackageId matches the menu's chosen food option, 30,
        // wins.
        Assert.Equal((30m, 3m, 0.3), (package.GetPrice(menu), package.GetVatPrice(menu), package.GetVatRate(menu)));

        var otherMenu = MenuWithFoodOption(31);
        // There is no row for option 31, so the default row with a null PackageId is used.
        Assert.Equal((20m, 2m, 0.2), (package.GetPrice(otherMenu), package.GetVatPrice(otherMenu), package.GetVatRate(otherMenu)));

        var notFoodPriced = PricedPackage(SuitePackageTypeEnum.Drinks);
        // Other package types skip the food-option row and read the default row, even though
        // option 30 is chosen.
        Assert.Equal((20m, 2m, 0.2), (notFoodPriced.GetPrice(menu), notFoodPriced.GetVatPrice(menu), notFoodPriced.GetVatRate(menu)));

        notFoodPriced.Prices.Clear();
        // With no rows left, the package's own 10, 1 and 0.1 are used.
        Assert.Equal((10m, 1m, 0.1), (notFoodPriced.GetPrice(menu), notFoodPriced.GetVatPrice(menu), notFoodPriced.GetVatRate(menu)));
    }

    [Fact]
    public void FinalPrice_AddsVatOnlyWhenNotIncluded()
    {
        var package = new PackageDto { Price = 100m, VatPrice = 20m };
        // VAT not included gives 100 + 20 = 120. With VatIncluded set, the price stays at 100.
        Assert.Equal(120m, package.FinalPrice);
        package.VatIncluded = true;
        Assert.Equal(100m, package.FinalPrice);
    }

    [Fact]
    public void EnhancementPrice_ChargesEachSelectedModifierOnce()
    {
        var menu = new GuestMenuDto();
        // 15 = 10 base + 2 for modifier 1, counted once across both groups, + 3 for modifier 2.
        // Unselected modifier 3 adds nothing. VAT 3 = 2 + 0.4 + 0.6.
        Assert.Equal(15m, Enhancement().GetPrice(menu));
        Assert.Equal(3m, Enhancement().GetVatPrice(menu));
    }

    [Fact]
    public void EnhancementPrice_FreeUnderAnUnlimitedDrinksPackage()
    {
        var chosen = new GuestMenuDto { DrinkMenuOptions = [DrinksPackage(null)], DrinkMenuOptionId = 40 };
        // A CustomMenu enhancement costs nothing when an unlimited drinks package is the chosen
        // drink option or sits on the invoice.
        Assert.Equal((0m, 0m), (Enhancement().GetPrice(chosen), Enhancement().GetVatPrice(chosen)));

        var onInvoice = new GuestMenuDto();
        onInvoice.Invoice.Items.Add(DrinksPackage(null));
        Assert.Equal((0m, 0m), (Enhancement().GetPrice(onInvoice), Enhancement().GetVatPrice(onInvoice)));

        var limited = new GuestMenuDto { DrinkMenuOptions = [DrinksPackage(6)], DrinkMenuOptionId = 40 };
        // A drinks package limited to 6 does not waive the charge. A Supplier enhancement is
        // charged even when unlimited drinks are chosen.
        Assert.Equal((15m, 3m), (Enhancement().GetPrice(limited), Enhancement().GetVatPrice(limited)));

        var notCustomMenu = Enhancement();
        notCustomMenu.Type = SuitePackageTypeEnum.Supplier;
        Assert.Equal((15m, 3m), (notCustomMenu.GetPrice(chosen), notCustomMenu.GetVatPrice(chosen)));
    }

    [Fact]
    public void GuestMenu_FiltersFoodAndEnhancementsBySupplier_AndSortsByPrice()
    {
        var menu = new GuestMenuDto
        {
            SupplierId = 1,
            FoodMenuOptions = [new PackageDto { Id = 1, SupplierId = 1, Price = 30m }, new PackageDto { Id = 2, SupplierId = 2, Price = 5m }, new PackageDto { Id = 3, SupplierId = 1, Price = 10m }],
            DrinkMenuOptions = [new PackageDto { Id = 4, SupplierId = 2, Price = 8m }, new PackageDto { Id = 5, SupplierId = 1, Price = 6m }],
            EnhancementOptions =
            [
                new EnhancementDto { Id = 6, SupplierId = 2, Type = SuitePackageTypeEnum.Supplier },
                new EnhancementDto { Id = 7, SupplierId = 2, Type = SuitePackageTypeEnum.CustomMenu },
                new EnhancementDto { Id = 8, SupplierId = 1, Type = SuitePackageTypeEnum.Supplier },
            ],
            PromotionOptions = [new PromotionDto { Id = 9, Price = 4m }, new PromotionDto { Id = 10, Price = 1m }],
            FoodMenuOptionId = 2,
            DrinkMenuOptionId = 4,
        };

        // With SupplierId 1, food is limited to supplier 1 and sorted by price (10, then 30).
        // Drinks are not filtered by supplier but are sorted by price (6, then 8). Enhancements
        // drop supplier 2's Supplier type but keep its CustomMenu one, and promotions sort by
        // price (1, then 4).
        Assert.Equal([3, 1], menu.FilteredFoodMenuOptions.Select(p => p.Id));
        Assert.Equal([5, 4], menu.FilteredDrinkMenuOptions.Select(p => p.Id));
        Assert.Equal([7, 8], menu.FilteredEnhancementOptions.Select(p => p.Id));
        Assert.Equal([10, 9], menu.FilteredPromotionOptions.Select(p => p.Id));
        // The chosen food option 2 belongs to supplier 2, so it is filtered out and resolves to
        // null. The chosen drink 4 survives and resolves.
        Assert.Null(menu.FoodMenuOption);
        Assert.Equal(4, menu.DrinkMenuOption.Id);

        // Clearing SupplierId removes the supplier filter, so food option 2, priced 5, comes back
        // first and becomes the chosen option.
        menu.SupplierId = null;
        Assert.Equal([2, 3, 1], menu.FilteredFoodMenuOptions.Select(p => p.Id));
        Assert.Equal([6, 7, 8], menu.FilteredEnhancementOptions.Select(p => p.Id));
        Assert.Equal(2, menu.FoodMenuOption.Id);
    }

    [Fact]
    public void GuestMenu_KidsOptionsAndGuestTotal()
    {
        var menu = new GuestMenuDto
        {
            SupplierId = 1, GuestsAttending = 10,
            KidsFoodMenuOptions = [new PackageDto { Id = 1, SupplierId = 2 }, new PackageDto { Id = 2, SupplierId = 1 }],
            KidsDrinkMenuOptions = [new PackageDto { Id = 3, SupplierId = 2, Price = 2m }, new PackageDto { Id = 4, SupplierId = 2, Price = 1m }],
            KidsFoodMenuOptionId = 2, KidsDrinkMenuOptionId = 3,
        };

        // Kids food is filtered by supplier like adult food. Kids drinks are not filtered, only
        // sorted by price (1, then 2).
        Assert.Equal([2], menu.FilteredKidsFoodMenuOptions.Select(p => p.Id));
        Assert.Equal([4, 3], menu.FilteredKidsDrinkMenuOptions.Select(p => p.Id));
        Assert.Equal((2, 3), (menu.KidsFoodMenuOption.Id, menu.KidsDrinkMenuOption.Id));
        // The total is GuestsAttending plus KidsAttending: 10 while kids are unset, and 10 + 3 =
        // 13 after.
        Assert.Equal(10, menu.TotalGuestsAttending);
        menu.KidsAttending = 3;
        Assert.Equal(13, menu.TotalGuestsAttending);
    }

    /// <summary>
    /// For a Suite, food closes once go-live has passed and drinks close once the last order date
    /// has passed. For a TableReservation, both close on the last order date. In every row,
    /// enhancements close together with drinks.
    /// </summary>
    [Theory]
    [InlineData(StashTypeEnum.Suite, -1, 1, true, false)]
    [InlineData(StashTypeEnum.Suite, 1, -1, false, true)]
    [InlineData(StashTypeEnum.TableReservation, -1, 1, false, false)]
    [InlineData(StashTypeEnum.TableReservation, 1, -1, true, true)]
    public void GuestMenu_OrderExpiry(StashTypeEnum stashType, int goLiveInDays, int lastOrderInDays, bool foodExpired, bool drinksExpired)
    {
        var menu = new GuestMenuDto();
        menu.Stash.Type = stashType;
        menu.Event.GoLiveDate = DateTime.Now.AddDays(goLiveInDays);
        menu.Event.LastOrderDate = DateTime.Now.AddDays(lastOrderInDays);

        Assert.Equal(foodExpired, menu.FoodOrderExpired);
        Assert.Equal(drinksExpired, menu.DrinkOrderExpired);
        Assert.Equal(drinksExpired, menu.EnhancementOrderExpired);
    }

    [Fact]
    public void BasketItems_AreTheSameByProductSupplierPriceAndSelectedModifiers()
    {
        // Builds an item with the given selected modifiers plus an unselected modifier 99 shared
        // by all items.
        static OrderBasketItemDto Item(decimal price, params int[] selected) => new()
        {
            ProductId = 5, SupplierId = 1, Price = price,
            Modifiers = [.. selected.Select(id => new ModifierDto { Id = id, Selected = true }), new ModifierDto { Id = 99 }],
        };

        // Prices 0.04 apart count as the same item, but prices 0.05 apart do not.
        Assert.True(Item(10m).IsSameAs(Item(10.04m)));
        Assert.False(Item(10m).IsSameAs(Item(10.05m)));
        // Selected modifiers compare as a set: order does not matter, but a missing or extra one
        // makes the items differ.
        Assert.True(Item(10m, 1, 2).IsSameAs(Item(10m, 2, 1)));
        Assert.False(Item(10m, 1).IsSameAs(Item(10m, 1, 2)));
        Assert.False(Item(10m).IsSameAs(Item(10m, 2)));

        var otherSupplier = Item(10m);
        otherSupplier.SupplierId = 2;
        Assert.False(Item(10m).IsSameAs(otherSupplier));
        var otherProduct = Item(10m);
        otherProduct.ProductId = 6;
        Assert.False(Item(10m).IsSameAs(otherProduct));
    }

    [Fact]
    public void SaveOrder_TotalWithServiceCharge_AndHasItems()
    {
        var order = new SaveOrderDto { TotalAmount = 150m, DrinkMenuQuantity = 3 };
        // With no service charge, the total is the plain 150. A charge of 15 gives 165.
        Assert.Equal(150m, order.TotalWithServiceChargeAmount);
        // A drink quantity alone does not give an order items. Any chosen food or drink option,
        // adult or kids, or a single basket entry does.
        Assert.False(order.HasItems());

        order.ServiceChargeValue = 15m;
        Assert.Equal(165m, order.TotalWithServiceChargeAmount);

        Assert.True(new SaveOrderDto { FoodMenuOptionId = 1 }.HasItems());
        Assert.True(new SaveOrderDto { DrinkMenuOptionId = 1 }.HasItems());
        Assert.True(new SaveOrderDto { KidsFoodMenuOptionId = 1 }.HasItems());
        Assert.True(new SaveOrderDto { KidsDrinkMenuOptionId = 1 }.HasItems());
        Assert.True(new SaveOrderDto { Basket = [new OrderBasketItemDto()] }.HasItems());
    }

    [Fact]
    public void PackageOrderItem_NetAndQuantity()
    {
        var item = new HospitalityPackageOrderItemDto { Price = 120m, VatPrice = 20m, Quantity = 2.5 };
        // Net is price minus VAT, 120 − 20 = 100. The double 2.5 comes back as a decimal quantity,
        // but a suite line counts as 1 instead.
        Assert.Equal(100m, item.GetNet());
        Assert.Equal(2.5m, item.GetQuantity());
        item.IsSuite = true;
        Assert.Equal(1m, item.GetQuantity());
    }

    [Fact]
    public void MenuJson_KeepsEachPackageType()
    {
        List<PackageDto> menu = [new PackageDto { Id = 1 }, new EnhancementDto { Id = 2 }, new RetailOptionDto { Id = 3, Scaler = 4 }, new PromotionDto { Id = 4 }];

        // The list is typed as the base PackageDto. System.Text.Json restores the derived types
        // and their own members, such as Scaler, only when PackageDto carries polymorphic type
        // metadata.
        var back = JsonSerializer.Deserialize<List<PackageDto>>(JsonSerializer.Serialize(menu));

        Assert.Equal([typeof(PackageDto), typeof(EnhancementDto), typeof(RetailOptionDto), typeof(PromotionDto)], back.Select(p => p.GetType()));
        Assert.Equal([1, 2, 3, 4], back.Select(p => p.Id));
        Assert.Equal(4, ((RetailOptionDto)back[2]).Scaler);
    }
}
