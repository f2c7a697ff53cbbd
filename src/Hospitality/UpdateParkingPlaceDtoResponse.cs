/*
 * Response carrying only a Success flag.
 */
namespace Tallabex.GuestPortal.Hospitality
{
    public class UpdateParkingPlaceDtoResponse
    {
        public bool Success { get; set; }
    }
}
