/*
 * Checks Misc.Time week and month counts on dates that straddle a year end.
 */
using System;
using Misc;
using Xunit;

namespace AuctionManager.Tests
{
    public class TimeTests
    {
        [Fact]
        public void Weeks_start_on_Monday_and_are_counted_across_a_year_end()
        {
            // 1 January 2026 is a Thursday, so its week starts on Monday 29 December 2025, with
            // the time of day dropped.
            Assert.Equal(new DateTime(2025, 12, 29), Time.StartOfWeek(new DateTime(2026, 1, 1, 15, 0, 0)));
            Assert.Equal(0, Time.DiffWeeks(new DateTime(2025, 12, 29), new DateTime(2026, 1, 4, 23, 0, 0)));
            Assert.Equal(1, Time.DiffWeeks(new DateTime(2025, 12, 31), new DateTime(2026, 1, 5)));
            // 28 December 2025 is a Sunday, so it falls in the week of Monday 22 December, two
            // weeks before 5 January.
            Assert.Equal(2, Time.DiffWeeks(new DateTime(2025, 12, 28), new DateTime(2026, 1, 5)));
        }

        [Fact]
        public void DiffMonths_counts_calendar_months_across_a_year_end()
        {
            // November to February is three calendar months, even though the dates are only 63
            // days apart.
            Assert.Equal(3, Time.DiffMonths(new DateTime(2025, 11, 30), new DateTime(2026, 2, 1)));
            Assert.Equal(0, Time.DiffMonths(new DateTime(2025, 12, 1), new DateTime(2025, 12, 31)));
        }
    }
}
