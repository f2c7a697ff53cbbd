/*
 * Wraps a list of package orders that starts out empty.
 */
using System.Collections.Generic;
using Tallabex.GuestPortal.Hospitality;

namespace Tallabex.GuestPortal.Hospitality
{
    public class HospitalityPackageOrderListDto
    {
        public List<HospitalityPackageOrderDto> Orders { get; set; } = new List<HospitalityPackageOrderDto>();
    }
}
