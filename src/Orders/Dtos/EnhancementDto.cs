/*
 * Extends PackageDto with category placement, quantity limits, visibility and modifier groups, and
 * adds the prices of selected modifiers to the base price and base VAT price. Both price methods
 * first check whether this custom-menu item is listed with a null quantity in the menu's drink
 * package, and if so charge nothing for it. The JsonDerivedType attribute lets a PromotionDto
 * serialize through this type with the "Promotion" discriminator.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using Tallabex.Ordering.Menus.Dtos;
using Tallabex.Ordering.SuiteOrders;

namespace Tallabex.GuestPortal.Orders.Dtos;

[JsonDerivedType(typeof(PromotionDto), "Promotion")]
public class EnhancementDto : PackageDto
{
    public int? PreOrderId { get; set; }
    public string CategoryName { get; set; }
    
    public int? CategoryOrderIndex { get; set; }
    public string SubCategoryName { get; set; }
    public int Min { get; set; }
    public int Max { get; set; }
    public bool IsVisible { get; set; }
    public int? Calories { get; set; }
    public List<ModifierGroupDto> ModifierGroups { get; set; } = new();
    public int OrderIndex { get; set; }
    public int PackageId { get; set; }
    public bool IsPromotion { get; set; } = false;

    /// <summary>
    /// Starts from the base package price and adds each selected modifier's price once per modifier
    /// id. For example, a base of 10 with selected modifiers priced 2 and 3 gives 15.
    /// </summary>
    public override decimal GetPrice(IMenu menu)
    {
        var price = base.GetPrice(menu);

        // Takes the menu's DrinkMenuOption if set, otherwise the first invoice item of Drinks
        // type; this is null when neither exists, which skips the free-item check.
        var drinkMenuPackage = menu.DrinkMenuOption ?? menu.Invoice.Items
            .FirstOrDefault(a => a.Type == SuitePackageTypeEnum.Drinks);

        if (Type == SuitePackageTypeEnum.CustomMenu &&
            drinkMenuPackage is not null &&
            drinkMenuPackage.Items.Any(w => w.Quantity == null && w.StockUnitId == Id))
        {
            return decimal.Zero;
        }

        // DistinctBy stops a modifier that appears in two groups from being counted twice.
        var modifierPrice = ModifierGroups
            .SelectMany(s => s.Modifiers)
            .Where(w => w.Selected)
            .DistinctBy(d => d.Id)
            .Sum(s => s.Price);

        return price + modifierPrice;
    }
    
    /// <summary>
    /// Mirrors GetPrice with the same zero-price rule, but sums VatPrice of the selected modifiers
    /// onto the base VAT price.
    /// </summary>
    public override decimal GetVatPrice(IMenu menu)
    {
        var price = base.GetVatPrice(menu);

        var drinkMenuPackage = menu.DrinkMenuOption ?? menu.Invoice.Items
            .FirstOrDefault(a => a.Type == SuitePackageTypeEnum.Drinks);

        if (Type == SuitePackageTypeEnum.CustomMenu &&
            drinkMenuPackage is not null &&
            drinkMenuPackage.Items.Any(w => w.Quantity == null && w.StockUnitId == Id))
        {
            return decimal.Zero;
        }

        var modifierPrice = ModifierGroups
            .SelectMany(s => s.Modifiers)
            .Where(w => w.Selected)
            .DistinctBy(d => d.Id)
            .Sum(s => s.VatPrice);

        return price + modifierPrice;
    }
}
