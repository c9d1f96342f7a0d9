/*
 * Turns clicks on report graph bars into filters on the matching data page, and handles quick-info
 * menu toggles, the report date-range picker and a few table events. In Reports_DataClick, the
 * selected report tab picks the source table, and the clicked bar index is read as a weekday,
 * hour, week or month. That index becomes a DataTable filter expression, with optional
 * part-number, source and status conditions added. The handler then writes a readable label into
 * the target page's filter box with the shared editing flag raised, calls the page's fill method
 * and switches to that page. Date ranges are clamped to options.reports.filter_date_from and
 * filter_date_to, which the date-range dialog updates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AuctionManager
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region Delegates

		private delegate void addHistoryDelegate(string text, int value, int level, bool flag);
		private delegate void boolDelegate(bool value);
		private delegate void datarowDelegate(DataRow row);
		private delegate void eventDelegate(object sender, EventArgs e);
		private delegate void intDelegate(int value);
		private delegate void intObjectDelegate(int value, object item);
		private delegate void msgDelegate(string text, string caption);
		private delegate void newTrademeSaleDelegate(DataRow sale, statusDelegate status);
		private delegate void newWebshopSaleDelegate(DataRow sale, int[] parts, statusDelegate status);
		private delegate void queAddDelegate(object method, object argument, string name, int priority);
		private delegate HtmlDocument rdocumentDelegate();
		private delegate string rstringDelegate();
		private delegate void statusDelegate(string text, int value);
		private delegate void stringDelegate(string text);
		private delegate DataRow tablerowDelegate(DataRow row);
		private delegate void voidDelegate();
		private delegate bool voidintDelegate(int value);

		#endregion

		#region Quick Info Control Events

		/// <summary>
		/// Flips the quick-info menu item whose index is parsed from id, then refreshes only the
		/// panel tied to that item, passing the new on/off state. Index 0 queues an account-info
		/// download whichever way it was toggled. Any index outside 0 to 5 after the flip only
		/// changes the item state.
		/// </summary>
		public void menutoggle(string id)
		{
			int i = Misc.Strings.ToInt(id);

			if (quick_info.menuitems[i].state)
				quick_info.set_menu_item(i, false);
			else
				quick_info.set_menu_item(i, true);

			if (i == 0) {
				process_que_add(new System.Threading.ThreadStart(download_account_info), null, "Download Account Info", (int)QueItems.TMAccountInfo);
			} else if (i == 1) {
				// Item 1 drives three panels, so all three are refreshed together; the weekly
				// summary also needs item 3's state.
				quick_info.set_auctions_closing(this.databaseDataSet.TMCurrentListings, quick_info.menuitems[1].state);
				quick_info.set_auctions_scheduled(this.databaseDataSet.AuctionScheduledTimes, quick_info.menuitems[1].state, options.automation.enable_auction_scheduling);
				quick_info.set_weely_summary(this.databaseDataSet.Sales, quick_info.menuitems[3].state, quick_info.menuitems[1].state);
			} else if (i == 2) {
				quick_info.update_auction_countdown(this.databaseDataSet.AuctionScheduledTimes, quick_info.menuitems[2].state, options.automation.enable_auction_scheduling);
			} else if (i == 3) {
				quick_info.set_weely_summary(this.databaseDataSet.Sales, quick_info.menuitems[3].state, quick_info.menuitems[1].state);
			} else if (i == 4) {
				quick_info.update_traffic(0, quick_info.menuitems[4].state);
			} else if (i == 5) {
				quick_info.update_time(quick_info.menuitems[5].state);
			}
		}

		#endregion

		#region Reports Control Events

		// Doubles quotes so a value can sit inside a quoted filter literal
		private static string filter_text(string value)
		{
			// A null value passes through as null; for example O'Brien becomes O''Brien, which
			// stays one literal inside '...'.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Drill-down for a clicked graph bar. Each tab branch builds its own filter string from
		/// the shared locals, and several of those locals are used only by one branch.
		/// </summary>
		private void Reports_DataClick(object sender, CustomControls.SmartGraph.DataEventArgs e)
		{
			string filter3 = null,
					filter5 = "",
					filter2 = "",
					filter4 = "",
					filter3a = null,
					filter5a = "",
					filter21 = "",
					filter2a = "",
					filter = "",
					filtera = "",
					filter1 = "",
					filter1a = "";

			DataRow[] part_rows = null, stock_rows = null, source_rows;

			DateTime d;
			int i = e.Index, j;

			// A negative index means no bar was hit, so nothing is filtered or navigated.
			if (i < 0) return;
			if (reports_page.tabControlReportOptions.SelectedTab == reports_page.tabPageReportScheduledAuctions) {
				filter1 = "";
				filter1a = "";
				if (reports_page.RadioButton_Reports11.Checked) {
					filter1 = "(";
					for (j = 0; j < databaseDataSet.AuctionScheduledTimes.Rows.Count; j++) {
						if ((bool)databaseDataSet.AuctionScheduledTimes.Rows[j]["Enabled"]) {
							d = ((DateTime)databaseDataSet.AuctionScheduledTimes.Rows[j]["Time"]);
							// Bar index i maps to the weekday as (i + 1) % 7, so i = 0 is Monday
							// (DayOfWeek 1) and i = 6 wraps to Sunday (0). Only enabled schedule
							// rows are considered.
							if ((int)d.DayOfWeek == ((i + 1) % 7)) {
								// A length above 1 means at least one term follows the opening
								// "(", so the next term needs an OR joiner.
								if (filter1.Length > 1)
									filter1 += " OR ";
								filter1 += "(ID = " + databaseDataSet.AuctionScheduledTimes.Rows[j]["AuctionID"] + ")";
							}
						}
					}
					// With no matching rows the filter is just "()", which the length checks below
					// treat as empty.
					filter1 += ")";
					filter1a = "Custom (Scheduled Day is " + Misc.Time.DayOfWeekString((i + 1) % 7, false) + ")";
				} else {
					filter1 = "(";
					for (j = 0; j < databaseDataSet.AuctionScheduledTimes.Rows.Count; j++) {
						if ((bool)databaseDataSet.AuctionScheduledTimes.Rows[j]["Enabled"]) {
							d = ((DateTime)databaseDataSet.AuctionScheduledTimes.Rows[j]["Time"]);
							// In hourly mode, bar index i is the hour of day compared with each
							// enabled scheduled time.
							if (d.Hour == i) {
								if (filter1.Length > 1)
									filter1 += " OR ";
								filter1 += "(ID = " + databaseDataSet.AuctionScheduledTimes.Rows[j]["AuctionID"] + ")";
							}
						}
					}
					filter1a = "Custom (Scheduled Hour is " + i + ")";
					filter1 += ")";
				}
				// Now get auction part number filter
				if (reports_page.reports_pns.Length > 0 && filter1.Length > 2) {
					// The part-number terms are added only when a non-empty ID group exists, so an
					// empty "()" stays short enough to fail the check below.
					filter2 = "";
					for (j = 0; j < reports_page.reports_pns.Length; j++) {
						if (j > 0)
							filter2 += " OR ";
						// The * wildcards on both sides make this a substring match, so a part
						// number of AB matches any PartNumber that contains AB.
						filter2 += "([PartNumber] LIKE '*" + filter_text(reports_page.reports_pns[j]) + "*')";
					}
					filter1 += " AND (" + filter2 + ")";
				}
				// "()" has length 2, while any real term such as "(ID = 7)" is longer, so a length
				// under 5 means no auctions matched.
				if (filter1.Length < 5) {
					MessageBox.Show("No data was found", "View Scheduled Auctions Error");
					return;
				}
				// The editing flag stays raised only while the label text is assigned in code.
				editing = true;
				auctions_page.TextBox_AuctionFilter.Text = filter1a;
				editing = false;

				auctions_page.ComboBox_ProductGroup.SelectedIndex = 0;
				fill_auctions_table(filter1, true);
				SetCurrentPage(Page.Auctions, true);

			} else if (reports_page.tabControlReportOptions.SelectedTab == reports_page.tabPageReportCurrentListings) {
				filter2 = "";
				if (reports_page.RadioButton_Reports41.Checked) {
					filter2 = "(";
					for (j = 0; j < databaseDataSet.TMCurrentListings.Rows.Count; j++) {
						d = (DateTime)databaseDataSet.TMCurrentListings.Rows[j]["Date"];
						if ((int)d.DayOfWeek == ((i + 1) % 7)) {
							if (filter2.Length > 1)
								filter2 += " OR ";
							filter2 += "(ID = " + databaseDataSet.TMCurrentListings.Rows[j]["ID"] + ")";
						}
					}
					filter2 += ")";
					editing = true;
					// The label is written before the empty check below, so it changes even when
					// the "No data was found" message is shown.
					this.trademe_page.TextBox_TmAuctionsFilter.Text = "Custom (Closing Day is " + Misc.Time.DayOfWeekString((i + 1) % 7, false) + ")";
					editing = false;
				} else {
					filter2 = "(";
					for (j = 0; j < databaseDataSet.TMCurrentListings.Rows.Count; j++) {
						d = (DateTime)databaseDataSet.TMCurrentListings.Rows[j]["Date"];
						if (d.Hour == i) {
							if (filter2.Length > 1)
								filter2 += " OR ";
							filter2 += "(ID = " + databaseDataSet.TMCurrentListings.Rows[j]["ID"] + ")";
						}
					}
					filter2 += ")";
					editing = true;
					this.trademe_page.TextBox_TmAuctionsFilter.Text = "Custom (Closing Hour is " + i + ")";
					editing = false;
				}
				if (filter2.Length < 5) {
					MessageBox.Show("No data was found", "View Current Listings Error");
					return;
				}

				// Now get auction part number filter
				if (reports_page.reports_pns.Length > 0) {
					filter3 = "";
					for (j = 0; j < reports_page.reports_pns.Length; j++) {
						if (j > 0)
							filter3 += " OR ";
						filter3 += "(PartNumber LIKE '*" + filter_text(reports_page.reports_pns[j]) + "*')";
					}
					filter2 += " AND (" + filter3 + ")";
				}
				fill_TM_current_listings_table(filter2, true);
				SetCurrentPage(Page.Trademe, true);
				trademe_page.TabControl_TMAuctions.SelectedTab = trademe_page.tabPageCurrent;

			} else if (reports_page.tabControlReportOptions.SelectedTab == reports_page.tabPageReportSoldListings) {
				filter4 = "";
				if (reports_page.RadioButton_Reports21.Checked) {
					filter4 = "(";
					for (j = 0; j < databaseDataSet.TMSoldListings.Rows.Count; j++) {
						d = (DateTime)databaseDataSet.TMSoldListings.Rows[j]["Date"];
						if ((int)d.DayOfWeek == ((i + 1) % 7)) {
							if (filter4.Length > 1)
								filter4 += " OR ";
							filter4 += "(ID = " + databaseDataSet.TMSoldListings.Rows[j]["ID"] + ")";
						}
					}
					filter4 += ")";
					editing = true;
					this.trademe_page.TextBox_TmAuctionsFilter.Text = "Custom (Closing Day is " + Misc.Time.DayOfWeekString((i + 1) % 7, false) + ")";
					editing = false;
					// The empty check exists only in the weekday branch; the weekly range below
					// always yields a filter.
					if (filter4.Length < 5) {
						MessageBox.Show("No data was found", "View Sold Listings Error");
						return;
					}
				} else {
					editing = true;
					// The weekly range starts at the bar date, raised to the report's from-date if
					// earlier. It ends six days later, lowered to the to-date if later. The upper
					// bound is the end date plus one day, taken exclusively, so the last day is
					// included in full. For example, a bar two days before the from-date gives a
					// five-day window that starts at the from-date.
					d = reports_page.graph_data[i].Date;
					if (DateTime.Compare(d, options.reports.filter_date_from) < 0)
						d = options.reports.filter_date_from;
					this.trademe_page.TextBox_TmAuctionsFilter.Text = "Custom Date (" + d.ToShortDateString() + " - ";
					filter4 = "((Date >= " + Misc.Expression.DateTime(d.Date) + ")";
					d = reports_page.graph_data[i].Date.AddDays(6);
					if (DateTime.Compare(d, options.reports.filter_date_to) > 0)
						d = options.reports.filter_date_to;
					this.trademe_page.TextBox_TmAuctionsFilter.Text += d.ToShortDateString() + ")";
					filter4 += "AND (Date < " + Misc.Expression.DateTime(d.Date.AddDays(1)) + "))";
					editing = false;
				}

				// Now get auction part number filter
				if (reports_page.reports_pns.Length > 0) {
					filter21 = "";
					for (j = 0; j < reports_page.reports_pns.Length; j++) {
						if (j > 0)
							filter21 += " OR ";
						filter21 += "(PartNumber LIKE '*" + filter_text(reports_page.reports_pns[j]) + "*')";
					}
					filter4 += " AND (" + filter21 + ")";
				}

				// Index 0 adds no sale-type condition; 1 to 3 keep only one SoldBy value.
				if (reports_page.ComboBox_Reports2Filter.SelectedIndex == 1)
					filter4 += " AND (SoldBy = '" + "Auction" + "')";
				else if (reports_page.ComboBox_Reports2Filter.SelectedIndex == 2)
					filter4 += " AND (SoldBy = '" + "Buy now" + "')";
				else if (reports_page.ComboBox_Reports2Filter.SelectedIndex == 3)
					filter4 += " AND (SoldBy = '" + "Fixed price offer" + "')";

				fill_TM_sold_listings_table(filter4, true);
				SetCurrentPage(Page.Trademe, true);
				trademe_page.TabControl_TMAuctions.SelectedTab = trademe_page.tabPageSold;

			} else if (reports_page.tabControlReportOptions.SelectedTab == reports_page.tabPageReportSales) {

				filter = "";
				// The sales report has three modes: by weekday, by week, or (the final else) by
				// month.
				if (reports_page.RadioButton_Reports31.Checked) {
					filter = "(";
					for (j = 0; j < databaseDataSet.Sales.Rows.Count; j++) {
						d = (DateTime)databaseDataSet.Sales.Rows[j]["Date"];
						if ((int)d.DayOfWeek == ((i + 1) % 7)) {
							if (filter.Length > 1)
								filter += " OR ";
							filter += "(ID = " + databaseDataSet.Sales.Rows[j]["ID"] + ")";
						}
					}
					filter += ")";
					if (filter.Length < 5) {
						MessageBox.Show("No data was found", "View Sales Error");
						return;
					}
					editing = true;
					sales_page.TextBox_SaleFilter.Text = "Custom (Date is " + Misc.Time.DayOfWeekString((i + 1) % 7, false) + ")";
					editing = false;

				} else if (reports_page.RadioButton_Reports32.Checked) {
					editing = true;
					d = reports_page.graph_data[i].Date;
					if (DateTime.Compare(d, options.reports.filter_date_from) < 0)
						d = options.reports.filter_date_from;
					sales_page.TextBox_SaleFilter.Text = "Custom Date (" + d.ToShortDateString() + " - ";
					filter = "(([Date] >= " + Misc.Expression.DateTime(d.Date) + ")";
					d = reports_page.graph_data[i].Date.AddDays(6);
					if (DateTime.Compare(d, options.reports.filter_date_to) > 0)
						d = options.reports.filter_date_to;
					sales_page.TextBox_SaleFilter.Text += d.ToShortDateString() + ")";
					filter += " AND ([Date] < " + Misc.Expression.DateTime(d.Date.AddDays(1)) + "))";
					editing = false;
				} else {
					editing = true;
					d = reports_page.graph_data[i].Date;
					if (DateTime.Compare(d, options.reports.filter_date_from) < 0)
						d = options.reports.filter_date_from;
					sales_page.TextBox_SaleFilter.Text = "Custom Date (" + d.ToShortDateString() + " - ";
					filter = "(([Date] >= " + Misc.Expression.DateTime(d.Date) + ")";
					// The monthly window ends one day before the same day of the next month,
					// clamped to the report to-date, and the exclusive upper bound adds one day
					// back.
					d = reports_page.graph_data[i].Date.AddMonths(1).AddDays(-1);
					if (DateTime.Compare(d, options.reports.filter_date_to) > 0)
						d = options.reports.filter_date_to;
					sales_page.TextBox_SaleFilter.Text += d.ToShortDateString() + ")";
					filter += "AND ([Date] < " + Misc.Expression.DateTime(d.Date.AddDays(1)) + "))";
					editing = false;
				}

				// Now get part number filter
				if (reports_page.reports_pns.Length > 0) {
					filter2a = "PartNumber IN (";
					for (j = 0; j < reports_page.reports_pns.Length; j++) {
						if (j > 0)
							filter2a += ", ";
						// Each part number is quoted and escaped so the IN list holds string
						// literals.
						filter2a += "'" + filter_text(reports_page.reports_pns[j]) + "'";
					}
					filter2a += ")";
					stock_rows = databaseDataSet.Stock.Select(filter2a);
					if (stock_rows.Length > 0) {
						// Now find matching sales
						filter2a = "PartID IN (";
						for (j = 0; j < stock_rows.Length; j++) {
							if (j > 0)
								filter2a = filter2a + ", ";
							filter2a = filter2a + stock_rows[j]["ID"];
						}
						filter2a = filter2a + ")";
						// stock_rows is reused here to hold the SaleParts rows found for those
						// stock IDs.
						stock_rows = databaseDataSet.SaleParts.Select(filter2a);
						if (stock_rows.Length > 0) {
							// We now have a list of sales that sold this part
							filter2a = "ID IN (";
							for (j = 0; j < stock_rows.Length; j++) {
								if (j > 0)
									filter2a = filter2a + ",";
								// A sale with several matching parts puts its SaleID in the list
								// more than once; IN still treats it as a single match.
								filter2a = filter2a + stock_rows[j]["SaleID"];
							}
							filter2a = filter2a + ")";
							filter = filter + " AND (" + filter2a + ")";
						} else
							filter = filter + " AND (ID IS NULL)";
					} else
						filter = filter + " AND (ID IS NULL)";
				}
				// The source combo text is matched to a SaleSource label. If no label matches, no
				// Source condition is added, and only the first matching row's ID is used.
				source_rows = databaseDataSet.SaleSource.Select("Label = '" + reports_page.ComboBox_Reports3Filter.Text.Replace("'", "''") + "'");
				if (source_rows.Length > 0)
					filter = filter + " AND (Source = " + source_rows[0]["ID"] + ")";
				// Cancelled sales are always excluded, whatever the other options are.
				filter = filter + " AND (Status <> " + (int)Sale.Status.Cancelled + ")";
				// A status combo index above 0 is used directly as a minimum status, so index 2
				// adds Status >= 2.
				if (reports_page.ComboBox_Reports3StatusFilter.SelectedIndex > 0)
					filter = filter + " AND (Status >= " + reports_page.ComboBox_Reports3StatusFilter.SelectedIndex + ")";
				this.fill_sales_table(filter, true);
				this.SetCurrentPage(Page.Sales, true);

			} else if (reports_page.tabControlReportOptions.SelectedTab == reports_page.tabPageReportSoldParts) {
				filter3 = "";
				filter3a = "";
				// Make a date range filter expression
				if (reports_page.RadioButton_Reports52.Checked) {		// Weekly view
					d = reports_page.graph_data[i].Date;
					if (DateTime.Compare(d, options.reports.filter_date_from) < 0)
						d = options.reports.filter_date_from;
					filter3a = "Custom Date (" + d.ToShortDateString() + " - ";
					// Rebuilding the date from year, month and day drops its time part, so the
					// lower bound starts at midnight.
					d = new DateTime(d.Year, d.Month, d.Day);
					filter3 = "(([Date] >= " + Misc.Expression.DateTime(d) + ")";
					d = reports_page.graph_data[i].Date.AddDays(6);
					if (DateTime.Compare(d, options.reports.filter_date_to) > 0)
						d = options.reports.filter_date_to;
					filter3a = filter3a + d.ToShortDateString() + ")";
					d = new DateTime(d.Year, d.Month, d.Day);
					filter3 = filter3 + " AND ([Date] < " + Misc.Expression.DateTime(d.AddDays(1)) + "))";
				} else {
					d = reports_page.graph_data[i].Date;
					if (DateTime.Compare(d, options.reports.filter_date_from) < 0)
						d = options.reports.filter_date_from;
					filter3a = "Custom Date (" + d.ToShortDateString() + " - ";
					d = new DateTime(d.Year, d.Month, d.Day);
					filter3 = "(([Date] >= " + Misc.Expression.DateTime(d) + ")";
					d = reports_page.graph_data[i].Date.AddMonths(1).AddDays(-1);
					if (DateTime.Compare(d, options.reports.filter_date_to) > 0)
						d = options.reports.filter_date_to;
					filter3a = filter3a + d.ToShortDateString() + ")";
					d = new DateTime(d.Year, d.Month, d.Day);
					filter3 = filter3 + " AND ([Date] < " + Misc.Expression.DateTime(d.AddDays(1)) + "))";
				}
				// Now get part number filter
				if (reports_page.reports_pns.Length > 0) {
					filter5 = "PartNumber IN (";
					for (j = 0; j < reports_page.reports_pns.Length; j++) {
						if (j > 0)
							filter5 = filter5 + ", ";
						filter5 = filter5 + "'" + filter_text(reports_page.reports_pns[j]) + "'";
					}
					filter5 = filter5 + ")";
					part_rows = databaseDataSet.Stock.Select(filter5);
					if (part_rows.Length > 0) {
						// Now find matching sales
						filter5 = "PartID IN (";
						for (j = 0; j < part_rows.Length; j++) {
							if (j > 0)
								filter5 = filter5 + ", ";
							filter5 = filter5 + part_rows[j]["ID"];
						}
						// Only sale-part rows with a positive Quantity count as a sale of that
						// part.
						filter5 = filter5 + ") AND (Quantity > 0)";
						part_rows = databaseDataSet.SaleParts.Select(filter5);
						if (part_rows.Length > 0) {
							// We now have a list of sales that sold this part
							filter5 = "ID IN (";
							for (j = 0; j < part_rows.Length; j++) {
								if (j > 0)
									filter5 = filter5 + ", ";
								filter5 = filter5 + part_rows[j]["SaleID"];
							}
							filter5 = filter5 + ")";
							filter3 = filter3 + " AND (" + filter5 + ")";
						} else
							filter3 = filter3 + " AND (ID IS NULL)";
					} else
						filter3 = filter3 + " AND (ID IS NULL)";
				}
				source_rows = databaseDataSet.SaleSource.Select("Label = '" + reports_page.ComboBox_Reports5Filter.Text.Replace("'", "''") + "'");
				if (source_rows.Length > 0)
					filter3 = filter3 + " AND (Source = " + source_rows[0]["ID"] + ")";
				filter3 = filter3 + " AND (Status <> " + (int)Sale.Status.Cancelled + ")";

				editing = true;
				sales_page.TextBox_SaleFilter.Text = filter3a;
				editing = false;

				// The product-group combo reset here belongs to stock_page, not to the sales page
				// being filled.
				stock_page.ComboBox_ProductGroup.SelectedIndex = 0;
				this.fill_sales_table(filter3, true);
				this.SetCurrentPage(Page.Sales, true);
			}
		}

		/// <summary>
		/// Opens the date-range dialog 4 pixels below the button's top-left corner on screen,
		/// seeded with the current report range. On OK, both dates are stored trimmed to midnight
		/// and the graph is redrawn. Any other result leaves the range and graph unchanged.
		/// </summary>
		private void Button_ReportsSelectDateRange_Click(object sender, System.EventArgs e)
		{
			ChooseDateRange frm = null;
			frm = new ChooseDateRange();
			Point d = reports_page.Button_ReportsSelectDateRange.PointToScreen(Point.Empty);
			DateTime date_from;
			DateTime date_to;
			frm.Location = new System.Drawing.Point(d.X, d.Y + 4);
			frm.date_from = options.reports.filter_date_from;
			frm.date_to = options.reports.filter_date_to;
			frm.show_bits = false;
			if (frm.ShowDialog() == DialogResult.OK) {
				date_from = frm.date_from.Date;
				options.reports.filter_date_from = date_from;
				date_to = frm.date_to.Date;
				options.reports.filter_date_to = date_to;
				reports_page.update_graph(true);
			}
		}


		#endregion

		#region Trademe Control Events

		private void SoldTMAuctionsTable_ColumnDisplayIndexChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
		{
			// Reordering a sold-listings column only triggers a one-unit Module1.Sleep call.
			Module1.Sleep(1);
		}

		#endregion

		#region New table events

		private void TableSelectionChanged(object sender, System.EventArgs e)
		{
			// The status count is refreshed on selection changes except while the form is
			// disposing.
			if (!Disposing)
				set_count_status();
		}

		#endregion
	}
}
