/*
 * Keeps the on-screen grids for Trade Me sold and unsold listings, webshop orders, products and
 * customers in step with the source tables in databaseDataSet, and builds search filters for those
 * lists and for suppliers. Search text goes through a *_search_expression method, which returns a
 * DataTable filter expression. A fill method then locks databaseDataSet, selects the matching
 * source rows and stores the expression in current_filter. It passes the rows to fill_table along
 * with a row builder that maps source columns onto display rows in tablesDataSet. The single-row
 * add and remove methods reuse the stored filter, and they clear the current grid selection by
 * reselecting the first row.
 */
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;

namespace AuctionManager
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class Form1 : Form
    {
		// Internal Methods.
		private void add_sold_listings_table_row(int id)
        {
            DataRow[] rows = null;

            // Looks up the listing by its numeric ID in the sold-listings source table. If there
            // is no match, nothing is added, so an ID that no longer exists is ignored.
            rows = databaseDataSet.TMSoldListings.Select("ID = " + id);

            if (rows.Length != 0)
            {
                // The DataRow overload of this method decides whether and how the row enters the
                // display table.
                add_sold_listings_table_row(rows[0]);
            }
        }

        /// <summary>
        /// Removes only the display row from the "SoldTMAuctions" table in tablesDataSet; the
        /// source row in databaseDataSet is not touched. When refresh is false, the grid refresh
        /// and the reselection are skipped and left to the caller, while the count status is still
        /// updated.
        /// </summary>
        private void remove_sold_listings_table_row(int id, bool refresh)
        {
            DataRow[] rows = null;

            // editing stays true from before the delete until after set_count_status, so any code
            // that reads the flag during that span sees an edit in progress.
            editing = true;

            // The display ID column is addressed by its satcinfo label and compared as a quoted
            // string, e.g. "[label] = '42'" for id 42. Only the first matching row is deleted.
            rows = tablesDataSet.Tables["SoldTMAuctions"].Select("[" + satcinfo.label(SoldAuctionTableColumns.i_id) + "] = '" + id + "'");

            if (rows.Length != 0)
            {
                rows[0].Delete();
            }

            if (refresh)
            {
                trademe_page.SoldTMAuctionsTable.Refresh();

                // Deleting the selected row can leave the grid with no selection. When rows
                // remain, the first one is selected, so a non-empty grid keeps a current row after
                // a removal.
                if (trademe_page.SoldTMAuctionsTable.SelectedRows.Count == 0 && trademe_page.SoldTMAuctionsTable.Rows.Count != 0)
                {
                    select_row(trademe_page.SoldTMAuctionsTable, 0);
                }
            }

            // This runs whether or not refresh was requested, so the status counts follow the
            // removal in both cases.
            set_count_status();

            editing = false;
        }

        /// <summary>
        /// Builds a row shaped for "SoldTMAuctions" but does not add it; the caller decides that.
        /// Each source column is copied to the display column whose label satcinfo gives. The
        /// pairing goes by the code rather than the names: i_type takes SoldBy, i_on_website takes
        /// OnTrademe and i_name takes BuyerName.
        /// </summary>
        private DataRow sold_listings_table_row(DataRow in_row)
        {
            DataRow out_row = null;

            out_row = tablesDataSet.Tables["SoldTMAuctions"].NewRow();

            out_row[satcinfo.label(SoldAuctionTableColumns.i_id)] = in_row["ID"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_number)] = in_row["Number"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_title)] = in_row["Title"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_price)] = in_row["Price"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_date)] = in_row["Date"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_type)] = in_row["SoldBy"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_shipping)] = in_row["Shipping"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_fb_placed)] = in_row["FBPlaced"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_fb_received)] = in_row["FBReceived"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_on_website)] = in_row["OnTrademe"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_fb_text)] = in_row["FBText"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_fb_type)] = in_row["FBType"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_name)] = in_row["BuyerName"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_buyerid)] = in_row["BuyerID"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_email)] = in_row["BuyerEmail"];
            // Multi-line buyer addresses are flattened to fit one grid cell. Each CRLF becomes a
            // bare comma with no space, so "Line A\r\nLine B" shows as "Line A,Line B".
            out_row[satcinfo.label(SoldAuctionTableColumns.i_address)] = ((string)in_row["BuyerAddress"]).Replace("\r\n", ",");
            out_row[satcinfo.label(SoldAuctionTableColumns.i_message)] = in_row["BuyerMessage"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_offered)] = in_row["Offered"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_processed)] = in_row["Processed"];
            out_row[satcinfo.label(SoldAuctionTableColumns.i_pn)] = in_row["PartNumber"];

            return out_row;
        }

        /// <summary>
        /// Turns search box text into a DataTable filter expression for unsold listings, matched
        /// against the title, number and part number text and the reserve, offered price and top
        /// bid amounts.
        /// </summary>
        private string TM_unsold_listings_search_expression(string text)
        {
            string result = null;

            // Uppercasing happens first, so the OR and AND keywords work in any letter case; the
            // splits below match only the upper-case words with a space on each side. For example,
            // "red or blue and big" becomes the groups "RED" and "BLUE AND BIG".
            text = Misc.Expression.EscapeChars(text.ToUpper().Trim());

            result = "";

            // Each OR group becomes one parenthesised block, and blocks are joined by " OR ". A
            // blank search yields "", which the fill methods pass to Select, and that returns
            // every row.
            foreach (string or in text.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (or.Length != 0)
                {
                    if (result.Length != 0)
                    {
                        result += " OR ";
                    }

                    result += "(";

                    foreach (string and in or.Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string txt = null;

                        // This checks whether the current term is the first one in its block.
                        // Right after a "(" is appended, that "(" is the last character, so no "
                        // AND " is added. After any term the string ends in ")", so the join is
                        // inserted. For example, "BLUE AND BIG" becomes "((BLUE conditions) AND
                        // (BIG conditions))".
                        if (result.Length != result.LastIndexOf("(") + 1)
                        {
                            result += " AND ";
                        }

                        // The * wildcards on both sides turn each term into a substring match on
                        // the text columns.
                        txt = "*" + and + "*";

                        result += "((Title LIKE '" + txt + "')";
                        result += " OR (Number LIKE '" + txt + "')";
                        result += " OR (PartNumber LIKE '" + txt + "')";
                        // Numeric columns are converted to text for matching, using the raw term
                        // rather than txt. The dollar sign is removed and trailing zeros are
                        // trimmed, so "$12.50" searches for "*12.5*", which also matches a value
                        // that prints as "12.50".
                        result += " OR (Convert([Reserve], 'System.String') LIKE '*" + and.Replace("$", "").TrimEnd('0') + "*')";
                        result += " OR (Convert([OfferedPrice], 'System.String') LIKE '*" + and.Replace("$", "").TrimEnd('0') + "*')";
                        result += " OR (Convert([TopBid], 'System.String') LIKE '*" + and.Replace("$", "").TrimEnd('0') + "*'))";
                    }

                    result += ")";
                }
            }

            return result;
        }

        /// <summary>
        /// The expression is stored as the current unsold filter before filling, so later
        /// single-row additions and the parameterless refill apply the same filter. fill_table
        /// receives the grid, the "UnsoldTMAuctions" table name, a title, the ID column label and
        /// unsold_listings_table_row as the row builder.
        /// </summary>
        private void fill_TM_unsold_listings_table(DataRow[] rows, string expression, bool show_progress)
        {
            current_filter.tm_unsold = expression;

            fill_table(rows, show_progress, trademe_page.UnsoldTMAuctionsTable, "UnsoldTMAuctions", "Unsold Listings", uatcinfo.label(UnsoldAuctionTableColumns.i_id), new tablerowDelegate(unsold_listings_table_row));
        }

        private void fill_TM_unsold_listings_table(string expression, bool show_progress)
        {
            System.Exception error = null;

            // The lock on databaseDataSet is held across both the Select and the fill, so other
            // code that locks the same object cannot change the source rows between them. Any
            // exception, including a malformed expression, is logged with its code and not
            // rethrown.
            try
            {
                Monitor.Enter(databaseDataSet);

                fill_TM_unsold_listings_table(databaseDataSet.TMUnsoldListings.Select(expression), expression, show_progress);
            }
            catch (System.Exception ex)
            {
                error = ex;

                log.error("#0060002 - Error while filling the unsold Trade Me listings table." + " - " + error.ToString());
            }
            finally
            {
                // Releases the lock on the normal path and after a caught exception.
                Monitor.Exit(databaseDataSet);
            }
        }

        private void fill_TM_unsold_listings_table(bool show_progress)
        {
            // Refills the grid with the filter stored by the last fill.
            fill_TM_unsold_listings_table(current_filter.tm_unsold, show_progress);
        }

        private void add_unsold_listings_table_row(DataRow row)
        {
            // A row is added when no filter is active. Otherwise it is added only if a single
            // Select that combines "(ID = n)" with the stored filter finds it, so the row must
            // pass the same filter as a full refill.
            if (current_filter.tm_unsold == "" || databaseDataSet.TMUnsoldListings.Select("(ID = " + row["ID"] + ") AND (" + current_filter.tm_unsold + ")").Length != 0)
            {
                tablesDataSet.Tables["UnsoldTMAuctions"].Rows.Add(unsold_listings_table_row(row));
            }
        }

        private void add_unsold_listings_table_row(int id)
        {
            DataRow[] rows = null;

            // Looks up the row by numeric ID and hands it to the DataRow overload; an unknown ID
            // adds nothing.
            rows = databaseDataSet.TMUnsoldListings.Select("ID = " + id);

            if (rows.Length != 0)
            {
                add_unsold_listings_table_row(rows[0]);
            }
        }

        /// <summary>
        /// Works like the sold-listings removal, except that it always refreshes the grid and
        /// reselects the first row when the selection is lost.
        /// </summary>
        private void remove_unsold_listings_table_row(int id)
        {
            DataRow[] rows = null;

            editing = true;

            // Finds the display row by its uatcinfo ID label, compared as a quoted string, and
            // deletes only the first match.
            rows = tablesDataSet.Tables["UnsoldTMAuctions"].Select("[" + uatcinfo.label(UnsoldAuctionTableColumns.i_id) + "] = '" + id + "'");

            if (rows.Length != 0)
            {
                rows[0].Delete();
            }

            trademe_page.UnsoldTMAuctionsTable.Refresh();

            if (trademe_page.UnsoldTMAuctionsTable.SelectedRows.Count == 0 && trademe_page.UnsoldTMAuctionsTable.Rows.Count != 0)
            {
                select_row(trademe_page.UnsoldTMAuctionsTable, 0);
            }

            set_count_status();

            editing = false;
        }

        /// <summary>
        /// Builds an unsold-listing display row without adding it, copying each source column to
        /// the uatcinfo label at the same position. Reserve, OfferedPrice and TopBid go to
        /// i_reserve, i_fpo and i_topbid.
        /// </summary>
        private DataRow unsold_listings_table_row(DataRow in_row)
        {
            DataRow out_row = null;

            out_row = tablesDataSet.Tables["UnsoldTMAuctions"].NewRow();

            out_row[uatcinfo.label(UnsoldAuctionTableColumns.i_id)] = in_row["ID"];
            out_row[uatcinfo.label(UnsoldAuctionTableColumns.i_number)] = in_row["Number"];
            out_row[uatcinfo.label(UnsoldAuctionTableColumns.i_title)] = in_row["Title"];
            out_row[uatcinfo.label(UnsoldAuctionTableColumns.i_reserve)] = in_row["Reserve"];
            out_row[uatcinfo.label(UnsoldAuctionTableColumns.i_fpo)] = in_row["OfferedPrice"];
            out_row[uatcinfo.label(UnsoldAuctionTableColumns.i_topbid)] = in_row["TopBid"];
            out_row[uatcinfo.label(UnsoldAuctionTableColumns.i_date)] = in_row["Date"];
            out_row[uatcinfo.label(UnsoldAuctionTableColumns.i_haswatchers)] = in_row["HasWatchers"];
            out_row[uatcinfo.label(UnsoldAuctionTableColumns.i_status)] = in_row["Status"];
            out_row[uatcinfo.label(UnsoldAuctionTableColumns.i_pn)] = in_row["PartNumber"];

            return out_row;
        }

        /// <summary>
        /// Builds the webshop order filter. Unlike the other builders, a term also matches an order
        /// through its customer: the term is first run against WebshopCustomers, and the IDs of the
        /// matching customers are added as an IN clause on CustomerID.
        /// </summary>
        private string webshop_orders_search_expression(string text, bool use_extra_filters)
        {
            string result, search_condition;

            result = search_condition = null;

            text = Misc.Expression.EscapeChars(text.ToUpper().Trim());

            result = "";

            foreach (string or in text.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (or.Length != 0)
                {
                    if (result.Length != 0)
                    {
                        result += " OR ";
                    }

                    result += "(";

                    foreach (string and in or.Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string text_condition;
                        DataRow[] customer_rows;

                        text_condition = null;
                        
                        customer_rows = null;

                        if (result.Length != result.LastIndexOf("(") + 1)
                        {
                            result += " AND ";
                        }

                        text_condition = "*" + and + "*";

                        // The customer condition tests the term against the name fields, the
                        // joined "First Last" name, and the contact and address fields. A search
                        // such as "JOHN SMITH" can therefore match across both name columns.
                        search_condition = "(FirstName LIKE '" + text_condition + "')";
                        search_condition += " OR (LastName LIKE '" + text_condition + "')";
                        search_condition += " OR (([FirstName]+' '+[LastName]) LIKE '" + text_condition + "')";
                        search_condition += " OR (Email LIKE '" + text_condition + "')";
                        search_condition += " OR (Phone LIKE '" + text_condition + "')";
                        search_condition += " OR (Fax LIKE '" + text_condition + "')";
                        search_condition += " OR (Address LIKE '" + text_condition + "')";
                        search_condition += " OR (PostCode LIKE '" + text_condition + "')";
                        search_condition += " OR (City LIKE '" + text_condition + "')";
                        search_condition += " OR (Country LIKE '" + text_condition + "')";

                        // This lookup runs once for each AND term, so every term gets its own set
                        // of matching customers.
                        customer_rows = databaseDataSet.WebshopCustomers.Select(search_condition);

                        result += "((Payment LIKE '" + text_condition + "')";
                        result += " OR (Convert(Total, 'System.String') LIKE '*" + and.Replace("$", "").TrimEnd('0') + "*')";

                        // When no customer matches, the IN clause is left out and only Payment and
                        // Total are tested. For example, customers with IDs 3 and 7 add "OR
                        // (CustomerID IN (3,7))".
                        if (customer_rows.Length != 0)
                        {
                            result += " OR (CustomerID IN (";

                            for (int c = 0; c < customer_rows.Length; c++)
                            {
                                if (c > 0)
                                {
                                    result += ",";
                                }

                                // The (int) cast expects the customer ID column to hold Int32
                                // values.
                                result += (int)customer_rows[c]["ID"];
                            }

                            result += "))";
                        }

                        result += ")";
                    }

                    result += ")";
                }
            }

            // With extra filters, the text expression is wrapped in brackets and ANDed with a date
            // range taken from options.webshop. With empty text, the result is the date range
            // alone.
            if (use_extra_filters)
            {
                DateTime dt = options.webshop.filter_date_from;

                if (result.Length != 0)
                {
                    result = "(" + result + ") AND ";
                }

                // The start of the range is midnight on the from-day and the end is 23:59:59 on
                // the to-day, so both end days are included. Misc.Expression.DateTime takes its
                // arguments in month, day, year order.
                result += "((Date >= " + Misc.Expression.DateTime(dt.Month, dt.Day, dt.Year, 0, 0, 0) + ")";

                dt = options.webshop.filter_date_to;

                result += " AND (Date <= " + Misc.Expression.DateTime(dt.Month, dt.Day, dt.Year, 23, 59, 59) + "))";
            }

            return result;
        }

        private void fill_webshop_orders_table(DataRow[] rows, string expression, bool show_progress)
        {
            // Stores the order filter for later refills, then hands the rows to fill_table with
            // webshop_orders_table_row as the row builder.
            current_filter.webshop_orders = expression;

            fill_table(rows, show_progress, webshop_page.WebShopOrdersTable, "WebshopOrders", "Webshop Orders", wotcinfo.label(WebshopOrderTableColumns.i_id), new tablerowDelegate(webshop_orders_table_row));
        }

        private void fill_webshop_orders_table(string expression, bool show_progress)
        {
            System.Exception error = null;

            try
            {
                // Locks databaseDataSet across the Select and the fill. Errors are logged under
                // their own code and not rethrown, and the finally block releases the lock.
                Monitor.Enter(databaseDataSet);

                fill_webshop_orders_table(databaseDataSet.WebshopOrders.Select(expression), expression, show_progress);
            }
            catch (System.Exception ex)
            {
                error = ex;

                log.error("#0068002 - Error while filling the webshop orders table." + " - " + error.ToString());
            }
            finally
            {
                Monitor.Exit(databaseDataSet);
            }
        }

        private void fill_webshop_orders_table(bool show_progress)
        {
            // Refills the orders grid with the last stored order filter.
            fill_webshop_orders_table(current_filter.webshop_orders, show_progress);
        }

        /// <summary>
        /// Builds an order display row that turns the status ID into its name and the customer ID
        /// into "FirstName LastName", looking both up in databaseDataSet.
        /// </summary>
        private DataRow webshop_orders_table_row(DataRow in_row)
        {
            DataRow out_row = null;
            DataRow[] customer_rows;
            DataRow[] status_rows;

            customer_rows = null;

            status_rows = null;

            out_row = tablesDataSet.Tables["WebShopOrders"].NewRow();

            out_row[wotcinfo.label(WebshopOrderTableColumns.i_id)] = in_row["ID"];
            out_row[wotcinfo.label(WebshopOrderTableColumns.i_order_id)] = in_row["Number"];
            out_row[wotcinfo.label(WebshopOrderTableColumns.i_date)] = in_row["Date"];
            out_row[wotcinfo.label(WebshopOrderTableColumns.i_total)] = in_row["Total"];

            // A null Status is overwritten with -1 in the source row itself, not only in the copy,
            // so the lookup below is built from a number.
            if (in_row["Status"] == DBNull.Value)
            {
                in_row["Status"] = -1;
            }

            status_rows = databaseDataSet.WebshopOrderStatus.Select("ID = '" + in_row["Status"] + "'");

            // The status cell is filled only when WebshopOrderStatus has a row with that ID;
            // otherwise it is left unset.
            if (status_rows.Length != 0)
            {
                out_row[wotcinfo.label(WebshopOrderTableColumns.i_status)] = status_rows[0]["Name"];
            }

            out_row[wotcinfo.label(WebshopOrderTableColumns.i_payment)] = in_row["Payment"];

            customer_rows = databaseDataSet.WebshopCustomers.Select("ID = " + in_row["CustomerID"]);

            // The customer cell is filled only when a customer with that ID exists.
            if (customer_rows.Length != 0)
            {
                out_row[wotcinfo.label(WebshopOrderTableColumns.i_customer)] = customer_rows[0]["FirstName"] + " " + customer_rows[0]["LastName"];
            }

            return out_row;
        }

        /// <summary>
        /// Builds the product filter. Part number, name and description are matched as substrings,
        /// and Price is converted to text with the same dollar-and-trailing-zero trimming as the
        /// other numeric searches.
        /// </summary>
        private string webshop_products_search_expression(string text)
        {
            string result = null;

            text = Misc.Expression.EscapeChars(text.ToUpper().Trim());

            result = "";

            foreach (string or in text.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (or.Length != 0)
                {
                    if (result.Length != 0)
                    {
                        result += " OR ";
                    }

                    result += "(";

                    foreach (string and in or.Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string txt = null;

                        if (result.Length != result.LastIndexOf("(") + 1)
                        {
                            result += " AND ";
                        }

                        txt = "*" + and + "*";

                        result += "((PartNumber LIKE '" + txt + "')";
                        result += " OR (Name LIKE '" + txt + "')";
                        result += " OR (Description LIKE '" + txt + "')";
                        result += " OR (Convert(Price, 'System.String') LIKE '*" + and.Replace("$", "").TrimEnd('0') + "*'))";
                    }

                    result += ")";
                }
            }

            return result;
        }

        private void fill_webshop_products_table(DataRow[] rows, string expression, bool show_progress)
        {
            // Stores the product filter, then fills the products grid with
            // webshop_products_table_row as the row builder.
            current_filter.webshop_products = expression;

            fill_table(rows, show_progress, webshop_page.WebShopProductsTable, "WebshopProducts", "Webshop Products", wptcinfo.label(WebshopProductTableColumns.i_id), new tablerowDelegate(webshop_products_table_row));
        }

        private void fill_webshop_products_table(string expression, bool show_progress)
        {
            System.Exception error = null;

            try
            {
                // Locks databaseDataSet across the Select and the fill. Errors are logged and not
                // rethrown, and the finally block releases the lock.
                Monitor.Enter(databaseDataSet);

                fill_webshop_products_table(databaseDataSet.WebshopProducts.Select(expression), expression, show_progress);
            }
            catch (System.Exception ex)
            {
                error = ex;

                log.error("#0075002 - Error while filling the webshop products table." + " - " + error.ToString());
            }
            finally
            {
                Monitor.Exit(databaseDataSet);
            }
        }

        private void fill_webshop_products_table(bool show_progress)
        {
            // Refills the products grid with the last stored product filter.
            fill_webshop_products_table(current_filter.webshop_products, show_progress);
        }

        private DataRow webshop_products_table_row(DataRow in_row)
        {
            DataRow out_row = null;

            out_row = tablesDataSet.Tables["WebShopProducts"].NewRow();

            out_row[wptcinfo.label(WebshopProductTableColumns.i_id)] = in_row["ID"];
            out_row[wptcinfo.label(WebshopProductTableColumns.i_pn)] = in_row["PartNumber"];
            out_row[wptcinfo.label(WebshopProductTableColumns.i_name)] = in_row["Name"];
            // The description is shortened by Misc.Strings.CapLength with a limit of 100 and a
            // "..." marker, so long texts fit the grid.
            out_row[wptcinfo.label(WebshopProductTableColumns.i_desc)] = Misc.Strings.CapLength((string)in_row["Description"], 100, "...");
            out_row[wptcinfo.label(WebshopProductTableColumns.i_remote_q)] = in_row["Quantity"];
            out_row[wptcinfo.label(WebshopProductTableColumns.i_active)] = in_row["Active"];
            out_row[wptcinfo.label(WebshopProductTableColumns.i_matched)] = in_row["Matched"];
            // -1 marks a local quantity that was not looked up. Only products flagged Matched get
            // a real count from Module1.GetStockCount, which takes their part number, the Stock
            // table and the configured check method.
            out_row[wptcinfo.label(WebshopProductTableColumns.i_local_q)] = -1;

            if ((bool)in_row["Matched"])
            {
                out_row[wptcinfo.label(WebshopProductTableColumns.i_local_q)] = Module1.GetStockCount((string)in_row["PartNumber"], databaseDataSet.Stock, options.general.stock_count_check_method, false);
            }

            out_row[wptcinfo.label(WebshopProductTableColumns.i_weight)] = in_row["Weight"];

            // Price is read through Misc.Ddb.GetDecimalValue rather than copied directly, so the
            // cell holds a decimal.
            decimal price = Misc.Ddb.GetDecimalValue(in_row, "Price");
            out_row[wptcinfo.label(WebshopProductTableColumns.i_price)] = price;
            out_row[wptcinfo.label(WebshopProductTableColumns.i_sold)] = in_row["Sold"];
            out_row[wptcinfo.label(WebshopProductTableColumns.i_viewed)] = in_row["Viewed"];

            return out_row;
        }

        /// <summary>
        /// Builds the customer filter. It matches the same name, email and address fields as the
        /// order search, and adds several spaced forms of each term for the Phone column.
        /// </summary>
        private string webshop_customers_search_expression(string text)
        {
            string result, txt;

            string[] extra_phone_nums;

            result = null;

            txt = null;

            extra_phone_nums = null;

            text = Misc.Expression.EscapeChars(text.ToUpper().Trim());

            result = "";

            foreach (string or in text.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (or.Length != 0)
                {
                    if (result.Length != 0)
                    {
                        result += " OR ";
                    }

                    result += "(";

                    foreach (string and in or.Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string search_condition = null;

                        if (result.Length != result.LastIndexOf("(") + 1)
                        {
                            result += " AND ";
                        }

                        search_condition = "*" + and + "*";

                        result += "((FirstName LIKE '" + search_condition + "')";
                        result += " OR (LastName LIKE '" + search_condition + "')";
                        result += " OR (([FirstName]+' '+[LastName]) LIKE '" + search_condition + "')";
                        result += " OR (Email LIKE '" + search_condition + "')";

                        // txt is the term with its spaces removed. Spaced forms are generated from
                        // it so that a number typed in one grouping still matches a number stored
                        // with spaces in another.
                        txt = and.Replace(" ", "");
                        
                        // There are eight slots: [0] is the term as typed, [1] has no spaces, and
                        // [2] to [7] are spaced forms. A slot stays null when txt is too short for
                        // that split. For example, "12345678" gives "12345 678", "1234 5678", "12
                        // 345678", "12 345 678", "1 234 5678" and "1 2345 678".
                        extra_phone_nums = new string[8];

                        extra_phone_nums[0] = and;
                        extra_phone_nums[1] = txt;

                        if (txt.Length > 3)
                        {
                            extra_phone_nums[2] = txt.Substring(0, txt.Length - 3) + " " + txt.Substring(txt.Length - 3, 3);
                        }

                        if (txt.Length > 4)
                        {
                            extra_phone_nums[3] = txt.Substring(0, txt.Length - 4) + " " + txt.Substring(txt.Length - 4, 4);
                        }

                        if (txt.Length > 6)
                        {
                            extra_phone_nums[4] = txt.Substring(0, txt.Length - 6) + " " + txt.Substring(txt.Length - 6, 6);
                        }

                        if (txt.Length > 6)
                        {
                            extra_phone_nums[5] = txt.Substring(0, txt.Length - 6) + " " + txt.Substring(txt.Length - 6, 3) + " " + txt.Substring(txt.Length - 3, 3);
                        }

                        if (txt.Length > 7)
                        {
                            extra_phone_nums[6] = txt.Substring(0, txt.Length - 7) + " " + txt.Substring(txt.Length - 7, 3) + " " + txt.Substring(txt.Length - 4, 4);
                        }

                        if (txt.Length > 7)
                        {
                            extra_phone_nums[7] = txt.Substring(0, txt.Length - 7) + " " + txt.Substring(txt.Length - 7, 4) + " " + txt.Substring(txt.Length - 3, 3);
                        }

                        // Each non-null variant adds a Phone LIKE condition to the same OR chain,
                        // between Email and Fax. Null slots from short input are skipped.
                        for (int n = 0; n < extra_phone_nums.Length; n++)
                        {
                            if (extra_phone_nums[n] != null)
                            {
                                result += " OR (Phone LIKE '*" + extra_phone_nums[n] + "*')";
                            }
                        }

                        result += " OR (Fax LIKE '" + search_condition + "')";
                        result += " OR (Address LIKE '" + search_condition + "')";
                        result += " OR (PostCode LIKE '" + search_condition + "')";
                        result += " OR (City LIKE '" + search_condition + "')";
                        result += " OR (Country LIKE '" + search_condition + "'))";
                    }

                    result += ")";
                }
            }

            return result;
        }

        private void fill_webshop_customers_table(DataRow[] rows, string expression, bool show_progress)
        {
            // Stores the customer filter, then fills the customers grid with
            // webshop_customers_table_row as the row builder.
            current_filter.webshop_customers = expression;

            fill_table(rows, show_progress, webshop_page.WebShopCustomersTable, "WebshopCustomers", "Webshop Customers", wctcinfo.label(WebshopCustomerTableColumns.i_id), new tablerowDelegate(webshop_customers_table_row));
        }

        private void fill_webshop_customers_table(string expression, bool show_progress)
        {
            System.Exception error = null;

            try
            {
                // Locks databaseDataSet across the Select and the fill. Errors are logged and not
                // rethrown, and the finally block releases the lock.
                Monitor.Enter(databaseDataSet);

                fill_webshop_customers_table(databaseDataSet.WebshopCustomers.Select(expression), expression, show_progress);
            }
            catch (System.Exception ex)
            {
                error = ex;

                log.error("#0083002 - Error while filling the webshop customers table." + " - " + error.ToString());
            }
            finally
            {
                Monitor.Exit(databaseDataSet);
            }
        }

        private void fill_webshop_customers_table(bool show_progress)
        {
            // Refills the customers grid with the last stored customer filter.
            fill_webshop_customers_table(current_filter.webshop_customers, show_progress);
        }

        private DataRow webshop_customers_table_row(DataRow in_row)
        {
            DataRow out_row = null;

            out_row = tablesDataSet.Tables["WebShopCustomers"].NewRow();

            out_row[wctcinfo.label(WebshopCustomerTableColumns.i_id)] = in_row["ID"];
            out_row[wctcinfo.label(WebshopCustomerTableColumns.i_first_name)] = in_row["FirstName"];
            out_row[wctcinfo.label(WebshopCustomerTableColumns.i_last_name)] = in_row["LastName"];
            out_row[wctcinfo.label(WebshopCustomerTableColumns.i_email)] = in_row["Email"];
            out_row[wctcinfo.label(WebshopCustomerTableColumns.i_phone)] = in_row["Phone"];
            out_row[wctcinfo.label(WebshopCustomerTableColumns.i_fax)] = in_row["Fax"];
            // Each CRLF in an address becomes a comma followed by a space. The sold-listings grid
            // uses a bare comma instead.
            out_row[wctcinfo.label(WebshopCustomerTableColumns.i_address)] = ((string)in_row["Address"]).Replace("\r\n", ", ");
            out_row[wctcinfo.label(WebshopCustomerTableColumns.i_city)] = in_row["City"];
            out_row[wctcinfo.label(WebshopCustomerTableColumns.i_post_code)] = in_row["PostCode"];
            out_row[wctcinfo.label(WebshopCustomerTableColumns.i_country)] = in_row["Country"];
            out_row[wctcinfo.label(WebshopCustomerTableColumns.i_newsletter)] = in_row["Newsletter"];

            return out_row;
        }

        /// <summary>
        /// Builds the supplier filter with the same OR/AND grouping. Name, Address, BankDetails and
        /// Note are matched as substrings. There are no numeric columns, and the column names are
        /// bracketed.
        /// </summary>
        private string suppliers_search_expression(string text)
        {
            string result = null;

            text = Misc.Expression.EscapeChars(text.ToUpper().Trim());

            result = "";

            foreach (string or in text.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (or.Length != 0)
                {
                    if (result.Length != 0)
                    {
                        result += " OR ";
                    }

                    result += "(";

                    foreach (string and in or.Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string txt = null;

                        if (result.Length != result.LastIndexOf("(") + 1)
                        {
                            result += " AND ";
                        }

                        txt = "*" + and + "*";

                        result += "(([Name] LIKE '" + txt + "')";
                        result += " OR ([Address] LIKE '" + txt + "')";
                        result += " OR ([BankDetails] LIKE '" + txt + "')";
                        result += " OR ([Note] LIKE '" + txt + "'))";
                    }

                    result += ")";
                }
            }

            return result;
        }
	}
}
