/*
 * Wraps a list of package items that starts out empty.
 */
using System.Collections.Generic;
using Tallabex.GuestPortal.Hospitality;

namespace Tallabex.GuestPortal.Hospitality
{
    public class HospitalityPackageListDto
    {
        public List<HospitalityPackageItemDto> AllPackages { get; set; } = new List<HospitalityPackageItemDto>();
    }
}
