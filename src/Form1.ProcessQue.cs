/*
 * Fills the suppliers, purchase orders and stock alert grids from the shared databaseDataSet,
 * builds the filter expressions that pick their rows, and keeps the status bar and the two process
 * lists in step with the form. Each grid fill follows the same path: a DataTable filter selects
 * source rows while a Monitor lock is held on databaseDataSet, a row builder turns each source row
 * into a row of tablesDataSet, and the expression is saved in current_filter so a later refresh
 * can reuse it. The purchase order search adds the rows selected in the suppliers grid to the
 * typed text, so that selection has to be set before the expression is built. The queue helpers
 * keep process_que and ProcessList_Downloading aligned by index. They take the queue's lock while
 * scanning it and refresh the control on the UI thread.
 */
namespace AuctionManager
{
	using System;
	using System.Data;
	using System.Net.Sockets;
	using System.Diagnostics;
	using System.Threading;
	using System.Windows.Forms;
	using System.Xml.Xsl;
	using System.Security.Permissions;
	using System.Security.Cryptography;
	using CustomControls.ProcessList;
	using System.Web.Services;
	using MySql.Data.MySqlClient;

	public partial class Form1 : System.Windows.Forms.Form
    { 
        // suppliers table
        void fill_suppliers_table(DataRow[] rows, string expression, bool show_progress)
        {
            /***
            
            Fill the suppliers table with data rows.
            */

            current_filter.suppliers = expression;

            // Saving the expression in current_filter.suppliers lets the bool-only overload redraw
            // later with the same filter. fill_table gets the grid, the tablesDataSet table name,
            // a caption, the label of the ID column used to identify rows, and suppliers_table_row
            // to convert each source row.
            fill_table(rows, show_progress,
                suppliers_page.SuppliersTable,
                "Suppliers", "Suppliers",
                sutcinfo.label(SuppliersTableColumns.i_id),
                new tablerowDelegate(suppliers_table_row));
        }

        /// <summary>
        /// Selects suppliers from databaseDataSet.Suppliers with a DataTable filter expression and
        /// hands them to the row-array overload. Any error, such as an invalid expression, is
        /// logged and not thrown, so callers get no signal that the fill failed.
        /// </summary>
        void fill_suppliers_table(string expression, bool show_progress)
        {
            /***
                
                Fill the suppliers table using the specified expression.
                The suppliers in the suppliers table are select from the
                suppliers table using the specified expression.
            */

            DataRow[] rows;
            Exception e = null;

            try
            {
                // The lock on databaseDataSet is held across both the Select and the whole fill,
                // so other code that locks the same object cannot change the data set while rows
                // are being converted. The finally block releases it on every path.
                Monitor.Enter(databaseDataSet);
                rows = databaseDataSet.Suppliers.Select(expression);
                fill_suppliers_table(rows, expression, show_progress);
            }
            catch (Exception ex)
            {
                e = ex;

                log.error("#0084002 - Error while filling the suppliers table. - " + e.ToString());
            }
            finally
            {
                Monitor.Exit(databaseDataSet);
            }
        }

        /// <summary>
        /// Redraws the suppliers grid with the last expression saved in current_filter.suppliers.
        /// </summary>
        void fill_suppliers_table(bool show_progress)
        {
            fill_suppliers_table(current_filter.suppliers, show_progress);
        }

        /// <summary>
        /// Builds one tablesDataSet "Suppliers" row from a supplier row. It copies name, address
        /// and note, turns the currency ID into that currency's name, and stores the supplier ID in
        /// the ID column.
        /// </summary>
        DataRow suppliers_table_row(DataRow in_row)
        {
            /***
                Return a datarow for the suppliers table using the specified row.
            */

            DataRow out_row;
            DataRow[] row;

            out_row = tablesDataSet.Tables["Suppliers"].NewRow();

            // A DBNull CurrencyID would make the filter below read "ID = " with no value, and
            // DataTable.Select rejects that. Setting -1 keeps the expression valid. The -1 is
            // written back into the source supplier row itself.
            if (in_row["CurrencyID"] == System.DBNull.Value)
            {
                in_row["CurrencyID"] = -1;
            }

            out_row[sutcinfo.label(SuppliersTableColumns.i_name)] = in_row["Name"];
            out_row[sutcinfo.label(SuppliersTableColumns.i_address)] = in_row["Address"];
            out_row[sutcinfo.label(SuppliersTableColumns.i_note)] = in_row["Note"];

            row = databaseDataSet.Currencies.Select("ID = " + in_row["CurrencyID"]);
            // When no currency matches, which includes the -1 case, the currency column shows "-".
            if (row.Length > 0)
            {
                out_row[sutcinfo.label(SuppliersTableColumns.i_currency)] = (string)row[0]["Name"];
            }
            else
            {
                out_row[sutcinfo.label(SuppliersTableColumns.i_currency)] = "-";
            }

            // This ID cell is the key column handed to fill_table. It is also the cell that
            // purchase_orders_search_expression reads, as an int, from the selected supplier rows.
            out_row[sutcinfo.label(SuppliersTableColumns.i_id)] = in_row["ID"];

            return out_row;
        }

        /// <summary>
        /// Turns search box text into a DataTable filter for purchase orders. The text is
        /// upper-cased, trimmed and escaped, then split on " OR " and each piece on " AND ". Every
        /// term must match the invoice number, the note or the total as a substring. The result is
        /// then limited to the selected suppliers. Example: "abc or 12.50" with suppliers 3 and 7
        /// selected gives "((terms for ABC) OR (terms for 12.5)) AND (SupplierID IN (3,7))".
        /// </summary>
        string purchase_orders_search_expression(string text)
        {
            /***
                Return the purchase orders search expression.
            */

            string expression;
            string tmp;
            string oid;
            string[] parts;
            string part;
            string[] words;
            string word;
            DataGridViewSelectedRowCollection supplier_rows;
            int i, j;

            tmp = null;
            expression = null;
            words = null;
            parts = null;
            part = null;
            word = null;
            oid = null;
            supplier_rows = null;

            /*

            Build the search expression from the specified text.
            */

            text = Misc.Expression.EscapeChars(text.ToUpper().Trim());

            // the OR operator has a lower precedence, so we need to split up the text by this first
            expression = "";
            // The text is upper-cased before the split, so "or" typed in any case acts as the
            // operator, but only when a single space sits on each side of it. RemoveEmptyEntries
            // means text that is blank after trimming gives no words, and the expression stays
            // empty.
            words = text.Split(new string[1] { " OR " }, StringSplitOptions.RemoveEmptyEntries);

            for (i = 0; i < words.Length; i++)
            {
                if (words[i].Length > 0)
                {
                    // Operators are written only between groups, so the first group has no leading
                    // OR. The AND loop below uses the same pattern.
                    if (i > 0)
                    {
                        expression += " OR ";
                    }

                    expression += "(";

                    // now create a segment for each block split be a AND operator
                    parts = words[i].Split(new string[1] { " AND " }, StringSplitOptions.RemoveEmptyEntries);

                    for (j = 0; j < parts.Length; j++)
                    {
                        if (j > 0)
                        {
                            expression += " AND ";
                        }

                        // The * wildcards at both ends make LIKE a contains-match. For example,
                        // the term ABC becomes '*ABC*'.
                        part = "*" + parts[j] + "*";

                        expression += "(([SupplierInvoiceNo] LIKE '" + part + "')";
                        expression += " OR ([Note] LIKE '" + part + "')";
                        // The total is compared as text: Convert renders Total as a string. The
                        // term has "$" removed and trailing zeros trimmed, so "$12.50" becomes
                        // '*12.5*', which matches a total whose text is 12.5 or 12.50.
                        expression += " OR (Convert([Total], 'System.String') LIKE '*" + parts[j].Replace("$", "").TrimEnd('0') + "*'))";
                    }

                    expression += ")";
                }

            }

            // search to filter on selected suppliers
            tmp = "";

            // The results always depend on the suppliers grid selection. Each selected row's ID
            // cell is cast to int and joined into a comma list such as "3,7".
            supplier_rows = suppliers_page.SuppliersTable.SelectedRows;

            // With no supplier selected, the list becomes -1, so the filter is SupplierID IN (-1),
            // and an empty selection shows no purchase orders rather than all of them.
            if (supplier_rows.Count != 0)
            {
                for (i = 0; i < supplier_rows.Count; i++)
                {
                    oid = ((int)supplier_rows[i].Cells[sutcinfo.label(SuppliersTableColumns.i_id)].Value).ToString();
                    if (i > 0)
                    {
                        tmp += ",";
                    }

                    tmp += "" + oid;
                }
            }
            else
            {
                // no selection, just return no results
                tmp = "-1";
            }
 
            if (tmp.Length > 0)
            {
                // When the text gave no condition, the supplier clause stands alone, for example
                // "(SupplierID IN (3))". Otherwise the text conditions are wrapped in parentheses
                // so their ORs stay inside the AND.
                if (expression.Length > 0)
                {
                    expression = "(" + expression + ") AND ";
                }

                expression += "(SupplierID IN (" + tmp + "))";
            }

            return expression;
        }
    
        /// <summary>
        /// Works like the supplier fill. It saves the expression in current_filter.purchase_orders
        /// and passes the rows to fill_table for the purchase orders grid, converting each one with
        /// purchase_orders_table_row.
        /// </summary>
        void fill_purchase_orders_table(DataRow[] rows, string expression, bool show_progress)
        {
            /***
            
            Fill the purchase orders table with data rows.
            */

            current_filter.purchase_orders = expression;

            fill_table(rows, show_progress,
                suppliers_page.PurchaseOrdersTable,
                "PurchaseOrders", "Purchase Orders",
                potcinfo.label(PurchaseOrdersTableColumns.i_id),
                new tablerowDelegate(purchase_orders_table_row));
        }

        /// <summary>
        /// Selects purchase orders with the given filter, normally one built by
        /// purchase_orders_search_expression, and fills the grid from them. Errors are logged, not
        /// thrown.
        /// </summary>
        void fill_purchase_orders_table(string expression, bool show_progress)
        {
            /***
                
                Fill the purchase orders table using the specified expression.
            */

            DataRow[] rows;
            Exception e = null;

            try
            {
                // The databaseDataSet lock covers both the Select and the conversion of every row,
                // and the finally block releases it.
                Monitor.Enter(databaseDataSet);
                rows = databaseDataSet.PurchaseOrders.Select(expression);
                fill_purchase_orders_table(rows, expression, show_progress);
            }
            catch (Exception ex)
            {
                e = ex;

                log.error("#0085002 - Error while filling the purchase orders table. - " + e.ToString());
            }
            finally
            {
                Monitor.Exit(databaseDataSet);
            }
        }

        /// <summary>
        /// Redraws the purchase orders grid with the last saved filter.
        /// </summary>
        void fill_purchase_orders_table(bool show_progress)
        {
            fill_purchase_orders_table(current_filter.purchase_orders, show_progress);
        }

        /// <summary>
        /// Maps a purchase order row into the display table: date, supplier invoice number,
        /// currency name, exchange rate as text, total, note and ID.
        /// </summary>
        DataRow purchase_orders_table_row(DataRow in_row)
        {
            /***
                Return a datarow for the purchase orders table using the specified row.
            */

            DataRow out_row;
            DataRow[] row;

            out_row = tablesDataSet.Tables["PurchaseOrders"].NewRow();

            // As in the supplier row, -1 stands in for a null currency so the filter below stays
            // valid. It is written back into the source purchase order row.
            if (in_row["CurrencyID"] == System.DBNull.Value)
            {
                in_row["CurrencyID"] = -1;
            }

            out_row[potcinfo.label(PurchaseOrdersTableColumns.i_date)] = in_row["Date"];
            out_row[potcinfo.label(PurchaseOrdersTableColumns.i_invoice_no)] = in_row["SupplierInvoiceNo"];

            row = databaseDataSet.Currencies.Select("ID = " + in_row["CurrencyID"]);
            if (row.Length > 0)
            {
                out_row[potcinfo.label(PurchaseOrdersTableColumns.i_currency)] = (string)row[0]["Name"];
            }
            else
            {
                out_row[potcinfo.label(PurchaseOrdersTableColumns.i_currency)] = "-";
            }

            // Joining with "" turns ExchangeRate into a string, and a DBNull rate becomes an empty
            // string.
            out_row[potcinfo.label(PurchaseOrdersTableColumns.i_exchange_rate)] = "" + in_row["ExchangeRate"];
            out_row[potcinfo.label(PurchaseOrdersTableColumns.i_total)] = in_row["Total"];
            out_row[potcinfo.label(PurchaseOrdersTableColumns.i_note)] = in_row["Note"];
            out_row[potcinfo.label(PurchaseOrdersTableColumns.i_id)] = in_row["ID"];

            return out_row;
        }

        // stock alert table
        string stock_alert_expression()
        {
            /***
                Return the stock alert search expression.
            */

            DataRow[] rows;
            int i;
            string expression;
            string tmp;

            rows = null;
            expression = null;
            tmp = null;

            tmp = "";
            // An empty filter selects every Stock row. The loop below keeps the IDs of parts
            // expected to run out within two weeks.
            rows = databaseDataSet.Stock.Select("");

            /*
                Select the stock rows that are running low.
            */

            for (i = 0; i < rows.Length; i++)
            {
                // The weekly sales rate is Sales6Months / 26 when there were six-month sales,
                // otherwise Sales3Months / 13. These divisors are the weeks in six and three
                // months. Missing sales and lead times count as 0.
                int Sales6Months = 0;
                if (rows[i]["Sales6Months"] != System.DBNull.Value)
                {
                    Sales6Months = (int)rows[i]["Sales6Months"];
                }
                float sales_rate = 0;
                int leadtime = 0;
                if (Sales6Months > 0)
                {
                    sales_rate = (float)((float)Sales6Months / 26.0);
                    leadtime = (rows[i]["LeadTime"] != System.DBNull.Value) ? (int)rows[i]["LeadTime"] : 0;
                }
                else
                {
                    int Sales3Months = 0;
                    if (rows[i]["Sales3Months"] != System.DBNull.Value)
                    {
                        Sales3Months = (int)rows[i]["Sales3Months"];
                    }
                    sales_rate = (float)((float)Sales3Months / 13.0);
                    leadtime = (rows[i]["LeadTime"] != System.DBNull.Value) ? (int)rows[i]["LeadTime"] : 0;
                }

                // A zero rate skips the part, which also keeps the division below away from zero,
                // so a part with no recent sales never raises an alert.
                if (sales_rate > 0)
                {
                    // Stock left is Count minus MinOperating minus the units sold during the lead
                    // time. LeadTime is multiplied by the weekly rate, so it counts weeks, and the
                    // product is truncated to int. Example: Sales6Months 52 gives 2 a week,
                    // LeadTime 3 uses 6, and Count 10 with MinOperating 2 leaves 2, which is 1
                    // week, below 2, so the part is listed. A negative stock_left gives negative
                    // weeks and is listed too.
                    int stock_left = ((rows[i]["Count"] != System.DBNull.Value) ? (int)rows[i]["Count"] : 0) - ((rows[i]["MinOperating"] != System.DBNull.Value) ? (int)rows[i]["MinOperating"] : 0) - (int)((double)leadtime * sales_rate);
                    double weeks_left = (double)stock_left / sales_rate;
                    /*

                    Two weeks before the stock runs out!
                    */
                    if (weeks_left < 2)
                    {
                        if (tmp.Length > 0)
                        {
                            tmp += ",";
                        }
                        tmp += "" + rows[i]["ID"];
                    }
                }
            }

            // The IDs become a filter such as "(ID IN(4,9)) AND (IsBuilt = false)", so built items
            // are left out even when low. With no IDs, "(ID = -1)" keeps the filter valid and
            // matches only a row whose ID is -1.
            if (tmp.Length > 0)
            {
                expression = "(ID IN(" + tmp + ")) AND (IsBuilt = false)";
            }
            else
            {
                expression = "(ID = -1)";
            }

            return expression;
        }

        /// <summary>
        /// Merges the alert rows into the tablesDataSet "StockAlert" table in place, without
        /// clearing it first: matching rows are updated, new ones added and stale ones deleted. The
        /// editing flag is true for the whole merge and reset at the end.
        /// </summary>
        void fill_stock_alert_table(DataRow[] rows)
        {
            int i, j;
            DataRow row = null;
            string search;
            DataRow[] find_rows;

            search = null;
            find_rows = null;

            editing = true;
            // AcceptChanges marks every existing row Unchanged. The deletion pass at the end
            // relies on this baseline, because it removes only rows that are still Unchanged.
            tablesDataSet.Tables["StockAlert"].AcceptChanges();

            for (i = 0; i < rows.Length; i++)
            {
                /*

                See if the row already exists in the stock alert table.
                */

                row = stock_alert_table_row(rows[i]);

                // Finds the display row for this part by its ID column, with the value quoted in
                // the filter.
                search =  "([" + ktcinfo.label(StockTableColumns.i_id) + "] = '" + rows[i]["ID"] + "')";
                find_rows = tablesDataSet.Tables["StockAlert"].Select(search);

                // When exactly one row matches, it is overwritten column by column across all
                // StockTableColumns.num_columns labels. When none or several match, the newly
                // built row is added instead.
                if (find_rows.Length == 1)
                {
                    /*

                    Update the row in the stock alert table.
                    */

                    for (j = 0; j < StockTableColumns.num_columns; j++)
                    {
                        find_rows[0][ktcinfo.label(j)] = row[ktcinfo.label(j)];
                    }
                }
                else
                {
                    tablesDataSet.Tables["StockAlert"].Rows.Add(row);
                }
            }

            /*

            Remove the rows that no longer exists.
            */

            for (i = 0; i < tablesDataSet.Tables["StockAlert"].Rows.Count; i++)
            {
                // Rows updated above have been written to, and added rows are new, so neither is
                // Unchanged. A row still Unchanged belongs to a part that has left the alert list,
                // and it is marked Deleted. Delete on such a row keeps it in Rows with state
                // Deleted, so the index loop does not shift.
                if (tablesDataSet.Tables["StockAlert"].Rows[i].RowState == DataRowState.Unchanged)
                {
                    tablesDataSet.Tables["StockAlert"].Rows[i].Delete();
                }
            }

            dashboard_page.StockAlertTable.Refresh();

            // If the refresh left nothing selected and the grid has rows, the first row is
            // selected.
            if (dashboard_page.StockAlertTable.SelectedRows.Count == 0 && dashboard_page.StockAlertTable.Rows.Count > 0)
            {
                select_row(dashboard_page.StockAlertTable, 0);
            }

            editing = false;
        }

        /// <summary>
        /// Computes the low-stock filter, then selects the matching Stock rows and merges them
        /// while holding the databaseDataSet lock. A failure is logged and the alert table is left
        /// as it stood.
        /// </summary>
        void fill_stock_alert_table()
        {
            Exception e = null;
            DataRow[] rows;
            string expression = null;

            rows = null;

            // stock_alert_expression reads the Stock table itself to pick the IDs. The Select
            // below then fetches those rows again by that filter.
            expression = stock_alert_expression();

            try
            {
                Monitor.Enter(databaseDataSet);
                rows = databaseDataSet.Stock.Select(expression);
                fill_stock_alert_table(rows);
            }
            catch (Exception ex)
            {
                e = ex;

                log.error("#0086005 - Error while filling the stock alert table. - " + e.ToString());
            }
            finally
            {
                Monitor.Exit(databaseDataSet);
            }
        }

        /// <summary>
        /// Builds a StockAlert display row. Null Count, MinOperating, Min, MOQ and LeadTime are
        /// first set to 0 in the source row itself, so the grid shows 0 and not a blank, and later
        /// reads of that Stock row see 0 too.
        /// </summary>
        DataRow stock_alert_table_row(DataRow in_row)
        {
            /***
                Return a datarow for the stock alert table using the specified row.
            */

            DataRow out_row;
            double AveragePrice;
            DataRow[] row;

            out_row = tablesDataSet.Tables["StockAlert"].NewRow();

            if (in_row["Count"] == System.DBNull.Value)
            {
                in_row["Count"] = (int)0;
            }
            if (in_row["MinOperating"] == System.DBNull.Value)
            {
                in_row["MinOperating"] = (int)0;
            }
            if (in_row["Min"] == System.DBNull.Value)
            {
                in_row["Min"] = (int)0;
            }
            if (in_row["MOQ"] == System.DBNull.Value)
            {
                in_row["MOQ"] = (int)0;
            }
            if (in_row["LeadTime"] == System.DBNull.Value)
            {
                in_row["LeadTime"] = (int)0;
            }

            out_row[ktcinfo.label(StockTableColumns.i_pn)] = in_row["PartNumber"];
            out_row[ktcinfo.label(StockTableColumns.i_desc)] = in_row["Description"];

            // The group label comes from ProductGroups by GroupID. With no match, the label is
            // empty.
            row = databaseDataSet.ProductGroups.Select("ID = " + in_row["GroupID"]);
            if (row.Length > 0)
            {
                out_row[ktcinfo.label(StockTableColumns.i_group)] = row[0]["Label"];
            }
            else
            {
                out_row[ktcinfo.label(StockTableColumns.i_group)] = "";
            }

            out_row[ktcinfo.label(StockTableColumns.i_built)] = in_row["IsBuilt"];
            out_row[ktcinfo.label(StockTableColumns.i_count)] = in_row["Count"];
            out_row[ktcinfo.label(StockTableColumns.i_operating)] = in_row["MinOperating"];
            out_row[ktcinfo.label(StockTableColumns.i_min)] = in_row["Min"];
            out_row[ktcinfo.label(StockTableColumns.i_moq)] = in_row["MOQ"];
            out_row[ktcinfo.label(StockTableColumns.i_leadtime)] = in_row["LeadTime"];
            out_row[ktcinfo.label(StockTableColumns.i_sell_quantity)] = in_row["SellQuantity"];
            out_row[ktcinfo.label(StockTableColumns.i_sales3)] = in_row["Sales3Months"];
            out_row[ktcinfo.label(StockTableColumns.i_sales6)] = in_row["Sales6Months"];
            out_row[ktcinfo.label(StockTableColumns.i_sales12)] = in_row["Sales12Months"];

            /*

            Financial stuff
            */

            if(in_row["AverageSalePrice"] != System.DBNull.Value){
                /*
                    The average sale and purchase price are both GROSS = Ex Tax + Tax (does not back out tax).
                */
                AveragePrice = (double)Misc.Ddb.GetDecimalValue(in_row,"AverageSalePrice");
                // Price columns are filled only when data exists. Without AverageSalePrice, none
                // of the price or profit columns are set. Without AveragePurchasePrice, only the
                // sale price is set.
                out_row[ktcinfo.label(StockTableColumns.i_avg_sale_price)] = (decimal)AveragePrice;
                if (in_row["AveragePurchasePrice"] != System.DBNull.Value)
                {
                    double AnguilaPurchasePrice = (double)Misc.Ddb.GetDecimalValue(in_row, "AveragePurchasePrice");
                    out_row[ktcinfo.label(StockTableColumns.i_avg_purchase_price)] = (decimal)AnguilaPurchasePrice;

                    // Tax is backed out of the sale price only: profit is sale / (1 +
                    // tax_rate/100) minus purchase. Example with tax_rate 15: a sale of 115 gives
                    // 100 ex tax, and a purchase of 60 gives profit 40. The percent column is 40 /
                    // 100 formatted with {0:P1}, which shows 40.0 %. A sale price of 0 makes the
                    // percent a double division by zero, which shows non-finite text and throws no
                    // exception.
                    double profit = AveragePrice / (1.0 + (options.general.tax_rate / 100.0)) - AnguilaPurchasePrice;
                    out_row[ktcinfo.label(StockTableColumns.i_avg_profit)] = profit;
                    out_row[ktcinfo.label(StockTableColumns.i_avg_profit_percent)] = string.Format("{0:P1}", profit / (AveragePrice / (1.0 + (options.general.tax_rate / 100.0))));
                }
            }

            out_row[ktcinfo.label(StockTableColumns.i_id)] = in_row["ID"];

            return out_row;
        }

        /// <summary>
        /// A negative p hides the bar and resets it to 0. Any other value shows the bar at p, which
        /// must lie within the ProgressBar's Minimum to Maximum range, or the setter throws.
        /// </summary>
        private void UpdateStatusBar(string s, int p)
        {
            /***
                Update the status bar with the specified text and progress.
            */

            Status.Text = s;

            if (p < 0)
            {
                ProgressBar.Visible = false;
                ProgressBar.Value = 0;
            }
            else
            {
                ProgressBar.Visible = true;
                ProgressBar.Value = p;
            }
        }

        void set_system_status()
        {
            string status;

            status = "";

            // The status is online only when there is internet and offline mode is off. The label
            // reads like "Profile: name (online)", and the tray icon tooltip shows the same status
            // word.
            if (options.general.has_internet && options.general.offline == false)
            {
                status += "on";
            }
            else
            {
                status += "off";
            }

            status += "line";

            SystemStatus.Text = "Profile: " + options.general.profile_name + " (" + status + ")";
            notifyIcon.Text = "Auction Manager (" + status + ")";
        }

        void set_count_status()
        {
            int s = 0;
            decimal total;
            string text;

            text = "";

            int num_selected = 0;
            int num_showing = 0;

            // Writes a count summary for the grid on the current page. Each case follows one
            // pattern: no rows gives "No … shown.", exactly one selected row gives "Showing N
            // item(s)", and anything else gives the selected count followed by "selected". With
            // nothing selected, the sales text therefore reads "0 sale selected." with a zero
            // total. Pages not listed leave the text empty.
            Page current_page = GetCurrentPage();

            switch (current_page)
            {
                case Page.Sales:
                    {
                        num_showing = sales_page.SalesTable.Rows.Count;

                        num_selected = sales_page.SalesTable.SelectedRows.Count;
                        if (num_selected < 0)
                        {
                            num_selected = 0;
                        }

                        if (num_showing == 0)
                        {
                            text = "No sales shown.";
                        }
                        else if (num_selected == 1)
                        {
                            text = "Showing " + num_showing + " sale";
                            if (num_showing > 1)
                            {
                                text += "s";
                            }
                        }
                        else
                        {
                            text = "" + num_selected + " sale";

                            if (num_selected > 1)
                            {
                                text += "s";
                            }

                            text += " selected.";

                            /***
                            
                            look at the rest of the selected rows and add them up if there are any
                            */

                            total = 0.0M;

                            // Adds up the amount cell of each selected sale, cast to decimal. Two
                            // selected sales of 10.00 and 5.50 give "2 sales selected. A total of
                            // " followed by 15.50 as a dollar string.
                            for (s = 0; s < num_selected; s++)
                            {
                                total += (decimal)sales_page.SalesTable.SelectedRows[s].Cells[SaleTableColumns.i_amount].Value;
                            }
                            text += " A total of " + Misc.Strings.Decimal2DollarString(total);
                        }

                    } break;
                case Page.Cards:
                    {
                        num_showing = cards_page.CardsTable.Rows.Count;
                        num_selected = cards_page.CardsTable.SelectedRows.Count;

                        if (num_showing == 0)
                        {
                            text = "No customer cards shown.";
                        }
                        else if (num_selected == 1)
                        {
                            text = "Showing " + num_showing + " card";

                            if (num_showing > 1)
                            {
                                text += "s";
                            }
                        }
                        else
                        {
                            text = "" + num_selected + " card";
                            if (num_selected > 1)
                            {
                                text += "s";
                            }

                            text += " selected";
                        }

                    } break;
                case Page.Auctions:
                    {
                        num_showing = auctions_page.AuctionsTable.Rows.Count;
                        num_selected = auctions_page.AuctionsTable.SelectedRows.Count;

                        if (num_showing == 0)
                        {
                            text = "No auctions shown.";
                        }
                        else if (num_selected == 1)
                        {
                            text = "Showing " + num_showing + " auction";

                            if (num_showing > 1)
                            {
                                text += "s";
                            }

                        }
                        else
                        {
                            text = "" + num_selected + " auction";
                            if (num_selected > 1)
                            {
                                text += "s";
                            }

                            text += " selected";
                        }

                    } break;
                case Page.Stock:
                    {
                        num_showing = stock_page.StockTable.Rows.Count;
                        num_selected = stock_page.StockTable.SelectedRows.Count;

                        if (num_showing == 0)
                        {
                            text = "No parts shown.";
                        }
                        else if (num_selected == 1)
                        {
                            text = "Showing " + num_showing + " part";
                            if (num_showing > 1)
                            {
                                text += "s";
                            }
                        }
                        else
                        {
                            text = "" + num_selected + " part";

                            if (num_selected > 1)
                            {
                                text += "s";
                            }

                            text += " selected. ";

                            /***
                            
                            look at the rest of the selected rows and add them up if there are any
                            */

                            total = 0.0M;

                            for (s = 0; s < num_selected; s++)
                            {
                                // Stock rows whose total value cell is DBNull add nothing to the
                                // sum.
                                if (stock_page.StockTable.SelectedRows[s].Cells[StockTableColumns.i_total_value].Value != DBNull.Value)
                                {
                                    total += (decimal)stock_page.StockTable.SelectedRows[s].Cells[StockTableColumns.i_total_value].Value;
                                }
                            }
                            text += " A total value of " + Misc.Strings.Decimal2DollarString(total);
                        }

                    } break;
                case Page.Trademe:
                    {
                        // The counts come from whichever listing tab is active. If none of the
                        // three tabs matches, both counts stay 0 and the text is "No listings
                        // shown.".
                        if (trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageCurrent)
                        {
                            num_showing = trademe_page.CurrentTMAuctionsTable.Rows.Count;
                            num_selected = trademe_page.CurrentTMAuctionsTable.SelectedRows.Count;
                        }
                        else if (trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageSold)
                        {
                            num_showing = trademe_page.SoldTMAuctionsTable.Rows.Count;
                            num_selected = trademe_page.SoldTMAuctionsTable.SelectedRows.Count;
                        }
                        else if (trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageUnsold)
                        {
                            num_showing = trademe_page.UnsoldTMAuctionsTable.Rows.Count;
                            num_selected = trademe_page.UnsoldTMAuctionsTable.SelectedRows.Count;
                        }

                        if (num_showing == 0)
                        {
                            text = "No listings shown.";
                        }
                        else if (num_selected == 1)
                        {
                            text = "Showing " + num_showing + " listing";
                            if (num_showing > 1)
                            {
                                text += "s";
                            }
                        }
                        else
                        {
                            text = "" + num_selected + " listing";

                            if (num_selected > 1)
                            {
                                text += "s";
                            }

                            text += " selected";
                        }

                    } break;
                case Page.Webshop:
                    {
                        // Each web shop tab has its own wording. If no tab matches, the text stays
                        // empty and the count status is cleared.
                        if (webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageOrders)
                        {
                            num_showing = webshop_page.WebShopOrdersTable.Rows.Count;
                            num_selected = webshop_page.WebShopOrdersTable.SelectedRows.Count;

                            if (num_showing == 0)
                            {
                                num_selected = 0;
                                text = "No orders shown.";
                            }
                            else if (num_selected == 1)
                            {
                                text = "Showing " + num_showing + " order";
                                if (num_showing > 1)
                                {
                                    text += "s";
                                }
                            }
                            else
                            {
                                text = "" + num_selected + " order";

                                if (num_selected > 1)
                                {
                                    text += "s";
                                }

                                text += " selected";
                            }
                        }
                        else if (webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageProducts)
                        {
                            num_showing = webshop_page.WebShopProductsTable.Rows.Count;
                            num_selected = webshop_page.WebShopProductsTable.SelectedRows.Count;
                            if (num_showing == 0)
                            {
                                text = "No products shown.";
                            }
                            else if (num_selected == 1)
                            {
                                text = "Showing " + num_showing + " product";
                                if (num_showing > 1)
                                {
                                    text += "s";
                                }
                            }
                            else
                            {
                                text = "" + num_selected + " product";
                                if (num_selected > 1)
                                {
                                    text += "s";
                                }

                                text += " selected";
                            }
                        }
                        else if (webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageCustomers)
                        {
                            num_showing = webshop_page.WebShopCustomersTable.Rows.Count;
                            num_selected = webshop_page.WebShopCustomersTable.SelectedRows.Count;
                            if (num_showing == 0)
                            {
                                text = "No customers shown.";
                            }
                            else if (num_selected == 1)
                            {
                                text = "Showing " + num_showing + " customer";
                                if (num_showing > 1)
                                {
                                    text += "s";
                                }
                            }
                            else
                            {
                                text = "" + num_selected + " customer";
                                if (num_selected > 1)
                                {
                                    text += "s";
                                }
                                text += " selected";
                            }
                        }
                    } break;

            }

            CountStatus.Text = text;
        }

        // update process que
        void UpdateQueStatus(string s, int p)
        {
            /***
                Update the item progress for the item that is currently running.       
            */

            int i;
            Exception e = null;
            // The status text is set before the queue lock is taken. The progress value goes only
            // to the control entry at the same index as the queue's current item, which relies on
            // the queue and ProcessList_Downloading being aligned by index.
            Status.Text = s;

            try
            {
                process_que.Lock();

                if (process_que.CurrentItem != null)
                {
                    i = process_que.Items.IndexOf(process_que.CurrentItem);
                    // IndexOf gives -1 when the current item is no longer in Items. In that case
                    // no control entry is touched.
                    if (i >= 0 && i < process_que.Items.Count)
                    {
                        ProcessList_Downloading.Items.Item(i).Running = process_que.CurrentItem.Running;
                        ProcessList_Downloading.Items.Item(i).Progress = p;
                    }
                }
            }
            catch (Exception ex)
            {
                // After any error, the control is rebuilt from the queue by
                // update_process_que_list. This still runs under the queue lock, because the
                // release happens in finally, after the catch.
                e = ex;
                log.error("#0090010 - An error occured while updating the process que progress. Error: " + e.ToString());
                update_process_que_list();
            }
            finally
            {
                process_que.Release();
            }
        }

        /// <summary>
        /// Brings ProcessList_Downloading in line with process_que by index. Existing entries are
        /// updated in place with label, ID and running state, and marked Failed when the queue item
        /// is disabled. Queue items past the control's count are appended. process_que_add runs
        /// this on the UI thread through Invoke.
        /// </summary>
        void update_process_que_list()
        {
            QueItem item = null;
            ProcessListItem plit = null;
            int i;

            for (i = 0; i < process_que.Items.Count; i++)
            {
                item = process_que.Items.Get(i);

                // An entry is reused only while i is within the control's count. Beyond that, plit
                // is null and a new entry is added at the end.
                plit = (i < ProcessList_Downloading.Items.Count) ? ProcessList_Downloading.Items.Item(i) : null;

                if (plit != null)
                {
                    plit.Text = item.Label;
                    plit.Value = item.ID;
                    plit.Failed = (item.Enabled == false);
                    plit.Running = item.Running;
                }
                else
                {
                    ProcessList_Downloading.Items.Add(new ProcessListItem(item.Label, item.ID, (item.Enabled == false)));
                }
            }
        }

        bool process_que_remove(int index)
        {
            /***
                Remove the item in the queue.
            */

            if (process_que.Items.RemoveAt(index))
            {
                // Removing the control entry at the same index keeps both lists aligned. If the
                // queue refuses the removal, the control is resynced and false is returned.
                ProcessList_Downloading.Items.RemoveAt(index);
                return true;
            }
            else
            {
                log.error("#0092010 - Process que item could not be removed.");
                update_process_que_list();
                return false;
            }            
        }

        void process_que_add(object t, object p, string l, int id)
        {
            /***
                Add the item to the queue.
            */

            int i;
            QueItem item = null;
            bool found;
            string na, n;

            // The listed IDs are queued even when an item with the same ID is already waiting, so
            // several can be queued at once. Any other ID is added directly only when no item with
            // that ID exists yet.
            if (!process_que.exists(id) || id == 5 ||
                id == 6 || 
                id == 7 || 
                id == 10 ||
                id == 11 ||
                id == 13 ||
                id == 16 ||
                id == 19 ||
                id == 15 ||
                id == 26)
            {
                process_que.Items.Add(t, p, l, id);
            }
            else
            {
                // For ID 12, duplicates are judged by the "Number" field of the DataRow parameter.
                // A queued item with the same Number is re-enabled if it was disabled, and nothing
                // new is added. Example: with Number "A1" queued and disabled, adding "A1"
                // re-enables it, while adding "B2" appends a second item.
                if (id == 12)
                {
                    process_que.Lock();
                    found = false;
                    for (i = 0; i < process_que.Items.Count; i++)
                    {
                        item = process_que.Items.Get(i);
                        if (item.ID == id)
                        {
                            na = (string)((DataRow)item.Parameter)["Number"];
                            n = (string)((DataRow)p)["Number"];
                            if (na == n)
                            {
                                if (item.Enabled == false)
                                {
                                    item.Enabled = true;
                                }
                                found = true;
                            }
                        }
                    }
                    process_que.Release();
                    if (found == false)
                    {
                        process_que.Items.Add(t, p, l, id);
                    }                    
                }
                else
                {
                    // For any other ID already in the queue, no new item is added. Every disabled
                    // item with that ID is re-enabled.
                    process_que.Lock();
                    for (i = 0; i < process_que.Items.Count; i++)
                    {
                        item = process_que.Items.Get(i);
                        if (item.ID == id && item.Enabled == false)
                        {
                            item.Enabled = true;
                        }
                    }
                    process_que.Release();
                }
            }

            // Invoke runs the list refresh on the UI thread and waits for it to finish, so this
            // method can be called from a worker thread. It requires the form's window handle to
            // exist.
            this.Invoke(new voidDelegate(update_process_que_list));
        }

        private void update_attention_que_list()
        {
            /**

            update the attention que list control.
            */

            int i;

            // Rebuilds the attention list from scratch on every call. Each entry gets its array
            // index as its value, so the control and attention_que.items stay aligned by index.
            ProcessList_Attention.Items.Clear();
            for (i = 0; i < attention_que.items.Length; i++)
            {
                ProcessList_Attention.Items.Add(new ProcessListItem(attention_que.items[i].Label, (int)i));
                ProcessList_Attention.Items.Item(i).Failed = attention_que.items[i].Enabled;
            }
        }

	}
}
