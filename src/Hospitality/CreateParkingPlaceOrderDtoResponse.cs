/*
 * Carries only the id of a created order.
 */
namespace Tallabex.GuestPortal.Hospitality
{
    public class CreateParkingPlaceOrderDtoResponse
    {
        public int OrderId { get; set; }
    }
}
