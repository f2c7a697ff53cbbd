/*
 * Read-only contract pairing an order invoice with food and drink package options.
 */
namespace Tallabex.GuestPortal.Orders.Dtos;

public interface IMenu
{
    OrderInvoice Invoice { get; }
    PackageDto FoodMenuOption { get; }
    PackageDto DrinkMenuOption { get; }
}
