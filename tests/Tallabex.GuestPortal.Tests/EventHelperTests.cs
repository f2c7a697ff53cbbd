/*
 * Checks EventHelper's lists of serving times and of guest and child counts. Fixed times on one
 * day let the expected slots be counted by hand.
 */
using Tallabex.GuestPortal.Services;

namespace Tallabex.GuestPortal.Tests;

public class EventHelperTests
{
    private static readonly DateTime Day = new(2026, 5, 16);

    [Fact]
    public void ServingTimes_RunIn15MinuteSlotsFromGateOpening_CappedAtEventEnd()
    {
        // Gates open at 18:00, the event runs 19:00 to 20:00 and the last argument is 3. Slots
        // every 15 minutes from 18:00 to 19:45 give 8, with the last one before the end.
        var times = EventHelper.GetEventServingTimes(Day.AddHours(19), Day.AddHours(20), Day.AddHours(18), 3);

        Assert.Equal(8, times.Count);
        Assert.Equal(Day.AddHours(18), times[0]);
        Assert.Equal(Day.AddHours(19).AddMinutes(45), times[^1]);
    }

    [Fact]
    public void ServingTimes_WindowAndStartCases()
    {
        // With 1 instead of 3, the slots stop at 18:45.
        var withinWindow = EventHelper.GetEventServingTimes(Day.AddHours(19), Day.AddHours(23), Day.AddHours(18), 1);
        Assert.Equal(Day.AddHours(18).AddMinutes(45), withinWindow[^1]);

        // With no last argument, slots run from 18:00 to 21:45, 16 in all, ending before the 22:00
        // close.
        var noWindow = EventHelper.GetEventServingTimes(Day.AddHours(19), Day.AddHours(22), Day.AddHours(18), null);
        Assert.Equal((16, Day.AddHours(21).AddMinutes(45)), (noWindow.Count, noWindow[^1]));

        // Without a gate time, the slots begin at the 19:00 start, giving 4 up to 19:45.
        var noGate = EventHelper.GetEventServingTimes(Day.AddHours(19), Day.AddHours(20), null, 3);
        Assert.Equal(Day.AddHours(19), noGate[0]);
        Assert.Equal(4, noGate.Count);

        Assert.Empty(EventHelper.GetEventServingTimes(Day.AddHours(20), Day.AddHours(20), null, null));
    }

    [Fact]
    public void GuestOptions_FromMinCoverOrOneUpToMaxCover()
    {
        // A null minimum starts the list at 1. A null maximum, or a minimum above the maximum,
        // gives no options.
        Assert.Equal([1, 2, 3, 4], EventHelper.GetNumberOfGuestsOptions(null, 4));
        Assert.Equal([2, 3, 4], EventHelper.GetNumberOfGuestsOptions(2, 4));
        Assert.Empty(EventHelper.GetNumberOfGuestsOptions(2, null));
        Assert.Empty(EventHelper.GetNumberOfGuestsOptions(5, 3));
    }

    [Fact]
    public void ChildrenOptions_FillTheGapToTheCoverLimits()
    {
        // With 3 guests and limits 4 and 10, children run from 4−3=1 to 10−3=7. With 5 guests, the
        // lower bound 4−5 floors at 0 and the upper is 10−5=5. With 11 guests over the limit of
        // 10, the list is empty.
        Assert.Equal([1, 2, 3, 4, 5, 6, 7], EventHelper.GetNumberOfChildrenOptions(3, 4, 10));
        Assert.Equal([0, 1, 2, 3, 4, 5], EventHelper.GetNumberOfChildrenOptions(5, 4, 10));
        Assert.Empty(EventHelper.GetNumberOfChildrenOptions(3, null, 10));
        Assert.Empty(EventHelper.GetNumberOfChildrenOptions(3, 4, null));
        Assert.Empty(EventHelper.GetNumberOfChildrenOptions(11, 4, 10));
    }
}
