/*
 * Holds a guest's previous order selections: enhancements and four package options, plus a flag
 * for items missing in the current event.
 */
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Orders.Dtos;

public class LastOrderDto
{
    public List<EnhancementDto> EnhancementOptions { get; set; } = new();
    public PackageDto FoodMenuOption { get; set; }
    public PackageDto DrinkMenuOption { get; set; }
    public PackageDto KidsFoodMenuOption { get; set; }
    public PackageDto KidsDrinkMenuOption { get; set; }
    public bool HasItemsMissingInCurrentEvent { get; set; }
}
