/*
 * A slimmer package item than HospitalityPackageItemDto: identity, type, location type and post,
 * with no prices or selection state.
 */
using Tallabex.Cms.Posts;
using Tallabex.Ordering.Hospitality;

namespace Tallabex.GuestPortal.Hospitality;


public class MembershipPackageItemDto
{
    public int Id { get; set; }
    public string Name { get; set; }
    public HospitalityPackageType Type { get; set; }
    public HospitalityPackagesStashesTypeEnum LocationType { get; set; }
    public MembershipPackagePostDto PackagePost { get; set; }
}
