/*
 * Describes one priced food menu of an event and its menu file.
 */
namespace Tallabex.GuestPortal.Events.Dtos;

public class FoodMenuDto
{
    public int EventId { get; set; }
    public string Name { get; set; }
    public double Price { get; set; }
    public string MenuFileName { get; set; }
}
