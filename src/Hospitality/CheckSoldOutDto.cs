/*
 * Reports whether one price band within one area is sold out.
 */
namespace Tallabex.GuestPortal.Hospitality;
public class CheckSoldOutDto
{
    public bool IsSoldOut { get; set; }
    public int AreaId { get; set; }
    public int PriceBandId { get; set; }
}
