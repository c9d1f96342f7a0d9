/*
 * Builds filter expressions from typed search text and fills the grids for auctions, stock,
 * current listings and sold listings from matching rows in databaseDataSet. Each table follows the
 * same path. A *_search_expression method turns text into a DataTable filter. The string overload
 * of fill_* locks databaseDataSet, selects the matching rows and passes them to the row-array
 * overload. That overload stores the expression in current_filter and hands the rows and a row
 * converter to fill_table. The add_* methods check one source row against the stored filter before
 * appending it, so they rely on an earlier fill having set current_filter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Web;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Xml.Xsl;
using System.Management;
using System.Reflection.Emit;
using System.Xml.XPath;

namespace AuctionManager
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		// auctions table expression
		private string auctions_search_expression(string text, bool use_extra_filters)
		{
		    string expression = null;
			string filtertext;
			string[] searchphrases;
			string[] searchkeywords;
			string keyword;
			int i;
			int x;

		    // The text is upper-cased, trimmed and escaped, then split on " OR " into phrases and
		    // each phrase on " AND " into keywords. Upper-casing first means operators typed in
		    // any case still split. Each keyword becomes an OR group of LIKE tests over text and
		    // price columns. Keyword groups within a phrase are joined by AND, and phrases by OR.
		    // Example: "lamp and red or 5" gives ((...'*LAMP*'...) AND (...'*RED*'...)) OR
		    // ((...'*5*'...)). Blank text yields an empty string, which the add methods treat as
		    // no filter.
		    expression = Misc.Expression.EscapeChars(text.ToUpper().Trim());

			// generate the search expression
			filtertext = "";
			searchphrases = expression.Split(
				new string[] { " OR " },
				StringSplitOptions.RemoveEmptyEntries);
			for(x = 0; x < searchphrases.Length; x++)
				{
				if(searchphrases[x].Length > 0)
					{
					if(x > 0)
						filtertext += " OR ";

					filtertext += "(";
					searchkeywords = searchphrases[x].Split(
						new string[] { " AND " },
						StringSplitOptions.RemoveEmptyEntries);
					for(i = 0; i < searchkeywords.Length; i++)
						{
						if(i > 0)
							filtertext += " AND ";

						// The leading and trailing wildcards make each keyword a contains-match
						// rather than an exact match.
						keyword = "*" + searchkeywords[i] + "*";

						filtertext += "(([Title] LIKE '" + keyword + "')";
						filtertext += " OR ([Subtitle] LIKE '" + keyword + "')";
						filtertext += " OR ([PartNumber] LIKE '" + keyword + "')";
						filtertext += " OR ([Description] LIKE '" + keyword + "')";
						// Prices are compared as strings, using the keyword with "$" removed and
						// trailing zeros trimmed. For example, "$12.00" becomes "12." and the test
						// LIKE '*12.*' matches a stored price of 12.00.
						filtertext += " OR (Convert([StartPrice], 'System.String') LIKE '*" +
							searchkeywords[i].Replace("$", "").TrimEnd('0') + "*')";
						
						filtertext += " OR (Convert([ReservePrice], 'System.String') LIKE '*" +
							searchkeywords[i].Replace("$", "").TrimEnd('0') + "*')";
						
						// The closing pair of brackets ends both this test and the keyword group
						// opened with the Title test.
						filtertext += " OR (Convert([BuyNowPrice], 'System.String') LIKE '*" +
							searchkeywords[i].Replace("$", "").TrimEnd('0') + "*'))";
						}
					filtertext += ")";
					}
				}

			// Index 0 of the group box skips group filtering. Any other choice looks up the
			// group's ID by its label, doubling single quotes for the expression. Matching rows
			// must then be in that group or have GroupID -1, the value the row converters give to
			// null groups.
			if(use_extra_filters)
				{
				if(auctions_page.ComboBox_ProductGroup.SelectedIndex > 0)
					{
					// The search part is bracketed before the AND so that its ORs cannot bind
					// across the group test. With no search text, the result is the group clause
					// alone.
					if(filtertext.Length > 0)
						filtertext = "(" + filtertext + ") AND ";
					
					DataRow[] group_rows = databaseDataSet.ProductGroups.Select(
						"Label = '" + auctions_page.ComboBox_ProductGroup.Text.Replace("'", "''") + "'");
					
					if(group_rows.Length > 0)
						filtertext += "((GroupID = " + group_rows[0]["ID"] + ") OR (GroupID = -1))";
					}
				}
				
			return filtertext;
			}

		private void fill_auctions_table(DataRow[] rows, string expression, bool show_progress)
			{
			// Storing the expression here makes the bool overload and add_auctions_table_row reuse
			// this filter later.
			current_filter.auctions = expression;
			fill_table(rows, show_progress,
				auctions_page.AuctionsTable, "Auctions", "Auctions",
				atcinfo.label(AuctionTableColumns.i_id),
				auctions_table_row);
			}
		
		private void fill_auctions_table(string expression, bool show_progress)
			{
			// The databaseDataSet lock is held across both the Select and the whole fill. Any
			// exception, including one from an invalid expression, is logged. If Select throws,
			// the inner overload is never reached, so current_filter keeps its previous value.
			Monitor.Enter(databaseDataSet);

			try
				{
				fill_auctions_table(
					databaseDataSet.Auctions.Select(expression), expression, show_progress);
				}
			catch(Exception err)
				{
				log.error("#0035002 - Error while filling the auctions table. - " + err.ToString());
				}
			finally
				{
				Monitor.Exit(databaseDataSet);
				}
			}

		private void fill_auctions_table(bool show_progress)
			{
			// Re-runs the last stored filter, for example after the source rows change.
			fill_auctions_table(current_filter.auctions, show_progress);
			}

		private void add_auctions_table_row(DataRow row)
			{
			// A source row is shown only when no filter is active or when a Select combining its
			// ID with the stored filter finds it. This keeps added rows consistent with the
			// current search. Unlike the fill overloads, this method takes no lock.
			if((current_filter.auctions == "") || (databaseDataSet.Auctions.Select(
				"(ID = " + row["ID"] + ") AND (" + current_filter.auctions + ")").Length > 0))
				{
				tablesDataSet.Tables["Auctions"].Rows.Add(
					auctions_table_row(row));
				}
			}
		
		private void add_auctions_table_row(int id)
			{
			DataRow[] iter_rows = null;

			// An ID with no matching auction adds nothing.
			iter_rows = databaseDataSet.Auctions.Select("ID = " + id);
						
			if(iter_rows.Length > 0)
				{
				add_auctions_table_row(iter_rows[0]);
				}
			}
		
		private void remove_auctions_table_row(int id)
			{
			DataRow[] rows = null;

			// editing stays true from here until the last line, covering the delete, the refresh
			// and the reselection.
			editing = true;
			// The display ID column is compared as a quoted string, so id 42 gives [label] = '42'.
			// Only the first match is deleted.
			rows = tablesDataSet.Tables["Auctions"].Select(
				"[" + atcinfo.label(AuctionTableColumns.i_id) + "] = '" + id + "'");
			
			if(rows.Length > 0)
				rows[0].Delete();

			auctions_page.AuctionsTable.Refresh();

			// If the deleted row held the selection, the first remaining row is selected so that
			// the grid keeps a current row.
			if((auctions_page.AuctionsTable.SelectedRows.Count == 0) &&
				(auctions_page.AuctionsTable.Rows.Count > 0))
				select_row(auctions_page.AuctionsTable, 0);

			set_count_status();
			editing = false;
			}
		
		
		private DataRow auctions_table_row(DataRow in_row)
			{
			// Converts one Auctions source row into a row of the display table without adding it.
			// The caller adds it, either directly or through fill_table.
			DataRow out_row = tablesDataSet.Tables["Auctions"].NewRow();

			out_row[atcinfo.label(AuctionTableColumns.i_pn)] =
				in_row["PartNumber"];
			
			// This writes -1 back into the source row itself, so converting a row with no group
			// modifies databaseDataSet.
			if(in_row["GroupID"] == System.DBNull.Value)
				in_row["GroupID"] = -1;
			
			DataRow[] group_rows = databaseDataSet.ProductGroups.Select(
				"ID = " + in_row["GroupID"]);
			if(group_rows.Length > 0)
				{
				out_row[atcinfo.label(AuctionTableColumns.i_group)] =
					group_rows[0]["Label"];
				}
			else
				{
				out_row[atcinfo.label(AuctionTableColumns.i_group)] = "";
				}
			
			out_row[atcinfo.label(AuctionTableColumns.i_title)] =
				in_row["Title"];
			
			out_row[atcinfo.label(AuctionTableColumns.i_start)] =
				in_row["StartPrice"];

			// Reserve and buy-now cells are set only for prices above zero. With a ReservePrice of
			// 0, the reserve cell keeps the column default.
			decimal price_minimum = (decimal)0;
			
			if((decimal)in_row["ReservePrice"] > price_minimum)
				{
				out_row[atcinfo.label(AuctionTableColumns.i_reserve)] =
					in_row["ReservePrice"];
				}
			if((decimal)in_row["BuyNowPrice"] > price_minimum)
				{
				out_row[atcinfo.label(AuctionTableColumns.i_buynow)] =
					in_row["BuyNowPrice"];
				}
			// A fixed price is shown only when it is positive and FixedPriceEnabled is true. A
			// price of 10 with the flag off leaves the cell at its default.
			if(((decimal)in_row["FixedPrice"] > price_minimum) &&
			   ((bool)in_row["FixedPriceEnabled"] == true))
				{
				out_row[atcinfo.label(AuctionTableColumns.i_fpo)] =
					in_row["FixedPrice"];
				}
			out_row[atcinfo.label(AuctionTableColumns.i_length)] =
				in_row["Duration"];
			try
				{
				// A DBNull NextSchedule makes the cast throw, and the catch then stores DBNull.
				// Dates that do not fall strictly between MinValue and one minute before MaxValue
				// are also shown as empty.
				DateTime date = (DateTime)in_row["NextSchedule"];
				if((DateTime.Compare(date, DateTime.MaxValue.AddMinutes(-1)) < 0) &&
					(DateTime.Compare(date, DateTime.MinValue) > 0))
					out_row[atcinfo.label(AuctionTableColumns.i_next_schedule)] = date;
				else
					out_row[atcinfo.label(AuctionTableColumns.i_next_schedule)] = System.DBNull.Value;
				}
			catch (Exception)
				{
				out_row[atcinfo.label(AuctionTableColumns.i_next_schedule)] = System.DBNull.Value;
				}
			out_row[atcinfo.label(AuctionTableColumns.i_listings)] =
				(int)in_row["ListingCount"];
			
			// The image count is the number of Images rows whose AuctionID equals this auction's
			// ID.
			DataRow[] image_rows = databaseDataSet.Images.Select(
				"AuctionID = " + (int)in_row["ID"]);
			out_row[atcinfo.label(AuctionTableColumns.i_images)] =
				image_rows.Length;
			
			// Stock minimum and stock count are looked up by part number through Module1, using
			// the configured stock count check method.
			out_row[atcinfo.label(AuctionTableColumns.i_stockmin)] =
				Module1.GetStockMinimum((string)in_row["PartNumber"],
					databaseDataSet.Stock,
					options.general.stock_count_check_method);
			
			out_row[atcinfo.label(AuctionTableColumns.i_stock)] =
				Module1.GetStockCount((string)in_row["PartNumber"],
					databaseDataSet.Stock,
					options.general.stock_count_check_method, true);
			
			DataRow[] rows = databaseDataSet.Images.Select(
				"AuctionID = " + in_row["ID"]);
			// i_image receives the same count as i_images, taken from a second identical Select.
			out_row[atcinfo.label(AuctionTableColumns.i_image)] =
				rows.Length;
		
			// The remove and fill methods use this ID column to find display rows.
			out_row[atcinfo.label(AuctionTableColumns.i_id)] =
				(int)in_row["ID"];
		
			return out_row;
			}


		private string stock_search_expression(string text, bool use_extra_filters)
			{
		    string expression = null;
			string filtertext;
			string[] searchphrases;
			string[] searchkeywords;
			string keyword;
			int i;
			int x;

		    // Uses the same phrase and keyword scheme as the auctions search. Each keyword is
		    // matched against part number, description and supplier part number only, with no
		    // price matching.
		    expression = Misc.Expression.EscapeChars(text.ToUpper().Trim());

			// generate the search expression
			filtertext = "";
			searchphrases = expression.Split(
				new string[] { " OR " },
				StringSplitOptions.RemoveEmptyEntries);
			for(x = 0; x < searchphrases.Length; x++)
				{
				if(searchphrases[x].Length > 0)
					{
					if(x > 0)
						filtertext += " OR ";

					filtertext += "(";
					searchkeywords = searchphrases[x].Split(
						new string[] { " AND " },
						StringSplitOptions.RemoveEmptyEntries);
					for(i = 0; i < searchkeywords.Length; i++)
						{
						if(i > 0)
							filtertext += " AND ";

						keyword = "*" + searchkeywords[i] + "*";

						filtertext += "(([PartNumber] LIKE '" + keyword + "')";
						filtertext += " OR ([Description] LIKE '" + keyword + "')";
						filtertext += " OR ([SupplierPartNumber] LIKE '" + keyword + "'))";
						}
					filtertext += ")";
					}
				}

			if(use_extra_filters)
				{
				// The group filter works the same way as for auctions, but reads the stock page's
				// group box.
				if(stock_page.ComboBox_ProductGroup.SelectedIndex > 0)
					{
					if(filtertext.Length > 0)
						filtertext = "(" + filtertext + ") AND ";
					
					DataRow[] group_rows = databaseDataSet.ProductGroups.Select(
						"Label = '" + stock_page.ComboBox_ProductGroup.Text.Replace("'", "''") + "'");
					
					if(group_rows.Length > 0)
						filtertext += "((GroupID = " + group_rows[0]["ID"] + ") OR (GroupID = -1))";
					}
				}
				
			return filtertext;
			}

		private void fill_stock_table(DataRow[] rows, string expression, bool show_progress)
			{
			// The stored expression is reused by the bool overload and by add_stock_table_row.
			current_filter.stock = expression;
			
			fill_table(rows, show_progress,
				stock_page.StockTable, "Stock", "Stock",
				ktcinfo.label(StockTableColumns.i_id),
				stock_table_row);
			}
		
		private void fill_stock_table(string expression, bool show_progress)
			{
			// The lock and error handling work as in fill_auctions_table. If Select fails, the
			// exception is logged and current_filter.stock is left unchanged.
			Monitor.Enter(databaseDataSet);

			try
				{
				fill_stock_table(
					databaseDataSet.Stock.Select(expression), expression, show_progress);
				}
			catch(Exception err)
				{
				log.error("#0042002 - Error while filling the stock table. - " + err.ToString());
				}
			finally
				{
				Monitor.Exit(databaseDataSet);
				}
			}

		private void fill_stock_table(bool show_progress)
			{
			fill_stock_table(current_filter.stock, show_progress);
			}

		private void add_stock_table_row(DataRow row)
			{
			// A stock row is added only if no filter is active or if the row passes the stored
			// filter.
			if((current_filter.stock == "") || (databaseDataSet.Stock.Select(
				"(ID = " + row["ID"] + ") AND (" + current_filter.stock + ")").Length > 0))
				{
				tablesDataSet.Tables["Stock"].Rows.Add(stock_table_row(row));
				}
			}
		
		private void add_stock_table_row(int id)
			{
			DataRow[] iter_rows = null;

			// An ID with no matching stock row adds nothing.
			iter_rows = databaseDataSet.Stock.Select("ID = " + id);
						
			if(iter_rows.Length > 0)
				{
				add_stock_table_row(iter_rows[0]);
				}
			}
		
		private void remove_stock_table_row(int id)
			{
			DataRow[] rows = null;

			// editing covers the delete, refresh and reselect, as in remove_auctions_table_row.
			editing = true;
			rows = tablesDataSet.Tables["Stock"].Select(
				"[" + ktcinfo.label(StockTableColumns.i_id) + "] = '" + id + "'");
			
			if(rows.Length > 0)
				rows[0].Delete();

			stock_page.StockTable.Refresh();

			if((stock_page.StockTable.SelectedRows.Count == 0) &&
				(stock_page.StockTable.Rows.Count > 0))
				select_row(stock_page.StockTable, 0);

			set_count_status();
			// After a stock row is removed, the alert table is refilled as well as the counts.
			fill_stock_alert_table();
			editing = false;
			}
		
		private DataRow stock_table_row(DataRow in_row)
			{
			DataRow out_row = tablesDataSet.Tables["Stock"].NewRow();

			// Null quantity fields are replaced with 0 and a null GroupID with -1 on the source
			// row itself. Later reads then get numbers, and the group filter's -1 test picks up
			// ungrouped rows.
			if(in_row["Count"] == System.DBNull.Value)
				in_row["Count"] = (int)0;

			if(in_row["MinOperating"] == System.DBNull.Value)
				in_row["MinOperating"] = (int)0;

			if(in_row["Min"] == System.DBNull.Value)
				in_row["Min"] = (int)0;

			if(in_row["MOQ"] == System.DBNull.Value)
				in_row["MOQ"] = (int)0;

			if(in_row["LeadTime"] == System.DBNull.Value)
				in_row["LeadTime"] = (int)0;
			
			if(in_row["GroupID"] == System.DBNull.Value)
				in_row["GroupID"] = -1;
			
			out_row[ktcinfo.label(StockTableColumns.i_pn)] =
				in_row["PartNumber"];
			out_row[ktcinfo.label(StockTableColumns.i_desc)] =
				in_row["Description"];

			DataRow[] group_rows = databaseDataSet.ProductGroups.Select(
				"ID = " + in_row["GroupID"]);
			if(group_rows.Length > 0)
				{
				out_row[ktcinfo.label(StockTableColumns.i_group)] =
					group_rows[0]["Label"];
				}
			else
				{
				out_row[ktcinfo.label(StockTableColumns.i_group)] = "";
				}
			
			out_row[ktcinfo.label(StockTableColumns.i_built)] =
				Misc.Ddb.GetBoolValue(in_row, "IsBuilt");
			out_row[ktcinfo.label(StockTableColumns.i_count)] =
				Misc.Ddb.GetIntValue(in_row, "Count");
			out_row[ktcinfo.label(StockTableColumns.i_operating)] =
				Misc.Ddb.GetIntValue(in_row, "MinOperating");
			out_row[ktcinfo.label(StockTableColumns.i_min)] =
				Misc.Ddb.GetIntValue(in_row, "Min");
			out_row[ktcinfo.label(StockTableColumns.i_moq)] =
				Misc.Ddb.GetIntValue(in_row, "MOQ");
			out_row[ktcinfo.label(StockTableColumns.i_leadtime)] =
				Misc.Ddb.GetIntValue(in_row, "LeadTime");
			out_row[ktcinfo.label(StockTableColumns.i_sell_quantity)] =
				Misc.Ddb.GetIntValue(in_row, "SellQuantity");

			out_row[ktcinfo.label(StockTableColumns.i_sales3)] =
				Misc.Ddb.GetIntValue(in_row, "Sales3Months");
			out_row[ktcinfo.label(StockTableColumns.i_sales6)] =
				Misc.Ddb.GetIntValue(in_row, "Sales6Months");
			out_row[ktcinfo.label(StockTableColumns.i_sales12)] =
				Misc.Ddb.GetIntValue(in_row, "Sales12Months");

			// The average sale price is shown only when present. Profit is computed only when the
			// average purchase price is also present.
			if(in_row["AverageSalePrice"] != System.DBNull.Value)
				{
				double sale_price = (double)Misc.Ddb.GetDecimalValue(in_row, "AverageSalePrice");
				out_row[ktcinfo.label(StockTableColumns.i_avg_sale_price)] = (decimal)sale_price;

				if(in_row["AveragePurchasePrice"] != System.DBNull.Value)
					{
					double purchase_price = (double)Misc.Ddb.GetDecimalValue(in_row, "AveragePurchasePrice");
					// The sale price is treated as tax-inclusive, so it is divided by 1 plus the
					// tax rate over 100 before the purchase price is subtracted. Example: a sale
					// price of 115 at 15% tax gives 100, and with a purchase price of 60 the
					// profit is 40.
					double profit_dollars = (sale_price / (1.0 + (options.general.tax_rate / 100.0))) - purchase_price;

					out_row[ktcinfo.label(StockTableColumns.i_avg_profit)] =
						profit_dollars;
						
					// The percentage is profit over the pre-tax sale price, formatted to one
					// decimal. Continuing the example, 40 / 100 is shown as 40.0% in the current
					// culture's percent format.
					out_row[ktcinfo.label(StockTableColumns.i_avg_profit_percent)] =
						String.Format("{0:P1}", profit_dollars / (sale_price / (1.0 + (options.general.tax_rate / 100.0))));
					}
				}

			// Purchase price and total value depend only on AveragePurchasePrice, whether or not a
			// sale price exists.
			if(in_row["AveragePurchasePrice"] != System.DBNull.Value)
				{
				decimal price = Misc.Ddb.GetDecimalValue(in_row, "AveragePurchasePrice");
				
				out_row[ktcinfo.label(StockTableColumns.i_avg_purchase_price)] =
					price;

				decimal quantity = (decimal)
					Misc.Ddb.GetIntValue(in_row, "Count");
				
				// Total value is the average purchase price times the stock count. For example,
				// 2.50 × 8 gives 20.00.
				decimal total_value = Misc.Ddb.GetDecimalValue(in_row, "AveragePurchasePrice") * quantity;
				
				out_row[ktcinfo.label(StockTableColumns.i_total_value)] =
					total_value;
				}

			out_row[ktcinfo.label(StockTableColumns.i_id)] =
				in_row["ID"];
		
			return out_row;
			}

		private string TM_current_listings_search_expression(string text)
			{
		    string expression = null;
			string filtertext;
			string[] searchphrases;
			string[] searchkeywords;
			string keyword;
			int i;
			int x;
			
		    // Uses the same phrase and keyword scheme, with no group filter. Keywords match title,
		    // listing number and part number as text, and bid, start, reserve, buy-now and fees as
		    // price strings with "$" removed and trailing zeros trimmed.
		    expression = Misc.Expression.EscapeChars(text.ToUpper().Trim());

			// generate the search expression
			filtertext = "";
			searchphrases = expression.Split(
				new string[] { " OR " },
				StringSplitOptions.RemoveEmptyEntries);
			for(x = 0; x < searchphrases.Length; x++)
				{
				if(searchphrases[x].Length > 0)
					{
					if(x > 0)
						filtertext += " OR ";

					filtertext += "(";
					searchkeywords = searchphrases[x].Split(
						new string[] { " AND " },
						StringSplitOptions.RemoveEmptyEntries);
					for(i = 0; i < searchkeywords.Length; i++)
						{
						if(i > 0)
							filtertext += " AND ";

						keyword = "*" + searchkeywords[i] + "*";

						filtertext += "((Title LIKE '" + keyword + "')";
						filtertext += " OR (Number LIKE '" + keyword + "')";
						filtertext += " OR (PartNumber LIKE '" + keyword + "')";
						
						filtertext += " OR (Convert([Bid], 'System.String') LIKE '*" +
							searchkeywords[i].Replace("$", "").TrimEnd('0') + "*')";
						
						filtertext += " OR (Convert([Start], 'System.String') LIKE '*" +
							searchkeywords[i].Replace("$", "").TrimEnd('0') + "*')";
						
						filtertext += " OR (Convert([Reserve], 'System.String') LIKE '*" +
							searchkeywords[i].Replace("$", "").TrimEnd('0') + "*')";
						
						filtertext += " OR (Convert([BuyNow], 'System.String') LIKE '*" +
							searchkeywords[i].Replace("$", "").TrimEnd('0') + "*')";

						filtertext += " OR (Convert([Fees], 'System.String') LIKE '*" +
							searchkeywords[i].Replace("$", "").TrimEnd('0') + "*'))";
						}
					filtertext += ")";
					}
				}
  			
			return filtertext;
			}

		private void fill_TM_current_listings_table(DataRow[] rows, string expression, bool show_progress)
			{
			// The stored expression is reused by the bool overload and by
			// add_current_listings_table_row.
			current_filter.tm_current = expression;
			
			fill_table(rows, show_progress,
				trademe_page.CurrentTMAuctionsTable, "CurrentTMAuctions", "Current Listings",
				catcinfo.label(CurrentAuctionTableColumns.i_id),
				current_listings_table_row);
			}
		
		private void fill_TM_current_listings_table(string expression, bool show_progress)
			{
			// The lock and error handling work as in the other fill methods. If Select fails, the
			// exception is logged and current_filter.tm_current is left unchanged.
			Monitor.Enter(databaseDataSet);

			try
				{
				fill_TM_current_listings_table(
					databaseDataSet.TMCurrentListings.Select(expression),
					expression, show_progress);
				}
			catch(Exception err)
				{
				log.error("#0048002 - Error while filling the current Trade Me listings table. - " + err.ToString());
				}
			finally
				{
				Monitor.Exit(databaseDataSet);
				}
			}

		private void fill_TM_current_listings_table(bool show_progress)
			{
			fill_TM_current_listings_table(current_filter.tm_current, show_progress);
			}

		private void add_current_listings_table_row(DataRow row)
			{
			// A current listing is added only if no filter is active or if it passes the stored
			// filter.
			if((current_filter.tm_current == "") || (databaseDataSet.TMCurrentListings.Select(
				"(ID = " + row["ID"] + ") AND (" + current_filter.tm_current + ")").Length > 0))
				{
				tablesDataSet.Tables["CurrentTMAuctions"].Rows.Add(current_listings_table_row(row));
				}
			}
		
		private void add_current_listings_table_row(int id)
			{
			DataRow[] iter_rows = null;

			// An ID with no matching listing adds nothing.
			iter_rows = databaseDataSet.TMCurrentListings.Select("ID = " + id);
						
			if(iter_rows.Length > 0)
				{
				add_current_listings_table_row(iter_rows[0]);
				}
			}

		private void remove_current_listings_table_row(int id)
			{
			DataRow[] rows = null;

			// editing covers the delete, refresh and reselect, as in the other remove methods.
			editing = true;
			rows = tablesDataSet.Tables["CurrentTMAuctions"].Select(
				"[" + catcinfo.label(CurrentAuctionTableColumns.i_id) + "] = '" + id + "'");
			
			if(rows.Length > 0)
				rows[0].Delete();

			trademe_page.CurrentTMAuctionsTable.Refresh();

			if((trademe_page.CurrentTMAuctionsTable.SelectedRows.Count == 0) &&
				(trademe_page.CurrentTMAuctionsTable.Rows.Count > 0))
				select_row(trademe_page.CurrentTMAuctionsTable, 0);

			set_count_status();
			editing = false;
			}
		
		
		private DataRow current_listings_table_row(DataRow in_row)
			{
			// Copies each source column into its display column one to one, with no null or range
			// handling, unlike the auction and stock converters.
			DataRow out_row = tablesDataSet.Tables["CurrentTMAuctions"].NewRow();

			out_row[catcinfo.label(CurrentAuctionTableColumns.i_id)] =
				in_row["ID"];
			out_row[catcinfo.label(CurrentAuctionTableColumns.i_number)] =
				in_row["Number"];
			out_row[catcinfo.label(CurrentAuctionTableColumns.i_title)] =
				in_row["Title"];
			out_row[catcinfo.label(CurrentAuctionTableColumns.i_bid)] =
				in_row["Bid"];
			out_row[catcinfo.label(CurrentAuctionTableColumns.i_start)] =
				in_row["Start"];
			out_row[catcinfo.label(CurrentAuctionTableColumns.i_reserve)] =
				in_row["Reserve"];
			out_row[catcinfo.label(CurrentAuctionTableColumns.i_buynow)] =
				in_row["BuyNow"];
			out_row[catcinfo.label(CurrentAuctionTableColumns.i_watchers)] =
				in_row["Watchers"];
			out_row[catcinfo.label(CurrentAuctionTableColumns.i_promotions)] =
				in_row["Promotions"];
			out_row[catcinfo.label(CurrentAuctionTableColumns.i_fees)] =
				in_row["Fees"];
			out_row[catcinfo.label(CurrentAuctionTableColumns.i_views)] =
				in_row["Views"];
			out_row[catcinfo.label(CurrentAuctionTableColumns.i_date)] =
				in_row["Date"];
			out_row[catcinfo.label(CurrentAuctionTableColumns.i_questions)] =
				in_row["Questions"];
			out_row[catcinfo.label(CurrentAuctionTableColumns.i_pn)] =
				in_row["PartNumber"];

			return out_row;
			}

		private string TM_sold_listings_search_expression(string text)
			{
		    string expression = null;
			string filtertext;
			string[] searchphrases;
			string[] searchkeywords;
			string keyword;
			int i;
			int x;
			
		    // Uses the same phrase and keyword scheme, with no group filter. Keywords match title,
		    // part number, listing number, buyer name, email, address and message, shipping, and
		    // FBText, plus Price as a string with "$" removed and trailing zeros trimmed.
		    expression = Misc.Expression.EscapeChars(text.ToUpper().Trim());

			// generate the search expression
			filtertext = "";
			searchphrases = expression.Split(
				new string[] { " OR " },
				StringSplitOptions.RemoveEmptyEntries);
			for(x = 0; x < searchphrases.Length; x++)
				{
				if(searchphrases[x].Length > 0)
					{
					if(x > 0)
						filtertext += " OR ";

					filtertext += "(";
					searchkeywords = searchphrases[x].Split(
						new string[] { " AND " },
						StringSplitOptions.RemoveEmptyEntries);
					for(i = 0; i < searchkeywords.Length; i++)
						{
						if(i > 0)
							filtertext += " AND ";

						keyword = "*" + searchkeywords[i] + "*";

						filtertext += "((Title LIKE '" + keyword + "')";
						filtertext += " OR (PartNumber LIKE '" + keyword + "')";
						filtertext += " OR (Number LIKE '" + keyword + "')";
						filtertext += " OR (BuyerName LIKE '" + keyword + "')";
						filtertext += " OR (BuyerEmail LIKE '" + keyword + "')";
						filtertext += " OR (BuyerAddress LIKE '" + keyword + "')";
						filtertext += " OR (BuyerMessage LIKE '" + keyword + "')";
						filtertext += " OR (Shipping LIKE '" + keyword + "')";
						filtertext += " OR (FBText LIKE '" + keyword + "')";
						
						filtertext += " OR (Convert([Price], 'System.String') LIKE '*" +
							searchkeywords[i].Replace("$", "").TrimEnd('0') + "*'))";
						}
					filtertext += ")";
					}
				}
  			
			return filtertext;
			}

		private void fill_TM_sold_listings_table(DataRow[] rows, string expression, bool show_progress)
			{
			// The stored expression is reused by the bool overload and by
			// add_sold_listings_table_row.
			current_filter.tm_sold = expression;
			
			fill_table(rows, show_progress,
				trademe_page.SoldTMAuctionsTable, "SoldTMAuctions", "Sold Listings",
				satcinfo.label(SoldAuctionTableColumns.i_id),
				sold_listings_table_row);
			}
		
		private void fill_TM_sold_listings_table(string expression, bool show_progress)
			{
			// The lock and error handling work as in the other fill methods. If Select fails, the
			// exception is logged and current_filter.tm_sold is left unchanged.
			Monitor.Enter(databaseDataSet);

			try
				{
				fill_TM_sold_listings_table(
					databaseDataSet.TMSoldListings.Select(expression),
					expression, show_progress);
				}
			catch(Exception err)
				{
				log.error("#0055002 - Error while filling the sold Trade Me listings table. - " + err.ToString());
				}
			finally
				{
				Monitor.Exit(databaseDataSet);
				}
			}

		private void fill_TM_sold_listings_table(bool show_progress)
			{
			fill_TM_sold_listings_table(current_filter.tm_sold, show_progress);
			}

		private void add_sold_listings_table_row(DataRow row)
			{
			// A sold listing is added only if no filter is active or if a Select combining its ID
			// with the stored filter finds it.
			if((current_filter.tm_sold == "") || (databaseDataSet.TMSoldListings.Select(
				"(ID = " + row["ID"] + ") AND (" + current_filter.tm_sold + ")").Length > 0))
				{
				tablesDataSet.Tables["SoldTMAuctions"].Rows.Add(sold_listings_table_row(row));
				}
			}
		}
}
