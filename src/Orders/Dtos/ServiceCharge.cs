/*
 * A service charge as an optional fixed value, percentage, or both.
 */
namespace Tallabex.GuestPortal.Orders.Dtos;

public record ServiceCharge
{
   public decimal? Value { get; set; }
   
   public decimal? Percent { get; set; }
}
