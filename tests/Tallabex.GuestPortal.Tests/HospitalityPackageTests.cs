/*
 * Checks the hospitality package DTO using one fully populated sample. The tests cover the derived
 * ticket prices, the kid and guest counts offered for a ticket total, and the sale status chosen
 * from four sale dates. They also cover the formatted minimum price and two mappers: one writes a
 * package into a basket cache model and back, the other copies a package onto another package.
 * Each test builds a fresh sample from Package() and changes only the fields its case needs, so no
 * test sees another test's edits. The status test checks the event list DTO against the same date
 * table, so both must agree.
 */
using System.Globalization;
using Tallabex.Cms.Posts;
using Tallabex.GuestPortal.Basket;
using Tallabex.GuestPortal.Events.Dtos;
using Tallabex.GuestPortal.Hospitality;
using Tallabex.Ordering.Hospitality;

namespace Tallabex.GuestPortal.Tests;

public class HospitalityPackageTests
{
    /// <summary>
    /// The pricing fields form one worked example: Price 200, with 5 tickets split into 3 guests
    /// and 2 kids, and concession on at 50 per kid with ratio 3.
    /// </summary>
    private static HospitalityPackageItemDto Package() => new()
    {
        Id = 7, Name = "Riverside Lounge", Description = "Lounge", Image = "lounge.png", PdfFile = "lounge.pdf",
        LocationType = HospitalityPackagesStashesTypeEnum.Lounge, MinPrice = 150, MaxPrice = 300, Price = 200m,
        Seats = "12", Capacity = "40", IsSoldOut = true, DefaultTicket = 2, AreaId = 3, PricBandId = 4, Crc = 5,
        NumberOfTickets = 5, GuestsAttending = 3, KidsAttending = 2, Concession = true, ConcessionPrice = 50,
        ConcessionRatio = 3, EventId = 8, EventName = "Final", StashId = 9, KickOffEventStart = new DateTime(2026, 5, 16, 15, 0, 0),
        LockSeatData = new LockSeatDtoResponse { OrderId = 11 }, PackagePost = new HospitalityPackagePostDto { Permalink = "/lounge" },
        Accessibility = new AccessibilityDto { Accessibility = true, Comment = "Step-free" }, ShowDietaryOptions = true,
    };

    [Fact]
    public void TotalPrice_ConcessionPackageChargesKidsAndGuestsSeparately()
    {
        var package = Package();

        // Concession pricing: 2 kids × 50 = 100, and 3 guests × 200 = 600, giving 700 in total.
        Assert.Equal(700m, package.TotalPrice);
        Assert.Equal(100m, package.TotalKidsPrice);
        Assert.Equal(600m, package.TotalGuestsPrice);
    }

    [Fact]
    public void TotalPrice_OrdinaryNoKidsAndMembershipPackages()
    {
        var package = Package();
        package.Concession = false;
        // With concession off, all 5 tickets cost the full 200, so 5 × 200 = 1000, and neither the
        // kid nor the guest split is priced.
        Assert.Equal(1000m, package.TotalPrice);
        Assert.Equal((0m, 0m), (package.TotalKidsPrice, package.TotalGuestsPrice));

        package.Concession = true;
        package.KidsAttending = null;
        // Concession on but KidsAttending null also falls back to the full 5 × 200 = 1000.
        Assert.Equal(1000m, package.TotalPrice);

        package.LocationType = HospitalityPackagesStashesTypeEnum.Membership;
        // A membership package is charged its Price once, 200, whatever the ticket count, and has
        // no kid or guest split.
        Assert.Equal(200m, package.TotalPrice);
        Assert.Equal((0m, 0m), (package.TotalKidsPrice, package.TotalGuestsPrice));
    }

    [Fact]
    public void KidsAndGuestOptions_FollowTheConcessionRatio()
    {
        var package = Package();
        // For 10 tickets at ratio 3, the kid choices stop at 2. The guest choices are 10 minus
        // each kid count, listed in ascending order: 8, 9, 10.
        Assert.Equal([0, 1, 2], package.CalculateNumberOfKids(10));
        Assert.Equal([8, 9, 10], package.CalculateNumberOfGuests(10));

        package.ConcessionRatio = 0;
        // Ratio 0 lifts the cap, so every kid count from 0 to 10 is offered.
        Assert.Equal(Enumerable.Range(0, 11), package.CalculateNumberOfKids(10));

        package.Concession = false;
        // With concession off, the kid and guest choices both cover the whole range 0 to 3.
        Assert.Equal(Enumerable.Range(0, 4), package.CalculateNumberOfKids(3));
        Assert.Equal([0, 1, 2, 3], package.CalculateNumberOfGuests(3));

        // A null ticket count still offers zero kids but no guest choice, and zero tickets also
        // gives no guest choice.
        Assert.Equal([0], package.CalculateNumberOfKids(null));
        Assert.Empty(package.CalculateNumberOfGuests(null));
        Assert.Empty(package.CalculateNumberOfGuests(0));
    }

    /// <summary>
    /// Each row gives day offsets from now for the view, priority, purchase and cut-off dates. The
    /// status is the furthest stage already passed: all dates past gives Expired, and purchase past
    /// with cut-off ahead gives BookNow. Priority past with purchase ahead gives Priority, and
    /// priority still ahead gives NotSold whether or not viewing has opened.
    /// </summary>
    [Theory]
    [InlineData(-4, -3, -2, -1, HospitalityEventStatus.Expired)]
    [InlineData(-4, -3, -2, 1, HospitalityEventStatus.BookNow)]
    [InlineData(-4, -3, 2, 3, HospitalityEventStatus.Priority)]
    [InlineData(-4, 1, 2, 3, HospitalityEventStatus.NotSold)]
    [InlineData(1, 2, 3, 4, HospitalityEventStatus.NotSold)]
    public void HospitalityStatus_FurthestStageReachedWins(int view, int priority, int purchase, int cutOff, HospitalityEventStatus expected)
    {
        // The package method gets UTC times and the event DTO gets local times. Whole-day offsets
        // are larger than any time-zone difference, so each date lands on the same side of now
        // either way.
        var now = DateTime.UtcNow;
        var status = Package().GetHospitalityStatus(now.AddDays(view), now.AddDays(priority), now.AddDays(purchase), now.AddDays(cutOff));
        Assert.Equal(expected, status);

        var local = DateTime.Now;
        var upcoming = new UpcomingEventDto
        {
            AvailableForView = local.AddDays(view), AvailableForPriorityPurchase = local.AddDays(priority),
            AvailableForPurchase = local.AddDays(purchase), HospitalityPackageSaleCutOff = local.AddDays(cutOff),
        };
        Assert.Equal(expected, upcoming.HospitalityStatus);

        // With no dates set, both forms report BookNow.
        Assert.Equal(HospitalityEventStatus.BookNow, Package().GetHospitalityStatus(null, null, null, null));
        Assert.Equal(HospitalityEventStatus.BookNow, new UpcomingEventDto().HospitalityStatus);
    }

    [Fact]
    public void PriceText_HasGroupSeparatorsAndNoDecimals()
    {
        var culture = CultureInfo.CurrentCulture;
        // Invariant culture fixes the group separator to a comma, so the expected text does not
        // depend on the machine. The finally block puts the old culture back so later code on this
        // thread is unaffected.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        try
        {
            var package = Package();
            package.MinPrice = 1234.6;
            // 1234.6 is rounded to the whole number 1235 and printed with a thousands separator.
            Assert.Equal("1,235", package.GetPriceStr);
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void BasketCache_SavesAndRestoresThePackage()
    {
        var package = Package();
        var cached = new CachedBasketModel();
        CachedBasket.CachedBasketModelMapper.Instance.Map(package, cached);
        var restored = new HospitalityPackageItemDto();
        CachedBasket.CachedBasketMapper.Instance.Map(cached, restored);

        // The post comes back by permalink value, while the accessibility and seat lock objects
        // come back as the same instances.
        Assert.Equal("/lounge", restored.PackagePost.Permalink);
        Assert.Same(package.Accessibility, restored.Accessibility);
        Assert.Same(package.LockSeatData, restored.LockSeatData);
        Assert.Equal(
            (package.Id, package.Name, package.Description, package.Image, package.Type, package.LocationType, package.MinPrice, package.MaxPrice, package.Price, package.Seats, package.Capacity, package.IsSoldOut, package.DefaultTicket, package.AreaId, package.PricBandId, package.Crc),
            (restored.Id, restored.Name, restored.Description, restored.Image, restored.Type, restored.LocationType, restored.MinPrice, restored.MaxPrice, restored.Price, restored.Seats, restored.Capacity, restored.IsSoldOut, restored.DefaultTicket, restored.AreaId, restored.PricBandId, restored.Crc));
        Assert.Equal(
            (package.NumberOfTickets, package.GuestsAttending, package.KidsAttending, package.Concession, package.ConcessionPrice, package.ConcessionRatio, package.EventId, package.EventName, package.KickOffEventStart, package.StashId, package.ShowDietaryOptions),
            (restored.NumberOfTickets, restored.GuestsAttending, restored.KidsAttending, restored.Concession, restored.ConcessionPrice, restored.ConcessionRatio, restored.EventId, restored.EventName, restored.KickOffEventStart, restored.StashId, restored.ShowDietaryOptions));
        // The restored package still prices to 700, so every input of the concession total
        // survived the round trip.
        Assert.Equal(700m, restored.TotalPrice);
    }

    [Fact]
    public void BasketCache_PackageWithoutAPostComesBackWithAnEmptyPost()
    {
        var package = Package();
        package.PackagePost = null;
        var cached = new CachedBasketModel();
        CachedBasket.CachedBasketModelMapper.Instance.Map(package, cached);
        var restored = new HospitalityPackageItemDto();
        CachedBasket.CachedBasketMapper.Instance.Map(cached, restored);

        // A missing post is stored as a null permalink and restored as an empty post object, so
        // readers of PackagePost.Permalink need no null check on the post.
        Assert.Null(cached.Permalink);
        Assert.NotNull(restored.PackagePost);
        Assert.Null(restored.PackagePost.Permalink);
    }

    [Fact]
    public void SelfMapper_CopiesThePackageAndSharesItsLists()
    {
        var package = Package();
        package.AvailableSeats.Add(14);
        var copy = new HospitalityPackageItemDto();
        // The self mapper copies values but carries PackagePost, AvailableSeats and Event over by
        // reference, so changing the copy's seat list also changes the original's.
        new HospitalityPackageItemSelfMapper().Map(package, copy);

        Assert.Equal((7, "Riverside Lounge", "lounge.pdf", 200m, 5, 2, 3), (copy.Id, copy.Name, copy.PdfFile, copy.Price, copy.NumberOfTickets, copy.KidsAttending, copy.GuestsAttending));
        Assert.Same(package.PackagePost, copy.PackagePost);
        Assert.Same(package.AvailableSeats, copy.AvailableSeats);
        Assert.Same(package.Event, copy.Event);
        Assert.Equal(700m, copy.TotalPrice);
        // ShowDietaryOptions is true on the source, but the copy keeps false, so this mapper does
        // not carry that flag.
        Assert.False(copy.ShowDietaryOptions);
    }
}
