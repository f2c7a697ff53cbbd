/*
 * Holds one guest vehicle's id, number and model, listed under ParkPlaceDetailDto.
 */
namespace Tallabex.GuestPortal.Events.Dtos;

public class GuestVehicleDetailDto
{
    public int Id { get; set; }
    public string VehicleNumber { get; set; }
    public string VehicleModel { get; set; }
}
