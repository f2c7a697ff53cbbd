// Stand-in for the maker's Tallabex.Cms packages, which can't be had: only the types and members that src/ uses.
namespace Tallabex.Cms.Posts
{
    public class HospitalityPackagePostDto
    {
        public string Permalink { get; set; }
    }

    public class LocationPostDto
    {
    }

    public class MembershipPackagePostDto
    {
    }

    public class SeasonalPackagePostDto
    {
    }

    public class EventPostDto
    {
    }
}

namespace Tallabex.Cms.Fields
{
    public class HtmlFieldDto
    {
    }

    public class ImageFieldDto
    {
    }

    public class StringFieldDto
    {
    }
}

namespace Tallabex.Cms.Domain.Shared
{
    public interface ICompetitionTranslation
    {
    }
}
