/*
 * Request carrying an event id, a hospitality order park id, and CarNumber, VehicleModel and
 * ChaffeurName values.
 */
namespace Tallabex.GuestPortal.Hospitality
{
    public class UpdateParkingPlaceDto
    {
        public int EventId { get; set; }

        public int HospitalityOrderParkId { get; set; }

        public string CarNumber { get; set; }

        public string VehicleModel { get; set; }

        public string ChaffeurName { get; set; }
    }
}
