/*
 * Describes one parking place within a package. It carries the place and its zone's name, colour
 * and image, the price and a booked flag. It also holds the car, vehicle and chauffeur details and
 * the drop-off and chauffeur-pass flags.
 */
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Events.Dtos;

public class ParkPlaceDetailDto
{
    public int PackageId { get; set; }
    public int ParkPlaceId { get; set; }
    public string ParkPlaceName { get; set; }
    public string ParkPlaceNumber { get; set; }
    public string ParkZoneName { get; set; }
    public string ParkZoneColor { get; set; }
    public string ParkZoneImage { get; set; }
    public double ParkPlacePrice { get; set; }
    public bool IsBooked { get; set; }
    public string CarNumber { get; set; }
    public string Vehicle { get; set; }
    public string ChaffeurName { get; set; }
    public bool AllowDropOf { get; set; }
    public bool AllowChaffeurPass { get; set; }
    public int? HospitalityOrderParkId { get; set; }
    /// <summary>
    /// Starts empty, so callers can add vehicles without a null check.
    /// </summary>
    public List<GuestVehicleDetailDto> VehicleDetails { get; set; } = new List<GuestVehicleDetailDto>();
}
