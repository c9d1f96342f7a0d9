/*
 * Builds three Reminders rows and checks the table row ViewRemindersDialog.reminders_table_row
 * makes from each.
 */
using System;
using Xunit;

namespace AuctionManager.Tests
{
    public class ViewRemindersDialogTests
    {
        [Fact]
        public void A_reminders_row_shows_its_next_date_and_its_frequency_in_the_largest_whole_unit()
        {
            var database = new databaseDataSet();
            // Values in column order: ID, next date, frequency in hours, reschedule, high
            // priority, name, then three -1 columns. 2 × 24 × 7 = 336 hours shows as 2 weeks, 72
            // hours as 3 days, and 5 as 5 hours.
            var weekly = database.Reminders.Rows.Add(1, new DateTime(2026, 3, 4, 9, 0, 0), 2 * 24 * 7, true, false, "Weekly", -1, -1, -1);
            var daily = database.Reminders.Rows.Add(2, new DateTime(2026, 3, 5), 3 * 24, false, true, "Daily", -1, -1, -1);
            var hourly = database.Reminders.Rows.Add(3, new DateTime(2026, 3, 6), 5, false, false, "Hourly", -1, -1, -1);
            using (var dialog = new ViewRemindersDialog())
            {
                dialog.reminders = database.Reminders;
                dialog.options = new Options();
                dialog.Show();

                var row = dialog.reminders_table_row(weekly);
                // Only the date is shown; the 9:00 time of day is dropped.
                Assert.Equal(new DateTime(2026, 3, 4).ToShortDateString(), row["ColumnNextReminder"]);
                Assert.Equal("2 weeks", row["ColumnFrequency"]);
                Assert.Equal("Yes", row["ColumnReschedule"]);
                Assert.Equal("No", row["ColumnHighPriority"]);
                Assert.Equal("1", row["ColumnID"]);
                Assert.Equal("3 days", dialog.reminders_table_row(daily)["ColumnFrequency"]);
                Assert.Equal("Yes", dialog.reminders_table_row(daily)["ColumnHighPriority"]);
                Assert.Equal("5 hours", dialog.reminders_table_row(hourly)["ColumnFrequency"]);
            }
        }
    }
}
