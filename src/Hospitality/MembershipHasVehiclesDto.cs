/*
 * Carries a single yes or no flag for vehicles.
 */
namespace Tallabex.GuestPortal.Hospitality
{
    public class MembershipHasVehiclesDto
    {
        public bool HasVehicles { get; set; }
    }
}
