/*
 * Static helpers that build selectable lists for an event: serving times in 15-minute steps and
 * ranges of guest and child counts. Each method returns an empty list, never null, when its inputs
 * give no range.
 */
using System;
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Services;

public class EventHelper
{
    /// <summary>
    /// Serving starts at gateOpen if given, else at the event start. It ends serviceWindow hours
    /// after gateOpen, or 12 hours if no window is given, capped at the event end. For example,
    /// gate 18:00, window 2 and event end 19:00 give 18:00, 18:15, 18:30 and 18:45.
    /// </summary>
    public static List<DateTime> GetEventServingTimes(
        DateTime eventStartTime,
        DateTime eventEndTime,
        DateTime? gateOpen,
        double? serviceWindow)
    {
        DateTime serveStartTime = eventStartTime;
        DateTime serveEndTime = eventEndTime;

        if (gateOpen is not null)
        {
            serveStartTime = gateOpen.Value;

            if (serviceWindow is not null)
                serveEndTime = serveStartTime.AddHours(serviceWindow.Value);
            else
                serveEndTime = serveStartTime.AddHours(12);
        }

        if(serveEndTime > eventEndTime)
            serveEndTime = eventEndTime;

        List<DateTime> servingTimes = new List<DateTime>();
        var intervals = 15;
        var timeIntervalToAdd = new TimeSpan(0, intervals, 0);

        // The end time itself is never a slot, because a slot is added only while the start is
        // strictly before the end.
        while (serveStartTime < serveEndTime)
        {
            servingTimes.Add(serveStartTime);
            serveStartTime = serveStartTime.Add(timeIntervalToAdd);
        }

        return servingTimes;
    }

    /// <summary>
    /// Lists every count from minCover, or from 1 when it is null, up to maxCover inclusive; a null
    /// maxCover or a minCover above maxCover yields an empty list.
    /// </summary>
    public static List<int> GetNumberOfGuestsOptions(int? minCover, int? maxCover)
    {
        List<int> options = new List<int>();

        if (maxCover is null)
            return options;

        for (int i = minCover ?? 1; i <= maxCover; i++)
        {
            options.Add(i);
        }

        return options;
    }

    /// <summary>
    /// Children fill the cover range left after adults: at least minCover minus adults but never
    /// below 0, and at most maxCover minus adults. For example, 3 adults with covers 4 to 6 give 1,
    /// 2 and 3.
    /// </summary>
    public static List<int> GetNumberOfChildrenOptions(int adultsNumber, int? minCover, int? maxCover)
    {
        List<int> options = new List<int>();

        if (minCover is null || maxCover is null)
            return options;

        var minChildren = 0;

        if (minCover > adultsNumber)
            minChildren = minCover.Value - adultsNumber;

        var maxChildren = maxCover.Value - adultsNumber;

        for (int i = minChildren; i <= maxChildren; i++)
        {
            options.Add(i);
        }

        return options;
    }
}
