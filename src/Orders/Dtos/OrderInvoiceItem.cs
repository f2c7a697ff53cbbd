/*
 * An invoice line whose identity, price and VAT fields are init-only, while type, image, quantity
 * and supplier name stay settable. As a record it compares by value.
 */
using Tallabex.Ordering.SuiteOrders;

namespace Tallabex.GuestPortal.Orders.Dtos;

public record OrderInvoiceItem
{
    public int Id { get; init; }
    
    public string Name { get; init; }
    
    public string Description { get; init; }
    
    public decimal Price { get; init; }

    public double VatRate { get; init; }

    public decimal VatPrice { get; init; }

    public SuitePackageTypeEnum Type { get; set; }
    
    public string Image { get; set; }
    
    public double Quantity { get; set; }

    public string SupplierName { get; set; }
}
