/*
 * Stock page handlers of the main form: deleting and copying parts, opening product analysis,
 * filtering the stock grid, jumping from selected parts to related auctions, sales, webshop
 * products and purchase orders, and setting one numeric field on many parts at once. Each handler
 * reads part IDs or part numbers from the grid's selected rows, finding the cell through
 * ktcinfo.label with a StockTableColumns index. It then queries the in-memory typed dataset with
 * DataTable.Select filter strings. Edits are written back through update_database_table while the
 * handler holds the monitor on databaseDataSet, and afterwards the grid is refilled or single rows
 * are updated. The navigation handlers set the shared editing flag while they change another
 * page's filter text box, so text-change handling that checks the flag, as the stock filter
 * handler here does, skips those programmatic changes.
 */
namespace AuctionManager
{
    using CustomControls;
    using Misc;
    using System;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Deletes the selected parts after one overall confirmation, asking again for each part
        /// that is linked to a sale or an auction. Built-stock rows that use a part as BuiltID are
        /// deleted along with it. Nothing reaches the database until every part has been handled;
        /// then BuiltStock and Stock are written, and only if at least one part was marked deleted.
        /// </summary>
        private void Button_DeleteStock_Click(object sender, EventArgs e)
        {
            string str = null;
            string id_list;
            string s = null;
            ProgressDialog dialog = null;
            bool parts_deleted;
            bool check_links;
            // Set once the user answers No with "Do this for all remaining items" ticked; from
            // then on every later linked part is kept without a prompt.
            bool keep_linked_parts = false;
            DataRow[] auction_rows = null;
            DataRow[] linked_rows = null;
            MyMessageBox box = null;
            DataRow[] part_rows = null;
            DataGridViewSelectedRowCollection selectedRows = null;

            selectedRows = this.stock_page.StockTable.SelectedRows;
            if (selectedRows.Count == 0)
            {
                MessageBox.Show("Please make a selection", "Selection Error");
                return;
            }

            // Builds a comma-separated ID list for an IN filter; for example, selected IDs 4, 9
            // and 12 give "4,9,12".
            id_list = "";
            for (int i = 0; i < selectedRows.Count; i++)
            {
                int id = (int)selectedRows[i].Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value;
                if (i > 0)
                {
                    id_list = id_list + ",";
                }
                id_list = id_list + id;
            }

            // Rows are looked up in the dataset's Stock table rather than taken from the grid,
            // because the DataRow objects are what get deleted and written back.
            part_rows = this.databaseDataSet.Stock.Select("ID IN (" + id_list + ")");
            if (part_rows.Length == 0)
            {
                MessageBox.Show("There was an error getting the part information", "Delete Part(s) Error");
                return;
            }

            // The question is pluralised by count, for example "the selected 3 parts?" or "the
            // selected part?".
            str = "Are you sure you want to delete the selected ";
            if (part_rows.Length > 1)
            {
                str = str + part_rows.Length + " parts?";
            }
            else
            {
                str = str + "part?";
            }
            if (MessageBox.Show(str, "Delete Selected Part(s)", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            parts_deleted = false;
            dialog = new ProgressDialog();
            dialog.set_image(this.resources.image_part_remove);
            dialog.Show();
            // While true, each part is checked for sales and auctions. It becomes false only after
            // the user ticks the box and answers Yes, so all remaining parts are then deleted
            // without any check.
            check_links = true;

            int part_index = 0;
            while (part_index < part_rows.Length)
            {
                // The major bar covers 0 to 90 across the parts and leaves the rest for the
                // database update; with 3 parts it shows 0, 30 and 60.
                dialog.set_major("Deleting selected parts...", (part_index * 90) / part_rows.Length);
                dialog.set_minor("Checking for associated sales...", 10);
                bool delete_part = true;
                s = "";
                if (check_links)
                {
                    // Sale links come from SaleParts rows whose PartID equals this part's ID.
                    linked_rows = this.databaseDataSet.SaleParts.Select("PartID = " + part_rows[part_index]["ID"]);
                    if (linked_rows.Length != 0)
                    {
                        s = s + "Part '" + part_rows[part_index]["PartNumber"] + "' is currently included in " + linked_rows.Length + " sale";
                        if (linked_rows.Length > 1)
                        {
                            s = s + "s.\n";
                        }
                        else
                        {
                            s = s + ".\n";
                        }
                    }
                    dialog.set_minor("Checking for associated auctions...", 30);
                    bool in_auction = false;
                    // Auctions store a comma-separated list of part numbers. LIKE with wildcards
                    // narrows the candidates by substring, and the split below keeps only exact
                    // matches, so part "AB1" does not count for an auction listing "AB12, X". The
                    // count shown in the message is auction_rows.Length, the number of LIKE
                    // matches.
                    auction_rows = this.databaseDataSet.Auctions.Select("PartNumber LIKE '*" + part_rows[part_index]["PartNumber"] + "*'");
                    for (int i = 0; i < auction_rows.Length; i++)
                    {
                        char[] separator = new char[] { ',' };

                        // Spaces are stripped before splitting, so "AB12, X" becomes the entries
                        // "AB12" and "X".
                        string[] auction_part_numbers = ((string)auction_rows[i]["PartNumber"]).Replace(" ", "").Split(separator);
                        if (!(Array.IndexOf<string>(auction_part_numbers, (string)part_rows[part_index]["PartNumber"]) < 0))
                        {
                            in_auction = true;
                        }
                    }

                    // The wording depends on whether a sale sentence was already written: "It is
                    // also…" follows a sale line, otherwise the auction line names the part
                    // itself.
                    if (in_auction)
                    {
                        if (s.Length != 0)
                        {
                            s = s + "It is also currently included in " + auction_rows.Length + " auction";
                            if (auction_rows.Length > 1)
                            {
                                s = s + "s.\n";
                            }
                            else
                            {
                                s = s + ".\n";
                            }
                        }
                        else
                        {
                            s = s + "Part '" + part_rows[part_index]["PartNumber"] + "' is currently included in " + auction_rows.Length + " auction";
                            if (auction_rows.Length > 1)
                            {
                                s = s + "s.\n";
                            }
                            else
                            {
                                s = s + ".\n";
                            }
                        }
                    }
                    // A non-empty message means the part has at least one link, so confirmation is
                    // needed before deleting it.
                    if (s.Length != 0)
                    {
                        dialog.set_minor("Confirming delete part...", 30);
                        s = s + "Are you sure you want to delete this part?";
                        box = new MyMessageBox();
                        // When keep_linked_parts is already true, the || short-circuits, no box is
                        // shown and the part is kept. Answering No keeps the part and, if the box
                        // was ticked, sets keep_linked_parts for later parts.
                        if (keep_linked_parts || box.Show(s, "Delete Part", "Do this for all remaining items", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            delete_part = false;
                            keep_linked_parts = keep_linked_parts || box.CheckState;
                        }
                        // Worked cases: ticked and Yes gives false, so later parts skip the
                        // checks; ticked and No gives true, so checks continue but linked parts
                        // are kept silently through keep_linked_parts; unticked gives true.
                        check_links = !box.CheckState || !delete_part;
                    }
                }
                if (delete_part)
                {
                    // Built-stock rows that name this part as their BuiltID are deleted before the
                    // part itself. The minor bar runs from 40 towards 90 across them.
                    linked_rows = this.databaseDataSet.BuiltStock.Select("BuiltID = " + part_rows[part_index]["ID"]);
                    if (linked_rows.Length != 0)
                    {
                        for (int j = 0; j < linked_rows.Length; j++)
                        {
                            dialog.set_minor("Deleting associated built parts...", ((j * 50) / linked_rows.Length) + 40);
                            linked_rows[j].Delete();
                        }
                    }
                    dialog.set_minor(string.Concat(new object[] { "Deleting part ", part_index, " of ", part_rows.Length, "..." }), 0x5f);
                    // DataRow.Delete only marks the row in the dataset; the database row is
                    // removed when the Stock table is written below.
                    part_rows[part_index].Delete();
                    parts_deleted = true;
                }
                part_index++;
            }
            // When every linked part was kept, nothing is written and the dialog just closes.
            if (parts_deleted)
            {
                dialog.set_major("Updating database...", 0x5c);
                // BuiltStock is written before Stock, so the rows that point at a part through
                // BuiltID are gone before the part itself. Each failure path logs, closes the
                // dialog and releases the monitor before returning, and it skips the refresh.
                Monitor.Enter(this.databaseDataSet);
                dialog.set_major("Updating database...", 0x5f);
                dialog.set_minor("Updating built stock...", 20);
                if (!this.update_database_table(this.databaseDataSet.BuiltStock))
                {
                    this.log.error("#0840040 - Error updating the built parts table while deleting parts.");
                    dialog.Close();
                    Monitor.Exit(this.databaseDataSet);
                    return;
                }
                dialog.set_major("Updating database...", 0x61);
                dialog.set_minor("Updating stock...", 60);
                if (!this.update_database_table(this.databaseDataSet.Stock))
                {
                    this.log.error("#0840050 - Error updating the parts table while deleting parts.");
                    dialog.Close();
                    Monitor.Exit(this.databaseDataSet);
                    return;
                }
                Monitor.Exit(this.databaseDataSet);
                dialog.set_major("Refreshing...", 100);
                dialog.set_minor("Updating parts...", 100);
                // The grid and the stock alert table are rebuilt so that the deleted parts
                // disappear from both.
                this.fill_stock_table(true);
                this.fill_stock_alert_table();
            }
            dialog.Close();
        }

        /// <summary>
        /// Copies the single selected part as a new Stock row and then duplicates its built-stock
        /// component rows so that they point at the copy. Afterwards it opens the editor on the new
        /// part.
        /// </summary>
        private void Button_CopyStock_Click(object sender, EventArgs e)
        {
            databaseDataSet.StockRow row = null;
            DataRow[] rowArray = null;
            databaseDataSet.BuiltStockRow row2 = null;
            DataRow[] rowArray2 = null;
            // Exactly one row must be selected, but the ID is read from CurrentRow, the grid's
            // current row.
            if (this.stock_page.StockTable.SelectedRows.Count != 1)
            {
                MessageBox.Show("Please make a single selection", "Copy Part Error");
            }
            else
            {
                int num2;
                int num = (int)(this.stock_page.StockTable.CurrentRow.Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value);
                rowArray = this.databaseDataSet.Stock.Select("ID = " + num);
                if (rowArray.Length == 0)
                {
                    MessageBox.Show("There was an error getting the stock item details!", "Copy Part Error");
                }
                else
                {
                    // ID -1 is a temporary value until the row is saved, and the stock Count
                    // starts at 0. Part number and description get a suffix, so "AB12" becomes
                    // "AB12_Dup".
                    row = (databaseDataSet.StockRow)this.databaseDataSet.Stock.NewRow();
                    row.ID = -1;
                    row.Count = 0;
                    Ddb.SetValue(row, "PartNumber", rowArray[0]["PartNumber"] + "_Dup", this.databaseDataSet.Stock);
                    Ddb.SetValue(row, "Description", rowArray[0]["Description"] + "_Dup", this.databaseDataSet.Stock);
                    Ddb.SetValue(row, "IsBuilt", rowArray[0]["IsBuilt"], this.databaseDataSet.Stock);
                    Ddb.SetValue(row, "Min", rowArray[0]["Min"], this.databaseDataSet.Stock);
                    Ddb.SetValue(row, "SellQuantity", rowArray[0]["SellQuantity"], this.databaseDataSet.Stock);
                    Ddb.SetValue(row, "MinOperating", rowArray[0]["MinOperating"], this.databaseDataSet.Stock);
                    Ddb.SetValue(row, "MOQ", rowArray[0]["MOQ"], this.databaseDataSet.Stock);
                    Ddb.SetValue(row, "LeadTime", rowArray[0]["LeadTime"], this.databaseDataSet.Stock);
                    Ddb.SetValue(row, "GroupID", rowArray[0]["GroupID"], this.databaseDataSet.Stock);
                    Ddb.SetValue(row, "SupplierID", rowArray[0]["SupplierID"], this.databaseDataSet.Stock);
                    Ddb.SetValue(row, "SupplierPartNumber", rowArray[0]["SupplierPartNumber"], this.databaseDataSet.Stock);
                    Ddb.SetValue(row, "SupplierPrice", rowArray[0]["SupplierPrice"], this.databaseDataSet.Stock);
                    this.databaseDataSet.Stock.Rows.Add(row);
                    // After the write, Stock is refilled from its table adapter so the saved row
                    // is loaded back. Only then is num3 taken from Module1.GetLastId over the ID
                    // column and used as the new part's ID.
                    Monitor.Enter(this.databaseDataSet);
                    if (!this.update_database_table(this.databaseDataSet.Stock))
                    {
                        this.log.error("#0845010 - Stock update failed while copying part.");
                        Monitor.Exit(this.databaseDataSet);
                        return;
                    }
                    this.StockTableAdapter.Fill(this.databaseDataSet.Stock);
                    Monitor.Exit(this.databaseDataSet);
                    int num3 = Module1.GetLastId((DataTable)this.databaseDataSet.Stock, "ID");
                    // Component rows are read for the original part ID (num) and recreated with
                    // BuiltID set to the copy's ID (num3). PartID and Quantity are copied
                    // unchanged.
                    rowArray2 = this.databaseDataSet.BuiltStock.Select("BuiltID = " + num);
                    if (rowArray2.Length != 0)
                    {
                        for (num2 = 0; num2 < rowArray2.Length; num2++)
                        {
                            row2 = (databaseDataSet.BuiltStockRow)this.databaseDataSet.BuiltStock.NewRow();
                            // Temporary IDs count down (-1, -2, -3, …) so that each new row in the
                            // batch has a distinct value before saving.
                            row2.ID = -1 - num2;
                            row2.BuiltID = num3;
                            row2.PartID = (int)(rowArray2[num2]["PartID"]);
                            row2.Quantity = (int)(rowArray2[num2]["Quantity"]);
                            this.databaseDataSet.BuiltStock.Rows.Add(row2);
                        }
                        Monitor.Enter(this.databaseDataSet);
                        // A failed built-stock write is only logged: the refill, the grid refresh
                        // and the editor still run.
                        if (!this.update_database_table(this.databaseDataSet.BuiltStock))
                        {
                            this.log.error("#0845020 - Built parts update failed while copying part.");
                        }
                        this.BuiltStockTableAdapter.Fill(this.databaseDataSet.BuiltStock);
                        Monitor.Exit(this.databaseDataSet);
                    }
                    this.fill_stock_table(true);
                    this.fill_stock_alert_table();
                    this.do_edit_stock_item(num3);
                }
            }
        }

        /// <summary>
        /// Opens the modal product analysis dialog for the single selected part. The dialog is
        /// handed the part's Stock row and the stock, sales and purchase order tables from the
        /// dataset.
        /// </summary>
        private void Button_Analyse_Click(object sender, EventArgs e)
        {
            ProductAnalysisDialog dialog = null;
            DataRow[] rowArray = null;
            if (this.stock_page.StockTable.SelectedRows.Count != 1)
            {
                MessageBox.Show("Please make a single selection", "Product Analysis Error");
            }
            else
            {
                int num = (int)(this.stock_page.StockTable.CurrentRow.Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value);
                rowArray = this.databaseDataSet.Stock.Select("ID = " + num);
                if (rowArray.Length == 0)
                {
                    MessageBox.Show("There was an error getting the stock item details!", "Product Analysis Error");
                }
                else
                {
                    dialog = new ProductAnalysisDialog {
                        options = this.options,
                        part = rowArray[0],
                        stock = this.databaseDataSet.Stock,
                        sales = this.databaseDataSet.Sales,
                        sale_parts = this.databaseDataSet.SaleParts,
                        purchase_orders = this.databaseDataSet.PurchaseOrders,
                        purchase_order_parts = this.databaseDataSet.PurchaseOrderParts
                    };
                    dialog.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Both the context menu item and a double-click on a cell reuse the edit button handler,
        /// passing null sender and event arguments.
        /// </summary>
        private void editPartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Button_EditStock_Click(null, null);
        }

        private void StockTable_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Button_EditStock_Click(null, null);
        }

        /// <summary>
        /// Debounced stock filter. The first change, and any change made while filter_timer is
        /// running, restarts the timer and stores this handler in filterDelegate. Only a call that
        /// arrives when the timer is stopped and a delegate is already stored rebuilds the grid
        /// from the search text. All calls are ignored while editing is set.
        /// </summary>
        private void TextBox_StockFilter_TextChanged(object sender, EventArgs e)
        {
            if (!this.editing)
            {
                if (this.filter_timer.Enabled || (this.filterDelegate == null))
                {
                    this.filter_timer.Stop();
                    this.filterDelegate = new eventDelegate(this.TextBox_StockFilter_TextChanged);
                    this.filter_timer.Start();
                }
                else
                {
                    // The filter text is turned into a row filter expression by
                    // stock_search_expression, then the grid is refilled and the count status is
                    // updated.
                    string filter_expression = this.stock_search_expression(this.stock_page.TextBox_StockFilter.Text, true);
                    this.fill_stock_table(filter_expression, true);
                    this.set_count_status();
                }
            }
        }

        /// <summary>
        /// Resets the product group combo to its first item and clears the search text.
        /// </summary>
        private void Button_ClearStockFilter_Click(object sender, EventArgs e)
        {
            if (this.stock_page.ComboBox_ProductGroup.Items.Count > 0)
            {
                this.stock_page.ComboBox_ProductGroup.SelectedIndex = 0;
            }
            // Setting a non-empty Text to "" raises TextChanged, which reruns the filter. When the
            // text is already empty, the handler is called directly so the group reset still takes
            // effect.
            if (this.stock_page.TextBox_StockFilter.Text.Length > 0)
            {
                this.stock_page.TextBox_StockFilter.Text = "";
            }
            else
            {
                this.TextBox_StockFilter_TextChanged(null, null);
            }
        }

        /// <summary>
        /// Shows on the auctions page every auction whose part number list contains any selected
        /// part number as a substring. For example, parts "A1" and "B2" give "(PartNumber LIKE
        /// '*A1*') OR (PartNumber LIKE '*B2*')".
        /// </summary>
        private void findAuctionsFromPartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filter = null;
            DataRow[] rowArray = null;
            DataGridViewSelectedRowCollection selectedRows = null;
            selectedRows = this.stock_page.StockTable.SelectedRows;
            if (selectedRows.Count == 0)
            {
                MessageBox.Show("Please make a selection.", "View Auction Error");
            }
            else
            {
                filter = "";
                int i = 0;
                while (i < selectedRows.Count)
                {
                    if (i > 0)
                    {
                        filter = filter + " OR ";
                    }
                    filter = filter + "(PartNumber LIKE '*" + ((string)selectedRows[i].Cells[this.ktcinfo.label(StockTableColumns.i_pn)].Value) + "*')";
                    i++;
                }
                rowArray = this.databaseDataSet.Auctions.Select(filter);
                if (rowArray.Length != 0)
                {
                    // editing is held while the auctions page's group combo and filter text
                    // change, and the built filter is handed to fill_auctions_table before the
                    // page is switched.
                    this.editing = true;
                    this.auctions_page.ComboBox_ProductGroup.SelectedIndex = 0;
                    this.auctions_page.TextBox_AuctionFilter.Text = "Custom (Auctions From Selected Parts)";
                    this.fill_auctions_table(rowArray, filter, true);
                    this.editing = false;
                    this.SetCurrentPage(global::Page.Auctions, true);
                }
                else
                {
                    MessageBox.Show("None of the selected parts have been added to an auction", "View Auction");
                }
            }
        }

        /// <summary>
        /// Shows on the sales page the sales that contain any selected part. It works in two steps:
        /// SaleParts rows are found by PartID, then their SaleID values become an IN list.
        /// </summary>
        private void viewSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filter = null;
            int num3;
            DataRow[] rowArray = null;
            DataGridViewSelectedRowCollection selectedRows = null;
            selectedRows = this.stock_page.StockTable.SelectedRows;
            if (selectedRows.Count == 0)
            {
                MessageBox.Show("Please make a selection.", "View Sale Error");
            }
            else
            {
                filter = "";
                for (num3 = 0; num3 < selectedRows.Count; num3++)
                {
                    if (filter.Length > 0)
                    {
                        filter = filter + " OR ";
                    }
                    filter = filter + "(PartID = " + ((int)selectedRows[num3].Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value) + ")";
                }
                rowArray = this.databaseDataSet.SaleParts.Select(filter);
                if (rowArray.Length != 0)
                {
                    // The filter string is reused for the sale ID list. A sale holding several
                    // selected parts appears more than once, for example "7,7,12".
                    filter = "";
                    for (int i = 0; i < rowArray.Length; i++)
                    {
                        if (filter.Length > 0)
                        {
                            filter = filter + ",";
                        }
                        filter = filter + rowArray[i]["SaleID"];
                    }
                    this.editing = true;
                    // The filter box gets a descriptive label in place of search text, and the IN
                    // filter is applied directly through fill_sales_table.
                    this.sales_page.TextBox_SaleFilter.Text = "Custom (Sales With Selected Parts)";
                    this.fill_sales_table("ID IN (" + filter + ")", true);
                    this.editing = false;
                    this.SetCurrentPage(global::Page.Sales, true);
                }
                else
                {
                    MessageBox.Show("None of the selected parts have been added to a sale", "View Sales");
                }
            }
        }

        /// <summary>
        /// Shows the webshop products whose PartNumber exactly equals a selected part number, on
        /// the products tab of the webshop page. Equality is used here rather than LIKE.
        /// </summary>
        private void viewWebshopPartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filter = null;
            DataRow[] rowArray = null;
            DataGridViewSelectedRowCollection selectedRows = null;
            selectedRows = this.stock_page.StockTable.SelectedRows;
            if (selectedRows.Count == 0)
            {
                MessageBox.Show("Please make a selection.", "View Webshop Products Error");
            }
            else
            {
                filter = "";
                int i = 0;
                while (i < selectedRows.Count)
                {
                    if (i > 0)
                    {
                        filter = filter + " OR ";
                    }
                    filter = filter + "(PartNumber = '" + selectedRows[i].Cells[this.ktcinfo.label(StockTableColumns.i_pn)].Value + "')";
                    i++;
                }
                rowArray = this.databaseDataSet.WebshopProducts.Select(filter);
                if (rowArray.Length != 0)
                {
                    // Unlike the other navigation handlers, this one switches the page and tab
                    // before filling the table.
                    this.SetCurrentPage(global::Page.Webshop, true);
                    this.webshop_page.TabControl_WebShop.SelectedTab = this.webshop_page.tabPageProducts;
                    this.editing = true;
                    this.webshop_page.TextBox_WebshopFilter.Text = "Webshop Products From Selected Parts";
                    this.fill_webshop_products_table(rowArray, filter, true);
                    this.editing = false;
                }
                else
                {
                    MessageBox.Show("No webshop products were found for the selected part(s).", "View Webshop Products Error");
                }
            }
        }

        /// <summary>
        /// Shows on the suppliers page the purchase orders that contain any selected part.
        /// PurchaseOrderParts rows are found by PartID, and their PurchaseOrderID values become an
        /// IN list.
        /// </summary>
        private void viewPurchaseOrdersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filter = null;
            int num3;
            DataRow[] rowArray = null;
            DataGridViewSelectedRowCollection selectedRows = null;
            selectedRows = this.stock_page.StockTable.SelectedRows;
            if (selectedRows.Count == 0)
            {
                MessageBox.Show("Please make a selection.", "View Purchase Orders Error");
            }
            else
            {
                filter = "";
                for (num3 = 0; num3 < selectedRows.Count; num3++)
                {
                    if (filter.Length > 0)
                    {
                        filter = filter + " OR ";
                    }
                    filter = filter + "(PartID = " + ((int)selectedRows[num3].Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value) + ")";
                }
                rowArray = this.databaseDataSet.PurchaseOrderParts.Select(filter);
                if (rowArray.Length != 0)
                {
                    filter = "";
                    for (int i = 0; i < rowArray.Length; i++)
                    {
                        if (filter.Length > 0)
                        {
                            filter = filter + ",";
                        }
                        filter = filter + rowArray[i]["PurchaseOrderID"];
                    }
                    this.editing = true;
                    this.suppliers_page.TextBox_SupplierFilter.Text = "Custom Purchase Orders Shown";
                    // The filter "ID IS NULL" matches only supplier rows with a null ID, which
                    // empties the supplier list so that the purchase order list stands on its own.
                    this.fill_suppliers_table("ID IS NULL", false);
                    this.suppliers_page.TextBox_PurchaseOrderFilter.Text = "Custom (Purchase Orders With Selected Parts)";
                    this.fill_purchase_orders_table("ID IN (" + filter + ")", true);
                    this.editing = false;
                    this.SetCurrentPage(global::Page.Suppliers, true);
                }
                else
                {
                    MessageBox.Show("None of the selected parts have been added to a purchase order", "View Purchase Orders");
                }
            }
        }

        /// <summary>
        /// Sets Min on every selected part from one value typed by the user. The box is pre-filled
        /// only when all selected parts share the same current value.
        /// </summary>
        private void setSelectedMinimimumsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection selectedRows = null;
            int num; 
            TextInputDialog dialog = null;
            int num2, num3;
            string str = null;
            DataRow[] rowArray = null;
            selectedRows = this.stock_page.StockTable.SelectedRows;
            if (selectedRows.Count != 0)
            {
                dialog = new TextInputDialog {
                    Text = "Edit Minimum Stock Value",
                    Label = { Text = "Enter Minimum Stock Value" }
                };
                str = "";
                // str holds the first row's value as text, with a null cell giving "". The loop
                // breaks at the first differing row, so num equals Count only if all rows match.
                // For example, 5,5,5 pre-fills "5", while 5,5,8 breaks at index 2 and leaves the
                // box empty.
                for (num = 0; num < selectedRows.Count; num++)
                {
                    if (num == 0)
                    {
                        str = "" + selectedRows[num].Cells[this.ktcinfo.label(StockTableColumns.i_min)].Value;
                    }
                    if ((string.Concat(new object[] { "", selectedRows[num].Cells[this.ktcinfo.label(StockTableColumns.i_min)].Value }) == str) != true)
                        break;
                }
                if (num == selectedRows.Count)
                {
                    dialog.TextBox.Text = str;
                }
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The same parsed value from Strings.ToInt is written to each selected row
                    // found in the dataset. Rows not found there are skipped.
                    for (num3 = 0; num3 < selectedRows.Count; num3++)
                    {
                        int id = (int)selectedRows[num3].Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value;
                        rowArray = this.databaseDataSet.Stock.Select("ID = '" + id + "'");
                        if (rowArray.Length != 0)
                        {
                            rowArray[0]["Min"] = Strings.ToInt(dialog.TextBox.Text);
                        }
                    }
                    Monitor.Enter(this.databaseDataSet);
                    // A failed write is only logged. The grid rows are still updated from the
                    // dataset afterwards by update_part_in_table.
                    if (!this.update_database_table(this.databaseDataSet.Stock))
                    {
                        this.log.error("#0855010 - Stock part update failed (set selected minimums).");
                    }
                    Monitor.Exit(this.databaseDataSet);
                    for (num2 = 0; num2 < selectedRows.Count; num2++)
                    {
                        this.update_part_in_table((int)selectedRows[num2].Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the minimum handler, applied to SellQuantity: pre-fill only when all
        /// selected values agree, write the parsed value to every row, save the table under the
        /// lock and update each grid row.
        /// </summary>
        private void sellQuantityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection selectedRows = null;
            int num;
            TextInputDialog dialog = null;
            int num2, num3;
            string str = null;
            DataRow[] rowArray = null;
            selectedRows = this.stock_page.StockTable.SelectedRows;
            if (selectedRows.Count != 0)
            {
                dialog = new TextInputDialog {
                    Text = "Edit Sell Quantity Value",
                    Label = { Text = "Enter Sell Quantity Value" }
                };
                str = "";
                for (num = 0; num < selectedRows.Count; num++)
                {
                    if (num == 0)
                    {
                        str = "" + selectedRows[num].Cells[this.ktcinfo.label(StockTableColumns.i_sell_quantity)].Value;
                    }
                    if ((string.Concat(new object[] { "", selectedRows[num].Cells[this.ktcinfo.label(StockTableColumns.i_sell_quantity)].Value }) == str) != true)
                        break;

                }
                if (num == selectedRows.Count)
                {
                    dialog.TextBox.Text = str;
                }
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    for (num3 = 0; num3 < selectedRows.Count; num3++)
                    {
                        int id = (int)selectedRows[num3].Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value;
                        rowArray = this.databaseDataSet.Stock.Select("ID = '" + id + "'");
                        if (rowArray.Length != 0)
                        {
                            rowArray[0]["SellQuantity"] = Strings.ToInt(dialog.TextBox.Text);
                        }
                    }
                    Monitor.Enter(this.databaseDataSet);
                    if (!this.update_database_table(this.databaseDataSet.Stock))
                    {
                        this.log.error("#0860010 - Stock part update failed (set selected sell quantities).");
                    }
                    Monitor.Exit(this.databaseDataSet);
                    for (num2 = 0; num2 < selectedRows.Count; num2++)
                    {
                        this.update_part_in_table((int)selectedRows[num2].Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern applied to LeadTime, with the pre-fill check done on the lead time column.
        /// </summary>
        private void leadTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection selectedRows = null;
            int num;
            TextInputDialog dialog = null;
            int num2, num3;
            string str = null;
            DataRow[] rowArray = null;
            selectedRows = this.stock_page.StockTable.SelectedRows;
            if (selectedRows.Count != 0)
            {
                dialog = new TextInputDialog
                {
                    Text = "Edit Lead Time Value",
                    Label = { Text = "Enter Lead Time Value" }
                };
                str = "";
                for (num = 0; num < selectedRows.Count; num++)
                {
                    if (num == 0)
                    {
                        str = "" + selectedRows[num].Cells[this.ktcinfo.label(StockTableColumns.i_leadtime)].Value;
                    }
                    if ((string.Concat(new object[] { "", selectedRows[num].Cells[this.ktcinfo.label(StockTableColumns.i_leadtime)].Value }) == str) != true)
                        break;

                }
                if (num == selectedRows.Count)
                {
                    dialog.TextBox.Text = str;
                }
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    for (num3 = 0; num3 < selectedRows.Count; num3++)
                    {
                        int id = (int)selectedRows[num3].Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value;
                        rowArray = this.databaseDataSet.Stock.Select("ID = '" + id + "'");
                        if (rowArray.Length != 0)
                        {
                            rowArray[0]["LeadTime"] = Strings.ToInt(dialog.TextBox.Text);
                        }
                    }
                    // The Stock table is saved once for all edited rows and not once per part. A
                    // failure is logged, and the grid rows are updated anyway.
                    Monitor.Enter(this.databaseDataSet);
                    if (!this.update_database_table(this.databaseDataSet.Stock))
                    {
                        this.log.error("#0865010 - Stock part update failed (set selected lead times).");
                    }
                    Monitor.Exit(this.databaseDataSet);
                    for (num2 = 0; num2 < selectedRows.Count; num2++)
                    {
                        this.update_part_in_table((int)selectedRows[num2].Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern applied to MinOperating, read from the operating column of the grid.
        /// </summary>
        private void minOperatingCountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection selectedRows = null;
            int num;
            TextInputDialog dialog = null;
            int num2, num3;
            string str = null;
            DataRow[] rowArray = null;
            selectedRows = this.stock_page.StockTable.SelectedRows;
            if (selectedRows.Count != 0)
            {
                dialog = new TextInputDialog
                {
                    Text = "Edit Minimum Operating Count Value",
                    Label = { Text = "Enter Minimum Operating Count Value" }
                };
                str = "";
                for (num = 0; num < selectedRows.Count; num++)
                {
                    if (num == 0)
                    {
                        str = "" + selectedRows[num].Cells[this.ktcinfo.label(StockTableColumns.i_operating)].Value;
                    }
                    if ((string.Concat(new object[] { "", selectedRows[num].Cells[this.ktcinfo.label(StockTableColumns.i_operating)].Value }) == str) != true)
                        break;
                }
                if (num == selectedRows.Count)
                {
                    dialog.TextBox.Text = str;
                }
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    for (num3 = 0; num3 < selectedRows.Count; num3++)
                    {
                        int id = (int)selectedRows[num3].Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value;
                        rowArray = this.databaseDataSet.Stock.Select("ID = '" + id + "'");
                        if (rowArray.Length != 0)
                        {
                            rowArray[0]["MinOperating"] = Strings.ToInt(dialog.TextBox.Text);
                        }
                    }
                    // As in the other bulk setters, the lock covers only the table write, and the
                    // grid rows are then refreshed one ID at a time.
                    Monitor.Enter(this.databaseDataSet);
                    if (!this.update_database_table(this.databaseDataSet.Stock))
                    {
                        this.log.error("#0870010 - Stock part update failed (set selected minimum operating count).");
                    }
                    Monitor.Exit(this.databaseDataSet);
                    for (num2 = 0; num2 < selectedRows.Count; num2++)
                    {
                        this.update_part_in_table((int)selectedRows[num2].Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value);
                    }
                }
            }
        }
    }
}
