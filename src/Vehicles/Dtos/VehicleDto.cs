/*
 * Carries a vehicle's id, car number, vehicle text and delete flag. The copy constructor copies
 * all four, and a null source leaves the defaults, including CanDelete true.
 */
namespace Tallabex.GuestPortal.Vehicles.Dtos
{
    public class VehicleDto
    {
        public VehicleDto() { }
        public VehicleDto(VehicleDto dto)
        {
            if (dto != null)
            {
                Id = dto.Id;
                CarNumber = dto.CarNumber;
                Vehicle = dto.Vehicle;
                CanDelete = dto.CanDelete;
            }
        }
        public bool CanDelete { get; set; } = true;
        public int Id { get; set; }
        public string? CarNumber { get; set; }
        public string? Vehicle { get; set; }
    }
}
