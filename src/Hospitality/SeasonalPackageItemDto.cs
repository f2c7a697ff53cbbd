/*
 * Carries the descriptive and price-range fields of a seasonal package, like the top of
 * HospitalityPackageItemDto. It has a seasonal post type and no ticket, concession or selection
 * state. Seats is text here, not a count.
 */
using Tallabex.Cms.Posts;
using Tallabex.Ordering.Hospitality;

namespace Tallabex.GuestPortal.Hospitality
{
    public class SeasonalPackageItemDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string PdfFile { get; set; }
        public string Image { get; set; }
        public HospitalityPackageType Type { get; set; }
        public HospitalityPackagesStashesTypeEnum LocationType { get; set; }
        public double MinPrice { get; set; }
        public double MaxPrice { get; set; }
        public string Seats { get; set; }
        public SeasonalPackagePostDto PackagePost { get; set; }
    }
}
