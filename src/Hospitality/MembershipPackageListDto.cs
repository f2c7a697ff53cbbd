/*
 * Wraps a list of membership package items that starts out empty.
 */
using System.Collections.Generic;
using Tallabex.GuestPortal.Hospitality;

namespace Tallabex.GuestPortal.Hospitality
{
    public class MembershipPackageListDto
    {
        public List<MembershipPackageItemDto> AllPackages { get; set; } = new List<MembershipPackageItemDto>();
    }
}
