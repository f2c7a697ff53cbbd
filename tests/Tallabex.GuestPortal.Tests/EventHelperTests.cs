using Tallabex.GuestPortal.Services;

namespace Tallabex.GuestPortal.Tests;

public class EventHelperTests
{
    private static readonly DateTime Day = new(2026, 5, 16);

    [Fact]
    public void ServingTimes_RunIn15MinuteSlotsFromGateOpening_CappedAtEventEnd()
    {
        var times = EventHelper.GetEventServingTimes(Day.AddHours(19), Day.AddHours(20), Day.AddHours(18), 3);

        Assert.Equal(8, times.Count);
        Assert.Equal(Day.AddHours(18), times[0]);
        Assert.Equal(Day.AddHours(19).AddMinutes(45), times[^1]);
    }
}
