using System.Text.Json.Serialization;
using Tallabex.Ordering.SuiteOrders;

namespace Tallabex.GuestPortal.Orders.Dtos;

/// <summary>
/// Data Transfer Object for HospitalityPackageOrderItem
/// </summary>
public class HospitalityPackageOrderItemDto
{
    /// <summary>
    /// This joins Id and the numeric Type, so Id 12 with Type 3 gives "123". It is left out of
    /// JSON.
    /// </summary>
    [JsonIgnore] public string InternalId => $"{Id}{(int)Type}";
    public int Id { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }


    public decimal Price { get; set; }

    public double VatRate { get; set; }

    public decimal VatPrice { get; set; }

    public HospitalityPackageOrderItemTypeEnum Type { get; set; }

    public double Quantity { get; set; }

    public int? SeasonId { get; set; }

    public bool IsSuite { get; set; }

    /// <summary>
    /// Returns the gross amount as a decimal
    /// </summary>
    public decimal GetPrice()
    {
        return Price;
    }

    /// <summary>
    /// Returns the vat amount as a decimal
    /// </summary>
    public decimal GetVatPrice()
    {
        return VatPrice;
    }

    /// <summary>
    /// Returns the vat rate a double
    /// </summary>
    public double GetVatRate()
    {
        return VatRate;
    }

    /// <summary>
    /// Returns the net amount as a decimal
    /// </summary>
    public decimal GetNet()
    { return Price - VatPrice; }

    /// <summary>
    /// Returns the quantity as a decimal
    /// </summary>
    public decimal GetQuantity()
    {
        // A suite always counts as one, whatever Quantity holds.
        return IsSuite ? 1M : (decimal)Quantity;
    }
}
