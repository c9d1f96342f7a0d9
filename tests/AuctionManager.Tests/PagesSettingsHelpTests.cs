/*
 * Drives the running main form through xUnit facts on product groups, fixed-price offers and
 * schedules, the sales report, File > Exit, the dashboard, the settings dialogs, column hiding and
 * the help menu, with a newly started form for each fact. A dialog is answered by steps registered
 * for its type with answer(), and the constructor's answer_with hook posts those steps onto each
 * new dialog once. Results are checked in three places: the form's DataSet, controls reached by
 * reflection through get, call and click, and the database file itself through stored(), which
 * reads with a connection of its own. The assertions look in messages for the texts of the message
 * boxes the program shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CustomControls.SmartGraph;
using Xunit;

namespace AuctionManager.Tests
{
    // The auction templates, reports and dashboard pages, the settings dialogs and the help menu,
    // as the running program does them from its menus and buttons, on a new profile.
    public class PagesSettingsHelpTests : Form1Program
    {
        /// <summary>
        /// Steps keyed by a dialog's exact runtime type. There is one entry per type, so a later
        /// answer() for the same type replaces the earlier steps. A derived dialog type needs an
        /// entry of its own.
        /// </summary>
        private readonly Dictionary<Type, Action<Form>> steps = new Dictionary<Type, Action<Form>>();
        /// <summary>
        /// Dialog instances that have already been given their steps. A dialog offered to
        /// answer_with more than once is still run only once.
        /// </summary>
        private readonly HashSet<Form> seen = new HashSet<Form>();

        // A dialog of a type given to answer() gets the user's steps once it shows, run from its own message loop,
        // so that the message boxes they open are answered too.
        public PagesSettingsHelpTests()
        {
            // The hook returns false for dialog types with no steps, which leaves them unhandled.
            // It returns true for every offer of a known type, even after the steps were posted.
            answer_with = f =>
            {
                Action<Form> run;
                if (!steps.TryGetValue(f.GetType(), out run))
                    return false;
                // HashSet.Add is true only the first time, so BeginInvoke is posted once per
                // dialog instance. Posting to the dialog queues the steps on its own message loop
                // rather than running them in the hook.
                if (seen.Add(f))
                    f.BeginInvoke(new Action(() => run(f)));
                return true;
            };
            // a crash form no test asks for is noted, for the test to fail on, and closed without a restart
            answer<UnhandledExceptionForm>(f =>
            {
                messages.Add("Crash: " + f.exception);
                ((CheckBox)get(f, "CheckBox_Restart")).Checked = false;
                ((Button)get(f, "Button_No")).PerformClick();
            });
        }

        /// <summary>
        /// The cast to T runs at call time. It holds because the dictionary key is typeof(T) and
        /// the hook looks up f.GetType().
        /// </summary>
        private void answer<T>(Action<T> run) where T : Form => steps[typeof(T)] = f => run((T)f);

        /// <summary>
        /// Finds a grid column's label by reading the form field named in info. It then fetches the
        /// static field named in index from that object's type, for example i_id, and passes that
        /// value to the object's label method.
        /// </summary>
        private static object column(Form1 form, string info, string index)
        {
            object columns = get(form, info);
            // GetValue(null) works only because the index field is static.
            return call(columns, "label", columns.GetType().GetField(index).GetValue(null));
        }

        // What the database file holds, read apart from the program's DataSet.
        private static DataRow[] stored(Form1 form, string sql)
        {
            // The connection string comes from the program itself, built for the database file
            // named in the options. The test therefore reads the same file the program saved to.
            Options options = (Options)get(form, "options");
            OleDbConnection conn = new OleDbConnection((string)call(form, "database_connection_string", options.general.database_filename));
            DataTable table = new DataTable();
            conn.Open();
            // Filling a new DataTable means the rows come from the file, not from the program's
            // in-memory DataSet. A row that was only added in memory would not show up here.
            new OleDbDataAdapter { SelectCommand = new OleDbCommand { CommandText = sql, Connection = conn } }.Fill(table);
            conn.Close();
            return table.Select();
        }

        /// <summary>
        /// Fails the test if the program reports that the table's update did not succeed. The table
        /// name is the failure message.
        /// </summary>
        private static void save(Form1 form, DataTable table) =>
            Assert.True((bool)call(form, "update_database_table", table), table.TableName);

        // Saved one at a time, as the sales page saves a new sale.
        private static databaseDataSet.SalesRow add_sale(Form1 form, DateTime date, decimal total, int status, int source, int card = -1, string number = "")
        {
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            // Every column is set before the row is added. Card -1 and an empty number are the
            // defaults for a sale with no customer card or listing.
            databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)db.Sales.NewRow();
            sale.CardID = card;
            sale.Date = date;
            sale.Label = "Teapot";
            sale.Number = number;
            sale.TrackingNumber = sale.Note = "";
            sale.Subtotal = sale.Total = total;
            sale.ShippingCost = 0m;
            sale.Status = status;
            sale.Source = source;
            sale.ShippingMethodID = sale.DayID = 0;
            sale.Flag = false;
            db.Sales.AddSalesRow(sale);
            // The table is saved straight away, so each sale gets its ID from the database before
            // the next one is added.
            save(form, db.Sales);
            return sale;
        }

        private int new_auction(Form1 form, databaseDataSet db)
        {
            // Registers the editor's answer before the click, because the click opens the dialog
            // and blocks until it closes.
            answer<EditAuctionDialog>(f =>
            {
                ((TextBox)get(f, "TextBox_Name")).Text = "Teapot";
                ((TextBox)get(f, "TextBox_Title")).Text = "Blue teapot";
                ((Button)get(f, "Button_OK")).PerformClick();
            });
            click(form, "Button_NewAuction_Click");
            // Single() throws unless exactly one auction is titled "Blue teapot", so this helper
            // assumes a profile without one.
            return (int)db.Auctions.Select("Title = 'Blue teapot'").Single()["ID"];
        }

        [Fact]
        public void A_product_group_is_added_from_the_auctions_page_and_a_cancelled_edit_adds_none()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            // Picking the combo box's last item opens the group editor; the test relies on this
            // below.
            ComboBox groups = ((AuctionsPage)get(form, "auctions_page")).ComboBox_ProductGroup;
            string label = "Teapots";
            // The lambda captures the label variable rather than its value. The first run types
            // "Teapots" and presses OK; after label is set to "Mugs", the next run types "Mugs"
            // and presses Cancel.
            answer<EditProductGroups>(f =>
            {
                click(f, "Button_Add_Click");
                ((TextBox)get(f, "TextBox_Label")).Text = label;
                ((Button)get(f, label == "Teapots" ? "Button_OK" : "Button_Cancel")).PerformClick();
            });
            // Selecting the last entry opens EditProductGroups, and the registered answer adds
            // "Teapots" and presses OK.
            groups.SelectedIndex = groups.Items.Count - 1;
            Assert.Single(db.ProductGroups.Select("Label = 'Teapots'"));
            Assert.Single(stored(form, "SELECT * FROM ProductGroups WHERE Label = 'Teapots'"));
            Assert.Contains("Teapots", groups.Items.Cast<object>());
            // After the editor closes, the selection is back on the first entry rather than on the
            // editor entry.
            Assert.Equal(0, groups.SelectedIndex);

            label = "Mugs";
            // This time the answer presses Cancel with "Mugs" typed, and the program asks to
            // confirm losing the changes. Nothing reaches the DataSet or the file.
            groups.SelectedIndex = groups.Items.Count - 1;
            Assert.Contains(messages, m => m.Contains("You will lose your changes. Are you sure?"));
            Assert.Empty(db.ProductGroups.Select("Label = 'Mugs'"));
            Assert.Empty(stored(form, "SELECT * FROM ProductGroups WHERE Label = 'Mugs'"));

            // a group added after a newly added one is deleted gets an ID of its own
            using (EditProductGroups f = new EditProductGroups { product_groups = db.ProductGroups })
            {
                f.Show();
                click(f, "Button_Add_Click");
                click(f, "Button_Add_Click");
                ((ListBox)get(f, "ListBox_Groups")).SelectedIndex = 1;
                click(f, "Button_Delete_Click");
                click(f, "Button_Add_Click");
                // The table ends up with "Teapots" plus two new groups. Three distinct IDs show
                // the re-added group did not take the deleted one's ID.
                Assert.Equal(3, db.ProductGroups.Select().Select(r => r["ID"]).Distinct().Count());
            }
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void Fixed_price_offers_are_enabled_and_disabled_and_a_missed_daily_schedule_moves_to_its_next_time_and_a_due_one_off_time_is_removed()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            DataGridView grid = ((AuctionsPage)get(form, "auctions_page")).AuctionsTable;
            int id = new_auction(form, db);
            databaseDataSet.AuctionsRow auction = db.Auctions.FindByID(id);
            auction.FixedPrice = 25m;
            save(form, db.Auctions);
            // Name of the grid column that shows the fixed price offer.
            string fpo = (string)column(form, "atcinfo", "i_fpo");

            // Selects the new auction's row in the grid by its ID column, so the menu items below
            // act on it.
            call(form, "select_row", grid, (string)column(form, "atcinfo", "i_id"), id);
            click(form, "enableFPOInAuctionoolStripMenuItem_Click");
            Assert.True(auction.FixedPriceEnabled);
            Assert.True((bool)stored(form, "SELECT FixedPriceEnabled FROM Auctions WHERE ID = " + id)[0][0]);
            // Enabling shows the 25 fixed price in the grid; disabling below leaves that cell
            // DBNull.
            Assert.Equal(25m, grid.SelectedRows[0].Cells[fpo].Value);
            click(form, "disableFPOInAuctionoolStripMenuItem_Click");
            Assert.False(auction.FixedPriceEnabled);
            Assert.False((bool)stored(form, "SELECT FixedPriceEnabled FROM Auctions WHERE ID = " + id)[0][0]);
            Assert.Equal(DBNull.Value, grid.SelectedRows[0].Cells[fpo].Value);

            // the tick timer moves a daily time it did not load (scheduling off, or too little stock) to its next time
            DateTime missed = DateTime.Today.AddDays(-3).AddHours(20);
            DataRow time = db.AuctionScheduledTimes.NewRow();
            time["AuctionID"] = id;
            time["Time"] = missed;
            time["Enabled"] = true;
            // 24 * 60 is one day in the unit Frequency uses, matching the daily case named above.
            time["Frequency"] = 24 * 60;
            db.AuctionScheduledTimes.Rows.Add(time);
            save(form, db.AuctionScheduledTimes);
            call(form, "update_scheduled_time", time);
            // The next 20:00 still to come. If the test runs at 15:00 that is today at 20:00; at
            // 21:00 it is tomorrow at 20:00.
            DateTime next = DateTime.Now.Hour < 20 ? DateTime.Today.AddHours(20) : DateTime.Today.AddDays(1).AddHours(20);
            Assert.Equal(next, (DateTime)time["Time"]);
            // The auction's NextSchedule follows the moved time, both in memory and in the file.
            Assert.Equal(next, auction.NextSchedule);
            Assert.Equal(next, (DateTime)stored(form, "SELECT NextSchedule FROM Auctions WHERE ID = " + id)[0][0]);

            // a time set to run once (as the auction editor stores it) is removed once it is due
            DataRow once = db.AuctionScheduledTimes.NewRow();
            once["AuctionID"] = id;
            once["Time"] = missed;
            once["Enabled"] = true;
            // Frequency 0 marks a time that runs once.
            once["Frequency"] = 0;
            db.AuctionScheduledTimes.Rows.Add(once);
            save(form, db.AuctionScheduledTimes);
            // The call runs on a worker thread while this thread pumps messages with DoEvents.
            // Anything the call sends back to the UI thread can then run. The loop stops once the
            // task completes or after 30 seconds.
            var update = System.Threading.Tasks.Task.Run(() => call(form, "update_scheduled_time", once));
            for (DateTime end = DateTime.Now.AddSeconds(30); !update.IsCompleted && DateTime.Now < end; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
            Assert.True(update.IsCompleted);
            // Detached shows the row was removed from the table and not only marked Deleted.
            Assert.Equal(DataRowState.Detached, once.RowState);
            // With the one-off time gone, the daily time set above still drives NextSchedule.
            Assert.Equal(next, auction.NextSchedule);
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void A_sales_report_over_a_chosen_date_range_and_sale_source_opens_the_sales_of_a_clicked_month()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            ReportsPage reports = (ReportsPage)get(form, "reports_page");
            // Four sales across January to March with different sources. Only the TradeMe sales
            // from January and February fall inside the range and filter chosen below.
            databaseDataSet.SalesRow january = add_sale(form, new DateTime(2026, 1, 31, 15, 0, 0), 10m, Sale.Status.Pending, Sale.Source.TradeMe);
            add_sale(form, new DateTime(2026, 1, 20), 30m, Sale.Status.Complete, Sale.Source.Webshop);
            add_sale(form, new DateTime(2026, 2, 10), 5m, Sale.Status.Shipped, Sale.Source.TradeMe);
            add_sale(form, new DateTime(2026, 3, 3), 7m, Sale.Status.Complete, Sale.Source.TradeMe);
            call(form, "SetCurrentPage", Page.Reports, true);
            reports.tabControlReportOptions.SelectedTab = reports.tabPageReportSales;
            reports.RadioButton_Reports33.Checked = true;
            reports.RadioButton_Reports36.Checked = true;
            // The filter list holds source entries offset by one past its first entry, so this
            // picks TradeMe.
            reports.ComboBox_Reports3Filter.SelectedIndex = 1 + Sale.Source.TradeMe;
            answer<ChooseDateRange>(f =>
            {
                ((DateTimePicker)get(f, "DateTimePicker_From")).Value = new DateTime(2026, 1, 1);
                ((DateTimePicker)get(f, "DateTimePicker_To")).Value = new DateTime(2026, 2, 28);
                ((Button)get(f, "Button_OK")).PerformClick();
            });
            // The date range dialog is answered with 1 January to 28 February 2026, and the report
            // is redrawn with it.
            click(form, "Button_ReportsSelectDateRange_Click");
            Options options = (Options)get(form, "options");
            Assert.Equal(new DateTime(2026, 2, 28), options.reports.filter_date_to);
            // One value per month. January gives 10 (the webshop sale of 30 is filtered out) and
            // February gives 5; the March sale of 7 is past the range.
            Assert.Equal(new double[] { 10, 5 }, reports.graph_data.Select(v => v.Value).ToArray());

            // Reports_DataClick is private, so it is invoked through reflection, as if the graph's
            // first bar (January) had been clicked.
            form.GetType().GetMethod("Reports_DataClick", any).Invoke(form, new object[] { reports.graph, new DataEventArgs(0) });
            DataTable shown = ((DataSet)get(form, "tablesDataSet")).Tables["Sales"];
            // The clicked month opens on the sales page with only the January TradeMe sale listed.
            Assert.Equal(1, shown.Rows.Count);
            Assert.Equal(january.ID.ToString(), shown.Rows[0][(string)column(form, "stcinfo", "i_id")].ToString());
            Assert.StartsWith("Custom Date (", ((SalesPage)get(form, "sales_page")).TextBox_SaleFilter.Text);

            // with the webshop off the list has no "Webshop", and the Other source, labelled with an apostrophe, opens its sales
            db.SaleSource.Select("ID = " + Sale.Source.Other)[0]["Label"] = "Mum's Market";
            // Reloads the source list so the report filter picks up the new label.
            call(form, "load_sale_sources");
            databaseDataSet.SalesRow other = add_sale(form, new DateTime(2026, 1, 5), 3m, Sale.Status.Complete, Sale.Source.Other);
            call(form, "SetCurrentPage", Page.Reports, true);
            // With the webshop off, index 2 is the Other source, as the comment above describes.
            reports.ComboBox_Reports3Filter.SelectedIndex = 2;
            form.GetType().GetMethod("Reports_DataClick", any).Invoke(form, new object[] { reports.graph, new DataEventArgs(0) });
            Assert.Equal(other.ID.ToString(), shown.Select().Single()[(string)column(form, "stcinfo", "i_id")].ToString());

            // a day of the week without sales has nothing to show
            call(form, "SetCurrentPage", Page.Reports, true);
            reports.RadioButton_Reports31.Checked = true;
            // With the day-of-week option, bar 2 is a weekday with no sales among the ones added.
            form.GetType().GetMethod("Reports_DataClick", any).Invoke(form, new object[] { reports.graph, new DataEventArgs(2) });
            Assert.Contains(messages, m => m.Contains("No data was found"));
            form.Close();
            form.Dispose();
            // The constructor's crash answer records any crash form, so this fails if one appeared
            // during the report steps.
            Assert.DoesNotContain(messages, m => m.StartsWith("Crash: "));
        }

        [Fact]
        public void File_Exit_from_every_page_and_each_Trade_Me_tab_ends_the_program_with_no_crash_form()
        {
            // Trademe appears three times, at positions 5, 6 and 7, so that i - 5 selects each of
            // its three listing tabs (0, 1 and 2).
            Page[] pages = { Page.Dashboard, Page.Sales, Page.Cards, Page.Auctions, Page.Stock, Page.Trademe, Page.Trademe, Page.Trademe, Page.Suppliers, Page.Browser, Page.Reports };
            Form1 first = start();
            databaseDataSet db = (databaseDataSet)get(first, "databaseDataSet");
            // a row on each page's grid: closing disposes the grids, and Mono's DataGridView clears its selection when disposed
            foreach (DataTable table in new DataTable[] { db.Sales, db.Cards, db.Auctions, db.Stock, db.TMCurrentListings, db.TMSoldListings, db.TMUnsoldListings, db.Suppliers })
            {
                // Every non-autoincrement column still null gets a value by type: empty string,
                // false, today, or 0 converted to the column's type. This lets the row be saved.
                DataRow row = table.NewRow();
                foreach (DataColumn column in table.Columns)
                    if (!column.AutoIncrement && row[column] == DBNull.Value)
                        row[column] = column.DataType == typeof(string) ? "" : column.DataType == typeof(bool) ? false
                            : column.DataType == typeof(DateTime) ? (object)DateTime.Today : Convert.ChangeType(0, column.DataType);
                table.Rows.Add(row);
                save(first, table);
            }
            // The first form only seeds the rows; each page below is checked on a newly started
            // form that loads them.
            first.Close();
            first.Dispose();
            for (int i = 0; i < pages.Length; i++)
            {
                Form1 form = start();
                call(form, "SetCurrentPage", pages[i], true);
                if (pages[i] == Page.Trademe)
                    ((TrademePage)get(form, "trademe_page")).TabControl_TMAuctions.SelectedIndex = i - 5;
                // Lets the page switch and tab change finish before Exit is clicked.
                Application.DoEvents();
                click(form, "Exit_Clicked");
                // The message names the page and position, so a failure points at the tab that did
                // not close.
                Assert.True(form.IsDisposed, pages[i] + " " + i);
            }
            Assert.DoesNotContain(messages, m => m.StartsWith("Crash: "));
        }

        [Fact]
        public void The_dashboard_sums_up_sales_lists_what_to_do_graphs_turnover_and_alerts_low_stock()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            Options options = (Options)get(form, "options");
            DashboardPage dashboard = (DashboardPage)get(form, "dashboard_page");
            call(form, "SetCurrentPage", Page.Dashboard, true);
            // On a profile with no sales, the analysis shows only this text.
            Assert.Equal("No sale data.", ((Label)get(dashboard, "Label_SalesAnalysis")).Text);

            databaseDataSet.CardsRow card = (databaseDataSet.CardsRow)db.Cards.NewRow();
            card.FirstName = "Jane";
            card.Alias = "teapotfan";
            // Every remaining string field is set to empty so the card row can be saved.
            card.LastName = card.Email = card.Contact = card.Address = card.City = card.PostCode = card.Country = "";
            card.Phone = card.CellPhone = card.Fax = card.Note = "";
            card.Business = card.Rural = card.Flag = false;
            db.Cards.AddCardsRow(card);
            save(form, db.Cards);
            // One minute in the past, so these sales count as already made today.
            DateTime now = DateTime.Now.AddMinutes(-1);
            add_sale(form, now, 20m, Sale.Status.Pending, Sale.Source.TradeMe);
            add_sale(form, now, 15m, Sale.Status.FundsReceived, Sale.Source.TradeMe);
            // The cancelled sale of 100 does not count toward the turnover below.
            add_sale(form, now, 100m, Sale.Status.Cancelled, Sale.Source.TradeMe);
            // The shipped sale carries listing number 1001 and the card whose alias matches the
            // sold listing's buyer.
            add_sale(form, DateTime.Today.AddDays(-10), 12.5m, Sale.Status.Shipped, Sale.Source.TradeMe, card.ID, "1001");
            add_sale(form, DateTime.Today.AddDays(-40), 30m, Sale.Status.Complete, Sale.Source.TradeMe);
            DataRow sold = db.TMSoldListings.NewRow();
            sold["Number"] = "1001";
            sold["Title"] = "Blue teapot";
            // A sold listing with no feedback placed yet, which is what the to-do list counts.
            sold["Date"] = DateTime.Today.AddDays(-12);
            sold["FBPlaced"] = false;
            sold["BuyerName"] = "teapotfan";
            db.TMSoldListings.Rows.Add(sold);
            // A balance of 2 is below the warning level of 10, which triggers the top-up item.
            options.trademe.balance = 2m;
            options.trademe.balance_warning = 10m;

            // Switching away and back makes the dashboard rebuild its labels from the new data.
            call(form, "SetCurrentPage", Page.Sales, true);
            call(form, "SetCurrentPage", Page.Dashboard, true);
            string analysis = ((Label)get(dashboard, "Label_SalesAnalysis")).Text;
            Assert.Contains("There is 1 sale awaiting payment, totalling $20.00.", analysis);
            Assert.Contains("There is 1 sale being processed.", analysis);
            // The last 30 days give 20 + 15 + 12.50 = 47.50, with the cancelled 100 left out. The
            // previous period holds only the 30 from 40 days ago, and 47.50 / 30 is about 1.58, so
            // turnover is 58% up.
            Assert.Contains("Turnover for the last 30 days is $47.50 which is 58% up from the previous period", analysis);
            string todo = ((Label)get(dashboard, "Label_ToDo")).Text;
            Assert.Contains("Place feedback on 1 sold Trademe listing.", todo);
            Assert.Contains("Top-up your Trademe account balance.", todo);
            // three-month totals: the sale 40 days ago alone, then both earlier sales (today's are not in yet)
            GraphValue[] totals = (GraphValue[])get(get(dashboard, "salesGraph1"), "values");
            Assert.Equal(new double[] { 30, 42.5 }, totals.Select(v => v.Value).ToArray());
            GraphValue[] growth = (GraphValue[])get(get(dashboard, "salesGraph2"), "values");
            Assert.Equal(12, growth.Last().Value);

            // a part that sells two a week with four weeks' lead time runs out; one with plenty does not
            string part = "LOW";
            // The answer captures the part variable, so the two clicks create "LOW" and then
            // "PLENTY".
            answer<EditStockItemDialog>(f =>
            {
                ((TextBox)get(f, "TextBox_PartNumber")).Text = part;
                ((TextBox)get(f, "TextBox_Description")).Text = "Teapot " + part;
                ((Button)get(f, "Button_OK")).PerformClick();
            });
            click(form, "Button_NewStock_Click");
            part = "PLENTY";
            click(form, "Button_NewStock_Click");
            foreach (DataRow row in db.Stock.Rows)
            {
                // Both parts share the same usage: 52 sold over six months, about two a week, with
                // a lead time of 4 and a minimum of 2. Only their counts differ, 10 against 100.
                row["Count"] = (string)row["PartNumber"] == "LOW" ? 10 : 100;
                row["MinOperating"] = 2;
                row["LeadTime"] = 4;
                row["Sales6Months"] = 52;
            }
            save(form, db.Stock);
            // Rebuilds the dashboard's alert table from the saved stock.
            call(form, "fill_stock_alert_table");
            DataGridView alerts = dashboard.StockAlertTable;
            Assert.Equal(1, alerts.Rows.Count);
            // The only alert row is the low part, found by its part-number column.
            Assert.Equal("LOW", alerts.Rows[0].Cells[(string)column(form, "ktcinfo", "i_pn")].Value);
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void A_shipping_method_made_with_the_wizard_in_the_settings_is_saved_and_its_label_is_required()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            answer<ShippingMethodWizard>(f =>
            {
                // The first Next with the label still empty brings up the message about a required
                // label. The steps then fill in the label and prefix and step through the wizard's
                // remaining pages.
                click(f, "Button_Next_Click");
                ((TextBox)get(f, "TextBox_Label")).Text = "Courier Post";
                ((TextBox)get(f, "TextBox_TrackingPrefix")).Text = "CP";
                for (int page = 0; page < 3; page++)
                    click(f, "Button_Next_Click");
            });
            answer<OptionsDialog>(f =>
            {
                // The wizard opens from inside the options dialog's own answer, and the shipping
                // method is saved before the settings are accepted.
                click(f, "Button_AddShippingMethod_Click");
                ((Button)get(f, "Button_OK")).PerformClick();
            });
            click(form, "Options_Clicked");
            Assert.Contains(messages, m => m.Contains("Please enter a label for the shipping method."));
            DataRow method = db.ShippingMethods.Select("Label = 'Courier Post'").Single();
            Assert.Equal("CP", method["TrackingPrefix"]);
            Assert.Single(stored(form, "SELECT * FROM ShippingMethods WHERE Label = 'Courier Post' AND TrackingPrefix = 'CP'"));
            form.Close();
            form.Dispose();
        }

        /// <summary>
        /// The fields are read from the DetailsDialog type, so this works for any dialog derived
        /// from it, here the bank account and address dialogs.
        /// </summary>
        private static void details(Form dialog, string text)
        {
            ((TextBox)typeof(DetailsDialog).GetField("TextBox_Details", any).GetValue(dialog)).Text = text;
            ((Button)typeof(DetailsDialog).GetField("Button_OK", any).GetValue(dialog)).PerformClick();
        }

        [Fact]
        public void Feedback_texts_email_templates_shipping_options_rural_keywords_currencies_and_the_users_details_are_saved_from_their_dialogs()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            Options options = (Options)get(form, "options");
            answer<FeedbackDialog>(f =>
            {
                click(f, "Button_Add_Click");
                ((RadioButton)get(f, "RadioButton_FBNeutral")).Checked = true;
                ((TextBox)get(f, "TextBox_FeedbackText")).Text = "Slow to pay";
                ((Button)get(f, "Button_Ok")).PerformClick();
            });
            answer<EditEmailTemplatesDialog>(f =>
            {
                click(f, "Button_Add_Click");
                ((TextBox)get(f, "TextBox_Label")).Text = "Shipped";
                ((TextBox)get(f, "TextBox_Subject")).Text = "Your teapot is on its way";
                ((Button)get(f, "Button_OK")).PerformClick();
            });
            // Adds one default row and accepts. It is shared by three dialogs, whose default
            // entries are checked by name below.
            Action<Form> add_one = f =>
            {
                click(f, "Button_Add_Click");
                ((Button)get(f, "Button_OK")).PerformClick();
            };
            answer<TMShippingOptionsDialog>(add_one);
            answer<RuralDeliveryDialog>(add_one);
            answer<CurrenciesDialog>(add_one);
            // The bank account and address dialogs are answered through details().
            answer<BankAccountDialog>(f => details(f, "12-3456-7890123-00"));
            answer<AddressDialog>(f => details(f, "1 Teapot Lane"));
            click(form, "trademeFeedbackToolStripMenuItem_Click");
            // The Neutral choice is stored as Type 1.
            Assert.Equal(1, (int)db.TMFeedback.Select("Text = 'Slow to pay'").Single()["Type"]);
            Assert.Single(stored(form, "SELECT * FROM TMFeedback WHERE Text = 'Slow to pay' AND Type = 1"));
            ToolStripMenuItem neutral = (ToolStripMenuItem)get(form, "neutralFeedbackToolStripMenuItem");
            // The new text also shows up under the Neutral feedback menu.
            Assert.Contains(neutral.DropDownItems.Cast<ToolStripItem>(), i => i.Text == "Slow to pay");

            click(form, "toolStripButton_EmailTemplates_Click");
            Assert.Single(stored(form, "SELECT * FROM EmailTemplates WHERE Label = 'Shipped' AND Subject = 'Your teapot is on its way'"));
            click(form, "trademeShippingOptionsToolStripMenuItem_Click");
            Assert.Single(stored(form, "SELECT * FROM TMShippingOptions WHERE Text = 'New Shipping Option'"));
            click(form, "ruralDeliveryNotificationsToolStripMenuItem_Click");
            Assert.Single(stored(form, "SELECT * FROM RuralDeliveryKeywords WHERE Keyword = 'RD'"));
            click(form, "currenciesToolStripMenuItem_Click");
            Assert.Single(stored(form, "SELECT * FROM Currencies WHERE Name = 'New Currency'"));

            click(form, "bankAccountDetailsToolStripMenuItem_Click");
            click(form, "addressDetailsToolStripMenuItem_Click");
            // These two dialogs write to the options rather than to database tables.
            Assert.Equal("12-3456-7890123-00", options.general.bank_account_details);
            Assert.Equal("1 Teapot Lane", options.general.address_details);
            // the profile file keeps the settings base64-encoded
            string profile = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(File.ReadAllText(options.general.profile_file)));
            Assert.Contains("12-3456-7890123-00", profile);
            Assert.Contains("1 Teapot Lane", profile);
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void Show_hide_columns_hides_a_column_on_each_table_it_is_opened_for()
        {
            Form1 form = start();
            Options options = (Options)get(form, "options");
            // Each row holds the menu item that opens the column chooser, the checked list for
            // that table in the options dialog, and the field of enabled_columns that keeps its
            // bit mask.
            string[,] tables =
            {
                { "showHideSaleColumnsToolStripMenuItem", "CheckedListBox_SalesTable", "sales" },
                { "showHideCardColumnsToolStripMenuItem", "CheckedListBox_CardsTable", "cards" },
                { "showHideAuctionColumnsToolStripMenuItem", "CheckedListBox_AuctionsTable", "auctions" },
                { "showHideStockColumnsToolStripMenuItem", "CheckedListBox_StockTable", "stock" },
                { "showHideCurrentTMColumnsToolStripMenuItem", "CheckedListBox_TMListingsCurrent", "tm_current" },
                { "showHideSoldTMColumnsToolStripMenuItem", "CheckedListBox_TMListingsSold", "tm_sold" },
                { "showHideUnsoldTMColumnsToolStripMenuItem", "CheckedListBox_TMListingsUnsold", "tm_unsold" },
                { "showHideWebshopOrdersColumnsToolStripMenuItem", "CheckedListBox_WebShopOrdersTable", "webshop_orders" },
                { "showHideWebshopProductsColumnsToolStripMenuItem", "CheckedListBox_WebShopProductsTable", "webshop_products" },
                { "showHideWebshopCustomersColumnsToolStripMenuItem", "CheckedListBox_WebShopCustomersTable", "webshop_customers" },
            };
            for (int t = 0; t < tables.GetLength(0); t++)
            {
                string list = tables[t, 1];
                // The list variable is declared inside the loop, so each answer captures its own
                // table's list name. Each call replaces the previous OptionsDialog answer.
                answer<OptionsDialog>(f =>
                {
                    ((CheckedListBox)get(f, list)).SetItemChecked(1, false);
                    ((Button)get(f, "Button_OK")).PerformClick();
                });
                // The menu item itself is passed to the handler, which picks the table from the
                // item it was called for.
                click(form, "showHideColumnsToolStripMenuItem_Click", get(form, tables[t, 0]));
                int enabled = (int)get(options.enabled_columns, tables[t, 2]);
                Assert.True((enabled & 2) == 0, tables[t, 2]);
                Assert.True((enabled & 4) != 0, tables[t, 2]);
            }
            // Column 1 is hidden and column 2 stays visible on the stock and sales grids, matching
            // the masks.
            Assert.False(((StockPage)get(form, "stock_page")).StockTable.Columns[1].Visible);
            Assert.True(((StockPage)get(form, "stock_page")).StockTable.Columns[2].Visible);
            Assert.False(((SalesPage)get(form, "sales_page")).SalesTable.Columns[1].Visible);
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void Help_shows_the_pages_hints_sends_customer_feedback_with_the_activity_log_and_a_forced_crash_opens_the_crash_form()
        {
            // A unique temporary folder is used as the hosts root given to TradeMeSite. The
            // feedback report is looked for under it and the folder is deleted at the end.
            string hosts = Path.Combine(Path.GetTempPath(), "am-hosts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(hosts);
            Form1 form = start();
            call(form, "SetCurrentPage", Page.Sales, true);
            string[] shown = null;
            answer<HintDialog>(f =>
            {
                // Pressing Next once moves from the first hint to the second. Its text and counter
                // are captured, and the dialog is closed.
                click(f, "Button_Next_Click");
                shown = new[] { ((Label)get(f, "Label_Hint")).Text, ((Label)get(f, "Label_Count")).Text };
                f.Close();
            });
            // The first OK with an empty message brings up a request to type feedback. The message
            // is then filled in and sent with the activity log included.
            answer<CustomerFeedbackDialog>(f =>
            {
                ((CheckBox)get(f, "CheckBox_Activity")).Checked = true;
                ((Button)get(f, "Button_OK")).PerformClick();
                ((TextBox)get(f, "TextBox_Message")).Text = "Love the teapot reports";
                ((Button)get(f, "Button_OK")).PerformClick();
            });
            // Replaces the constructor's crash answer, so the forced crash below is closed without
            // being recorded as a failure.
            answer<UnhandledExceptionForm>(f =>
            {
                ((CheckBox)get(f, "CheckBox_Restart")).Checked = false;
                ((Button)get(f, "Button_No")).PerformClick();
            });
            click(form, "Button_Info_Click");
            // Hints.sales[1] is the second sales hint, and the counter reads "Hint 2 of" the
            // number of sales hints.
            Assert.Equal(new[] { Hints.sales[1], "Hint 2 of " + Hints.sales.Length }, shown);

            object log = get(form, "log");
            // Writes an activity entry so the feedback report can be checked for it.
            call(log, "activity", "Opened the teapot sale");
            using (new TradeMeSite("{}", hosts))
                click(form, "customerFeedbackToolStripMenuItem_Click");
            Assert.Contains(messages, m => m.Contains("Please type your feedback first."));
            Assert.Contains(messages, m => m.Contains("Thank you for your feedback."));
            // The report is the only file in the crashreports folder.
            string report = File.ReadAllText(Directory.GetFiles(Path.Combine(hosts, "crashreports")).Single());
            Assert.Contains("Love the teapot reports", report);
            Assert.Contains("Opened the teapot sale", report);

            click(form, "forceExceptionToolStripMenuItem_Click");
            // The forced exception writes this entry to the log's error file.
            Assert.Contains("#0221010 - Unhandled Exception", File.ReadAllText((string)get(log, "error_file")));
            // Either outcome is accepted, since the crash form's No closes the program's window.
            Assert.True(form.IsDisposed || !form.Visible);
            form.Dispose();
            Directory.Delete(hosts, true);
        }
    }
}
