using System;
using System.Globalization;

namespace Misc
{
    public class Time
    {
        // weeks start on Monday, as the weekly summary and weekly sales filter count them
        public static int DayOfWeek(System.DateTime value)
        {
            // Sunday (0) maps to 6, and Monday (1) maps to 0.
            return ((int)value.DayOfWeek + 6) % 7;
        }

        public static System.DateTime StartOfWeek(System.DateTime value)
        {
            // Date drops the time, so the result is Monday at midnight.
            return value.Date.AddDays(-DayOfWeek(value));
        }

        // number of week starts passed going from start to end
        public static int DiffWeeks(System.DateTime start, System.DateTime end)
        {
            // Both ends snap to Monday, so the day count always divides by 7. A Sunday to the next
            // Monday gives 1, and an end before the start gives a negative result.
            return (StartOfWeek(end) - StartOfWeek(start)).Days / 7;
        }

        // number of month starts passed going from start to end
        public static int DiffMonths(System.DateTime start, System.DateTime end)
        {
            // Days are ignored, so Jan 31 to Feb 1 gives 1.
            return (end.Year - start.Year) * 12 + end.Month - start.Month;
        }

        public static string MonthString(System.DateTime value)
        {
            return MonthString(value, true);
        }

        public static string MonthString(System.DateTime value, bool abbreviated)
        {
            DateTimeFormatInfo info = CultureInfo.InvariantCulture.DateTimeFormat;

            return abbreviated ? info.GetAbbreviatedMonthName(value.Month) : info.GetMonthName(value.Month);
        }

        // day is a System.DayOfWeek number (0 is Sunday)
        public static string DayOfWeekString(int day, bool abbreviated)
        {
            DateTimeFormatInfo info = CultureInfo.InvariantCulture.DateTimeFormat;

            return abbreviated ? info.GetAbbreviatedDayName((System.DayOfWeek)day) : info.GetDayName((System.DayOfWeek)day);
        }
    }
}
