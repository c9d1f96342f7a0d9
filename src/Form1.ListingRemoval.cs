/*
 * Event handlers on the main form for the current, sold and unsold listing grids and for the
 * webshop page. Context-menu handlers read the ID or number and title cells of the selected grid
 * rows, turn them into a DataTable.Select filter over databaseDataSet, and then either show the
 * matching auction templates or queue one background task per action through process_que_add. Key
 * presses on the three listing grids go to one shared filter text box, whose TextChanged handler
 * uses filter_timer and filterDelegate to delay refiltering. Two pieces of state are shared: while
 * the editing flag is set, the filter handlers return early, and writes through
 * update_database_table run while holding a Monitor lock on databaseDataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data.Odbc;
using System.Drawing.Imaging;
using ICSharpCode.SharpZipLib.Zip;
using TaskScheduler;
using System.Data.SqlTypes;
using MySql.Data.MySqlClient;
using System.Web;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;
using System.Net.Security;
using System.Web.Services.Protocols;

namespace AuctionManager
{
    public partial class Form1 : Form
    {
        #region Sold Listings Context Menu

        /// <summary>
        /// Finds the auction templates behind the selected sold listings and shows them on the
        /// auctions page. Each selected row's number and title go to get_auction, and the ID of
        /// every row it returns is collected. For example, matches with IDs 4 and 9 give the
        /// expression "ID IN (4,9)". That one string is used to select the rows and is also passed
        /// to fill_auctions_table as its filter.
        /// </summary>
        private void viewAuctionToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            string auction_idlist = null;
            DataGridViewSelectedRowCollection table_rows = null;

            auction_idlist = null;

            string title;
            string idlist = null;

            title = null;
            DataRow[] rows = null;
            DataRow row;

            if (trademe_page.SoldTMAuctionsTable.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please make a selection.", "Selection Error");
                return;
            }
            else
            {
                table_rows = trademe_page.SoldTMAuctionsTable.SelectedRows;
            }

            row = null;
            auction_idlist = "";

            // Selected rows that get_auction cannot match are skipped without a message. The
            // template error below appears only when none of the selected rows matched.
            for (int rindex = 0; rindex < table_rows.Count; rindex++)
            {
                idlist = (string)table_rows[rindex].Cells[satcinfo.label(SoldAuctionTableColumns.i_number)].Value;
                title = (string)table_rows[rindex].Cells[satcinfo.label(SoldAuctionTableColumns.i_title)].Value;

                row = get_auction(idlist, title);

                if (row != null)
                {
                    // The comma is decided by the list's length, not by the loop index. A row that
                    // did not match adds nothing, so the first match may come from any position in
                    // the loop.
                    if (auction_idlist.Length > 0) auction_idlist += ",";
                    auction_idlist += "" + row["ID"];
                }
            }

            if (auction_idlist.Length > 0)
            {
                auction_idlist = "ID IN (" + auction_idlist + ")";

                rows = databaseDataSet.Auctions.Select(auction_idlist);

                if (rows.Length > 0)
                {
                    // While editing is true, handlers that check the flag return early. This stops
                    // the filter text and product group changes below from starting their own
                    // refill over the custom selection.
                    editing = true;

                    auctions_page.TextBox_AuctionFilter.Text = "Custom (View Selected Auctions)";
                    auctions_page.ComboBox_ProductGroup.SelectedIndex = 0;

                    editing = false;

                    // The table is filled before the page switch, so the auctions page already
                    // holds the selection when it is shown.
                    fill_auctions_table(rows, auction_idlist, true);

                    SetCurrentPage(Page.Auctions, true);
                }
                else
                {
                    MessageBox.Show("There are no auctions that match the selected listing(s)", "View Auction Error");
                }
            }
            else
            {
                MessageBox.Show("No Auction Templates could be matched to the selected listings.", "View Auction Template Error");
            }
        }

        /// <summary>
        /// Does the same as the sold-listings version, but reads the number and title cells of the
        /// unsold grid through uatcinfo.
        /// </summary>
        private void viewAuctionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string auction_idlist = null;
            DataGridViewSelectedRowCollection table_rows = null;

            auction_idlist = null;

            string title;
            string idlist = null;

            title = null;
            DataRow[] rows = null;
            DataRow row;

            if (trademe_page.UnsoldTMAuctionsTable.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please make a selection.", "Selection Error");
                return;
            }
            else
            {
                table_rows = trademe_page.UnsoldTMAuctionsTable.SelectedRows;
            }

            row = null;
            auction_idlist = "";

            for (int rindex = 0; rindex < table_rows.Count; rindex++)
            {
                idlist = (string)table_rows[rindex].Cells[uatcinfo.label(UnsoldAuctionTableColumns.i_number)].Value;
                title = (string)table_rows[rindex].Cells[uatcinfo.label(UnsoldAuctionTableColumns.i_title)].Value;

                row = get_auction(idlist, title);

                if (row != null)
                {
                    if (auction_idlist.Length > 0) auction_idlist += ",";
                    auction_idlist += "" + row["ID"];
                }
            }

            if (auction_idlist.Length > 0)
            {
                auction_idlist = "ID IN (" + auction_idlist + ")";

                rows = databaseDataSet.Auctions.Select(auction_idlist);

                if (rows.Length > 0)
                {
                    editing = true;

                    auctions_page.TextBox_AuctionFilter.Text = "Custom (View Selected Auctions)";
                    auctions_page.ComboBox_ProductGroup.SelectedIndex = 0;

                    editing = false;

                    fill_auctions_table(rows, auction_idlist, true);

                    SetCurrentPage(Page.Auctions, true);
                }
                else
                {
                    MessageBox.Show("There are no auctions that match the selected listing(s)", "View Auction Error");
                }
            }
            else
            {
                MessageBox.Show("No Auction Templates could be matched to the selected listings.", "View Auction Template Error");
            }
        }

        /// <summary>
        /// Asks the background queue to remove the selected sold listings. The ID cells become an
        /// "ID IN (...)" filter, and after one confirmation the Number of each matching row goes
        /// into a string array that is the task's parameter. The local TMSoldListings rows are not
        /// touched here, unlike in deleteSoldAuctionToolStripMenuItem_Click.
        /// </summary>
        private void removeFromTrademeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string idlist = null;
            DataRow[] rows = null;
            string[] pattern_list = null;
            DataGridViewSelectedRowCollection table_rows = null;

            idlist = null;
            rows = null;

            int index;
            string description = null;

            pattern_list = null;

            string ttitle;

            ttitle = null;

            table_rows = trademe_page.SoldTMAuctionsTable.SelectedRows;
            // An empty selection returns without a message, unlike the view handlers above.
            if (table_rows.Count == 0) return;

            idlist = "";

            for (int rindex = 0; rindex < table_rows.Count; rindex++)
            {
                // The cast requires the grid's ID cell to hold a boxed int. Any other value type
                // there throws InvalidCastException.
                int id = (int)table_rows[rindex].Cells[satcinfo.label(SoldAuctionTableColumns.i_id)].Value;

                // Every selected row adds an ID, so the loop index alone decides the comma. Three
                // rows give "12,15,20".
                if (rindex > 0) idlist += ",";
                idlist += "" + id;
            }

            rows = databaseDataSet.TMSoldListings.Select("ID IN (" + idlist + ")");

            if (rows.Length > 0)
            {
                description = "Are you sure you want to remove the selected listings?";

                if (MessageBox.Show(description, "Remove Listings from Trade Me",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    // Array.Resize on a null array creates a new array of the requested length.
                    // Here that is one slot per matched row.
                    Array.Resize(ref pattern_list, rows.Length);

                    for (index = 0; index < rows.Length; index++)
                    {
                        pattern_list[index] = (string)rows[index]["Number"];
                    }

                    ttitle = "Remove " + pattern_list.Length + " Sold Listings";

                    // The queued delegate gets the whole number array as its single object
                    // parameter. The title shows how many listings it covers.
                    process_que_add(new ParameterizedThreadStart(remove_sold_listings), pattern_list, ttitle, 5);
                }
            }
        }

        /// <summary>
        /// Deletes the selected sold listings from the local dataset and then queues their removal
        /// from the site. Unlike removeFromTrademeToolStripMenuItem_Click, it asks for no
        /// confirmation, and the '.' key on the sold grid reaches it directly.
        /// </summary>
        private void deleteSoldAuctionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index;
            DataRow[] rows;

            string idlist;

            string[] idarray;

            DataGridViewSelectedRowCollection table_rows = null;

            idlist = null;
            rows = null;
            idarray = null;

            bool do_update;
            string ttitle = null;

            table_rows = trademe_page.SoldTMAuctionsTable.SelectedRows;
            if (table_rows.Count == 0) return;

            idlist = "";

            for (int rindex = 0; rindex < table_rows.Count; rindex++)
            {
                int id = (int)table_rows[rindex].Cells[satcinfo.label(SoldAuctionTableColumns.i_id)].Value;

                // The separator here is ", ", which the Select expression syntax accepts just as
                // it accepts the plain comma used elsewhere.
                if (rindex > 0) idlist += ", ";

                idlist += "" + id;
            }

            rows = databaseDataSet.TMSoldListings.Select("ID IN (" + idlist + ")");

            // The array is sized before the empty check. With no matching rows it becomes a
            // zero-length array, and nothing further happens.
            Array.Resize(ref idarray, rows.Length);

            if (rows.Length > 0)
            {
                for (index = 0; index < rows.Length; index++)
                {
                    // Number and ID are read before rows[index].Delete(). Reading the fields of a
                    // row after it is deleted throws, so this order must be kept.
                    idarray[index] = (string)rows[index]["Number"];

                    // Only the last row is passed do_update = true. Three rows give false, false,
                    // true.
                    if (index == (rows.Length - 1))
                        do_update = true;
                    else
                        do_update = false;

                    remove_sold_listings_table_row((int)rows[index]["ID"], do_update);

                    rows[index].Delete();
                }

                // The lock on databaseDataSet is held only for the table write. The deleted rows
                // are written in one call after the loop rather than one at a time.
                Monitor.Enter(databaseDataSet);

                if (!update_database_table(databaseDataSet.TMSoldListings))
                {
                    log.error("#0930010 - Sold Listings update failed.");
                }
                Monitor.Exit(databaseDataSet);

                ttitle = "Remove " + idarray.Length + " Sold Listings";

                // The numbers were collected before the rows were deleted, so the queued task
                // still gets them even though the local rows are gone.
                process_que_add(new ParameterizedThreadStart(remove_sold_listings), idarray, ttitle, 5);
            }
        }
        #endregion

        #region Current Listings Context / Hot Key stuff
        /// <summary>
        /// Turns typing in the current-listings grid into filter text. Ctrl combinations are left
        /// alone. Escape (27) empties the filter, Enter moves to the next row, and Backspace (8)
        /// trims the last character of the filter. Any other character replaces the whole filter
        /// text and moves focus to the box.
        /// </summary>
        private void CurrentTMAuctionsTable_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Control.ModifierKeys == Keys.Control)
            {
                // Returning here lets Ctrl shortcuts such as copy act on the grid instead of being
                // typed into the filter.
                return;
            }

            if (e.KeyChar == 27)
            {
                // The filter box is shared by the current, sold and unsold grids. Clearing it
                // starts the delayed refill of all three tables.
                trademe_page.TextBox_TmAuctionsFilter.Text = "";
                return;
            }

            if (e.KeyChar == '\r')
            {
                Misc.Data.SelectNextRow(trademe_page.CurrentTMAuctionsTable, false);
                return;
            }

            if (e.KeyChar == 8)
            {
                // Backspace on an empty filter does nothing. Otherwise the box gets focus and
                // loses one character, so "abc" becomes "ab".
                if (trademe_page.TextBox_TmAuctionsFilter.Text.Length > 0)
                {
                    trademe_page.TextBox_TmAuctionsFilter.Focus();
                    trademe_page.TextBox_TmAuctionsFilter.Text =
                        trademe_page.TextBox_TmAuctionsFilter.Text.Substring(0,
                            trademe_page.TextBox_TmAuctionsFilter.Text.Length - 1);
                }
                return;
            }

            // The key replaces the filter text rather than adding to it. Because focus moves to
            // the box, the following keystrokes go to the text box itself and add to that first
            // character.
            trademe_page.TextBox_TmAuctionsFilter.Focus();
            trademe_page.TextBox_TmAuctionsFilter.Text = "" + e.KeyChar;
            // The caret is put at the end of the text so the next typed character is appended
            // instead of replacing the selected text.
            trademe_page.TextBox_TmAuctionsFilter.SelectionLength = 0;
            trademe_page.TextBox_TmAuctionsFilter.SelectionStart = trademe_page.TextBox_TmAuctionsFilter.Text.Length;
        }
        
        #endregion


        #region Sold Listings Context / HotKey Stuff
        /// <summary>
        /// Behaves like the current-grid handler, but Enter steps through the sold grid, and '.'
        /// runs the local delete and queued removal of the selected sold listings without a
        /// confirmation prompt.
        /// </summary>
        void SoldTMAuctionsTable_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Control.ModifierKeys == Keys.Control)
            {
                return;
            }

            if (e.KeyChar == 27)
            {
                trademe_page.TextBox_TmAuctionsFilter.Text = "";
                return;
            }

            if (e.KeyChar == '\r')
            {
                Misc.Data.SelectNextRow(trademe_page.SoldTMAuctionsTable, false);
                return;
            }

            if (e.KeyChar == 8)
            {
                if (trademe_page.TextBox_TmAuctionsFilter.Text.Length > 0)
                {
                    trademe_page.TextBox_TmAuctionsFilter.Focus();
                    trademe_page.TextBox_TmAuctionsFilter.Text =
                        trademe_page.TextBox_TmAuctionsFilter.Text.Substring(0,
                            trademe_page.TextBox_TmAuctionsFilter.Text.Length - 1);
                }
                return;
            }

            // '.' is checked before the general case, so it can never be used as filter text while
            // the sold grid has focus.
            if (e.KeyChar == '.')
            {
                deleteSoldAuctionToolStripMenuItem_Click(null, null);
                return;
            }

            trademe_page.TextBox_TmAuctionsFilter.Focus();
            trademe_page.TextBox_TmAuctionsFilter.Text = "" + e.KeyChar;
            trademe_page.TextBox_TmAuctionsFilter.SelectionLength = 0;
            trademe_page.TextBox_TmAuctionsFilter.SelectionStart = trademe_page.TextBox_TmAuctionsFilter.Text.Length;
        }
        #endregion 
        
        #region Unsold Listings Context / Hot Key stuff

        /// <summary>
        /// Behaves like the sold-grid handler, with '.' sending the selected unsold listings to the
        /// removal queue.
        /// </summary>
        void UnsoldTMAuctionsTable_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Control.ModifierKeys == Keys.Control)
            {
                return;
            }

            if (e.KeyChar == 27)
            {
                trademe_page.TextBox_TmAuctionsFilter.Text = "";
                return;
            }

            if (e.KeyChar == '\r')
            {
                Misc.Data.SelectNextRow(trademe_page.UnsoldTMAuctionsTable, false);
                return;
            }

            if (e.KeyChar == 8)
            {
                if (trademe_page.TextBox_TmAuctionsFilter.Text.Length > 0)
                {
                    trademe_page.TextBox_TmAuctionsFilter.Focus();
                    trademe_page.TextBox_TmAuctionsFilter.Text =
                        trademe_page.TextBox_TmAuctionsFilter.Text.Substring(0,
                            trademe_page.TextBox_TmAuctionsFilter.Text.Length - 1);
                }
                return;
            }

            if (e.KeyChar == '.')
            {
                removeUnsoldAuctionToolStripMenuItem_Click(null, null);
                return;
            }

            trademe_page.TextBox_TmAuctionsFilter.Focus();
            trademe_page.TextBox_TmAuctionsFilter.Text = "" + e.KeyChar;
            trademe_page.TextBox_TmAuctionsFilter.SelectionLength = 0;
            trademe_page.TextBox_TmAuctionsFilter.SelectionStart = trademe_page.TextBox_TmAuctionsFilter.Text.Length;
        }
        #endregion

        #region Unsold Listings Context Menu

        /// <summary>
        /// Queues removal of the selected unsold listings with no confirmation. Here the filter is
        /// a chain of OR terms, so IDs 3 and 8 give "(ID = 3) OR (ID = 8)". The Number of each
        /// matching row goes into the array passed to remove_unsold_listings, and the local rows
        /// are left in place.
        /// </summary>
        private void removeUnsoldAuctionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string idlist = null;
            DataRow[] rows = null;
            string[] pattern_list = null;
            DataGridViewSelectedRowCollection table_rows = null;
            
            idlist = null;
            rows = null;
            pattern_list = null;

            int index;
            string description = null;

            table_rows = trademe_page.UnsoldTMAuctionsTable.SelectedRows;
            if (table_rows.Count == 0) return;

            idlist = "";

            for (int rindex = 0; rindex < table_rows.Count; rindex++)
            {
                int id = (int)table_rows[rindex].Cells[uatcinfo.label(UnsoldAuctionTableColumns.i_id)].Value;

                if (rindex > 0) idlist += " OR ";

                idlist += "(ID = " + id + ")";
            }

            // If none of the IDs are in TMUnsoldListings, Select returns no rows and nothing is
            // queued.
            rows = databaseDataSet.TMUnsoldListings.Select(idlist);

            if (rows.Length > 0)
            {
                Array.Resize(ref pattern_list, rows.Length);

                for (index = 0; index < rows.Length; index++)
                {
                    pattern_list[index] = (string)rows[index]["Number"];
                }

                description = "Remove " + pattern_list.Length + " Unsold Listings";

                process_que_add(new ParameterizedThreadStart(remove_unsold_listings), pattern_list, description, 6);
            }
        }
        #endregion

        #region Unsold Auctions Toolstrip Menu
        private void removeDeadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All the work is done by clean_unsold_tm_listings.
            clean_unsold_tm_listings();
        }

        /// <summary>
        /// Fixed Price Offer
        /// </summary>
        private void offerFixedPriceOnSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks once for an amount and a duration, then queues one fixed price offer task per
            // selected unsold listing. The amount box is filled in beforehand only when the first
            // row has a matching auction and every matching auction has the same FixedPrice. For
            // example, 25 and 25 fill in $25.00, while 25 and 30 leave the box empty.
            DataGridViewSelectedRowCollection table_rows = null;
            string idlist = null;

            DataRow[] rows = null;

            DataRow fpo_row;

            int index;

            TextInputDialog amount_dialog;
            decimal fpo_amount;

            object[] combo_items;

            DataRow auction;

            idlist = null;
            rows = null;

            auction = null;
            amount_dialog = null;
            combo_items = null;

            string ttitle = null;

            table_rows = trademe_page.UnsoldTMAuctionsTable.SelectedRows;

            if (table_rows.Count == 0)
            {
                MessageBox.Show("Please make a selection.", "Selection Error");
                return;
            }

            idlist = "";

            for (int rindex = 0; rindex < table_rows.Count; rindex++)
            {
                int id = (int)table_rows[rindex].Cells[uatcinfo.label(UnsoldAuctionTableColumns.i_id)].Value;

                if (rindex > 0) idlist += " OR ";

                idlist += "(ID = " + id + ")";
            }

            rows = databaseDataSet.TMUnsoldListings.Select(idlist);

            fpo_amount = 0;

            for(index = 0; index < rows.Length; index++)
            {
                auction = get_auction((string)rows[index]["Number"], (string)rows[index]["Title"]);

                if (auction != null)
                {
                    // The test uses the row index, not the number of matches so far. If the first
                    // row has no auction, fpo_amount stays 0, and any later match with a nonzero
                    // price breaks out with 0.
                    if (index == 0)
                    {
                        fpo_amount = (decimal)auction["FixedPrice"];
                    }
                    else
                    {
                        if (fpo_amount != (decimal)auction["FixedPrice"])
                        {
                            fpo_amount = 0;
                            break;
                        }
                    }
                }
            }

            amount_dialog = new TextInputDialog();

            if (fpo_amount > 0)
            {
                amount_dialog.TextBox.Text = Misc.Strings.Decimal2DollarString(fpo_amount);
            }

            amount_dialog.show_combo = true;

            // The three choices map to combo_index 0, 1 and 2. Later code turns them into 1, 3 and
            // 7 days.
            combo_items = new Object[3];
            combo_items[0] = "1 Day";
            combo_items[1] = "3 Days";
            combo_items[2] = "7 Days";

            amount_dialog.ComboBox_List.Items.AddRange(combo_items);
            amount_dialog.ComboBox_List.SelectedIndex = 0;

            amount_dialog.Text = "Enter a Fixed Price Offer";
            amount_dialog.Label.Text = "Enter FPO Amount:";

            // Cancelling the dialog queues nothing for any of the rows.
            if (amount_dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Each listing is checked against its own Reserve, so several rows can each raise a
            // warning. Answering No skips only that listing. The entered text is parsed again on
            // every pass.
            for(index = 0; index < rows.Length; index++)
            {
                if (Misc.Strings.DollarString2Decimal(amount_dialog.TextBox.Text) >
                         (decimal)rows[index]["Reserve"])
                {
                    string pr = "The price is above the reserve for the listing. Are you sure you want to offer this price?";

                    if (MessageBox.Show(pr, "Fixed Price Offer Warning", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        continue;
                    }
                }

                // The task gets the row returned by Module1.CopyRow, with an empty clone of
                // TMUnsoldListings as the target. OfferedPrice and TopBid are set on that returned
                // row.
                fpo_row = Module1.CopyRow(rows[index], this.databaseDataSet.TMUnsoldListings.Clone());
                fpo_row["OfferedPrice"] = Misc.Strings.DollarString2Decimal(amount_dialog.TextBox.Text);

                // The duration in days is written into the TopBid column of the queued row. Any
                // index other than 0 or 1 falls through to 7.
                if (amount_dialog.combo_index == 0)
                {
                    fpo_row["TopBid"] = (decimal)1;
                }
                else if (amount_dialog.combo_index == 1)
                {
                    fpo_row["TopBid"] = (decimal)3;
                }
                else
                {
                    fpo_row["TopBid"] = (decimal)7;
                }

                ttitle = "Offer Fixed Price on " + rows[index]["Number"];

                process_que_add(new ParameterizedThreadStart(offer_fixed_price), fpo_row, ttitle, 12);
            }
        }
        
        /// <summary>
        /// Withdraws fixed price offers from the selected unsold listings after one confirmation
        /// that states the row count. A row whose Status is not exactly "Under Offer" shows its own
        /// error and is skipped. Each remaining row is copied into a new TMUnsoldListingsDataTable
        /// and queued for withdrawl_fpo.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection table_rows = null;
            string idlist = null;

            DataRow[] rows = null;

            int index;
            string description;
            string message = null;

            string ttitle = null;

            DataRow row;

            idlist = null;

            rows = null;

            row = null;

            table_rows = trademe_page.UnsoldTMAuctionsTable.SelectedRows;

            if (table_rows.Count == 0)
            {
                MessageBox.Show("Please make a selection.", "View Part Error");
                return;
            }

            idlist = "";

            for (int rindex = 0; rindex < table_rows.Count; rindex++)
            {
                int id = (int)table_rows[rindex].Cells[uatcinfo.label(UnsoldAuctionTableColumns.i_id)].Value;

                if (rindex > 0) idlist += ",";

                idlist += "" + id;
            }

            rows = databaseDataSet.TMUnsoldListings.Select("ID IN (" + idlist + ")");

            // The count in the prompt is the number of rows that Select matched, which can be
            // fewer than the number of selected grid rows.
            description = "Are you sure you want to remove the fixed price offers on the selected " +
                          rows.Length + " auctions?";

            if (MessageBox.Show(description, "Withdraw Fixed Price Offer", MessageBoxButtons.YesNo) ==
                DialogResult.Yes)
            {
                for (index = 0; index < rows.Length; index++)
                {
                    if ((string)rows[index]["Status"] != "Under Offer")
                    {
                        message = "There is currently no fixed price offer for auction ";
                        message += rows[index]["Number"];
                        MessageBox.Show(message, "Withdraw Fixed Price Offer Error");
                        continue;
                    }

                    row = Module1.CopyRow(rows[index], new databaseDataSet.TMUnsoldListingsDataTable());

                    ttitle = "Offer Fixed Price on " + rows[index]["Number"];

                    process_que_add(new ParameterizedThreadStart(withdrawl_fpo), row, ttitle, 13);
                }

                // TMUnsoldListings is written once after the loop, whether or not any rows were
                // queued.
                Monitor.Enter(databaseDataSet);

                if (!update_database_table(databaseDataSet.TMUnsoldListings))
                {
                    log.error("#0950010 - Unsold Listings update failed.");
                }
                Monitor.Exit(databaseDataSet);
            }
        }

        #endregion

        /// <summary>
        /// Sold-listing version of the fixed price offer. The amount is filled in beforehand the
        /// same way. Each listing is then skipped, with a message, if it already has Offered set,
        /// if its SoldBy is "Fixed price offer", or if the entered amount parses to 0.
        /// </summary>
        private void offerFixedPriceOnSelectedSoldListingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection table_rows = null;
            string idlist = null;

            DataRow[] rows = null;

            DataRow fpo_row;

            int index;

            TextInputDialog amount_dialog;
            decimal fpo_amount;

            object[] combo_items;

            DataRow auction;

            string ttitle;

            idlist = null;
            rows = null;

            auction = null;
            amount_dialog = null;
            combo_items = null;

            table_rows = trademe_page.SoldTMAuctionsTable.SelectedRows;

            ttitle = null;

            DataTable new_fpo_table = null;

            fpo_row = null;

            if (table_rows.Count == 0)
            {
                MessageBox.Show("Please make a selection.", "Selection Error");
                return;
            }

            idlist = "";

            for (int rindex = 0; rindex < table_rows.Count; rindex++)
            {
                int id = (int)table_rows[rindex].Cells[satcinfo.label(SoldAuctionTableColumns.i_id)].Value;

                if (rindex > 0) idlist += " OR ";

                idlist += "(ID = " + id + ")";
            }

            rows = databaseDataSet.TMSoldListings.Select(idlist);

            fpo_amount = 0;

            // As in the unsold version, the index == 0 test means a first row with no matching
            // auction leaves the amount box empty.
            for(index = 0; index < rows.Length; index++)
            {
                auction = get_auction((string)rows[index]["Number"], (string)rows[index]["Title"]);

                if (auction != null)
                {
                    if (index == 0)
                    {
                        fpo_amount = (decimal)auction["FixedPrice"];
                    }
                    else
                    {
                        if (fpo_amount != (decimal)auction["FixedPrice"])
                        {
                            fpo_amount = 0;
                            break;
                        }
                    }
                }
            }

            amount_dialog = new TextInputDialog();

            if (fpo_amount > 0)
            {
                amount_dialog.TextBox.Text = Misc.Strings.Decimal2DollarString(fpo_amount);
            }

            amount_dialog.show_combo = true;

            combo_items = new Object[3];
            combo_items[0] = "1 Day";
            combo_items[1] = "3 Days";
            combo_items[2] = "7 Days";

            amount_dialog.ComboBox_List.Items.AddRange(combo_items);
            amount_dialog.ComboBox_List.SelectedIndex = 0;

            amount_dialog.Text = "Enter a Fixed Price Offer";
            amount_dialog.Label.Text = "Enter FPO Amount:";

            if (amount_dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            for(index = 0; index < rows.Length; index++)
            {
                if ((bool)rows[index]["Offered"])
                {
                    string message = "A fixed price has already been made on listing ";
                    message += rows[index]["Number"];
                    MessageBox.Show(message, "Fixed Price Offer Error");
                    continue;
                }

                if ((string)rows[index]["SoldBy"] == "Fixed price offer")
                {
                    string message = "This listing ";

                    message += rows[index]["Number"];
                    message += " was already sold by fixed price offer ";

                    MessageBox.Show(message, "Fixed Price Offer Error");

                    continue;
                }

                // The value filled in earlier is no longer needed, so fpo_amount is reused as the
                // zero to compare against. A blank amount, or text that parses to 0, then gives
                // one error per listing.
                fpo_amount = 0;
                if (Misc.Strings.DollarString2Decimal(amount_dialog.TextBox.Text) == fpo_amount)
                {
                    string pr = "You have not entered a valid price for listing ";
                    pr += rows[index]["Number"];
                    MessageBox.Show(pr, "Fixed Price Offer Error");
                    continue;
                }

                // Each listing gets a fresh clone of the unsold table's schema. The queued row has
                // the same columns as on the unsold path but only OfferedPrice, Number, ID = -1
                // and TopBid set.
                new_fpo_table = databaseDataSet.TMUnsoldListings.Clone();

                fpo_row = new_fpo_table.NewRow();
                fpo_row["OfferedPrice"] = Misc.Strings.DollarString2Decimal(amount_dialog.TextBox.Text);
                fpo_row["Number"] = (string)rows[index]["Number"];
                fpo_row["ID"] = -1;

                // 0 means 1 day, 1 means 3 days, and anything else means 7 days, as in the unsold
                // version.
                if (amount_dialog.combo_index == 0)
                {
                    fpo_row["TopBid"] = (decimal)1;
                }
                else if (amount_dialog.combo_index == 1)
                {
                    fpo_row["TopBid"] = (decimal)3;
                }
                else
                {
                    fpo_row["TopBid"] = (decimal)7;
                }

                ttitle = "Offer Fixed Price on " + rows[index]["Number"];

                process_que_add(new ParameterizedThreadStart(offer_fixed_price), fpo_row, ttitle, 12);
            }
        }

        #region Current TMAuctions

        /// <summary>
        /// Delays filtering of the three listing tables. When the timer is running or
        /// filterDelegate is null, the timer is restarted and this handler is recorded in
        /// filterDelegate, so a burst of keystrokes only keeps pushing the timer back. Only when
        /// the timer is stopped and a delegate is already set does the handler refill the current,
        /// sold and unsold tables and then update the counts.
        /// </summary>
        private void TextBox_TmAuctionsFilter_TextChanged(object sender, EventArgs e)
        {
            // Text changes made while editing is set do not start a refill.
            if (editing) return;

            if (filter_timer.Enabled || filterDelegate == null)
            {
                filter_timer.Stop();
                filterDelegate = TextBox_TmAuctionsFilter_TextChanged;
                filter_timer.Start();
            }
            else
            {
                // Each table builds its own search expression from the same filter text, so one
                // string filters all three grids.
                fill_TM_current_listings_table(TM_current_listings_search_expression(trademe_page.TextBox_TmAuctionsFilter.Text), true);
                fill_TM_sold_listings_table(TM_sold_listings_search_expression(trademe_page.TextBox_TmAuctionsFilter.Text), true);
                fill_TM_unsold_listings_table(TM_unsold_listings_search_expression(trademe_page.TextBox_TmAuctionsFilter.Text), true);

                set_count_status();
            }
        }
        
        /// <summary>
        /// Clears the filter. If the box is already empty, assigning "" would leave the text
        /// unchanged, so the handler is called directly to force a refill.
        /// </summary>
        private void Button_ClearTMFilter_Click(object sender, EventArgs e)
        {
            if (trademe_page.TextBox_TmAuctionsFilter.Text.Length != 0)
            {
                trademe_page.TextBox_TmAuctionsFilter.Text = "";
            }
            else
            {
                TextBox_TmAuctionsFilter_TextChanged(null, null);
            }
        }
        #endregion
        #region WebShop

        private void Button_WebshopUpdate_Click(object sender, EventArgs e)
        {
            // The three downloads are started in this order: customers, then orders, then
            // products.
            downloadCustomersToolStripMenuItem_Click(null, null);
            toolStripMenuItem_DownloadOrders_Click(null, null);
            toolStripMenuItem_DownloadProducts_Click(null, null);
        }

        /// <summary>
        /// Keeps the ignore menu item's caption in step with the Ignore flag of the order under the
        /// current row. The ID comes from CurrentRow rather than from SelectedRows, and an ID
        /// missing from WebshopOrders leaves the caption as it was.
        /// </summary>
        private void WebShopOrdersTable_SelectionChanged(object sender, EventArgs e)
        {
            DataRow[] rows = null;

            if (editing) return;

            if (webshop_page.WebShopOrdersTable.SelectedRows.Count != 0)
            {
                int id = (int)webshop_page.WebShopOrdersTable.CurrentRow.Cells[wotcinfo.label(WebshopOrderTableColumns.i_id)].Value;

                rows = databaseDataSet.WebshopOrders.Select("ID = " + id);

                if (rows.Length > 0)
                {
                    if ((bool)rows[0]["Ignore"])
                    {
                        ignoreThisOrderToolStripMenuItem.Text = "Dont Ignore This Order";
                    }
                    else
                    {
                        ignoreThisOrderToolStripMenuItem.Text = "Ignore This Order";
                    }
                }
            }
        }

        /// <summary>
        /// Opens the order details dialog for exactly one selected order. The dialog gets the order
        /// row and the dataset's product, status, product list and customer tables, and its result
        /// is not used.
        /// </summary>
        private void WebShopOrdersTable_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ViewWebshopOrder edit_order_dialog = null;
            DataRow[] rows = null;

            edit_order_dialog = null;

            if (webshop_page.WebShopOrdersTable.SelectedRows.Count != 1)
            {
                MessageBox.Show("Please make a single selection", "Edit Order Error");
                return;
            }

            int id = (int)webshop_page.WebShopOrdersTable.CurrentRow.Cells[wotcinfo.label(WebshopOrderTableColumns.i_id)].Value;

            rows = databaseDataSet.WebshopOrders.Select("ID = " + id);

            if (rows.Length == 0)
            {
                MessageBox.Show("The order was not found in the database", "Webshop Order Details Error");
                return;

            }

            edit_order_dialog = new ViewWebshopOrder();

            edit_order_dialog.order = rows[0];
            edit_order_dialog.order_products = databaseDataSet.WebshopOrderProducts;
            edit_order_dialog.order_status = databaseDataSet.WebshopOrderStatus;
            edit_order_dialog.products = databaseDataSet.WebshopProducts;
            edit_order_dialog.customers = databaseDataSet.WebshopCustomers;

            edit_order_dialog.ShowDialog();
        }

        /// <summary>
        /// Switches the Ignore flag of the current order, changes the menu caption to match, and
        /// writes only that row back while holding the dataset lock. If the ID is no longer in
        /// WebshopOrders, nothing changes.
        /// </summary>
        private void ignoreThisOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow[] rows = null;

            if (webshop_page.WebShopOrdersTable.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please make a selection first", "Webshop Orders Error");
                return;
            }

            int id = (int)webshop_page.WebShopOrdersTable.CurrentRow.Cells[wotcinfo.label(WebshopOrderTableColumns.i_id)].Value;

            rows = databaseDataSet.WebshopOrders.Select("ID = " + id);

            if (rows.Length > 0)
            {
                if ((bool) rows[0]["Ignore"])
                {
                    rows[0]["Ignore"] = false;
                    ignoreThisOrderToolStripMenuItem.Text = "Ignore This Order";
                }
                else
                {
                    rows[0]["Ignore"] = true;
                    ignoreThisOrderToolStripMenuItem.Text = "Dont Ignore This Order";
                }

                Monitor.Enter(databaseDataSet);

                if (!update_database_table(rows[0]))
                {
                    log.error("#0980010 - Webshop orders update failed. (toggle ignore order).");
                }
                Monitor.Exit(databaseDataSet);
            }
        }
        /// <summary>
        /// Uses the same timer and delegate delay as the listings filter, but refills only the
        /// table on the selected tab: index 0 is orders, 1 is products, and any other index is
        /// customers.
        /// </summary>
        private void TextBox_WebshopFilter_TextChanged(object sender, EventArgs e)
        {
            if (editing) return;

            if (filter_timer.Enabled || filterDelegate == null)
            {
                filter_timer.Stop();
                filterDelegate = TextBox_WebshopFilter_TextChanged;
                filter_timer.Start();
            }
            else
            {
                if (webshop_page.TabControl_WebShop.SelectedIndex == 0)
                {
                    // Only the orders expression takes the extra true argument. The products and
                    // customers expressions take only the text.
                    fill_webshop_orders_table(webshop_orders_search_expression(webshop_page.TextBox_WebshopFilter.Text, true), true);
                }
                else if(webshop_page.TabControl_WebShop.SelectedIndex == 1)
                {
                    fill_webshop_products_table(webshop_products_search_expression(
                        webshop_page.TextBox_WebshopFilter.Text), true);
                }
                else
                {
                    fill_webshop_customers_table(webshop_customers_search_expression(
                        webshop_page.TextBox_WebshopFilter.Text), true); 
                }

                set_count_status();
            }
        }
        
        /// <summary>
        /// Clears the webshop filter. When it is already empty, the handler is called directly,
        /// because assigning "" would leave the text unchanged.
        /// </summary>
        private void Button_ClearWebshopFilter_Click(object sender, EventArgs e)
        {
            if (webshop_page.TextBox_WebshopFilter.Text.Length != 0)
            {
                webshop_page.TextBox_WebshopFilter.Text = "";
            }
            else
            {
                TextBox_WebshopFilter_TextChanged(null, null);
            }
        }

        /// <summary>
        /// Opens the date range dialog just below the button, filled with the stored webshop date
        /// range. Only OK saves the new dates to options.webshop and refills the orders table with
        /// the current filter text. The products and customers tables are not refilled here.
        /// </summary>
        private void Button_WebshopMoreFilterOptions_Click(object sender, EventArgs e)
        {
            ChooseDateRange date_range_control = null;

            date_range_control = new ChooseDateRange();

            Point location = webshop_page.Button_WebshopMoreFilterOptions.PointToScreen(Point.Empty);
            // The button's top-left corner in screen coordinates is moved 4 pixels down to place
            // the dialog.
            Point new_location = new Point(location.X, location.Y + 4);

            date_range_control.Location = new_location;

            date_range_control.date_from = options.webshop.filter_date_from;
            date_range_control.date_to = options.webshop.filter_date_to;

            date_range_control.show_bits = false;

            if (date_range_control.ShowDialog() != DialogResult.OK) return;

            options.webshop.filter_date_from = date_range_control.date_from;
            options.webshop.filter_date_to = date_range_control.date_to;

            fill_webshop_orders_table(
                webshop_orders_search_expression(webshop_page.TextBox_WebshopFilter.Text, true), true);
        }
        #endregion
    }
}
