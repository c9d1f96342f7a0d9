/*
 * Keeps the on-screen Sales and Cards grids in step with the in-memory database tables. Filter
 * text typed by the user becomes a DataTable Select expression through the search-expression
 * builders, and the matching rows go to fill_table. There, each one becomes a display row in
 * tablesDataSet through a per-table row builder called on the UI thread. The fill methods hold a
 * Monitor lock on databaseDataSet while selecting and loading, and they store the expression in
 * current_filter. The single-row add methods later test new rows against that stored filter.
 * fill_table sets the editing flag and restores it, and it tries to keep the user's selected row
 * across a reload.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;

namespace AuctionManager
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds the display table table_name from rows, either by clearing it and re-adding
        /// everything or by merging into the existing rows. Progress goes to status_updater if it
        /// is not null: adding uses 0–49%, removing stale rows uses 50–99%, and the refresh step
        /// reports 100%. tables_id_name is the display column that holds each row's ID, used both
        /// to match rows and to restore the selection.
        /// </summary>
        private void fill_table(
            DataRow[] rows,
            statusDelegate status_updater,
            DataGridView table,
            string table_name,
            string table_desc,
            string tables_id_name,
            tablerowDelegate table_row_delegate)
        {
            object[] oo;
            DataRow table_row = null;
            int selected_column = 0;
            int selected_row = 0;
            DataRow[] drres = null;
            int i, ii;
            // The caller's editing value is saved so it can be restored at the end, which lets
            // this run nested inside code that already set the flag.
            bool editing_old = this.editing;
            this.editing = true;
            selected_column = -1;
            selected_row = -1;
            if (table.CurrentRow != null)
                selected_row = table.CurrentRow.Index;
            // This holds the current row's ID cell value, not a column index. The cast requires
            // that cell to hold a boxed int. Both variables stay -1 when nothing is current.
            if (table.CurrentRow != null)
                selected_column = (int)(table.CurrentRow.Cells[tables_id_name].Value);
            // Clear the selection
            table.ClearSelection();

            string expr;
            bool bulk_load;
            int num_rows;
            num_rows = this.tablesDataSet.Tables[table_name].Rows.Count;
            // Bulk load is chosen when the new set is less than half the current size, or more
            // than triple it while the table is small. With 200 displayed rows and 80 new ones, 80
            // < 100, so the table is cleared. With 50 rows and 160 new ones, 160 > 150 and 50 <
            // 100, so it is cleared. With 0 rows, any non-empty input bulk-loads, and an empty
            // input takes the merge path with nothing to do.
            if ((rows.Length < num_rows / 2) || ((rows.Length > num_rows * 3) && (num_rows < 100)))
                bulk_load = true;
            else
                bulk_load = false;

            if (bulk_load)
            {
                this.tablesDataSet.Tables[table_name].Clear();
            }
            else
            {
                // Marking every existing row Unchanged is what lets the clean-up loop below spot
                // the rows that this load did not add or touch.
                this.tablesDataSet.Tables[table_name].AcceptChanges();
            }
            for (i = 0; i < rows.Length; i++)
            {
                if (status_updater != null)
                {
                    oo = new object[2];
                    oo[0] = "Loading " + table_desc + " Table (adding row " + i + " of " + rows.Length + ")...";
                    // This gives the first half of the progress range. For example, row 30 of 60
                    // reports 30*50/60 = 25.
                    oo[1] = (i * 50 / rows.Length);
                    this.Invoke(status_updater, oo);
                }
                oo = new object[1];
                oo[0] = rows[i];
                // The row builder runs through Invoke so it executes on the form's thread. It
                // returns a new detached row from the display table.
                table_row = (DataRow)this.Invoke(table_row_delegate, oo);

                if (bulk_load)
                {
                    this.tablesDataSet.Tables[table_name].Rows.Add(table_row);
                }
                else
                {
                    // The ID is quoted, so the match relies on the expression comparing the ID
                    // column with the string form of the source row's ID.
                    expr = "([" + tables_id_name + "] = '" + rows[i]["ID"] + "')";
                    drres = this.tablesDataSet.Tables[table_name].Select(expr);
                    if (drres.Length == 1)
                    {
                        // The row already exists in the table. Update the contents.
                        for (ii = 0; ii < this.tablesDataSet.Tables[table_name].Columns.Count; ii++)
                        {
                            // Values are copied column by column into the existing row rather than
                            // replacing it, so the grid keeps that row object.
                            drres[0][ii] = table_row[ii];
                        }
                    }
                    else
                    {
                        this.tablesDataSet.Tables[table_name].Rows.Add(table_row);
                    }
                }
            }
            if (!bulk_load)
            {
                // Delete on an Unchanged row only marks it Deleted and keeps it in the Rows
                // collection, so Rows.Count and index i stay valid while this loop runs.
                for (i = 0; i < this.tablesDataSet.Tables[table_name].Rows.Count; i++)
                {
                    if (status_updater != null)
                    {
                        oo = new object[2];
                        oo[0] = "Loading " + table_desc + " Table (clearing rows)...";
                        // This gives the second half of the progress range. For example, row 25 of
                        // 100 reports 25*50/100 + 50 = 62.
                        oo[1] = (i * 50 / this.tablesDataSet.Tables[table_name].Rows.Count + 50);
                        this.Invoke(status_updater, oo);
                    }
                    if (this.tablesDataSet.Tables[table_name].Rows[i].RowState == DataRowState.Unchanged)
                    {
                        // this row was not added or modified. Must have been deleted.
                        this.tablesDataSet.Tables[table_name].Rows[i].Delete();
                    }
                }
            }

            if (status_updater != null)
            {
                oo = new object[2];
                oo[0] = "Loading " + table_desc + " Table (refreshing)...";
                oo[1] = (100);
                this.Invoke(status_updater, oo);
            }
            table.Refresh();
            // The saved row is restored by looking up its ID. If that fails, the first row is
            // selected. Nothing is selected when the grid is empty.
            if (table.Rows.Count > 0)
            {
                if (selected_row == -1 || table.SelectedRows.Count == 0)
                {
                    if (selected_row != -1)
                    {
                        select_row(table, tables_id_name, selected_column);
                    }
                    if (table.SelectedRows.Count == 0)
                    {
                        select_row(table, 0);
                    }
                }
            }


            if (table_name == "Sales")
            {
                // The Sales table gets an extra refresh of the current-sale state after loading.
                update_current_sale();
            }
            set_count_status();
            this.editing = editing_old;
        }

        /// <summary>
        /// Wraps the loader with a ProgressDialog whose set_major method serves as the status
        /// callback. Loads of fewer than 100 rows never show the dialog, whatever show_progress
        /// says. The dialog is closed when the load returns.
        /// </summary>
        private void fill_table(
            DataRow[] rows,
            bool show_progress,
            DataGridView table,
            string table_name,
            string table_desc,
            string tables_id_name,
            tablerowDelegate table_row_delegate)
        {
            ProgressDialog pd = null;
            if (rows.Length < 100)
            {
                show_progress = false;
            }
            if (show_progress)
            {
                pd = new ProgressDialog();
                pd.set_image(this.resources.image_blank);
                pd.set_major("Loading " + table_desc + " Table...", 0);
                pd.set_minor("", -1);
                pd.Show();
                this.fill_table(rows, new statusDelegate(pd.set_major), table, table_name, table_desc, tables_id_name, table_row_delegate);
                pd.Close();
            }
            else
            {
                this.fill_table(rows, null, table, table_name, table_desc, tables_id_name, table_row_delegate);
            }
        }

        #region SALES TABLE


        /// <summary>
        /// Turns free-text search into a Sales filter expression. Text is upper-cased and escaped,
        /// then split on " OR " and then on " AND ". Each AND term must match one of the sale's own
        /// text columns, its Total, or, through CardID IN (...), any card whose contact fields
        /// match. With use_extra_filters the status, flag and date options are ANDed on. Empty text
        /// with no extra filters returns an empty string, which Select treats as no filter.
        /// </summary>
        private string sales_search_expression(string text, bool use_extra_filters)
        {
            string res = null;
            string clause;
            string clause_contents;
            string[] ors;
            string[] ands;
            string filter_status;
            DataRow[] card_rows;
            int i, ii;
            char[] charsToTrim = { '0' };

            // Only the exact upper-case words " OR " and " AND " with surrounding spaces act as
            // operators. Because of the upper-casing, typed lower-case "or" also counts.
            text = Misc.Expression.EscapeChars(text.ToUpper().Trim());
            clause = "";
            // Split the filter into OR terms and loop
            ors = text.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (i = 0; i < ors.Length; i++)
            {
                if (ors[i].Length > 0)
                {
                    // Add the next OR term.
                    if (i > 0)
                        clause += " OR ";
                    clause += "(";
                    ands = ors[i].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (ii = 0; ii < ands.Length; ii++)
                    {
                        if (ii > 0)
                            clause += " AND ";
                        clause_contents = "*" + ands[ii] + "*";
                        res = "([FirstName] LIKE '" + clause_contents + "')";
                        res += " OR ([LastName] LIKE '" + clause_contents + "')";
                        res += " OR (([FirstName]+' '+[LastName]) LIKE '" + clause_contents + "')";
                        res += " OR ([Contact] LIKE '" + clause_contents + "')";
                        res += " OR ([Address] LIKE '" + clause_contents + "')";
                        res += " OR ([City] LIKE '" + clause_contents + "')";
                        res += " OR ([PostCode] LIKE '" + clause_contents + "')";
                        res += " OR ([Country] LIKE '" + clause_contents + "')";
                        res += " OR ([Alias] LIKE '" + clause_contents + "')";
                        res += " OR ([Email] LIKE '" + clause_contents + "')";
                        res += " OR ([Phone] LIKE '" + clause_contents + "')";
                        res += " OR ([Fax] LIKE '" + clause_contents + "')";
                        res += " OR ([CellPhone] LIKE '" + clause_contents + "')";
                        res += " OR ([Note] LIKE '" + clause_contents + "')";
                        // The cards are searched first so that a term matching a customer's name
                        // or address also finds that customer's sales by card ID.
                        card_rows = databaseDataSet.Cards.Select(res);

                        clause += "(";
                        clause += "([Label] LIKE '" + clause_contents + "')";
                        clause += " OR ([Number] LIKE '" + clause_contents + "')";
                        clause += " OR ([TrackingNumber] LIKE '" + clause_contents + "')";
                        clause += " OR ([Note] LIKE '" + clause_contents + "')";
                        // Total is matched as text after removing "$" and trailing zeros. For
                        // example, "$20.00" becomes "20." and matches any total whose text
                        // contains "20.".
                        clause += " OR (Convert([Total], 'System.String') LIKE '*" + ands[ii].Replace("$", "").TrimEnd(charsToTrim) + "*')";
                        // The IN list is added only when some card matched, because an empty IN ()
                        // list would not form a valid term.
                        if (card_rows.Length > 0) 
                        {
                            clause += " OR (CardID IN (";
                            for (int j = 0; j < card_rows.Length; j++)
                            {
                                if (j > 0)
                                    clause += ",";
                                clause += (int)card_rows[j]["ID"];
                            }
                            clause += "))";
                        }
                        clause += ")";
                    }
                    clause += ")";
                }
            }
            if (use_extra_filters)
            {
                if (clause.Length > 0)
                    clause = "(" + clause + ")";
                // The low 8 bits all set means every status is wanted, so no status term is added.
                if ((options.sales.filter_bits & 255) != 255)
                {
                    filter_status = "";
                    // Bits 0–4 select status values 0–4 directly, and bit 7 adds flagged sales.
                    // For example, bits 0b10000011 give ((Status IN (0, 1)) OR (Flag = true)).
                    for (i = 0; i < 5; i++)
                    {
                        if ((options.sales.filter_bits & (1 << i)) != 0)
                        {
                            if (filter_status.Length > 0)
                                filter_status += ", ";
                            filter_status += "" + i;
                        }
                    }
                    if (filter_status.Length > 0)
                    {
                        filter_status = "(Status IN (" + filter_status + "))";
                    }
                    if ((options.sales.filter_bits & (1 << 7)) != 0)
                    {
                        // Add flagged sales.
                        if (filter_status.Length > 0)
                        {
                            filter_status = "(" + filter_status + " OR (Flag = true))";
                        }
                        else
                        {
                            filter_status = "(Flag = true)";
                        }
                    }
                    if (clause.Length > 0)
                        clause += " AND ";
                    clause += "(" + filter_status + ")";
                }
                DateTime filter_date = options.sales.filter_date_from;
                if (clause.Length > 0)
                    clause += " AND ";
                // The date range is always applied with the extra filters. It runs from midnight
                // on the from date to 23:59:59 on the to date, so both end days are included.
                clause += "((Date >= " + Misc.Expression.DateTime(filter_date.Month, filter_date.Day, filter_date.Year, 0, 0, 0) + ")";
                filter_date = options.sales.filter_date_to;
                clause += " AND (Date <= " + Misc.Expression.DateTime(filter_date.Month, filter_date.Day, filter_date.Year, 23, 59, 59) + "))";
            }
            return clause;
        }

        /// <summary>
        /// Builds the same OR/AND search shape as the sales search, but over any given columns.
        /// Each AND term must match at least one column. Decimal columns are converted to text and
        /// the term is stripped of "$" and trailing zeros, as with Total above.
        /// </summary>
        private string general_search_expression(string text, DataColumn[] columns)
        {
            string clause;
            string[] ors;
            string[] ands;
            int i, ii, iii;
            char[] charsToTrim = { '0' };

            text = Misc.Expression.EscapeChars(text.ToUpper().Trim());
            clause = "";
            // Split the filter into OR terms and loop
            ors = text.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (ii = 0; ii < ors.Length; ii++)
            {
                if (ors[ii].Length > 0)
                {
                    // Add the next OR term.
                    if (ii > 0)
                        clause += " OR ";
                    clause += "(";
                    ands = ors[ii].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (iii = 0; iii < ands.Length; iii++)
                    {
                        if (iii > 0)
                            clause += " AND ";
                        clause += "(";
                        for (i = 0; i < columns.Length; i++)
                        {
                            if (i > 0)
                                clause += " OR ";

                            if (columns[i].DataType == typeof(Decimal))
                            {
                                clause += "(Convert(" + columns[i].ColumnName + ", 'System.String') LIKE '*" + ands[iii].Replace("$", "").TrimEnd(charsToTrim) + "*')";
                            }
                            else
                            {
                                clause += "(" + columns[i].ColumnName + " LIKE '*" + ands[iii] + "*')";
                            }
                        }
                        clause += ")";
                    }
                    clause += ")";
                }
            }

            return clause;
        }

        /// <summary>
        /// Records the expression as the live sales filter so later single-row adds can be checked
        /// against it, then refreshes the pending-sales count label before loading.
        /// </summary>
        private void fill_sales_table(DataRow[] rows, string expression, bool show_progress)
        {
            object count;
            this.current_filter.sales = expression;
            count = databaseDataSet.Sales.Compute("Count(ID)", "Status = " + Sale.Status.Pending);
            // Compute returns DBNull when it has no value to give, so it is mapped to 0 before the
            // int conversion.
            if (count == System.DBNull.Value)
                count = 0;
            sales_page.Label_SaleInfo.Text = Convert.ToInt32(count) + " Pending Sales";
            fill_table(rows, show_progress, sales_page.SalesTable, "Sales", "Sales", this.stcinfo.label(SaleTableColumns.i_id), new tablerowDelegate(this.sales_table_row));
        }

        /// <summary>
        /// Same as the overload above but reports progress through the caller's status delegate
        /// instead of an optional dialog.
        /// </summary>
        private void fill_sales_table(DataRow[] rows, string expression, statusDelegate status_updater)
        {
            object count;
            this.current_filter.sales = expression;
            count = databaseDataSet.Sales.Compute("Count(ID)", "Status = " + Sale.Status.Pending);
            if (count == System.DBNull.Value)
                count = 0;
            sales_page.Label_SaleInfo.Text = Convert.ToInt32(count) + " Pending Sales";
            fill_table(rows, status_updater, sales_page.SalesTable, "Sales", "Sales", this.stcinfo.label(SaleTableColumns.i_id), new tablerowDelegate(this.sales_table_row));
        }

        /// <summary>
        /// Reads the filter box and builds a sales expression with the extra filters before
        /// loading. The lock on databaseDataSet is held while the rows are selected and the grid is
        /// rebuilt. Errors are logged rather than thrown, and the lock is always released.
        /// </summary>
        private void fill_sales_table(statusDelegate status_updater)
        {
            string expr;
            Exception ex = null;
            expr = sales_search_expression(this.sales_page.TextBox_SaleFilter.Text, true);
            try
            {
                Monitor.Enter(this.databaseDataSet);
                fill_sales_table(this.databaseDataSet.Sales.Select(expr), expr, status_updater);
            }
            catch (System.Exception e)
            {
                ex = e;
                log.error("#0023002 - Error while filling the sales table. - " + ex.ToString());
            }
            finally
            {
                Monitor.Exit(this.databaseDataSet);
            }
        }

        /// <summary>
        /// Loads sales for a given expression under the databaseDataSet lock. Errors are logged and
        /// the lock is released in finally.
        /// </summary>
        private void fill_sales_table(string expression, bool show_progress)
        {
            Exception ex = null;
            try
            {
                Monitor.Enter(this.databaseDataSet);
                fill_sales_table(this.databaseDataSet.Sales.Select(expression), expression, show_progress);
            }
            catch (System.Exception e)
            {
                ex = e;
                log.error("#0022002 - Error while filling the sales table. - " + ex.ToString());
            }
            finally
            {
                Monitor.Exit(this.databaseDataSet);
            }
        }


        /// <summary>
        /// Reloads using the last stored sales expression, so the user's current filter stays in
        /// force.
        /// </summary>
        private void fill_sales_table(bool show_progress)
        {
            fill_sales_table(this.current_filter.sales, show_progress);
        }

        /// <summary>
        /// Adds one sale to the grid only if no filter is active or the sale matches it. The check
        /// ANDs the row's ID with the stored filter and selects against databaseDataSet.Sales.
        /// </summary>
        private void add_sales_table_row(DataRow row)
        {

            if ((this.current_filter.sales == "") || (this.databaseDataSet.Sales.Select("(ID = " + row["ID"] + ") AND (" + this.current_filter.sales + ")").Length > 0))
            {
                this.tablesDataSet.Tables["Sales"].Rows.Add(sales_table_row(row));
            }
        }

        /// <summary>
        /// Looks up the sale by ID and adds it through the filter check. An unknown ID does
        /// nothing.
        /// </summary>
        private void add_sales_table_row(int id)
        {
            DataRow[] rows = null;
            rows = this.databaseDataSet.Sales.Select("ID = " + id);
            if (rows.Length > 0)
            {
                add_sales_table_row(rows[0]);
            }
        }

        /// <summary>
        /// Marks the display row with this ID as Deleted, then selects the first row if the removal
        /// left nothing selected. editing is set true during the change and then set to false, not
        /// restored to its old value.
        /// </summary>
        private void remove_sales_table_row(int id)
        {
            DataRow[] rows = null;
            this.editing = true;
            rows = tablesDataSet.Tables["Sales"].Select("[" + stcinfo.label(SaleTableColumns.i_id) + "] = '" + id + "'");
            if (rows.Length > 0)
                rows[0].Delete();
            this.sales_page.SalesTable.Refresh();
            if (this.sales_page.SalesTable.SelectedRows.Count == 0 && this.sales_page.SalesTable.Rows.Count > 0)
                select_row(this.sales_page.SalesTable, 0);
            set_count_status();
            this.editing = false;
        }

        /// <summary>
        /// Builds one detached display row from a Sales row, resolving lookups into text. Status
        /// codes become status text, with Unknown for any other value. Missing shipping methods
        /// give "" and missing sources give "*Unknown*". Names and email start empty and are filled
        /// from the linked card when one is found.
        /// </summary>
        private DataRow sales_table_row(DataRow sale_row)
        {
            DataRow row = null;
            DataRow[] card_rows;
            DataRow[] label_rows = null;
            label_rows = null;
            card_rows = null;
            row = tablesDataSet.Tables["Sales"].NewRow();
            row[stcinfo.label(SaleTableColumns.i_date)] = sale_row["Date"];
            row[stcinfo.label(SaleTableColumns.i_label)] = sale_row["Label"];
            row[stcinfo.label(SaleTableColumns.i_amount)] = sale_row["Total"];
            row[stcinfo.label(SaleTableColumns.i_flag)] = sale_row["Flag"];
            if ((int)sale_row["Status"] == Sale.Status.Pending)
                row[stcinfo.label(SaleTableColumns.i_status)] = Sale.StatusText.Pending;
            else if ((int)sale_row["Status"] == Sale.Status.FundsReceived)
                row[stcinfo.label(SaleTableColumns.i_status)] = Sale.StatusText.FundsReceived;
            else if ((int)sale_row["Status"] == Sale.Status.Shipped)
                row[stcinfo.label(SaleTableColumns.i_status)] = Sale.StatusText.Shipped;
            else if ((int)sale_row["Status"] == Sale.Status.Complete)
                row[stcinfo.label(SaleTableColumns.i_status)] = Sale.StatusText.Complete;
            else if ((int)sale_row["Status"] == Sale.Status.Cancelled)
                row[stcinfo.label(SaleTableColumns.i_status)] = Sale.StatusText.Cancelled;
            else
                row[stcinfo.label(SaleTableColumns.i_status)] = Sale.StatusText.Unknown;
            // A sale whose ShippingMethodID has no match gets an empty shipping label rather than
            // an error.
            label_rows = databaseDataSet.ShippingMethods.Select("ID = " + sale_row["ShippingMethodID"]);
            if (label_rows.Length > 0)
                row[stcinfo.label(SaleTableColumns.i_shipping)] = (string)label_rows[0]["Label"];
            else
                row[stcinfo.label(SaleTableColumns.i_shipping)] = "";

            row[stcinfo.label(SaleTableColumns.i_firstname)] = "";
            row[stcinfo.label(SaleTableColumns.i_lastname)] = "";
            row[stcinfo.label(SaleTableColumns.i_email)] = "";
            row[stcinfo.label(SaleTableColumns.i_tracking_num)] = sale_row["TrackingNumber"];

            label_rows = databaseDataSet.SaleSource.Select("ID = " + (int)sale_row["Source"]);
            if (label_rows.Length > 0)
                row[stcinfo.label(SaleTableColumns.i_source)] = (string)label_rows[0]["Label"];
            else
                row[stcinfo.label(SaleTableColumns.i_source)] = "*Unknown*";
            row[stcinfo.label(SaleTableColumns.i_id)] = sale_row["ID"];
            // Any failure during the card lookup, such as a CardID that cannot be cast to int, is
            // swallowed. The row then keeps the empty name and email set above.
            try
            {
                card_rows = databaseDataSet.Cards.Select("ID = " + (int)sale_row["CardID"]);
                if (card_rows.Length > 0)
                {
                    row[stcinfo.label(SaleTableColumns.i_firstname)] = card_rows[0]["FirstName"];
                    row[stcinfo.label(SaleTableColumns.i_lastname)] = card_rows[0]["LastName"];
                    row[stcinfo.label(SaleTableColumns.i_email)] = card_rows[0]["Email"];
                    row[stcinfo.label(SaleTableColumns.i_alias)] = card_rows[0]["Alias"];
                }
                card_rows = null;
            }
            catch (Exception)
            {
            }
            return row;
        }
        #endregion

        #region CARDS TABLE
        /// <summary>
        /// Builds a Cards filter from free text with the same OR/AND splitting as the sales search.
        /// It matches names, address fields, alias, email and note. Phone, cell and fax are matched
        /// against several spaced forms of the term, so a number typed without spaces can still
        /// find one stored with spaces.
        /// </summary>
        private string cards_search_expression(string text)
        {
            string clause;
            string clause_contents;
            string[] ors;
            string[] ands;
            string[] phones;

            string search_phone;
            int i, ii;

            text = Misc.Expression.EscapeChars(text.ToUpper().Trim());
            clause = "";
            // Split the filter into OR terms and loop
            ors = text.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (i = 0; i < ors.Length; i++)
            {
                if (ors[i].Length > 0)
                {
                    // Add the next OR term.
                    if (i > 0)
                        clause += " OR ";
                    clause += "(";
                    ands = ors[i].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (ii = 0; ii < ands.Length; ii++)
                    {
                        if (ii > 0)
                            clause += " AND ";
                        clause_contents = "*" + ands[ii] + "*";
                        clause += "(([FirstName] LIKE '" + clause_contents + "')";
                        clause += " OR ([LastName] LIKE '" + clause_contents + "')";
                        clause += " OR (([FirstName]+' '+[LastName]) LIKE '" + clause_contents + "')";
                        clause += " OR ([Contact] LIKE '" + clause_contents + "')";
                        clause += " OR ([Address] LIKE '" + clause_contents + "')";
                        clause += " OR ([City] LIKE '" + clause_contents + "')";
                        clause += " OR ([PostCode] LIKE '" + clause_contents + "')";
                        clause += " OR ([Country] LIKE '" + clause_contents + "')";

                        // Spaces are removed so the variants below can be rebuilt with spaces at
                        // common group positions. For 5551234567 the variants include 555 123
                        // 4567, 555 1234 567, 5551 234 567, 555123 4567 and 5551234 567.
                        search_phone = ands[ii].Replace(" ", "");
                        phones = new string[8];
                        phones[0] = ands[ii];
                        phones[1] = search_phone;
                        if (search_phone.Length > 3)
                            phones[2] = search_phone.Substring(0, search_phone.Length - 3) + " " + search_phone.Substring(search_phone.Length - 3, 3);
                        if (search_phone.Length > 4)
                            phones[3] = search_phone.Substring(0, search_phone.Length - 4) + " " + search_phone.Substring(search_phone.Length - 4, 4);
                        if (search_phone.Length > 6)
                            phones[4] = search_phone.Substring(0, search_phone.Length - 6) + " " + search_phone.Substring(search_phone.Length - 6, 6);
                        if (search_phone.Length > 6)
                            phones[5] = search_phone.Substring(0, search_phone.Length - 6) + " " + search_phone.Substring(search_phone.Length - 6, 3) + " " + search_phone.Substring(search_phone.Length - 3, 3);
                        if (search_phone.Length > 7)
                            phones[6] = search_phone.Substring(0, search_phone.Length - 7) + " " + search_phone.Substring(search_phone.Length - 7, 3) + " " + search_phone.Substring(search_phone.Length - 4, 4);
                        if (search_phone.Length > 7)
                            phones[7] = search_phone.Substring(0, search_phone.Length - 7) + " " + search_phone.Substring(search_phone.Length - 7, 4) + " " + search_phone.Substring(search_phone.Length - 3, 3);
                        // Variants stay null when the digits are too short for that split. Those
                        // are skipped, so a 3-digit term only produces the original and the
                        // space-free form.
                        for (int j = 0; j < phones.Length; j++)
                        {
                            if (phones[j] != null)
                            {
                                clause += " OR ([Phone] LIKE '*" + phones[j] + "*')";
                                clause += " OR ([CellPhone] LIKE '*" + phones[j] + "*')";
                                clause += " OR ([Fax] LIKE '*" + phones[j] + "*')";
                            }
                        }
                        clause += " OR ([Alias] LIKE '" + clause_contents + "')";
                        clause += " OR ([Email] LIKE '" + clause_contents + "')";
                        clause += " OR ([Note] LIKE '" + clause_contents + "'))";
                    }
                    clause += ")";
                }
            }
            return clause;
        }

        /// <summary>
        /// Stores the expression as the live cards filter and rebuilds the Cards grid with
        /// cards_table_row as the row builder.
        /// </summary>
        private void fill_cards_table(DataRow[] rows, string expression, bool show_progress)
        {
            this.current_filter.cards = expression;
            fill_table(rows, show_progress, cards_page.CardsTable, "Cards", "Cards", ctcinfo.label(CardTableColumns.i_id), new tablerowDelegate(this.cards_table_row));
        }

        /// <summary>
        /// Selects matching cards and loads them under the databaseDataSet lock. Errors are logged,
        /// and the lock is released in finally.
        /// </summary>
        private void fill_cards_table(string expression, bool show_progress)
        {
            Exception ex = null;
            try
            {
                Monitor.Enter(this.databaseDataSet);
                fill_cards_table(this.databaseDataSet.Cards.Select(expression), expression, show_progress);
            }
            catch (System.Exception e)
            {
                ex = e;
                log.error("#0028002 - Error while filling the cards table. - " + ex.ToString());
            }
            finally
            {
                Monitor.Exit(this.databaseDataSet);
            }
        }

        /// <summary>
        /// Reloads the Cards grid with the last stored cards expression.
        /// </summary>
        private void fill_cards_table(bool show_progress)
        {
            fill_cards_table(this.current_filter.cards, show_progress);
        }

        /// <summary>
        /// Adds one card to the grid only when no filter is active or the card matches the stored
        /// filter combined with its ID.
        /// </summary>
        private void add_cards_table_row(DataRow row)
        {
            if ((this.current_filter.cards == "") || (this.databaseDataSet.Cards.Select("(ID = " + row["ID"] + ") AND (" + this.current_filter.cards + ")").Length > 0))
            {
                this.tablesDataSet.Tables["Cards"].Rows.Add(cards_table_row(row));
            }
        }

        /// <summary>
        /// Looks up the card by ID and adds it through the filter check. Unknown IDs are ignored.
        /// </summary>
        private void add_cards_table_row(int id)
        {
            DataRow[] rows = null;
            rows = this.databaseDataSet.Cards.Select("ID = " + id);
            if (rows.Length > 0)
            {
                add_cards_table_row(rows[0]);
            }
        }

        /// <summary>
        /// Marks the card's display row as Deleted, then selects the first row if nothing is left
        /// selected. editing ends set to false.
        /// </summary>
        private void remove_cards_table_row(int id)
        {
            DataRow[] rows = null;
            this.editing = true;
            rows = tablesDataSet.Tables["Cards"].Select("[" + ctcinfo.label(CardTableColumns.i_id) + "] = '" + id + "'");
            if (rows.Length > 0)
                rows[0].Delete();
            this.cards_page.CardsTable.Refresh();
            if (this.cards_page.CardsTable.SelectedRows.Count == 0 && this.cards_page.CardsTable.Rows.Count > 0)
                select_row(this.cards_page.CardsTable, 0);
            set_count_status();
            this.editing = false;
        }

        /// <summary>
        /// Builds one detached display row from a Cards row. Line breaks in the address become ", "
        /// and line breaks in the note become " ", so each shows on one grid line.
        /// </summary>
        private DataRow cards_table_row(DataRow card_row)
        {
            DataRow row = null;
            row = tablesDataSet.Tables["Cards"].NewRow();
            row[ctcinfo.label(CardTableColumns.i_firstname)] = card_row["FirstName"];
            row[ctcinfo.label(CardTableColumns.i_lastname)] = card_row["LastName"];
            row[ctcinfo.label(CardTableColumns.i_email)] = card_row["Email"];
            row[ctcinfo.label(CardTableColumns.i_alias)] = card_row["Alias"];
            row[ctcinfo.label(CardTableColumns.i_contact)] = card_row["Contact"];
            // A null Address or Note is replaced with "" in the source card row itself, not only
            // in the display row, so that source row is changed as a side effect.
            if (card_row["Address"] == System.DBNull.Value)
                card_row["Address"] = "";
            row[ctcinfo.label(CardTableColumns.i_address)] = ((string)card_row["Address"]).Replace(Environment.NewLine, ", ");
            row[ctcinfo.label(CardTableColumns.i_city)] = card_row["City"];
            row[ctcinfo.label(CardTableColumns.i_rural)] = card_row["Rural"];
            row[ctcinfo.label(CardTableColumns.i_phone)] = card_row["Phone"];
            row[ctcinfo.label(CardTableColumns.i_cell)] = card_row["CellPhone"];
            row[ctcinfo.label(CardTableColumns.i_fax)] = card_row["Fax"];
            if (card_row["Note"] == System.DBNull.Value)
                card_row["Note"] = "";
            row[ctcinfo.label(CardTableColumns.i_note)] = ((string)card_row["Note"]).Replace(Environment.NewLine, " ");
            row[ctcinfo.label(CardTableColumns.i_id)] = card_row["ID"];
            return row;
        }
        #endregion
    }
}
