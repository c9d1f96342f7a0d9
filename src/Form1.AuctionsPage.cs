/*
 * Event handlers for the main form's auctions and stock pages: they colour auction rows, filter
 * the auction grid, bulk-change schedules and fixed-price settings, jump to related listings or
 * parts, and create or edit stock parts. Most handlers take the auction or part ID from grid cells
 * and find the matching rows in databaseDataSet with DataTable.Select. They change those rows in
 * memory, then write them back with update_database_table inside lock(databaseDataSet) and refresh
 * the affected grid rows or tables. The shared editing flag is raised while filter text boxes are
 * set from code, so filter handlers that check it skip that change. Editing a part's number
 * carries the new number into the listing and auction tables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web;
using System.Drawing;

namespace AuctionManager
{
    public partial class Form1
    {
        #region Auctions

        /// <summary>
        /// Chooses a row's background colour before it is painted. Low stock on an auction that
        /// pauses at minimum takes priority and gives the can't-load colour. An enabled schedule
        /// falling between now and the coming midnight gives the loading-today colour. Otherwise
        /// the colour is cleared. If no auction matches the ID, the row's colour is left unchanged.
        /// </summary>
        private void AuctionsTable_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataRow[] auction = null;

            try
            {
                // The ID cell is cast straight to int, so a null or DBNull cell throws and the row
                // falls through to the catch block.
                int id = (int)auctions_page.AuctionsTable.Rows[e.RowIndex].Cells[atcinfo.label(AuctionTableColumns.i_id)].Value;
                auction = databaseDataSet.Auctions.Select("ID = " + id);

                if (auction.Length > 0)
                {
                    // MaxValue stands for no schedule; it is never earlier than tomorrow's
                    // midnight, so such rows cannot get the loading-today colour.
                    DateTime next = DateTime.MaxValue;
                    if (auctions_page.AuctionsTable.Rows[e.RowIndex].Cells[atcinfo.label(AuctionTableColumns.i_next_schedule)].Value != System.DBNull.Value)
                        next = (DateTime)auctions_page.AuctionsTable.Rows[e.RowIndex].Cells[atcinfo.label(AuctionTableColumns.i_next_schedule)].Value;

                    // The time part is dropped to get the next midnight. For example, 14:30 on the
                    // 5th gives 00:00 on the 6th, so loading today means before that instant.
                    DateTime loadtime = DateTime.Now.AddDays(1);
                    DateTime tomorrow = new DateTime(loadtime.Year, loadtime.Month, loadtime.Day, 0, 0, 0, 0);
                    loadtime = tomorrow;

                    // The casts throw if PauseOnMinimum or PartNumber is DBNull, which also leads
                    // to the catch colour.
                    if ((bool)auction[0]["PauseOnMinimum"] && stock_low_check((string)auction[0]["PartNumber"]))
                    {
                        if (options.auction.colour_cannotload_enabled)
                            auctions_page.AuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = options.auction.colour_cannotload;
                        else
                            auctions_page.AuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Empty;
                    }
                    else if (DateTime.Compare(loadtime, next) > 0 && DateTime.Compare(DateTime.Now, next) < 0 && options.automation.enable_auction_scheduling)
                    {
                        if (options.auction.colour_loadingtoday_enabled)
                            auctions_page.AuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = options.auction.colour_loadingtoday;
                        else
                            auctions_page.AuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Empty;
                    }
                    else
                    {
                        auctions_page.AuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Empty;
                    }
                }
            }
            catch (Exception)
            {
                // Brown marks any row whose values could not be read or compared.
                auctions_page.AuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Colour.Brown;
            }
        }

        /// <summary>
        /// Double-clicking any cell runs the same path as the Edit Auction button. The sender and
        /// event arguments are null, so that handler must not rely on them.
        /// </summary>
        private void AuctionsTable_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Button_EditAuction_Click(null, null);
        }

        /// <summary>
        /// Clearing the text fires TextChanged, which refilters the grid. When the text is already
        /// empty no event would fire, so the handler is called directly to make sure the grid is
        /// refreshed.
        /// </summary>
        private void Button_ClearAuctionsFilter_Click(object sender, EventArgs e)
        {
            if (auctions_page.ComboBox_ProductGroup.Items.Count > 0)
                auctions_page.ComboBox_ProductGroup.SelectedIndex = 0;
            if (auctions_page.TextBox_AuctionFilter.Text.Length > 0)
                auctions_page.TextBox_AuctionFilter.Text = "";
            else
                TextBox_AuctionFilter_TextChanged(null, null);
        }

        /// <summary>
        /// Debounces filtering. A call that arrives while filter_timer is running, or before
        /// filterDelegate has ever been set, only restarts the timer, stores this handler as
        /// filterDelegate and returns. The grid is filled only by a call made while the timer is
        /// stopped and a delegate is already stored. Each keystroke therefore pushes the refilter
        /// back.
        /// </summary>
        private void TextBox_AuctionFilter_TextChanged(object sender, EventArgs e)
        {
            if (editing)
                return;

            if (filter_timer.Enabled || filterDelegate == null)
            {
                filter_timer.Stop();
                filterDelegate = new eventDelegate(TextBox_AuctionFilter_TextChanged);
                filter_timer.Start();
                return;
            }

            fill_auctions_table(auctions_search_expression(auctions_page.TextBox_AuctionFilter.Text, true),true);

            set_count_status();
        }

        /// <summary>
        /// The last combo item opens the product group editor rather than choosing a filter. Any
        /// other real selection simply refilters the grid. An index of -1 means no selection and is
        /// ignored.
        /// </summary>
        private void ComboBox_AuctionProductGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            EditProductGroups dialog = null;

            if (editing)
                return;

            int index = auctions_page.ComboBox_ProductGroup.SelectedIndex;
            if (index < 0)
                return;

            if (index == auctions_page.ComboBox_ProductGroup.Items.Count - 1)
            {
                // The dialog is given the live ProductGroups table, so its edits go straight into
                // the dataset.
                dialog = new EditProductGroups();
                dialog.product_groups = databaseDataSet.ProductGroups;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    lock (this.databaseDataSet)
                    {
                        // Saves the dialog's edits, then reloads from the database, even when the
                        // save failed, so the in-memory table matches what is stored.
                        if (!update_database_table(databaseDataSet.ProductGroups))
                        {
                            log.error("#0810010 - Product groups update failed.");
                        }
                        this.ProductGroupsTableAdapter.Fill(databaseDataSet.ProductGroups);
                    }
                    // The combo items are rebuilt only after an accepted edit, because a cancelled
                    // dialog leaves the stored groups unchanged.
                    load_product_groups();
                }
                else
                {
                    lock (this.databaseDataSet)
                    {
                        // A cancelled dialog may already have changed the live table, so it is
                        // reloaded to throw those changes away.
                        this.ProductGroupsTableAdapter.Fill(databaseDataSet.ProductGroups);
                    }
                }
                // Moving off the editor item to the first item raises SelectedIndexChanged again,
                // which re-enters this handler with a normal index.
                auctions_page.ComboBox_ProductGroup.SelectedIndex = 0;
            }

            fill_auctions_table(auctions_search_expression(auctions_page.TextBox_AuctionFilter.Text, true), true);
            set_count_status();
        }

        private void loadAuctionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Button_LoadAuction_Click(null, null);
        }

        /// <summary>
        /// Queues a listing update for every current Trade Me listing created from each selected
        /// auction. The auction's ListingHistory gives the listing numbers, and only numbers still
        /// present in TMCurrentListings are queued. Each job carries the auction row and the
        /// listing number to update_auction through process_que_add. Auctions with no matching
        /// current listing produce a message box, one per auction.
        /// </summary>
        private void updateSelectedWithChangesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow[] auction = null;
            DataRow[] history = null;
            DataRow[] listing = null;
            String expression = null;
            String display = null;
            UpdateAuctionStruct data = null;

            DataGridViewSelectedRowCollection rows = auctions_page.AuctionsTable.SelectedRows;
            for (int i = 0; i < rows.Count; ++i)
            {
                int id = (int)rows[i].Cells[atcinfo.label(AuctionTableColumns.i_id)].Value;
                auction = databaseDataSet.Auctions.Select("ID = " + id);

                if (auction.Length > 0)
                {
                    bool updated = false;
                    history = databaseDataSet.ListingHistory.Select("AuctionID = " + id);
                    for (int j = 0; j < history.Length; j++)
                    {
                        // Number is quoted as a string literal here, so the match is a text
                        // comparison.
                        expression = "(Number = '" + (String)history[j]["Number"] +"')";
                        listing = databaseDataSet.TMCurrentListings.Select(expression);
                        if (listing.Length > 0)
                        {
                            display = "Update Auction " + listing[0]["Number"];
                            data = new UpdateAuctionStruct();
                            data.auction = auction[0];
                            data.number = (String)listing[0]["Number"];
                            // Every job gets a fresh UpdateAuctionStruct, so queued jobs do not
                            // share state even when one auction has several listings.
                            process_que_add(new System.Threading.ParameterizedThreadStart(update_auction), data, display, OnlineService.TradeMe);
                            updated = true;
                        }
                    }

                    if (!updated)
                    {
                        System.Windows.Forms.MessageBox.Show("No listings were found to match auction '" + auction[0]["Title"] + "'.\nPlease download the current listings and try again.", "Update Listing Error");
                    }
                }
            }
        }
        /// <summary>
        /// Enables every scheduled time of each selected auction and sets NextSchedule to the
        /// earliest of those times. For example, times of 09:00 and 07:00 give 07:00. An auction
        /// with no times gets MaxValue.
        /// </summary>
        private void enableSchedulesInAuctionoolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow[] auction = null;
            DataRow[] times = null;

            DataGridViewSelectedRowCollection rows = auctions_page.AuctionsTable.SelectedRows;
            for (int i = 0; i < rows.Count; ++i)
            {
                int id = (int)rows[i].Cells[atcinfo.label(AuctionTableColumns.i_id)].Value;
                auction = databaseDataSet.Auctions.Select("ID = " + id);

                if (auction.Length > 0)
                {
                    times = databaseDataSet.AuctionScheduledTimes.Select("AuctionID = " + id);
                    DateTime next = DateTime.MaxValue;

                    for (int j = 0; j < times.Length; j++)
                    {
                        times[j]["Enabled"] = true;

                        if (DateTime.Compare(next, (DateTime)times[j]["Time"]) > 0)
                        {
                            next = (DateTime)times[j]["Time"];
                        }
                    }
                    auction[0]["NextSchedule"] = next;
                }
                // The grid row is refreshed even when no auction matched the ID.
                update_auction_in_table(id);
            }
            // Scheduled times are saved before the Auctions table; a failure in one save is logged
            // and does not stop the other.
            lock (this.databaseDataSet)
            {
                if (!update_database_table(databaseDataSet.AuctionScheduledTimes))
                {
                    log.error("#0815010 - Auction scheduled times update failed (enable scheduled times).");
                }
                if (!update_database_table(databaseDataSet.Auctions))
                {
                    log.error("#0815015 - Auctions update failed (enable scheduled times).");
                }
            }
        }

        /// <summary>
        /// Turns off every scheduled time of each selected auction and sets NextSchedule to
        /// MaxValue, the no-schedule value the row colouring checks. The whole table is then
        /// refilled instead of each row being refreshed.
        /// </summary>
        private void disableSchedulesInAuctionoolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow[] auction = null;
            DataRow[] times = null;

            DataGridViewSelectedRowCollection rows = auctions_page.AuctionsTable.SelectedRows;
            for (int i = 0; i < rows.Count; ++i)
            {
                int id = (int)rows[i].Cells[atcinfo.label(AuctionTableColumns.i_id)].Value;
                auction = databaseDataSet.Auctions.Select("ID = " + id);

                if (auction.Length > 0)
                {
                    times = databaseDataSet.AuctionScheduledTimes.Select("AuctionID = " + id);
                    for (int j = 0; j < times.Length; j++)
                    {
                        times[j]["Enabled"] = false;
                    }
                    auction[0]["NextSchedule"] = DateTime.MaxValue;
                }
            }
            lock (this.databaseDataSet)
            {
                if (!update_database_table(databaseDataSet.AuctionScheduledTimes))
                {
                    log.error("#0820010 - Auction scheduled times update failed (disable scheduled times).");
                }
                if (!update_database_table(databaseDataSet.Auctions))
                {
                    log.error("#0820020 - Auctions update failed (disable scheduled times).");
                }
            }
            fill_auctions_table(true);
        }

        /// <summary>
        /// Builds one OR filter over the selected IDs, for example "(ID = 3) OR (ID = 7)", so a
        /// single Select finds every auction to change.
        /// </summary>
        private void enableFPOInAuctionoolStripMenuItem_Click(object sender, EventArgs e)
        {
            String expression = null;
            DataRow[] auction = null;
            expression = "";

            DataGridViewSelectedRowCollection rows = auctions_page.AuctionsTable.SelectedRows;
            // This early return matters: DataTable.Select with an empty filter returns every row,
            // so an empty selection would otherwise change all auctions.
            if (rows.Count == 0)
                return;
            for (int i = 0; i < rows.Count; ++i)
            {
                if (i > 0)
                    expression = expression + " OR ";
                expression = expression + "(ID = " + (int)rows[i].Cells[atcinfo.label(AuctionTableColumns.i_id)].Value + ")";
            }

            auction = databaseDataSet.Auctions.Select(expression);
            for (int i = 0; i < auction.Length; i++)
            {
                auction[i]["FixedPriceEnabled"] = true;
                update_auction_in_table((int)auction[i]["ID"]);
            }
            
            lock (this.databaseDataSet)
            {
                if (!update_database_table(databaseDataSet.Auctions))
                {
                    log.error("#0821020 - Auctions update failed.");
                }
            }
        }

        /// <summary>
        /// Mirror of the enable handler with false. The empty-selection check guards the same way
        /// against Select("") matching every auction.
        /// </summary>
        private void disableFPOInAuctionoolStripMenuItem_Click(object sender, EventArgs e)
        {
            String expression = null;
            DataRow[] auction = null;
            expression = "";

            DataGridViewSelectedRowCollection rows = auctions_page.AuctionsTable.SelectedRows;
            if (rows.Count == 0)
                return;
            for (int i = 0; i < rows.Count; ++i)
            {
                if (i > 0)
                    expression = expression + " OR ";
                expression = expression + "(ID = " + (int)rows[i].Cells[atcinfo.label(AuctionTableColumns.i_id)].Value + ")";
            }

            auction = databaseDataSet.Auctions.Select(expression);
            for (int i = 0; i < auction.Length; i++)
            {
                auction[i]["FixedPriceEnabled"] = false;
                update_auction_in_table((int)auction[i]["ID"]);
            }

            lock (this.databaseDataSet)
            {
                if (!update_database_table(databaseDataSet.Auctions))
                {
                    log.error("#0822020 - Auctions update failed.");
                }
            }
        }

        /// <summary>
        /// Shows the Trade Me current-listings tab filtered to the listings that ListingHistory
        /// records as Current for the selected auctions. For example, selecting auction 4 builds
        /// "((AuctionID = 4) AND (Status = 'Current'))", and the listing numbers it finds become
        /// "Number IN (n1,n2)".
        /// </summary>
        private void findCurrentListingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String expression = null;
            DataRow[] listing = null;
            expression = "";

            DataGridViewSelectedRowCollection rows = auctions_page.AuctionsTable.SelectedRows;
            if (rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Please make a selection.", "View Listing Error");
                return;
            }
            for (int i = 0; i < rows.Count; ++i)
            {
                if(expression.Length > 0)
                    expression = expression + " OR ";
                expression = expression + "((AuctionID = " + (int)rows[i].Cells[atcinfo.label(AuctionTableColumns.i_id)].Value + ")";
                expression = expression + " AND (Status = '" + "Current" + "'))";
            }

            listing = databaseDataSet.ListingHistory.Select(expression);
            if (listing.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("There are no current listings that match the selected auction", "View Current Listings");
                return;
            }

            expression = "";
            for (int i = 0; i < listing.Length; i++)
            {
                if (expression.Length > 0)
                    expression = expression + ",";
                // The numbers are joined without quotes, so the IN list holds bare values.
                expression = expression + (String)listing[i]["Number"];
            }

            // The filter box is set from code while editing is true, so TextChanged handlers that
            // check the flag do not replace the custom filter. The flag is reset before the page
            // switch.
            editing = true;
            trademe_page.TextBox_TmAuctionsFilter.Text = "Custom (Listings From Selected Auctions)";
            fill_TM_current_listings_table("Number IN (" + expression + ")", true);
            editing = false;

            SetCurrentPage(Page.Trademe, true);
            trademe_page.TabControl_TMAuctions.SelectedTab = trademe_page.tabPageCurrent;
        }

        /// <summary>
        /// Shows the stock page filtered to every part named by the selected auctions. The
        /// part-number cell is a comma-separated list with all spaces removed. For example, "A1,
        /// B2" becomes "(PartNumber = 'A1') OR (PartNumber = 'B2')". The expression is built from
        /// cell text without escaping.
        /// </summary>
        private void findPartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String expression = null;
            String[] parts = null;

            DataGridViewSelectedRowCollection rows = auctions_page.AuctionsTable.SelectedRows;
            if (rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Please make a selection.", "View Part Error");
                return;
            }

            expression = "";
            for (int i = 0; i < rows.Count; ++i)
            {
                parts = ((String)rows[i].Cells[atcinfo.label(AuctionTableColumns.i_pn)].Value).Replace(" ", "").Split(',');
                for (int j = 0; j < parts.Length; j++)
                {
                    if(expression.Length > 0)
                        expression = expression + " OR ";
                    expression = expression + "(PartNumber = '" + parts[j] + "')";
                }
            }

            editing = true;
            stock_page.TextBox_StockFilter.Text = "Custom (View Auction Parts)";
            // The product group combo is reset to its first entry while editing is true, so its
            // handler does not refilter over the custom expression.
            stock_page.ComboBox_ProductGroup.SelectedIndex = 0;
            editing = false;

            fill_stock_table(expression, true);
            SetCurrentPage(Page.Stock, true);
        }

        /// <summary>
        /// Rolls each selected auction's recurring schedule times forward past tomorrow's midnight,
        /// then recomputes NextSchedule as the earliest enabled time. Times with Frequency of 0 or
        /// less are kept as they are.
        /// </summary>
        private void updateSchedulesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow[] auction = null;
            DataRow[] times = null;

            DataGridViewSelectedRowCollection rows = auctions_page.AuctionsTable.SelectedRows;
            for (int i = 0; i < rows.Count; ++i)
            {
                int id = (int)rows[i].Cells[atcinfo.label(AuctionTableColumns.i_id)].Value;
                auction = databaseDataSet.Auctions.Select("ID = " + id);

                if (auction.Length > 0)
                {
                    times = databaseDataSet.AuctionScheduledTimes.Select("AuctionID = " + id);
                    DateTime next = DateTime.MaxValue;

                    for (int j = 0; j < times.Length; j++)
                    {
                        DateTime proposed = (DateTime)times[j]["Time"];
                        if ((int)times[j]["Frequency"] > 0)
                        {
                            // tomorrow_midnight never changes inside the loop, so the midnight
                            // computed from it is the same on every pass.
                            DateTime tomorrow_midnight = DateTime.Now.AddDays(1);
                            DateTime midnight;
                            while (true)
                            {
                                midnight = new DateTime(tomorrow_midnight.Year, tomorrow_midnight.Month,
                                                              tomorrow_midnight.Day, 0, 0, 0);
                                // Loop exit: proposed has reached the next midnight. Frequency is
                                // above zero here, so each step moves proposed forward and the
                                // loop ends. For example, with now at 14:00 on the 5th and
                                // Frequency 1440, 08:00 on the 5th steps once to 08:00 on the 6th.
                                if (DateTime.Compare(midnight, proposed) <= 0)
                                    break;

                                proposed = proposed.AddMinutes((int)times[j]["Frequency"]);
                            }
                        }
                        times[j]["Time"] = proposed;

                        // Disabled times are still rolled forward and saved, but they never become
                        // NextSchedule.
                        if (DateTime.Compare(next, (DateTime)times[j]["Time"]) > 0 && (bool)times[j]["Enabled"]) 
                        {
                            next = (DateTime)times[j]["Time"];
                        }
                    }

                    // An error is logged when the new NextSchedule is not later than the old one,
                    // and activity is logged otherwise; the new value is stored in both cases.
                    if (DateTime.Compare((DateTime)auction[0]["NextSchedule"], next) >= 0)
                       log.error("The NextSchedule for auction '" + auction[0]["Title"] + "' did not appear to update.");
                    else
                        log.activity("The NextSchedule for auction '" + auction[0]["Title"] + "' was updated to " + next);

                    auction[0]["NextSchedule"] = next;
                }
                update_auction_in_table(id);
            }
            lock (this.databaseDataSet)
            {
                if (!update_database_table(databaseDataSet.AuctionScheduledTimes))
                {
                    log.error("#0830010 - Auction scheduled times update failed (enable scheduled times).");
                }
                if (!update_database_table(databaseDataSet.Auctions))
                {
                    log.error("#0830020 - Auctions update failed (enable scheduled times).");
                }
            }
        }

        /// <summary>
        /// Typing in the grid goes to the filter box. Control chords are ignored. Escape (27)
        /// clears the text and group. Enter (13) moves to the next row. Backspace (8) drops the
        /// last filter character.
        /// </summary>
        private void AuctionsTable_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (ModifierKeys == Keys.Control)
                return;

            if (e.KeyChar == (char)27)
            {
                auctions_page.TextBox_AuctionFilter.Text = "";
                auctions_page.ComboBox_ProductGroup.SelectedIndex = 0;
                return;
            }

            if (e.KeyChar == (char)13)
            {
                Misc.Data.SelectNextRow(auctions_page.AuctionsTable, false);
                return;
            }

            if (e.KeyChar == (char)8)
            {
                if (auctions_page.TextBox_AuctionFilter.Text.Length > 0)
                {
                    auctions_page.TextBox_AuctionFilter.Focus();
                    auctions_page.TextBox_AuctionFilter.Text = auctions_page.TextBox_AuctionFilter.Text.Substring(0, auctions_page.TextBox_AuctionFilter.Text.Length - 1);
                }
                return;
            }

            // Focus moves to the box before the text is set. The typed character replaces the
            // filter rather than being appended, because later keys go straight to the focused
            // box. The caret is placed at the end so typing continues after it.
            auctions_page.TextBox_AuctionFilter.Focus();
            auctions_page.TextBox_AuctionFilter.Text = "" + e.KeyChar;
            auctions_page.TextBox_AuctionFilter.SelectionLength = 0;
            auctions_page.TextBox_AuctionFilter.SelectionStart = auctions_page.TextBox_AuctionFilter.Text.Length;                
        }
        #endregion

        #region Stock
        /// <summary>
        /// Creates a stock part with the edit dialog on a new detached row, which is added to the
        /// table only if the dialog is accepted. ID -1 is a temporary value. After the save, the
        /// table is reloaded, and the real ID, taken by GetLastId, replaces the old ID in
        /// BuiltStock rows that referred to it.
        /// </summary>
        private void Button_NewStock_Click(object sender, EventArgs e)
        {
            int n = 0;

            EditStockItemDialog dialog = null;
            dialog = new EditStockItemDialog();
            dialog.part = (databaseDataSet.StockRow)databaseDataSet.Stock.NewRow();
            dialog.stock = databaseDataSet.Stock;
            dialog.sales = databaseDataSet.Sales;
            dialog.sale_parts = databaseDataSet.SaleParts;
            dialog.built_stock = databaseDataSet.BuiltStock;
            dialog.product_groups = databaseDataSet.ProductGroups;
            dialog.suppliers = databaseDataSet.Suppliers;
            dialog.currencies = databaseDataSet.Currencies;
            dialog.options = options;

            //set some sane defaults for db constraints...
            dialog.part.PartNumber = "";
            dialog.part.Description = "";
            dialog.part.IsBuilt = false;
            dialog.part.Count = 0;
            dialog.part.Min = 0;
            dialog.part.MinOperating = 0;
            dialog.part.MOQ = 1;
            dialog.part.LeadTime = 0;
            dialog.part.SellQuantity = 1;
            dialog.part.SupplierID = -1;
            dialog.part.SupplierPartNumber = "";
            // n is zero, so SupplierPrice starts at 0.
            dialog.part.SupplierPrice = (decimal)n;
            dialog.part.ID = -1;
            
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                int id;
                int real_id;
                this.databaseDataSet.Stock.Rows.Add(dialog.part);
                // Whatever ID the row holds once added is what BuiltStock rows recorded through
                // the dialog point to, so it is kept for the remap below.
                id = dialog.part.ID;

                lock (this.databaseDataSet)
                {
                    if (!update_database_table(databaseDataSet.Stock))
                    {
                        log.error("#0832008 - Stock update failed.");
                        // A failed stock save returns at once, which also skips the ProductGroups
                        // save at the end.
                        return;
                    }
                    StockTableAdapter.Fill(databaseDataSet.Stock);

                    // The reload is needed first, because the database-assigned ID is read from
                    // the refreshed table.
                    real_id = (int)Module1.GetLastId(databaseDataSet.Stock, "ID");

                    DataRow[] rows = databaseDataSet.BuiltStock.Select("BuiltID = " + id);
                    for (int i = 0; i < rows.Length; i++)
                        rows[i]["BuiltID"] = real_id;
                    if (update_database_table(databaseDataSet.BuiltStock))
                        BuiltStockTableAdapter.Fill(databaseDataSet.BuiltStock);
                    else
                        log.error("#0832010 - Built parts update failed while adding a new part.");
                }

                add_stock_table_row(real_id);

                object[] args={"Part Saved.", -1};
                // Invoke runs the status update on the form's UI thread.
                this.Invoke(UpdateStatusBarDelegate,args);
            }
            // ProductGroups is saved whether or not the dialog was accepted, since the dialog was
            // handed the live table.
            lock (this.databaseDataSet)
            {
                if (!update_database_table(databaseDataSet.ProductGroups))
                {
                    log.error("#0832020 - Product groups update failed.");
                }
            }
        }

        /// <summary>
        /// Edits a part in place; the dialog is given the live Stock row, so accepted changes are
        /// already in the dataset. Built-part links are updated, then the part and BuiltStock are
        /// saved. If the part number changed, every comma-separated PartNumber list in the three
        /// Trade Me listing tables and in Auctions is rewritten and saved.
        /// </summary>
        private void do_edit_stock_item(int pid)
        {
            DataRow[] parts = null;
            DataRow[] rows = null;
            EditStockItemDialog dialog = null;
            String expression = null;
            String old_partnumber = null;
            String new_partnumber = null;
            String replaced = null;

            parts = databaseDataSet.Stock.Select("ID = " + pid);
            if (parts.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("An error occured while getting the auction details.", "Edit Part Error");
                return;
            }

            dialog = new EditStockItemDialog();
            dialog.part = (databaseDataSet.StockRow)parts[0];
            dialog.stock = databaseDataSet.Stock;
            dialog.sales = databaseDataSet.Sales;
            dialog.sale_parts = databaseDataSet.SaleParts;
            dialog.built_stock = databaseDataSet.BuiltStock;
            dialog.product_groups = databaseDataSet.ProductGroups;
            dialog.suppliers = databaseDataSet.Suppliers;
            dialog.currencies = databaseDataSet.Currencies;
            dialog.options = options;

            // The old number is captured before the dialog opens, because the dialog changes the
            // same row that is read afterwards.
            old_partnumber = (String)parts[0]["PartNumber"];

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                new_partnumber = (String)parts[0]["PartNumber"];
                // This runs before the saves, so any BuiltStock changes it makes are included in
                // the save below.
                update_built_parts_from_part((int)parts[0]["ID"],false);

                lock (this.databaseDataSet)
                {
                    if (!update_database_table(dialog.part))
                    {
                        log.error("#0835010 - Stock part update failed.");
                    }
                    if (!update_database_table(databaseDataSet.BuiltStock))
                    {
                        log.error("#0835015 - Parts build list update failed while editing a part.");
                    }
                    // BuiltStock is reloaded after saving so it matches the database even if the
                    // save failed.
                    this.BuiltStockTableAdapter.Fill(databaseDataSet.BuiltStock);
                }
                
                update_part_in_table(pid);
                fill_stock_alert_table();

                if (old_partnumber != new_partnumber)
                {
                    // The LIKE '*old*' filter is only a broad prefilter. Rows whose lists merely
                    // contain the old number as a substring are also picked up, and
                    // replace_part_number leaves those items alone. Rows are still rewritten,
                    // capped and saved.
                    expression = "PartNumber LIKE '*" + Misc.Expression.EscapeChars(old_partnumber) + "*'";
                    rows = databaseDataSet.TMCurrentListings.Select(expression);
                    if (rows.Length > 0)
                    {
                        for (int i = 0; i < rows.Length; i++)
                        {
                            replaced = replace_part_number((String)rows[i]["PartNumber"], old_partnumber, new_partnumber);
                            // The rewritten list is capped at 500 characters with "..." so it fits
                            // the column.
                            rows[i]["PartNumber"] = Misc.Strings.CapLength(replaced, 500, "...");
                        }
                        lock (this.databaseDataSet)
                        {
                            if (!update_database_table(databaseDataSet.TMCurrentListings))
                            {
                                log.error("#0835020 - Trade Me current listings update failed.");
                            }
                        }
                        fill_TM_current_listings_table(true);
                    }

                    expression = "PartNumber LIKE '*" + Misc.Expression.EscapeChars(old_partnumber) + "*'";
                    rows = databaseDataSet.TMSoldListings.Select(expression);
                    if (rows.Length > 0)
                    {
                        for (int i = 0; i < rows.Length; i++)
                        {
                            replaced = replace_part_number((String)rows[i]["PartNumber"], old_partnumber, new_partnumber);
                            rows[i]["PartNumber"] = Misc.Strings.CapLength(replaced, 500, "...");
                        }
                        lock (this.databaseDataSet)
                        {
                            if (!update_database_table(databaseDataSet.TMSoldListings))
                            {
                                log.error("#0835030 - Trade Me sold listings update failed.");
                            }
                        }
                        fill_TM_sold_listings_table(true);
                    }

                    expression = "PartNumber LIKE '*" + Misc.Expression.EscapeChars(old_partnumber) + "*'";
                    rows = databaseDataSet.TMUnsoldListings.Select(expression);
                    if (rows.Length > 0)
                    {
                        for (int i = 0; i < rows.Length; i++)
                        {
                            replaced = replace_part_number((String)rows[i]["PartNumber"], old_partnumber, new_partnumber);
                            rows[i]["PartNumber"] = Misc.Strings.CapLength(replaced, 500, "...");
                        }
                        lock (this.databaseDataSet)
                        {
                            if(!update_database_table(databaseDataSet.TMUnsoldListings))
                            {
                                log.error("#0835040 - Trade Me unsold listings update failed.");
                            }
                        }
                        fill_TM_unsold_listings_table(true);
                    }

                    expression = "[PartNumber] LIKE '*" + Misc.Expression.EscapeChars(old_partnumber) + "*'";
                    rows = databaseDataSet.Auctions.Select(expression);
                    if (rows.Length > 0)
                    {
                        for (int i = 0; i < rows.Length; i++)
                        {
                            replaced = replace_part_number((String)rows[i]["PartNumber"], old_partnumber, new_partnumber);
                            rows[i]["PartNumber"] = Misc.Strings.CapLength(replaced, 500, "...");
                            // Each changed auction's grid row is refreshed one by one instead of
                            // refilling the whole auctions table.
                            update_auction_in_table((int)rows[i]["ID"]);
                        }
                        lock (this.databaseDataSet)
                        {
                            if (!update_database_table(databaseDataSet.Auctions))
                            {
                                log.error("#0835050 - Auctions update failed.");
                            }
                        }
                    }
                }

                // The stock grid is refilled only when a stock filter is active; otherwise the row
                // refresh above is enough.
                if (current_filter.stock.Length > 0)
                    fill_stock_table(current_filter.stock, true);

                object[] args = { "Part Saved.", -1 };
                this.Invoke(UpdateStatusBarDelegate, args);
            }
        }

        /// <summary>
        /// Replaces items in a comma-separated list that equal old_pn after trimming. The rest of
        /// each item's spacing is kept. For example, list "A1, B2,A10" with old "A1" and new "C3"
        /// gives "C3, B2,A10". "A10" only contains the old number and is left unchanged.
        /// </summary>
        private static String replace_part_number(String list, String old_pn, String new_pn)
        {
            String[] items = list.Split(',');
            for (int k = 0; k < items.Length; k++)
            {
                if (items[k].Trim() == old_pn)
                    items[k] = items[k].Replace(old_pn, new_pn);
            }
            return String.Join(",", items);
        }

        /// <summary>
        /// Edits exactly one selected part; the ID is read from CurrentRow, which is the focused
        /// row rather than a member of SelectedRows.
        /// </summary>
        private void Button_EditStock_Click(object sender, EventArgs e)
        {
            if(stock_page.StockTable.SelectedRows.Count != 1)
            {
                System.Windows.Forms.MessageBox.Show("Please make a single selection", "Edit Part Error");
                return;
            }
            int pid = (int)stock_page.StockTable.CurrentRow.Cells[ktcinfo.label(StockTableColumns.i_id)].Value;
            do_edit_stock_item(pid);
        }
        #endregion
    }
}
