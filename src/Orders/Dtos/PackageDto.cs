/*
 * Describes a package on an order and resolves its price, VAT price and VAT rate for a given menu.
 * Each resolver checks Prices in turn. For food suite or food wrapper types it first takes the
 * entry whose PackageId equals the menu's food menu option id. Otherwise it takes the first entry
 * with no PackageId. If neither exists, it uses the package's own field.
 */
using Tallabex.Ordering;
using System.Text.Json.Serialization;
using Tallabex.Ordering.CategoryProduct;
using Tallabex.Ordering.Menus.Dtos;
using Tallabex.Ordering.SuiteOrders;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tallabex.GuestPortal.Orders.Dtos;

/// <summary>
/// The discriminator written into the JSON picks which of these types is built when reading, and
/// the base type has its own tag.
/// </summary>
[JsonDerivedType(typeof(PackageDto), typeDiscriminator: "Package")]
[JsonDerivedType(typeof(EnhancementDto), typeDiscriminator: "Enhancement")]
[JsonDerivedType(typeof(RetailOptionDto), typeDiscriminator: "RetailOption")]
[JsonDerivedType(typeof(PromotionDto), typeDiscriminator: "Promotion")]
public class PackageDto: IHasImage, IHasPdf
{
    /// <summary>
    /// Joins id, supplier id and type name with no separator, and a null supplier adds nothing; id
    /// 5 with no supplier and type FoodSuitePrices gives "5FoodSuitePrices".
    /// </summary>
    [JsonIgnore]
    public string InternalId => $"{Id}{SupplierId}{Type}";
    public int Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public decimal Price { get; set; }
    public double VatRate { get; set; }
    public decimal VatPrice { get; set; }
    public bool VatIncluded { get; set; }
    public SuitePackageTypeEnum Type { get; set; }
    public CategoryProductGroupEnum? ProductType { get; set; }
    public string Image { get; set; }
    public string PdfFilename { get; set; }
    public List<PriceValue> Prices { get; set; } = new List<PriceValue>();
    public List<PackageMenuCourseDto> MenuCourses { get; set; } = new List<PackageMenuCourseDto>();
    public List<DrinkPackageItemDto> Items { get; set; } = new List<DrinkPackageItemDto>();
    public double Quantity { get; set; }
    public double PaidQuantity { get; set; }
    public bool IsPaid { get; set; }
    public bool IsDisabled { get; set; }
    public bool IsBespokeMenu { get; set; }
    public int? SupplierId { get; set; }
    public string SupplierName { get; set; }
    [JsonIgnore]
    public bool PrePaidFlag { get; set; }
    
    [JsonIgnore] public int[] IncldedInFoodPackages { get; set; } = Array.Empty<int>();

    /// <summary>
    /// Adds VAT only when it is not already included: Price 10 with VatPrice 2 and VatIncluded
    /// false gives 12.
    /// </summary>
    [JsonIgnore]
    public decimal FinalPrice => !VatIncluded ? Price + VatPrice : Price;

    public int? SeasonId { get; set; }

    public virtual decimal GetPrice(IMenu menu)
    {
        // For other types the first test is false before the menu is read. A menu with no food
        // option yields null, which also matches an entry whose PackageId is null.
        return Prices.FirstOrDefault(w => (Type is (SuitePackageTypeEnum.FoodSuitePrices or SuitePackageTypeEnum.FoodWrapperPrices) && w.PackageId == menu.FoodMenuOption?.Id))?.Price ?? Prices.FirstOrDefault(w => w.PackageId == null)?.Price ?? Price;
    }

    public virtual decimal GetVatPrice(IMenu menu)
    {
        return Prices.FirstOrDefault(w => (Type is (SuitePackageTypeEnum.FoodSuitePrices or SuitePackageTypeEnum.FoodWrapperPrices) && w.PackageId == menu.FoodMenuOption?.Id))?.VatPrice ?? Prices.FirstOrDefault(w => w.PackageId == null)?.VatPrice ?? VatPrice;
    }
    
    public virtual double GetVatRate(IMenu menu)
    {
        return Prices.FirstOrDefault(w => (Type is (SuitePackageTypeEnum.FoodSuitePrices or SuitePackageTypeEnum.FoodWrapperPrices) && w.PackageId == menu.FoodMenuOption?.Id))?.VatRate ?? Prices.FirstOrDefault(w => w.PackageId == null)?.VatRate ?? VatRate;
    }
}
