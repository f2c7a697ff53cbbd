/*
 * Custom DateTime format strings; HH gives a 24-hour clock, while ddd and MMM follow the
 * formatting culture.
 */
namespace Tallabex.GuestPortal.Shared;

public static class Constants
{
    public static class DateTimeFormat
    {
        public const string DayAbbreviatedMonthYearShortTimePattern = "ddd dd MMM yyyy - HH:mm";
        public const string DayAbbreviatedMonthYearPattern = "ddd dd MMM yyyy";
        /// <summary>
        /// Holds the same string as DayAbbreviatedMonthYearPattern above.
        /// </summary>
        public const string DayAbbreviatedMonthYearPatternForPostItem = "ddd dd MMM yyyy";

        public const string ShortTimePattern = "HH:mm";
    }
}
