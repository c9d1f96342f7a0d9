/*
 * Runs the suppliers and purchase-orders page of the main form, along with the status-page links
 * and the embedded browsers. Deletes and saves share one pattern. The code collects grid IDs into
 * a comma list and selects the matching rows from databaseDataSet, then changes or deletes them in
 * memory. It then takes a Monitor lock on databaseDataSet, pushes each table with
 * update_database_table (dependent rows before their parents when deleting), releases the lock and
 * refills the grids. The two filter text boxes share filter_timer and filterDelegate, and the
 * editing flag stops those handlers from reacting while code sets filter text itself.
 */
namespace AuctionManager
{
    using System;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Asks once for the whole selection, then again for each supplier that has stock parts or
        /// purchase orders. Answering No to that second question skips only that supplier. A
        /// confirmed supplier's purchase orders are deleted with it, while its stock parts are only
        /// counted for the message and are left in place.
        /// </summary>
        private void Button_DeleteSupplier_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection selectedRows = suppliers_page.SuppliersTable.SelectedRows;
            if (selectedRows.Count == 0)
            {
                MessageBox.Show("Please make a selection", "Selection Error");
            }
            else
            {
                // Builds a comma list of the selected IDs, e.g. rows with IDs 4, 7 and 9 give
                // "4,7,9" and the filter "ID IN (4,7,9)".
                string id_list = "";
                for (int i_selection = 0; (i_selection < selectedRows.Count); i_selection++)
                {
                    // The cell is found by the column label that sutcinfo gives for the ID column,
                    // and its value must be a boxed int or the cast throws.
                    int id = (int)(selectedRows[i_selection].Cells[this.sutcinfo.label(SuppliersTableColumns.i_id)].Value);
                    if ((i_selection > 0))
                    {
                        id_list = (id_list + ",");
                    }
                    id_list = ((id_list + "") + id);
                }
                // Rows come from the in-memory dataset rather than the grid, so an empty result
                // leads to the error message at the end instead of a delete.
                DataRow[] suppliers = this.databaseDataSet.Suppliers.Select((("ID IN (" + id_list) + ")"));
                if ((suppliers.Length != 0))
                {
                    string format = "Are you sure you want to delete the selected ";
                    if ((suppliers.Length > 1))
                    {
                        // With three matching rows this reads "Are you sure you want to delete the
                        // selected 3 suppliers?".
                        format = (format + ((suppliers.Length + " suppliers?")));
                    }
                    else
                    {
                        format = (format + "supplier?");
                    }
                    if ((MessageBox.Show(format, "Delete Selected Supplier(s)", MessageBoxButtons.YesNo) == DialogResult.Yes))
                    {
                        // Stays false when every supplier is skipped, and in that case the
                        // database update and the grid refresh are both left out.
                        bool bDelete = false;
                        ProgressDialog dlg = new ProgressDialog();
                        dlg.set_image(this.resources.image_supplier_remove);
                        dlg.Show();
                        int i_supplier = 0;
                        while ((i_supplier < suppliers.Length))
                        {
                            // Major progress runs from 0 to below 90 using integer division, e.g.
                            // 4 suppliers at index 2 give 2*90/4 = 45.
                            dlg.set_major("Deleting selected suppliers...", (((i_supplier * 90) / suppliers.Length) + 0));
                            dlg.set_minor("Checking for associated parts...", (0 + 10));
                            string message = "";
                            // These stock rows are only counted for the warning text, and nothing
                            // below deletes them.
                            DataRow[] parts = this.databaseDataSet.Stock.Select((("SupplierID = " + suppliers[i_supplier]["ID"]) + ""));
                            if ((parts.Length != 0))
                            {
                                // Produces, for example, "Supplier 'X' has 2 associated parts."
                                // followed by a newline.
                                message = (message + ((("Supplier '" + suppliers[i_supplier]["Name"]) + "' has ") + parts.Length) + " associated part");
                                if ((parts.Length > 1))
                                {
                                    message = (message + "s.\n");
                                }
                                else
                                {
                                    message = (message + ".\n");
                                }
                            }
                            dlg.set_minor("Checking for associated purchase orders...", 30);
                            DataRow[] purchase_orders = this.databaseDataSet.PurchaseOrders.Select((("SupplierID = " + suppliers[i_supplier]["ID"])));
                            if ((purchase_orders.Length != 0))
                            {
                                // The wording depends on whether a parts sentence already opened
                                // the message, so the supplier name is only written once.
                                if ((message.Length != 0))
                                {
                                    message = (message + ((("It also has " + purchase_orders.Length) + " purchase order")));
                                }
                                else
                                {
                                    message = (message + ((("Supplier '" + suppliers[i_supplier]["Name"]) + "' has ") + purchase_orders.Length) + " purchase order");
                                }
                                if ((purchase_orders.Length > 1))
                                {
                                    message = (message + "s");
                                }
                                message = (message + " which will also be deleted.\n");
                            }
                            bool go_ahead = true;
                            // A supplier with neither parts nor orders leaves the message empty
                            // and is deleted without a second question.
                            if ((message.Length != 0))
                            {
                                dlg.set_minor("Confirming delete supplier...", 30);
                                message = (message + "Are you sure you want to delete this supplier?");
                                if ((MessageBox.Show(message, "Delete Supplier", MessageBoxButtons.YesNo) == DialogResult.No))
                                {
                                    go_ahead = false;
                                }
                            }
                            if (go_ahead)
                            {
                                if ((purchase_orders.Length != 0))
                                {
                                    int i_order = 0;
                                    while ((i_order < purchase_orders.Length))
                                    {
                                        // Minor progress runs from 40 to below 90, e.g. 5 orders
                                        // at index 3 give 3*50/5+40 = 70.
                                        dlg.set_minor("Deleting associated purchase orders...", (((i_order * 50) / purchase_orders.Length) + 40));
                                        // DataRow.Delete only marks the row in the dataset, and
                                        // the database sees the change only when
                                        // update_database_table runs below.
                                        purchase_orders[i_order].Delete();
                                        i_order++;
                                    }
                                }
                                dlg.set_minor("Deleting supplier...", 95);
                                suppliers[i_supplier].Delete();
                                bDelete = true;
                            }
                            i_supplier++;
                        }
                        if (bDelete)
                        {
                            object[] args;
                            dlg.set_major("Updating database...", 92);
                            // The lock covers both table updates, and each path out of this block
                            // releases it before returning or refreshing.
                            Monitor.Enter(this.databaseDataSet);
                            dlg.set_major("Updating database...", 95);
                            dlg.set_minor("Updating purchase orders...", 20);
                            // Purchase orders are pushed before suppliers so that the orders
                            // referring to a supplier leave the database before the supplier row
                            // does.
                            if (!this.update_database_table(this.databaseDataSet.PurchaseOrders))
                            {
                                this.log.error("#1055040 - Error updating the purchase orders table while deleting suppliers.");
                                args = new object[] { "Error deleting supplier(s).", -1 };
                                // Control.Invoke runs the status-bar delegate on the UI thread.
                                // When this branch is taken the Suppliers table is never pushed,
                                // so its deletions stay pending in memory.
                                base.Invoke(this.UpdateStatusBarDelegate, args);
                                dlg.Close();
                                Monitor.Exit(this.databaseDataSet);
                                return;
                            }
                            else
                            {
                                dlg.set_major("Updating database...", 97);
                                dlg.set_minor("Updating suppliers...", 60);
                                if (!this.update_database_table(this.databaseDataSet.Suppliers))
                                {
                                    this.log.error("#1055050 - Error updating the suppliers table while deleting suppliers.");
                                    args = new object[] { "Error deleting supplier(s).", -1 };
                                    base.Invoke(this.UpdateStatusBarDelegate, args);
                                    dlg.Close();
                                    Monitor.Exit(this.databaseDataSet);
                                    return;
                                }
                                else
                                {
                                    // The lock is released before the refills because filling the
                                    // grids only reads the dataset.
                                    Monitor.Exit(this.databaseDataSet);
                                    dlg.set_major("Refreshing...", 100);
                                    dlg.set_minor("Updating suppliers...", 100);
                                    // The suppliers grid, the purchase-orders grid and the
                                    // create-purchase-order menu are all rebuilt because the set
                                    // of suppliers has changed.
                                    this.fill_suppliers_table(true);
                                    this.fill_purchase_orders_table(true);
                                    this.load_create_purchase_order_menu();
                                }
                            }
                        }
                        // Covers the success path and the case where nothing was deleted, because
                        // the failure paths close the dialog themselves.
                        dlg.Close();
                    }
                }
                else
                {
                    MessageBox.Show("There was an error getting the supplier information", "Delete Supplier(s) Error");
                }
            }
        }

        /// <summary>
        /// Debounces typing. While filter_timer is running, or no filterDelegate is stored yet, the
        /// call only restarts the timer and stores this handler. Filtering happens only on a call
        /// made while the timer is stopped and filterDelegate is set.
        /// </summary>
        private void TextBox_SupplierFilter_TextChanged(object sender, EventArgs e)
        {
            // editing is set while code writes filter boxes itself, so those writes do not start a
            // search.
            if (this.editing)
            {
                return;
            }
            if ((this.filter_timer.Enabled || (this.filterDelegate == null)))
            {
                this.filter_timer.Stop();
                this.filterDelegate = new eventDelegate(this.TextBox_SupplierFilter_TextChanged);
                this.filter_timer.Start();
            }
            else
            {
                // Both grids are refilled, each using its own filter box text, so the orders shown
                // stay in step with the suppliers shown.
                this.fill_suppliers_table(this.suppliers_search_expression(this.suppliers_page.TextBox_SupplierFilter.Text), true);
                this.fill_purchase_orders_table(this.purchase_orders_search_expression(this.suppliers_page.TextBox_PurchaseOrderFilter.Text), true);
                this.set_count_status();
            }
        }

        /// <summary>
        /// If the box has text, clearing it raises TextChanged. If the box is already empty no
        /// event fires, so the handler is called directly to force a refresh.
        /// </summary>
        private void Button_ClearSupplierFilter_Click(object sender, EventArgs e)
        {
            if ((this.suppliers_page.TextBox_SupplierFilter.Text.Length != 0))
            {
                this.suppliers_page.TextBox_SupplierFilter.Text = "";
            }
            else
            {
                // The handler ignores its sender and event arguments, so passing nulls is enough.
                this.TextBox_SupplierFilter_TextChanged(null, null);
            }
        }

        /// <summary>
        /// Refilling the orders grid and clearing its selection means the stock view menu uses the
        /// supplier branch until the user picks orders again.
        /// </summary>
        private void SuppliersTable_SelectionChanged(object sender, EventArgs e)
        {
            this.fill_purchase_orders_table(this.purchase_orders_search_expression(this.suppliers_page.TextBox_SupplierFilter.Text), true);
            this.suppliers_page.PurchaseOrdersTable.ClearSelection();
        }

        /// <summary>
        /// Opens the edit dialog on a new, unsaved row for the single selected supplier. After OK
        /// it saves the order, finds the ID the database gave it and moves the dialog's new part
        /// lines onto that ID.
        /// </summary>
        private void Button_NewPurchaseOrder_Click(object sender, EventArgs e)
        {
            // Used when the supplier's currency row is missing: an exchange rate of 1 and zero for
            // the money fields.
            decimal default_exchange_rate = 1M;
            int default_decimal = 0;
            if ((this.suppliers_page.SuppliersTable.SelectedRows.Count != 1))
            {
                MessageBox.Show("Please select a single supplier", "New Purchase Order Error");
            }
            else
            {
                decimal exchange_rate;
                int supplier_id = (int)(this.suppliers_page.SuppliersTable.CurrentRow.Cells[this.sutcinfo.label(SuppliersTableColumns.i_id)].Value);
                DataRow[] suppliers = this.databaseDataSet.Suppliers.Select((("ID = " + supplier_id)));
                if ((suppliers.Length == 0))
                {
                    this.log.error(("#1051002 - The supplier data was not found in the database for ID = " + supplier_id));
                    MessageBox.Show("The supplier data was not found!", "Copy Supplier Error");
                    return;
                }
                exchange_rate = default_exchange_rate;
                // The exchange rate is copied from the supplier's currency. If no currency row
                // matches, it stays at 1.
                DataRow[] currencies = this.databaseDataSet.Currencies.Select((("ID = " + suppliers[0]["CurrencyID"])));
                if ((currencies.Length != 0))
                {
                    exchange_rate = (decimal)(currencies[0]["ExchangeRate"]);
                }
                EditPurchaseOrderDialog dialog = new EditPurchaseOrderDialog();
                // NewRow gives a detached row, which only joins the table through Rows.Add after
                // OK, so cancelling the dialog discards it.
                dialog.purchase_order = (this.databaseDataSet.PurchaseOrders.NewRow() as databaseDataSet.PurchaseOrdersRow);
                // -1 is a placeholder ID until the database assigns the real one. Parts added in
                // the dialog carry PurchaseOrderID -1, which the Select below relies on.
                dialog.purchase_order.ID = -1;
                dialog.purchase_order.Date = DateTime.Now.Date;
                dialog.purchase_order.SupplierID = (int)(suppliers[0]["ID"]);
                dialog.purchase_order.SupplierInvoiceNo = "";
                dialog.purchase_order.CurrencyID = -1;
                dialog.purchase_order.ExchangeRate = exchange_rate;
                dialog.purchase_order.Subtotal = default_decimal;
                dialog.purchase_order.Shipping = default_decimal;
                dialog.purchase_order.Total = default_decimal;
                dialog.purchase_order.Note = "";
                // The dialog receives the shared dataset tables, so part lines it adds go straight
                // into databaseDataSet.PurchaseOrderParts.
                dialog.purchase_order_parts = this.databaseDataSet.PurchaseOrderParts;
                dialog.suppliers = this.databaseDataSet.Suppliers;
                dialog.stock = this.databaseDataSet.Stock;
                dialog.options = this.options;
                dialog.delegate_log_error = new EditPurchaseOrderDialog.stringDelegate(this.log_error);
                if ((dialog.ShowDialog() == DialogResult.OK))
                {
                    this.databaseDataSet.PurchaseOrders.Rows.Add(dialog.purchase_order);
                    // The lock is held across the order save, the refill, the part relinking and
                    // the parts save, and is released after the parts refill.
                    Monitor.Enter(this.databaseDataSet);
                    if (this.update_database_table(this.databaseDataSet.PurchaseOrders))
                    {
                        this.log.activity(((("A new purchase order (" + dialog.purchase_order.ID) + ") was created for supplier '" + suppliers[0]["Name"]) + "'"));
                    }
                    else
                    {
                        this.log.error("#1065010 - Purchase order update failed while adding a new purchase order.");
                    }
                    // Refilling from the database brings in the ID it assigned. GetLastId is then
                    // taken as the new order's ID, e.g. 57, and every part line still at -1 is
                    // moved to 57.
                    this.PurchaseOrdersTableAdapter.Fill(this.databaseDataSet.PurchaseOrders);
                    int purchase_order_id = Module1.GetLastId(this.databaseDataSet.PurchaseOrders, "ID");
                    DataRow[] new_parts = this.databaseDataSet.PurchaseOrderParts.Select("PurchaseOrderID = -1");
                    int i_part = 0;
                    while ((i_part < new_parts.Length))
                    {
                        new_parts[i_part]["PurchaseOrderID"] = purchase_order_id;
                        // Called once per part line, so a part that appears on several lines is
                        // recalculated more than once.
                        this.update_part_purchase_stats((int)(new_parts[i_part]["PartID"]));
                        i_part++;
                    }
                    if (!this.update_database_table(this.databaseDataSet.PurchaseOrderParts))
                    {
                        this.log.error("#1065012 - There was an error updating the purchase order parts table in the database.");
                    }
                    // Reloads the parts table so it matches the database after the save.
                    this.PurchaseOrderPartsTableAdapter.Fill(this.databaseDataSet.PurchaseOrderParts);
                    Monitor.Exit(this.databaseDataSet);
                    this.log.activity(("Purchase order " + purchase_order_id + " created."));
                    this.fill_purchase_orders_table(true);
                }
            }
        }

        private void Button_CopyPurchaseOrder_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses the same method that takes grid cell events, passing nulls because that method
        /// ignores its arguments.
        /// </summary>
        private void Button_EditPurchaseOrder_Click(object sender, EventArgs e)
        {
            this.EditPurchaseOrder(null, null);
        }

        /// <summary>
        /// Edits the single selected order in place. After OK it saves the order row and the parts
        /// table, recalculates purchase stats and grid rows for every part on the order, then saves
        /// Stock.
        /// </summary>
        private void EditPurchaseOrder(object sender, DataGridViewCellEventArgs e)
        {
            if ((this.suppliers_page.PurchaseOrdersTable.SelectedRows.Count != 1))
            {
                MessageBox.Show("Please make a single selection", "Edit Purchase Order Error");
            }
            else
            {
                // Uses CurrentRow for the ID after checking that exactly one row is selected.
                int purchase_order_id = (int)(this.suppliers_page.PurchaseOrdersTable.CurrentRow.Cells[this.potcinfo.label(PurchaseOrdersTableColumns.i_id)].Value);
                DataRow[] purchase_orders = this.databaseDataSet.PurchaseOrders.Select((("ID = " + purchase_order_id)));
                if ((purchase_orders.Length == 0))
                {
                    this.log.error(("#1060002 - The purchase order data was not found in the database for ID = " + purchase_order_id));
                    MessageBox.Show("The purchase order data was not found!", "Edit Purchase Order Error");
                    return;
                }
                EditPurchaseOrderDialog dialog = new EditPurchaseOrderDialog();
                // The dataset row itself is handed to the dialog, so its edits land in
                // databaseDataSet.PurchaseOrders.
                dialog.purchase_order = (purchase_orders[0] as databaseDataSet.PurchaseOrdersRow);
                dialog.purchase_order_parts = this.databaseDataSet.PurchaseOrderParts;
                dialog.suppliers = this.databaseDataSet.Suppliers;
                dialog.stock = this.databaseDataSet.Stock;
                dialog.options = this.options;
                dialog.delegate_log_error = new EditPurchaseOrderDialog.stringDelegate(this.log_error);
                // Only editing supplies delegate_adjust_stock_count, whereas the new-order path
                // leaves it unset.
                dialog.delegate_adjust_stock_count = new EditPurchaseOrderDialog.adjustStockCountDelegate(this.adjust_stock_count);
                if ((dialog.ShowDialog() == DialogResult.OK))
                {
                    Monitor.Enter(this.databaseDataSet);
                    // This overload saves only the edited order row, while the whole parts table
                    // is pushed next.
                    if (this.update_database_table(purchase_orders[0]))
                    {
                        this.log.activity(("Purchase order " + purchase_orders[0]["ID"] + " was saved."));
                    }
                    else
                    {
                        this.log.error("#1060010 - Purchase order update failed while editing a purchase order.");
                    }
                    if (!this.update_database_table(this.databaseDataSet.PurchaseOrderParts))
                    {
                        this.log.error("#1060012 - There was an error updating the purchase order parts table in the database.");
                    }
                    ProgressDialog progress = new ProgressDialog();
                    progress.set_image(this.resources.image_database_save);
                    progress.set_major("Updating part details...", 0);
                    progress.set_minor("", -1);
                    progress.Show();
                    // The loop covers every part line on the order, e.g. 4 lines move the major
                    // progress through 0, 25, 50 and 75 before Stock is saved once.
                    DataRow[] parts = this.databaseDataSet.PurchaseOrderParts.Select((("PurchaseOrderID = " + purchase_orders[0]["ID"])));
                    int i_part = 0;
                    while ((i_part < parts.Length))
                    {
                        progress.set_major("Updating part details...", ((i_part * 100) / parts.Length));
                        this.update_part_purchase_stats((int)(parts[i_part]["PartID"]));
                        this.update_part_in_table((int)(parts[i_part]["PartID"]));
                        i_part++;
                    }
                    if (!this.update_database_table(this.databaseDataSet.Stock))
                    {
                        this.log.error("#1060014 - There was an error updating the stock table in the database.");
                    }
                    progress.Close();
                    // Refilled before the lock is released so the parts table matches the database
                    // before other code reads it.
                    this.PurchaseOrderPartsTableAdapter.Fill(this.databaseDataSet.PurchaseOrderParts);
                    Monitor.Exit(this.databaseDataSet);
                    this.fill_purchase_orders_table(true);
                }
            }
        }

        /// <summary>
        /// Deletes the selected orders together with all their part lines after one confirmation.
        /// It then saves parts before orders under the dataset lock and refreshes only the orders
        /// grid.
        /// </summary>
        private void Button_DeletePurchaseOrder_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection selectedRows = this.suppliers_page.PurchaseOrdersTable.SelectedRows;
            if (selectedRows.Count == 0)
            {
                MessageBox.Show("Please make a selection", "Selection Error");
            }
            else
            {
                string id_list = "";
                for (int i_selection = 0; (i_selection < selectedRows.Count); i_selection++)
                {
                    int id = (int)(selectedRows[i_selection].Cells[this.potcinfo.label(PurchaseOrdersTableColumns.i_id)].Value);
                    if ((i_selection > 0))
                    {
                        id_list = (id_list + ",");
                    }
                    id_list = ((id_list + "") + id);
                }
                // Selection IDs are joined the same way as for suppliers, e.g. "ID IN (12,15)".
                DataRow[] purchase_orders = this.databaseDataSet.PurchaseOrders.Select((("ID IN (" + id_list) + ")"));
                if ((purchase_orders.Length != 0))
                {
                    string message = "Are you sure you want to delete the selected ";
                    if ((purchase_orders.Length > 1))
                    {
                        message = (message + ((purchase_orders.Length + " purchase orders?")));
                    }
                    else
                    {
                        message = (message + "purchase order?");
                    }
                    if ((MessageBox.Show(message, "Delete Selected Purchase Order(s)", MessageBoxButtons.YesNo) == DialogResult.Yes))
                    {
                        ProgressDialog progress = new ProgressDialog();
                        progress.set_image(this.resources.image_supplier_remove);
                        progress.Show();
                        int i_order = 0;
                        while ((i_order < purchase_orders.Length))
                        {
                            progress.set_major("Deleting selected purchase orders...", (((i_order * 90) / purchase_orders.Length) + 0));
                            // Each order's part lines are marked deleted before the order itself,
                            // matching the save order below.
                            DataRow[] parts = this.databaseDataSet.PurchaseOrderParts.Select((("PurchaseOrderID = " + purchase_orders[i_order]["ID"])));
                            int i_part = 0;
                            while ((i_part < parts.Length))
                            {
                                // Minor progress restarts from 0 for each order, e.g. 4 parts show
                                // 0, 25, 50 and 75.
                                progress.set_minor("Deleting parts...", (((i_part * 100) / parts.Length) + 0));
                                parts[i_part].Delete();
                                i_part++;
                            }
                            purchase_orders[i_order].Delete();
                            i_order++;
                        }
                        object[] args;
                        // Part lines are pushed before orders. Each failure branch closes the
                        // progress dialog and releases the lock itself, and the method ends after
                        // it.
                        Monitor.Enter(this.databaseDataSet);
                        progress.set_major("Updating database...", 92);
                        progress.set_minor("Updating purchase order parts...", 30);
                        if (!this.update_database_table(this.databaseDataSet.PurchaseOrderParts))
                        {
                            this.log.error("#1062030 - Error updating the purchase order parts table while deleting purchase orders.");
                            args = new object[] { "Error deleting purchase order(s).", -1 };
                            base.Invoke(this.UpdateStatusBarDelegate, args);
                            progress.Close();
                            Monitor.Exit(this.databaseDataSet);
                        }
                        else
                        {
                            progress.set_major("Updating database...", 96);
                            progress.set_minor("Updating purchase orders...", 60);
                            if (!this.update_database_table(this.databaseDataSet.PurchaseOrders))
                            {
                                this.log.error("#1062040 - Error updating the purchase orders table while deleting purchase orders.");
                                args = new object[] { "Error deleting purchase order(s).", -1 };
                                base.Invoke(this.UpdateStatusBarDelegate, args);
                                progress.Close();
                                Monitor.Exit(this.databaseDataSet);
                            }
                            else
                            {
                                Monitor.Exit(this.databaseDataSet);
                                progress.set_major("Refreshing...", 100);
                                this.fill_purchase_orders_table(true);
                                progress.Close();
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("There was an error getting the purchase order information", "Delete Purchase Order(s) Error");
                }
            }
        }

        /// <summary>
        /// Uses the same debounce as the supplier filter, but refreshes only the orders grid.
        /// </summary>
        private void TextBox_PurchaseOrderFilter_TextChanged(object sender, EventArgs e)
        {
            if (this.editing)
            {
                return;
            }
            if ((this.filter_timer.Enabled || (this.filterDelegate == null)))
            {
                this.filter_timer.Stop();
                this.filterDelegate = new eventDelegate(this.TextBox_PurchaseOrderFilter_TextChanged);
                this.filter_timer.Start();
            }
            else
            {
                this.fill_purchase_orders_table(this.purchase_orders_search_expression(this.suppliers_page.TextBox_PurchaseOrderFilter.Text), true);
                this.set_count_status();
            }
        }

        /// <summary>
        /// If the box is already empty, no TextChanged event fires, so the handler is called
        /// directly.
        /// </summary>
        private void Button_ClearPurchaseOrderFilter_Click(object sender, EventArgs e)
        {
            if ((this.suppliers_page.TextBox_PurchaseOrderFilter.Text.Length != 0))
            {
                this.suppliers_page.TextBox_PurchaseOrderFilter.Text = "";
            }
            else
            {
                this.TextBox_PurchaseOrderFilter_TextChanged(null, null);
            }
        }

        /// <summary>
        /// Needs a supplier selection in either case. If orders are also selected it shows the
        /// stock parts on those orders, otherwise it shows all stock assigned to the selected
        /// suppliers.
        /// </summary>
        private void viewSupplierStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string id_list;
            if ((this.suppliers_page.SuppliersTable.SelectedRows.Count == 0))
            {
                MessageBox.Show("Please make a selection.", "Selection Error");
            }
            else if ((this.suppliers_page.PurchaseOrdersTable.SelectedRows.Count != 0))
            {
                DataGridViewSelectedRowCollection selectedRows = this.suppliers_page.PurchaseOrdersTable.SelectedRows;
                id_list = "";
                for (int i_selection = 0; (i_selection < selectedRows.Count); i_selection++)
                {
                    if ((id_list.Length != 0))
                    {
                        id_list = (id_list + ",");
                    }
                    // Concatenating with an empty string turns the boxed cell value into text for
                    // the list.
                    id_list = (id_list + ("" + selectedRows[i_selection].Cells[this.potcinfo.label(PurchaseOrdersTableColumns.i_id)].Value));
                }
                if ((id_list.Length != 0))
                {
                    DataRow[] parts = this.databaseDataSet.PurchaseOrderParts.Select((("PurchaseOrderID IN (" + id_list) + ")"));
                    // id_list is reused: it first held order IDs and now collects part IDs. A part
                    // on several orders appears more than once, which the IN filter accepts.
                    id_list = "";
                    int i_part = 0;
                    while ((i_part < parts.Length))
                    {
                        if ((id_list.Length != 0))
                        {
                            id_list = (id_list + ",");
                        }
                        id_list = (id_list + ("" + parts[i_part]["PartID"]));
                        i_part++;
                    }
                    if ((id_list.Length != 0))
                    {
                        // The list becomes a complete filter expression, which fill_stock_table
                        // receives together with the matching rows.
                        id_list = (("ID IN (" + id_list) + ")");
                        DataRow[] stock = this.databaseDataSet.Stock.Select(id_list);
                        if ((stock.Length != 0))
                        {
                            // editing suppresses the stock page handlers while the filter box is
                            // given a label instead of search text and the product group is reset
                            // to its first entry.
                            this.editing = true;
                            this.stock_page.TextBox_StockFilter.Text = "Custom (Purchase Order Parts)";
                            this.stock_page.ComboBox_ProductGroup.SelectedIndex = 0;
                            this.editing = false;
                            this.fill_stock_table(stock, id_list, true);
                            this.SetCurrentPage(Page.Stock, true);
                        }
                        else
                        {
                            MessageBox.Show("No stock was found for the selected purchase order(s)", "View Stock Error");
                        }
                    }
                    else
                    {
                        MessageBox.Show("There is no stock assigned to the selected purchase order(s)", "View Stock");
                    }
                }
            }
            else
            {
                DataGridViewSelectedRowCollection selectedSuppliers = this.suppliers_page.SuppliersTable.SelectedRows;
                id_list = "";
                int i_supplier = 0;
                while ((i_supplier < selectedSuppliers.Count))
                {
                    if ((id_list.Length != 0))
                    {
                        id_list = (id_list + ",");
                    }
                    id_list = (id_list + ("" + selectedSuppliers[i_supplier].Cells[this.sutcinfo.label(SuppliersTableColumns.i_id)].Value));
                    i_supplier++;
                }
                if ((id_list.Length != 0))
                {
                    // Supplier IDs are matched against the stock rows' SupplierID, e.g.
                    // "SupplierID IN (3,8)".
                    id_list = (("SupplierID IN (" + id_list) + ")");
                    DataRow[] stock = this.databaseDataSet.Stock.Select(id_list);
                    if ((stock.Length != 0))
                    {
                        this.editing = true;
                        this.stock_page.TextBox_StockFilter.Text = "Custom (Parts by Supplier)";
                        this.stock_page.ComboBox_ProductGroup.SelectedIndex = 0;
                        this.editing = false;
                        this.fill_stock_table(stock, id_list, true);
                        this.SetCurrentPage(Page.Stock, true);
                    }
                    else
                    {
                        MessageBox.Show("There is no stock that is assigned to the selected supplier(s)", "View Stock Error");
                    }
                }
            }
        }

        /// <summary>
        /// Copies each line price of the single selected order into the matching stock row's
        /// SupplierPrice, then saves Stock once. Lines with no stock row are skipped. If a part is
        /// on several lines, the price from the last line in the Select result wins.
        /// </summary>
        private void updatePartSupplierPricesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((this.suppliers_page.PurchaseOrdersTable.SelectedRows.Count != 1))
            {
                MessageBox.Show("Please make a single selection.", "Selection Error");
            }
            else
            {
                int purchase_order_id = (int)(this.suppliers_page.PurchaseOrdersTable.SelectedRows[0].Cells[this.potcinfo.label(PurchaseOrdersTableColumns.i_id)].Value);
                // The lock is held from the parts query through the Stock save.
                Monitor.Enter(this.databaseDataSet);
                DataRow[] parts = this.databaseDataSet.PurchaseOrderParts.Select(("PurchaseOrderID = " + purchase_order_id));
                int i_part = 0;
                while ((i_part < parts.Length))
                {
                    DataRow[] stock = this.databaseDataSet.Stock.Select(("ID = " + parts[i_part]["PartID"]));
                    if ((stock.Length != 0))
                    {
                        stock[0]["SupplierPrice"] = parts[i_part]["Price"];
                        // This overload takes the stock row, so the grid row is refreshed from the
                        // price just written.
                        this.update_part_in_table(stock[0]);
                    }
                    i_part++;
                }
                if (!this.update_database_table(this.databaseDataSet.Stock))
                {
                    this.log.error("#1066014 - There was an error updating the stock table in the database.");
                }
                Monitor.Exit(this.databaseDataSet);
            }
        }

        /// <summary>
        /// The browser progress is shown as a percentage in the status bar, and a finished load
        /// resets it to 0.
        /// </summary>
        private void webBrowser_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            if ((e.CurrentProgress == e.MaximumProgress))
            {
                this.UpdateStatusBar("", 0);
            }
            else
            {
                // Multiplying by 100L makes the arithmetic 64-bit, e.g. 300 of 1200 gives
                // 30000/1200 = 25.
                this.UpdateStatusBar("", (int)((e.CurrentProgress * 100L) / e.MaximumProgress));
            }
        }

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Clears the page's loading flag and copies the final address into the address box.
            this.browser_page.browser.loading = false;
            this.browser_page.TextBox_BrowserURL.Text = this.browser_page.webBrowser.Url.ToString();
        }

        private void webBrowserHidden_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Records the length of the hidden page's text as traffic, passing the state of
            // quick_info.menuitems[4].
            this.hidden_browser_loading = false;
            this.quick_info.update_traffic(this.webBrowserHidden.DocumentText.Length, this.quick_info.menuitems[4].state);
        }

        /// <summary>
        /// Status-page links are handled here rather than followed. Navigation is always cancelled,
        /// and the address with "about:" removed is matched against the known link names.
        /// </summary>
        private void webBrowser_Status_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            string filter;
            DateTime now;
            e.Cancel = true;
            if ((e.Url.ToString().Replace("about:", "") == "linkClosingtoday"))
            {
                DateTime tomorrow;
                now = DateTime.Now;
                // Covers today from midnight up to, but not including, tomorrow's midnight.
                filter = ("(Date >= " + Misc.Expression.DateTime(now.Month, now.Day, now.Year, 0, 0, 0));
                filter = (filter + ")");
                tomorrow = now.AddDays(1);
                filter = (filter + ((("AND (Date < " + Misc.Expression.DateTime(tomorrow.Month, tomorrow.Day, tomorrow.Year, 0, 0, 0))) + ")"));
                this.editing = true;
                this.trademe_page.TextBox_TmAuctionsFilter.Text = "Custom (Listings Closing Today)";
                this.editing = false;
                this.fill_TM_current_listings_table(filter, true);
                this.SetCurrentPage(Page.Trademe, true);
                this.trademe_page.TabControl_TMAuctions.SelectedTab = this.trademe_page.tabPageCurrent;
            }
            else if ((e.Url.ToString().Replace("about:", "") == "linkScheduled"))
            {
                DateTime date = DateTime.Now.AddDays(1);
                // Uses a #month/day/year# date literal as DataTable expressions expect. It matches
                // enabled schedule times up to tomorrow's midnight, and their AuctionIDs are then
                // joined into an "ID IN (...)" filter.
                string sql = ((("(Time <= #" + date.Month) + "/") + date.Day + "/" + date.Year + " 0:0:0#) AND (Enabled = true)");
                DataRow[] scheduled = this.databaseDataSet.AuctionScheduledTimes.Select(sql);
                sql = "ID IN (";
                int i_scheduled = 0;
                while ((i_scheduled < scheduled.Length))
                {
                    if ((i_scheduled != 0))
                    {
                        sql = (sql + ",");
                    }
                    sql = (sql + scheduled[i_scheduled]["AuctionID"]);
                    i_scheduled++;
                }
                sql = (sql + ")");
                this.editing = true;
                this.auctions_page.TextBox_AuctionFilter.Text = "Custom (Auctions Scheduled Today)";
                this.editing = false;
                this.auctions_page.ComboBox_ProductGroup.SelectedIndex = 0;
                this.fill_auctions_table(sql, true);
                this.SetCurrentPage(Page.Auctions, true);
            }
            else if ((e.Url.ToString().Replace("about:", "") == "linkBalance"))
            {
                // Shows a placeholder page, logs in, then opens the account balance page.
                this.browser_page.webBrowser.DocumentText = "<html><body><font face=arial>Loading...</font></body></html>";
                this.SetCurrentPage(Page.Browser, true);
                this.do_trademe_login(false);
                this.browser_page.web_browser_navigate("http://www.trademe.co.nz/Payments/ChooseMethod.aspx");
            }
            else if ((e.Url.ToString().Replace("about:", "") == "linkWeeklySales"))
            {
                now = DateTime.Now;
                DateTime sunday = new DateTime(now.Year, now.Month, now.Day);
                // (DayOfWeek + 6) % 7 counts days since Monday, so despite its name this is the
                // latest Monday, e.g. Wednesday (3) gives 2 and moves back two days.
                sunday = sunday.AddDays((double)((0 - ((int)sunday.DayOfWeek + 6) % 7)));
                DateTime next_sunday = sunday.AddDays(7);
                // Sales from that Monday up to the next, excluding cancelled ones.
                filter = ((((("(Date >= " + Misc.Expression.DateTime(sunday)) + ") AND (Date < " + Misc.Expression.DateTime(next_sunday)) + ") AND (Status <> " + Sale.Status.Cancelled) + ")"));
                this.editing = true;
                this.sales_page.TextBox_SaleFilter.Text = "This weeks sales";
                this.editing = false;
                this.fill_sales_table(filter, false);
                this.SetCurrentPage(Page.Sales, true);
            }
            else
            {
                MessageBox.Show(("Unknown link: " + e.Url.ToString()));
            }
        }

        private void ToolStripButton_TMLogin_Clicked(object sender, EventArgs e)
        {
            this.browser_page.webBrowser.DocumentText = "<html><body><font face=arial>Loading...</font></body></html>";
            // Navigates to the account page only when do_trademe_login returns true.
            if (this.do_trademe_login(false))
            {
                this.browser_page.web_browser_navigate("http://www.trademe.co.nz/MyTradeMe/Default.aspx");
            }
        }

        private void ToolStripButton_WebshopLogin_Clicked(object sender, EventArgs e)
        {
            this.browser_page.webBrowser.DocumentText = "<html><body><font face=arial>Loading...</font></body></html>";
            string url = this.options.webshop.admin_login_url.Replace("http://", "");
            this.browser_page.web_browser_navigate(((((("http://" + this.options.webshop.admin_username) + ":") + this.options.webshop.admin_password) + "@") + url));
        }
    }
}
