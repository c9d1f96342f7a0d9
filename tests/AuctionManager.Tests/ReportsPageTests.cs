/*
 * Drives the reports page against an in-memory dataset and checks the numbers it would plot. Each
 * test fills tables, places the page on a shown form with a two-month report range, and picks a
 * report through its tabs, radio buttons and filter combos while editing is set. The values helper
 * then clears editing, asks update_graph for the graph and reads the plotted values in order, one
 * per month, week, hour or day. A test that changes a choice afterwards sets editing again first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AuctionManager.Tests
{
    public class ReportsPageTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts with empty tables and its
        /// own options.
        /// </summary>
        private readonly databaseDataSet database = new databaseDataSet();
        private readonly Options options = new Options();

        public ReportsPageTests()
        {
            // Two months of 31 and 28 days: the monthly reports give two values, the weekly report
            // 9 and the daily timeline 59.
            options.reports.filter_date_from = new DateTime(2026, 1, 1);
            options.reports.filter_date_to = new DateTime(2026, 2, 28);
        }

        private ReportsPage open_page(Form form)
        {
            var page = new ReportsPage();
            page.database = database;
            page.options = options;
            form.Controls.Add(page);
            form.Show();
            // Left on while the test makes its choices; values turns it off before the graph is
            // built.
            page.editing = true;
            return page;
        }

        private static double[] values(ReportsPage page)
        {
            page.editing = false;
            page.update_graph(false);
            return page.graph_data.Select(v => v.Value).ToArray();
        }

        private void add_sale(int id, DateTime date, decimal total, int status, int source = Sale.Source.TradeMe)
        {
            // Values go in the table's column order: status is the seventh value, source the
            // eighth, and the total fills both the twelfth and thirteenth.
            database.Sales.Rows.Add(id, 1, date, "S" + id, "", "", status, source, "", 1, 0m, total, total, false, 0);
        }

        [Fact]
        public void Monthly_sales_give_a_count_a_value_and_an_average_per_month_without_cancelled_or_out_of_range_sales()
        {
            add_sale(1, new DateTime(2026, 1, 5), 10m, Sale.Status.Pending);
            add_sale(2, new DateTime(2026, 1, 20), 30m, Sale.Status.Complete);
            add_sale(3, new DateTime(2026, 2, 10), 5m, Sale.Status.Shipped);
            add_sale(4, new DateTime(2026, 2, 11), 100m, Sale.Status.Cancelled);
            add_sale(5, new DateTime(2026, 3, 3), 7m, Sale.Status.Complete);
            using (var form = new Form())
            {
                var page = open_page(form);
                page.tabControlReportOptions.SelectedTab = page.tabPageReportSales;
                page.RadioButton_Reports33.Checked = true;

                // Counts per month: the first month keeps sales 1 and 2, the second keeps sale 3
                // because sale 4 is cancelled, and sale 5 lies after the range.
                page.RadioButton_Reports35.Checked = true;
                Assert.Equal(new double[] { 2, 1 }, values(page));
                page.editing = true;
                page.RadioButton_Reports36.Checked = true;
                // Value per month: 10 + 30 = 40, then 5.
                Assert.Equal(new double[] { 40, 5 }, values(page));
                page.editing = true;
                page.RadioButton_Reports37.Checked = true;
                // Average per month: 40 / 2 = 20, then 5 / 1 = 5.
                Assert.Equal(new double[] { 20, 5 }, values(page));

                // the status filter keeps sales at or past the chosen status
                page.editing = true;
                // The combo's index lines up with the status values. With Shipped chosen, the
                // pending sale of 10 drops out, leaving 30 in the first month and the shipped 5 in
                // the second.
                page.ComboBox_Reports3StatusFilter.SelectedIndex = Sale.Status.Shipped;
                page.RadioButton_Reports36.Checked = true;
                Assert.Equal(new double[] { 30, 5 }, values(page));
            }
        }

        [Fact]
        public void The_source_filter_counts_only_the_chosen_sources_sales_while_the_webshop_is_off()
        {
            // Source rows that name the filter choices; the expected counts show each choice
            // keeping only the sales whose source carries that name.
            database.SaleSource.Rows.Add(Sale.Source.TradeMe, "Trade Me");
            database.SaleSource.Rows.Add(Sale.Source.Webshop, "Webshop");
            database.SaleSource.Rows.Add(Sale.Source.Other, "Mum's Market");
            add_sale(1, new DateTime(2026, 1, 5), 10m, Sale.Status.Pending, Sale.Source.TradeMe);
            add_sale(2, new DateTime(2026, 1, 6), 10m, Sale.Status.Pending, Sale.Source.Webshop);
            add_sale(3, new DateTime(2026, 1, 7), 10m, Sale.Status.Pending, Sale.Source.Webshop);
            add_sale(4, new DateTime(2026, 1, 8), 10m, Sale.Status.Pending, Sale.Source.Other);
            using (var form = new Form())
            {
                var page = open_page(form);
                page.tabControlReportOptions.SelectedTab = page.tabPageReportSales;
                page.RadioButton_Reports33.Checked = true;
                page.RadioButton_Reports35.Checked = true;
                // the list load_sale_sources gives while the webshop is off
                page.ComboBox_Reports3Filter.Items.AddRange(new object[] { "All Sales", "Trade Me", "Mum's Market" });
                // All four sales fall in the first month. All Sales counts the two webshop sales
                // too, each named source counts its one sale, and the empty second month gives 0.
                foreach (var (choice, count) in new[] { ("All Sales", 4), ("Trade Me", 1), ("Mum's Market", 1) })
                {
                    page.editing = true;
                    page.ComboBox_Reports3Filter.Text = choice;
                    Assert.Equal(new double[] { count, 0 }, values(page));
                }
            }
        }

        [Fact]
        public void Weekly_sold_listings_count_per_week_and_the_filter_keeps_one_way_of_selling()
        {
            database.TMSoldListings.Rows.Add(1, "1001", "A", 10m, new DateTime(2026, 1, 1), "Auction");
            database.TMSoldListings.Rows.Add(2, "1002", "B", 10m, new DateTime(2026, 1, 2), "Buy now");
            database.TMSoldListings.Rows.Add(3, "1003", "C", 10m, new DateTime(2026, 2, 27), "Buy now");
            database.TMSoldListings.Rows.Add(4, "1004", "D", 10m, new DateTime(2026, 3, 2), "Buy now");
            using (var form = new Form())
            {
                var page = open_page(form);
                page.tabControlReportOptions.SelectedTab = page.tabPageReportSoldListings;
                page.RadioButton_Reports22.Checked = true;
                // Index 0 counts every sold listing here, as all three in range are counted below.
                page.ComboBox_Reports2Filter.SelectedIndex = 0;

                // 1 Jan 2026 is a Thursday: its week starts on Monday 29 Dec, the last one on Monday 23 Feb
                double[] weekly = values(page);
                // Nine Mondays from the first week to the last give nine buckets. The first two
                // listings share bucket 0, the third is in bucket 8, and the fourth, after the
                // range, is left out.
                Assert.Equal(9, weekly.Length);
                Assert.Equal(2, weekly[0]);
                Assert.Equal(1, weekly[8]);
                Assert.Equal(3, weekly.Sum());

                page.editing = true;
                page.RadioButton_Reports23.Checked = true;
                // The expected values fit index 2 keeping only the buy-now listings: the monthly
                // report drops the auction and counts one in each month.
                page.ComboBox_Reports2Filter.SelectedIndex = 2;
                Assert.Equal(new double[] { 1, 1 }, values(page));
            }
        }

        [Fact]
        public void Current_listings_count_by_closing_hour()
        {
            // Listings are counted by closing hour alone, whatever the day: 10:15 and 10:45 both
            // go to bucket 10, and 14:00 goes to bucket 14.
            database.TMCurrentListings.Rows.Add(1, "2001", "A", 0m, 1m, 0m, 0m, 0, "", 0m, 0, new DateTime(2026, 1, 3, 10, 15, 0));
            database.TMCurrentListings.Rows.Add(2, "2002", "B", 0m, 1m, 0m, 0m, 0, "", 0m, 0, new DateTime(2026, 2, 4, 10, 45, 0));
            database.TMCurrentListings.Rows.Add(3, "2003", "C", 0m, 1m, 0m, 0m, 0, "", 0m, 0, new DateTime(2026, 2, 4, 14, 0, 0));
            using (var form = new Form())
            {
                var page = open_page(form);
                page.tabControlReportOptions.SelectedTab = page.tabPageReportCurrentListings;
                page.RadioButton_Reports42.Checked = true;

                double[] hours = values(page);
                Assert.Equal(24, hours.Length);
                Assert.Equal(2, hours[10]);
                Assert.Equal(1, hours[14]);
                Assert.Equal(3, hours.Sum());
            }
        }

        [Fact]
        public void Scheduled_auctions_on_the_timeline_come_round_by_their_frequency_and_disabled_times_are_left_out()
        {
            // Made with NewAuctionsRow so that ID, Title and PartNumber can be set by name; the
            // scheduled times point at it through auction ID 1.
            var auction = database.Auctions.NewAuctionsRow();
            auction.ID = 1;
            auction.Title = "A";
            auction.PartNumber = "P1";
            database.Auctions.Rows.Add(auction);
            // An enabled time that recurs every 10080 minutes, which is one week. The disabled
            // time a day later adds nothing.
            database.AuctionScheduledTimes.Rows.Add(1, 1, new DateTime(2026, 1, 30, 20, 0, 0), true, 7 * 24 * 60);
            database.AuctionScheduledTimes.Rows.Add(2, 1, new DateTime(2026, 1, 31, 20, 0, 0), false, 0);
            using (var form = new Form())
            {
                var page = open_page(form);
                page.tabControlReportOptions.SelectedTab = page.tabPageReportScheduledAuctions;
                page.RadioButton_Reports13.Checked = true;

                double[] days = values(page);
                // Index 29 is the thirtieth day and the first showing. Adding 7 days gives 36, 43,
                // 50 and 57; 64 is past the last index, 58, so there are five showings in all.
                Assert.Equal(59, days.Length);
                Assert.Equal(1, days[29]);
                Assert.Equal(1, days[57]);
                Assert.Equal(5, days.Sum());
            }
        }
    }
}
