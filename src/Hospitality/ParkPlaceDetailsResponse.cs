/*
 * Returns park places and vehicle details as two independent lists, both starting empty.
 */
using System.Collections.Generic;
using Tallabex.GuestPortal.Events.Dtos;

namespace Tallabex.GuestPortal.Hospitality
{
    public class ParkPlaceDetailsResponse
    {
        public List<ParkPlaceDetailDto> ParkPlaces { get; set; } = new List<ParkPlaceDetailDto>();
        public List<GuestVehicleDetailDto> VehicleDetails { get; set; } = new List<GuestVehicleDetailDto>();
    }
}
