/*
 * Groups an event limit, its remaining count and season dates, all nullable, with an
 * unlimited-time flag.
 */
namespace Tallabex.GuestPortal.Users.Dtos;

public class UserSeasonalMembershipPackageInfoDto
{
    public int? EventLimitRemaining { get; set; }
    public DateTime? SeasonStartDate { get; set; }
    public DateTime? SeasonEndDate { get; set; }
    public int? EventLimit { get; set; }

    public bool HasUnlimitedPackageTime { get; set; }
}
