/*
 * Keeps the form's display tables, the in-memory database tables and the backing database in step
 * for sales, stock and listings. The update_*_in_table methods rebuild one display row from its
 * database row and copy it over column by column. save_current_sale writes the sales page's edits
 * into the current sale's row, and a status change can queue feedback, webshop order-status
 * updates or stock adjustments. Other methods write tables through update_database_table while
 * holding a Monitor lock on databaseDataSet, or scan sold listings and webshop orders for ones
 * with no sale and post them to the attention queue through Invoke. get_items_from_csv parses
 * quoted CSV text into jagged string arrays.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using System.Security;
using System.Security.Permissions;

using ICSharpCode.SharpZipLib.Zip;
using MySql.Data.MySqlClient;

 

namespace AuctionManager
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Refreshes a part in the Stock and StockAlert display tables from its database row. Each
        /// table is matched on its ID column against ddb_row["ID"], and a fresh row built by
        /// stock_table_row or stock_alert_table_row is copied over by column label. A part missing
        /// from a display table leaves that table untouched, and only the first match is updated.
        /// </summary>
        void update_part_in_table(DataRow ddb_row)
        {
            DataRow[] drs = null;
            DataRow new_stock_row;
            DataRow new_alert_row;
            int i;
            int j;

            new_stock_row = null;
            new_alert_row = null;

            // The ID is written into the filter inside single quotes and compared with the display
            // table's ID column named by ktcinfo.label.
            drs = tablesDataSet.Tables["Stock"].Select("[" + ktcinfo.label(StockTableColumns.i_id) + "] = '" + ddb_row["ID"] + "'");
            if (drs.Length > 0)
            {
                //update the stock table
                new_stock_row = stock_table_row(ddb_row);
                // Copying by label for each column index from 0 to num_columns - 1 keeps the
                // existing row in place, so any grid bound to it stays on the same row.
                for (j = 0; j < StockTableColumns.num_columns; j++)
                {
                    drs[0][ktcinfo.label(j)] = new_stock_row[ktcinfo.label(j)];
                }
            }

            // The same part can appear in both display tables, so the alert table is checked on
            // its own.
            drs = tablesDataSet.Tables["StockAlert"].Select("[" + ktcinfo.label(StockTableColumns.i_id) + "] = '" + ddb_row["ID"] + "'");
            if (drs.Length > 0)
            {
                new_alert_row = stock_alert_table_row(ddb_row);
                for (i = 0; i < StockTableColumns.num_columns; i++)
                {
                    drs[0][ktcinfo.label(i)] = new_alert_row[ktcinfo.label(i)];
                }
            }
        }

        /// <summary>
        /// Looks up the part's row in databaseDataSet.Stock by ID and passes it to the DataRow
        /// overload. An unknown ID does nothing.
        /// </summary>
        void update_part_in_table(int id)
        {
            DataRow[] drs = null;
            drs = databaseDataSet.Stock.Select("[ID] = '" + id + "'");
            if (drs.Length > 0)
            {
                update_part_in_table(drs[0]);
            }
        }





        /// <summary>
        /// Rebuilds one row of the SoldTMAuctions display table from TMSoldListings. A row must
        /// exist in both the source table and the display table, so a listing that is not shown yet
        /// is not added here.
        /// </summary>
        void update_sold_listing_in_table(int id)
        {
            int i;
            DataRow[] drs;
            DataRow[] listing_rows = null;
            DataRow new_sa_row;

            drs = null;
            new_sa_row = null;

            listing_rows = databaseDataSet.TMSoldListings.Select("[ID] = '" + id + "'");
            drs = tablesDataSet.Tables["SoldTMAuctions"].Select("[" + satcinfo.label(SoldAuctionTableColumns.i_id) + "] = '" + id + "'");
            if (drs.Length > 0 && listing_rows.Length > 0)
            {
                new_sa_row = sold_listings_table_row(listing_rows[0]);

                for (i = 0; i < SoldAuctionTableColumns.num_columns; i++)
                {
                    drs[0][satcinfo.label(i)] = new_sa_row[satcinfo.label(i)];
                }

                // The grid is refreshed only when a row actually changed.
                trademe_page.SoldTMAuctionsTable.Refresh();
            }
        }

        /// <summary>
        /// Works like update_sold_listing_in_table, but reads TMUnsoldListings, writes the
        /// UnsoldTMAuctions display table and refreshes its grid.
        /// </summary>
        void update_unsold_listing_in_table(int id)
        {
            int i;
            DataRow[] drs;
            DataRow[] listing_rows = null;
            DataRow new_ua_row;

            drs = null;
            new_ua_row = null;

            listing_rows = databaseDataSet.TMUnsoldListings.Select("[ID] = '" + id + "'");
            drs = tablesDataSet.Tables["UnsoldTMAuctions"].Select("[" + uatcinfo.label(UnsoldAuctionTableColumns.i_id) + "] = '" + id + "'");
            if (drs.Length > 0 && listing_rows.Length > 0)
            {
                new_ua_row = unsold_listings_table_row(listing_rows[0]);

                for (i = 0; i < UnsoldAuctionTableColumns.num_columns; i++)
                {
                    drs[0][uatcinfo.label(i)] = new_ua_row[uatcinfo.label(i)];
                }

                trademe_page.UnsoldTMAuctionsTable.Refresh();
            }
        }

        /// <summary>
        /// Works like the listing updates, but for WebshopProducts: the display row is replaced
        /// column by column from webshop_products_table_row, and only when both rows exist.
        /// </summary>
        void update_webshop_product_in_table(int id)
        {
            int i;
            DataRow[] drs;
            DataRow[] wp_rows = null;
            DataRow new_wp_row;

            drs = null;
            new_wp_row = null;

            wp_rows = databaseDataSet.WebshopProducts.Select("[ID] = '" + id + "'");
            drs = tablesDataSet.Tables["WebshopProducts"].Select("[" + wptcinfo.label(WebshopProductTableColumns.i_id) + "] = '" + id + "'");
            if (drs.Length > 0 && wp_rows.Length > 0)
            {
                new_wp_row = webshop_products_table_row(wp_rows[0]);

                for (i = 0; i < WebshopProductTableColumns.num_columns; i++)
                {
                    drs[0][wptcinfo.label(i)] = new_wp_row[wptcinfo.label(i)];
                }

                webshop_page.WebShopProductsTable.Refresh();
            }
        }






        /// <summary>
        /// Writes the sales page's fields into the current sale's row and saves it. A changed
        /// tracking number is checked against the shipping methods' prefixes. A changed status adds
        /// a history entry and can send the shipping email, queue feedback or webshop order-status
        /// updates, and move stock. The note is always copied, and the row is then written to the
        /// database and the display table is refreshed.
        /// </summary>
        void save_current_sale()
        {
            DataRow[] sale_rows = null;
            DataRow[] method_rows = null;
            string number;
            int i;
            string msg;
            string s;
            bool prefix_matched;
            DataRow[] fb_rows;
            DataRow[] card_rows;
            int last_status;
            DataRow[] numbered_sales_rows;
            DataRow[] sp_rows;
            DataRow[] osr;
            int j;
            DataRow[] osmr;
            object[] osu_data = null;
            string nums;
            string[] numsarr;
            DataRow nsr;
            string[] trpf;
            int m;
            string[] skiparr;


            // Nothing is saved when no sale is open.
            if (current_sale == null)
            {
                return;
            }

            sale_rows = databaseDataSet.Sales.Select("ID = " + (int)current_sale.ID);

            // The save goes ahead only when the ID matches exactly one row. With zero rows, or
            // more than one, nothing is written.
            if (sale_rows.Length == 1)
            {
                // The shipping method is found by its display label. If no label matches,
                // ShippingMethodID is set to -1.
                method_rows = databaseDataSet.ShippingMethods.Select("Label = '" + sales_page.ComboBox_SaleShippingMethod.SelectedItem + "'");
                if (method_rows.Length > 0)
                {
                    sale_rows[0]["ShippingMethodID"] = (int)method_rows[0]["ID"];
                }
                else
                {
                    sale_rows[0]["ShippingMethodID"] = -1;
                }

                // The prefix check runs only when the tracking number text differs from the stored
                // one, so saving again with the same number does not prompt again.
                if ((string)sale_rows[0]["TrackingNumber"] != sales_page.TextBox_SaleTrackingNumber.Text)
                {
                    sale_rows[0]["TrackingNumber"] = sales_page.TextBox_SaleTrackingNumber.Text;

                    if (method_rows.Length > 0)
                    {
                        prefix_matched = false;
                        // TrackingPrefix holds space-separated prefixes, and a match means the
                        // tracking number starts with one of them. An empty entry, such as from a
                        // blank TrackingPrefix, makes IndexOf return 0, so it counts as a match.
                        skiparr = ((string)method_rows[0]["TrackingPrefix"]).Split(' ');
                        for (i = 0; i < skiparr.Length; i++)
                        {
                            if (((string)sale_rows[0]["TrackingNumber"]).IndexOf(skiparr[i]) == 0)
                            {
                                prefix_matched = true;
                            }
                        }

                        // When no prefix of the selected method fits, every other method is
                        // searched. The first prefix that fits triggers one Yes/No prompt offering
                        // that method.
                        if (prefix_matched == false)
                        {
                            method_rows = databaseDataSet.ShippingMethods.Select("Label <> '" + sales_page.ComboBox_SaleShippingMethod.SelectedItem + "'");
                            for (i = 0; i < method_rows.Length; i++)
                            {
                                trpf = ((string)method_rows[i]["TrackingPrefix"]).Split(' ');
                                for (m = 0; m < trpf.Length; m++)
                                {
                                    if (((string)sale_rows[0]["TrackingNumber"]).IndexOf(trpf[m]) == 0)
                                    {
                                        msg = "The tracking number you have entered does not match the selected shipping method.\n";
                                        msg += "Do you want to change the shipping method to '" + method_rows[i]["Label"] + "'?";
                                        // When the user answers Yes, the row's ShippingMethodID
                                        // and the combo box both switch to the suggested method.
                                        if (MessageBox.Show(msg, "Tracking Number Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            sale_rows[0]["ShippingMethodID"] = (int)method_rows[i]["ID"];
                                            // editing stays true only while the combo box
                                            // selection is set here. reload_current_sale raises
                                            // the same flag around its refresh.
                                            editing = true;
                                            sales_page.ComboBox_SaleShippingMethod.SelectedItem = (string)method_rows[i]["Label"];
                                            editing = false;
                                        }
                                        // Setting i to the array length along with break leaves
                                        // both loops, so only one method is offered even if
                                        // several match.
                                        i = method_rows.Length;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                }

                // The status before the edit is kept because the feedback and stock rules below
                // depend on the transition, not just the new value.
                last_status = (int)sale_rows[0]["Status"];
                if ((int)sale_rows[0]["Status"] != sales_page.ComboBox_SaleStatus.SelectedIndex)
                {
                    sale_rows[0]["Status"] = sales_page.ComboBox_SaleStatus.SelectedIndex;

                    // The combo box's selected index is stored directly as the status code. The
                    // history entry is added with update_sale false, so the sales page is not
                    // reloaded in the middle of this save.
                    add_sale_history_entry("Sale Status: " + sales_page.ComboBox_SaleStatus.SelectedItem + " (User Changed)", (int)sale_rows[0]["ID"], -1, false);
                    log.activity("Sale " + sale_rows[0]["ID"] + " (#" + sale_rows[0]["Number"] + ") status manually set to " + sales_page.ComboBox_SaleStatus.SelectedItem);


                    // Button_SalesSendShippingEmail_Click is called directly with null sender and
                    // args.
                    if (options.automation.send_shipping_email == true && sales_page.ComboBox_SaleStatus.SelectedIndex == Sale.Status.Shipped)
                    {
                        Button_SalesSendShippingEmail_Click(null, null);
                    }

                    // Automatic feedback applies only to Trademe-source sales that have a number,
                    // moving from Pending or FundsReceived to Shipped or Complete. A sale moving
                    // from Shipped to Complete does not place feedback a second time.
                    if (((string)sale_rows[0]["Number"]).Length > 0 && (int)sale_rows[0]["Source"] == Sale.Source.Trademe)
                    {
                        if (last_status == Sale.Status.Pending || last_status == Sale.Status.FundsReceived)
                        {
                            if ((int)sale_rows[0]["Status"] == Sale.Status.Shipped || (int)sale_rows[0]["Status"] == Sale.Status.Complete)
                            {
                                if (options.automation.enable_place_feedback)
                                {
                                    fb_rows = databaseDataSet.TMFeedback.Select("ID = " + options.automation.place_feedback_id);
                                    if (fb_rows.Length > 0)
                                    {
                                        // A combined sale number such as "111 & 222" has its
                                        // spaces removed and is split on '&', which builds the
                                        // filter "(Number IN (111,222))". The card's alias is then
                                        // added as the BuyerName.
                                        number = "(Number IN (";
                                        numsarr = ((string)sale_rows[0]["Number"]).Replace(" ", "").Split('&');
                                        for (i = 0; i < numsarr.Length; i++)
                                        {
                                            if (i > 0)
                                            {
                                                number += ",";
                                            }

                                            number += numsarr[i] + "";
                                        }
                                        number += "))";

                                        // Without the sale's card there is no buyer name to filter
                                        // on, so an error is logged and no feedback is queued.
                                        card_rows = databaseDataSet.Cards.Select("ID = " + sale_rows[0]["CardID"]);
                                        if (card_rows.Length > 0)
                                        {
                                            number += " AND (BuyerName = '" + card_rows[0]["Alias"] + "')";

                                            osr = databaseDataSet.TMSoldListings.Select(number);
                                            for (j = 0; j < osr.Length; j++)
                                            {
                                                // Each matching listing is copied into a row of a
                                                // cloned table, so the queued work does not touch
                                                // the shared TMSoldListings rows. The copy's
                                                // Shipping and BuyerMessage fields then carry the
                                                // chosen feedback type and text to place_feedback.
                                                nsr = Module1.CopyRow(osr[j], databaseDataSet.TMSoldListings.Clone());

                                                nsr["Shipping"] = "" + fb_rows[0]["Type"];
                                                nsr["BuyerMessage"] = fb_rows[0]["Text"];

                                                s = "Place Feedback on " + osr[j]["BuyerName"];

                                                // One feedback job per matched listing is added to
                                                // the process queue with the code 7.
                                                process_que_add(new ParameterizedThreadStart(place_feedback), nsr, s, 7);
                                            }
                                        }
                                        else
                                        {
                                            log.error("#0120014 - No card was found for sale " + sale_rows[0]["ID"] + " while placing automatic feedback.");
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // For webshop sales, a status change can be pushed to the matching webshop
                    // orders when options.webshop.update_order_status is on.
                    if ((int)sale_rows[0]["Source"] == Sale.Source.Webshop)
                    {
                        if (options.webshop.update_order_status)
                        {
                            if (((string)sale_rows[0]["Number"]).Length > 0)
                            {
                                // The same "a & b" splitting builds a plain comma list of order
                                // IDs for an IN filter.
                                nums = "";
                                numsarr = ((string)sale_rows[0]["Number"]).Replace(" ", "").Split('&');
                                for (i = 0; i < numsarr.Length; i++)
                                {
                                    if (nums.Length > 0)
                                    {
                                        nums += ",";
                                    }

                                    nums += numsarr[i] + "";
                                }

                                // The webshop status to send is the first WebshopOrderStatus row
                                // whose SaleStatusID equals the new sale status. If there is none,
                                // no order is updated and nothing is logged.
                                numbered_sales_rows = databaseDataSet.WebshopOrderStatus.Select("SaleStatusID = " + sale_rows[0]["Status"]);
                                if (numbered_sales_rows.Length > 0)
                                {
                                    osr = databaseDataSet.WebshopOrders.Select("ID IN (" + nums + ")");
                                    if (osr.Length > 0)
                                    {
                                        for (j = 0; j < osr.Length; j++)
                                        {
                                            if (options.webshop.update_order_status)
                                            {
                                                // Each job carries the order ID, the webshop status
                                                // ID and a comment.
                                                Array.Resize<object>(ref osu_data, 3);
                                                osu_data[0] = (int)osr[j]["ID"];
                                                osu_data[1] = (int)numbered_sales_rows[0]["ID"];
                                                s = "";
                                                // The comment is filled only for Shipped, for
                                                // example "Sent via Courier. Tracking Number:
                                                // AB123." Either part is left out when the shipping
                                                // method is not found or the tracking number is
                                                // empty.
                                                if ((int)sale_rows[0]["Status"] == Sale.Status.Shipped)
                                                {
                                                    osmr = databaseDataSet.ShippingMethods.Select("ID = " + sale_rows[0]["ShippingMethodID"]);
                                                    if (osmr.Length > 0)
                                                    {
                                                        s += "Sent via " + osmr[0]["Label"] + ".";
                                                    }

                                                    if (((string)sale_rows[0]["TrackingNumber"]).Length > 0)
                                                    {
                                                        s += " Tracking Number: " + sale_rows[0]["TrackingNumber"] + ".";
                                                    }
                                                }
                                                osu_data[2] = s;

                                                process_que_add(new ParameterizedThreadStart(update_webshop_order_status), osu_data, "Update Order " + osr[j]["ID"] + " Status", 26);
                                                // Array.Resize on a null reference allocates a new
                                                // array. Clearing osu_data gives each queued job its
                                                // own array instead of one shared array rewritten by
                                                // the next order.
                                                osu_data = null;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        log.error("#0120020 - No order number was matched when updating the webshop order status from a status change of sale " + sale_rows[0]["ID"]);
                                    }
                                }
                            }
                            else
                            {
                                log.error("#0120022 - There was no number when updating the webshop order status from a status change of sale " + sale_rows[0]["ID"]);
                            }
                        }
                    }

                    // Entering Cancelled calls adjust_stock_count with each sale part's quantity,
                    // and leaving Cancelled calls it with the negated quantity. Changes between
                    // other statuses do not touch stock.
                    if ((int)sale_rows[0]["Status"] == Sale.Status.Cancelled)
                    {
                        sp_rows = databaseDataSet.SaleParts.Select("SaleID = " + (int)sale_rows[0]["ID"]);
                        for (i = 0; i < sp_rows.Length; i++)
                        {
                            adjust_stock_count((int)sp_rows[i]["PartID"], (int)sp_rows[i]["Quantity"]);
                        }
                    }
                    else if (last_status == Sale.Status.Cancelled == true)
                    {
                        sp_rows = databaseDataSet.SaleParts.Select("SaleID = " + (int)sale_rows[0]["ID"]);
                        for (i = 0; i < sp_rows.Length; i++)
                        {
                            adjust_stock_count((int)sp_rows[i]["PartID"], -(int)sp_rows[i]["Quantity"]);
                        }
                    }
                }

                // The note is copied on every save, whether or not the status changed.
                sale_rows[0]["Note"] = sales_page.TextBox_SaleNote.Text;


                // The lock on databaseDataSet is the one used by the other writers in this class.
                Monitor.Enter(databaseDataSet);

                if (update_database_table(sale_rows[0]) == true)
                {
                    log.activity("Sale " + sale_rows[0]["ID"] + " saved");
                }
                else
                {
                    log.error("#0120030 - There was an error saving sale " + sale_rows[0]["ID"] + " to the database.");
                }

                Monitor.Exit(databaseDataSet);

                // The display table is refreshed after the lock is released, even when the
                // database write failed.
                update_sale_in_table((int)sale_rows[0]["ID"]);
            }


        }

        /// <summary>
        /// Reloads the whole Sales table from the database and points current_sale at the fresh row
        /// with the same ID. If that row no longer exists, current_sale becomes null. current_sale
        /// must be non-null on entry because its ID is read first.
        /// </summary>
        void reload_current_sale()
        {
            DataRow[] drs = null;
            int tmp_id;

            // editing is set for the duration of the reload, the same flag save_current_sale
            // raises while it sets a combo box.
            editing = true;

            tmp_id = current_sale.ID;

            Monitor.Enter(databaseDataSet);


            // Fill runs under the lock because it replaces rows that other threads read.
            SalesTableAdapter.Fill(databaseDataSet.Sales);
            drs = databaseDataSet.Sales.Select("ID = " + tmp_id);
            if (drs.Length > 0)
            {
                current_sale = (databaseDataSet.SalesRow)drs[0];

                // The lock is released in both branches before leaving, and before
                // update_sale_in_table runs.
                Monitor.Exit(databaseDataSet);

                update_sale_in_table(tmp_id);

            }
            else
            {
                Monitor.Exit(databaseDataSet);

                current_sale = null;
            }

            editing = false;
        }

        /// <summary>
        /// Writes pending Cards changes and refills the table only when the write succeeds. After a
        /// failure the in-memory changes are left as they are and an error is logged.
        /// </summary>
        void do_card_database_update()
        {
            Monitor.Enter(databaseDataSet);
            if (update_database_table(databaseDataSet.Cards) == true)
            {
                CardsTableAdapter.Fill(databaseDataSet.Cards);
                log.activity("Cards table updated");
            }
            else
            {
                log.error("#0130005 - There was an error updating the cards table.");
            }
            Monitor.Exit(databaseDataSet);
        }

        /// <summary>
        /// Writes and refills the auction shipping options, scheduled times and images tables under
        /// one lock. Each table is handled on its own, so a failure in one is logged and the rest
        /// are still attempted.
        /// </summary>
        void update_database_for_auction()
        {
            Monitor.Enter(databaseDataSet);
            if (update_database_table(databaseDataSet.AuctionShippingOptions) == true)
            {
                AuctionShippingOptionsTableAdapter.Fill(databaseDataSet.AuctionShippingOptions);
            }
            else
            {
                log.error("#0134002 - Auction shipping options update failed while updating ddb for auction.");
            }
            if (update_database_table(databaseDataSet.AuctionScheduledTimes) == true)
            {
                AuctionScheduledTimesTableAdapter.Fill(databaseDataSet.AuctionScheduledTimes);
            }
            else
            {
                log.error("#0134005 - Auction scheduled times update failed while updating ddb for auction.");
            }

            if (update_database_table(databaseDataSet.Images) == true)
            {
                ImagesTableAdapter.Fill(databaseDataSet.Images);
            }
            else
            {
                log.error("#0134008 - Images update failed while updating ddb for auction.");
            }
            Monitor.Exit(databaseDataSet);
        }

        /// <summary>
        /// Adds a timestamped history row for a sale and writes it. emails_sent_id is stored as
        /// given, and save_current_sale passes -1 when no email is involved. The refresh calls
        /// after the write go through Invoke, so this can be called from worker threads.
        /// </summary>
        void add_sale_history_entry(string text, int sale_id, int emails_sent_id, bool update_sale)
        {
            databaseDataSet.SaleHistoryRow new_hist_row = null;


            Monitor.Enter(databaseDataSet);

            new_hist_row = (databaseDataSet.SaleHistoryRow)databaseDataSet.SaleHistory.NewRow();
            new_hist_row.SaleID = sale_id;
            new_hist_row.EmailsSentID = emails_sent_id;
            new_hist_row.Label = text;
            DateTime dt = DateTime.Now;
            new_hist_row.Date = dt;

            databaseDataSet.SaleHistory.Rows.Add(new_hist_row);
            if (update_database_table(databaseDataSet.SaleHistory) == false)
            {
                log.error("#0135002 - History update failed on sale " + sale_id + ".");
            }

            // The table is refilled even after a failed write, so its contents come back from the
            // database.
            SaleHistoryTableAdapter.Fill(databaseDataSet.SaleHistory);

            Monitor.Exit(databaseDataSet);

            // An open sale dialog redraws its history list through its own delegate.
            if (sale_dialog.Visible == true)
            {
                sale_dialog.Invoke(sale_dialog.fillHistoryDelegate);
            }

            // The sales page is refreshed only when asked and only when the entry belongs to the
            // sale being shown.
            if (current_sale != null && update_sale == true && current_sale.ID == sale_id)
            {
                Invoke(new voidDelegate(update_current_sale));
            }
        }

        /// <summary>
        /// Parses CSV from the reader into rows of fields. Fields may be quoted, a doubled quote
        /// inside quotes yields one quote, and a quoted field may span lines. For the line
        /// a,"b""c",d the result row is ["a", "b\"c", "d"]. An empty stream returns one row holding
        /// one empty string.
        /// </summary>
        private string[][] get_items_from_csv(StreamReader sr)
        {
            string line;
            int row;
            int v;
            string[][] items;
            bool quote_quote;
            Int32 pos;
            Int32 pos2;


            line = null;
            items = new string[0][];
            // The result always starts with one row holding one empty field, which every branch
            // below appends to.
            Array.Resize<string[]>(ref items, 1);
            Array.Resize<string>(ref items[0], 1);
            items[0][0] = "";
            row = 0;
            v = 0;
            quote_quote = false;
            // quote_quote carries over between lines, so an unclosed quoted field continues on the
            // next line.
            while (!sr.EndOfStream)
            {
                line = sr.ReadLine();
                while (line.Length > 0)
                {
                    if (quote_quote == true) //Somewhere in the parameter content.
                    {
                        pos = line.IndexOf('"');
                        if (pos < 0) //No quotes in line
                        {
                            // Inside quotes with no closing quote on the line, the rest of the
                            // line and a newline are added to the field.
                            items[row][v] += (line + Environment.NewLine);
                            line = "";
                        }
                        else
                        {
                            items[row][v] += line.Substring(0, pos);
                            line = line.Remove(0, pos + 1);
                            quote_quote = false;

                            pos = line.IndexOf('"');
                            // A quote right after the closing quote is read as an escaped quote,
                            // and quoted mode resumes.
                            if (pos == 0) //hit another quote at start of line
                            {
                                items[row][v] += '"';
                                line = line.Remove(0, pos + 1);
                                quote_quote = true;
                            }
                            else
                            {
                                // After a closing quote, any text up to the next comma is still
                                // appended to the same field, so "ab"x reads as abx.
                                pos2 = line.IndexOf(',');
                                if (pos2 < 0) //No parameters following.
                                {
                                    items[row][v] += line;
                                    line = "";
                                }
                                else
                                {
                                    items[row][v] += line.Substring(0, pos2);
                                    line = line.Remove(0, pos2 + 1);
                                    v++;
                                    Array.Resize<string>(ref items[row], v + 1);
                                }
                            }
                        }
                    }
                    else //At beginning of parameter
                    {
                        // A field is quoted only when the quote is its first character. A quote
                        // later in an unquoted field is kept as text.
                        pos = line.IndexOf('"');
                        if (pos == 0)
                        {
                            quote_quote = true;
                            line = line.Remove(0, 1);
                        }
                        else
                        {
                            pos = line.IndexOf(',');
                            if (pos < 0)
                            {
                                items[row][v] += line;
                                line = "";
                            }
                            else
                            {
                                items[row][v] += line.Substring(0, pos);
                                line = line.Remove(0, pos + 1);
                                v++;
                                Array.Resize<string>(ref items[row], v + 1);
                            }
                        }
                    }
                }

                // A new row starts only when the line ended outside quotes and more input follows,
                // so no empty row is added at the end. A blank line between records still produces
                // a row with one empty field.
                if (quote_quote == false)
                {
                    if (!sr.EndOfStream)
                    {
                        row++;
                        Array.Resize<string[]>(ref items, row + 1);
                        Array.Resize<string>(ref items[row], 1);
                        items[row][0] = "";
                        v = 0;
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Collects sold listings that have no matching sale and are not already waiting in the
        /// attention queue under code 3. Copies of them are posted as one attention item, and the
        /// new-sale sound may play.
        /// </summary>
        private void look_for_sold_listings_without_sales()
        {
            int i, k;
            DataRow[] sold_listing_rows;
            object[] obj;
            bool br;
            DataRow[] buffer_rows = null;
            sold_listing_rows = null;
            string test;
            DataRow[] card_rows;
            string buffer;
            object[] ochdis;
            DataRow[] buffer_rows3;


            obj = null;
            buffer_rows = null;
            buffer = null;
            sold_listing_rows = null;
            buffer_rows3 = null;

            // buffer_rows starts as an empty array so that its Length can be read and grown below.
            Array.Resize<DataRow>(ref buffer_rows, 0);



            Monitor.Enter(databaseDataSet);
            try
            {

            // An empty filter returns every row of TMSoldListings.
            sold_listing_rows = databaseDataSet.TMSoldListings.Select("");
            for (i = 0; i < sold_listing_rows.Length; i++)
            {
                br = false;

                // The buyer's card is found by alias or by email. Single quotes are doubled so
                // names containing apostrophes do not break the filter.
                test = "(Alias = '" + sold_listing_rows[i]["BuyerName"].ToString().Replace("'", "''") + "') OR (Email = '" + sold_listing_rows[i]["BuyerEmail"].ToString().Replace("'", "''") + "')";

                card_rows = databaseDataSet.Cards.Select(test);
                if (card_rows.Length > 0)
                {
                    // LIKE with '*' on both sides matches a sale whose Number contains the listing
                    // number, which covers combined numbers such as "111 & 222". Only the first
                    // matching card is used.
                    test = "(Number LIKE '*" + sold_listing_rows[i]["Number"] + "*') AND (CardID = " + card_rows[0]["ID"] + ")";
                    buffer_rows3 = databaseDataSet.Sales.Select(test);
                    if (buffer_rows3.Length > 0)
                    {
                        br = true;
                    }
                }

                if (br == false)
                {
                    // Only the first item returned for code 3 is checked. Its DataRow[] payload
                    // holds the listings already queued, and a listing whose ID is there is
                    // skipped.
                    ochdis = attention_que.get_items(3);
                    if (ochdis.Length > 0)
                    {
                        for (k = 0; k < ((DataRow[])ochdis[0]).Length; k++)
                        {
                            Int32 h_id;

                            h_id = (int)((DataRow[])ochdis[0])[k]["ID"];
                            if (h_id == (int)sold_listing_rows[i]["ID"])
                            {
                                br = true;
                            }
                        }
                    }
                }

                // Under these two licence names, a listing is also skipped when get_auction finds
                // no auction for its number and title.
                if (options.licence.name == "Sam Carter" || options.licence.name == "Sam Carter - Site 2")
                {
                    if (get_auction((string)sold_listing_rows[i]["Number"], (string)sold_listing_rows[i]["Title"]) == null)
                    {
                        br = true;
                    }
                }

                if (br == false)
                {
                    // The listing is copied into a row of a cloned table so the queued item does
                    // not share rows with databaseDataSet after the lock is released.
                    Array.Resize<DataRow>(ref buffer_rows, buffer_rows.Length + 1);
                    buffer_rows[buffer_rows.Length - 1] = Module1.CopyRow(sold_listing_rows[i], databaseDataSet.TMSoldListings.Clone());
                }
            }

            }
            finally
            {
                Monitor.Exit(databaseDataSet);
            }



            if (buffer_rows.Length > 0)
            {
                // The title carries the count, for example "3 New Trademe Sales".
                buffer = "# New Trademe Sales".Replace("#", "" + buffer_rows.Length);
                obj = new object[4];
                obj[0] = new ParameterizedThreadStart(process_new_trademe_sales);
                obj[1] = buffer_rows;
                obj[2] = buffer;
                obj[3] = 3;

                // The attention queue is changed on the UI thread through Invoke, with the
                // handler, the rows, the title and code 3.
                Invoke(new queAddDelegate(attention_que_add), obj);

                if (options.sounds.new_sale_enabled == true)
                {
                    if (Module1.PlaySound(options.sounds.new_sale_file) == false)
                    {
                        log.error("#0140030 - Play new sales sound failed");
                    }
                }
            }
        }

        /// <summary>
        /// Replaces a card's address when a buyer's new address differs from the stored one. Both
        /// are compared in upper case after RemoveChars is given commas, periods, spaces and the
        /// newline. The new text is stored with ", " turned into CRLF and cut to 200 characters,
        /// and the cards table is then written.
        /// </summary>
        void process_new_tm_address(string alias, string address)
        {
            DataRow[] card_rows = null;
            object[] obj;
            string addrtemp, tempaddr;
            string new_address;

            tempaddr = null;
            new_address = null;
            string s = null;

            // Nothing happens when no card has this alias.
            card_rows = databaseDataSet.Cards.Select("Alias = '" + alias + "'");

            if (card_rows.Length > 0)
            {
                addrtemp = address.ToUpper();
                addrtemp = Misc.Strings.RemoveChars(addrtemp, ",. " + Environment.NewLine);

                tempaddr = ((string)card_rows[0]["Address"]).ToUpper();
                tempaddr = Misc.Strings.RemoveChars(tempaddr, ",. " + Environment.NewLine);

                // The address is replaced when the normalised stored address is not contained in
                // the normalised new one, or when the stored address is empty. An empty new
                // address never replaces anything.
                if ((addrtemp.Contains(tempaddr) != true) || (tempaddr.Length == 0))
                {
                    if (addrtemp.Length > 0)
                    {
                        new_address = address.Replace(", ", "\r\n");
                        if (new_address.Length > 200)
                        {
                            new_address = new_address.Substring(0, 200);
                        }
                        card_rows[0]["Address"] = new_address;

                        // A New Address attention item that carries the card ID is queued before
                        // the database write.
                        if (options.cards.show_new_addresses == true)
                        {
                            int card_id;

                            card_id = (int)card_rows[0]["ID"];

                            s = "New Address For " + get_card_name((int)card_rows[0]["ID"]);

                            obj = new object[4];
                            obj[0] = new ParameterizedThreadStart(process_new_address);
                            obj[1] = card_id;
                            obj[2] = s;
                            obj[3] = (int)AttentionQueItems.NewAddress;
                            Invoke(new queAddDelegate(attention_que_add), obj);
                        }

                        // The cards table is written whether or not the attention item was queued.
                        Monitor.Enter(databaseDataSet);

                        if (update_database_table(databaseDataSet.Cards) == false)
                        {
                            log.error("#0415090 - Cards update failed while downloading sold listings.");
                        }

                        Monitor.Exit(databaseDataSet);
                    }
                }
            }
        }

        /// <summary>
        /// Handles a buyer message on a sold listing once a sale exists for it. Depending on
        /// options, the message is posted to the attention queue, appended to the sale's note, or
        /// both. Without a card for the buyer's alias or a matching sale, nothing happens.
        /// </summary>
        void process_new_sold_tm_message(DataRow sold_listing)
        {
            DataRow[] card_rows = null;
            object[] objarr;
            string card_flncile_filter;
            DataRow[] sale_rows;
            DataRow[] sold_listing_rows;

            card_rows = null;
            card_flncile_filter = null;
            sale_rows = null;
            sold_listing_rows = null;
            objarr = null;


            card_rows = databaseDataSet.Cards.Select("Alias = '" + sold_listing["BuyerName"] + "'");
            if (card_rows.Length > 0)
            {
                // The sale is matched by number containment and by the card's ID, as in
                // look_for_sold_listings_without_sales.
                sale_rows = databaseDataSet.Sales.Select("(Number LIKE '*" + sold_listing["Number"] + "*') AND (CardID = " + card_rows[0]["ID"] + ")");
                if (sale_rows.Length > 0)
                {
                    if (((string)sold_listing["BuyerMessage"]).Length > 0)
                    {
                        if (options.sales.show_buyer_messages == true)
                        {
                            // The listing is looked up again by exact number and buyer name, and
                            // the message is read from the row found there.
                            card_flncile_filter = "(Number = '" + sold_listing["Number"] + "')";
                            card_flncile_filter += "AND (BuyerName = '" + sold_listing["BuyerName"] + "')";
                            sold_listing_rows = databaseDataSet.TMSoldListings.Select(card_flncile_filter);

                            if (sold_listing_rows.Length > 0)
                            {
                                // The attention item's payload is a two-element array holding the
                                // sale ID and the message text.
                                Array.Resize<object>(ref objarr, 2);

                                objarr[0] = (int)sale_rows[0]["ID"];
                                objarr[1] = (string)sold_listing_rows[0]["BuyerMessage"];

                                string s = "New Message From #".Replace("#", get_card_name((int)sale_rows[0]["CardID"]));

                                object[] obj = new object[4];
                                obj[0] = new ParameterizedThreadStart(process_new_message);
                                obj[1] = objarr;
                                obj[2] = s;
                                obj[3] = (int)AttentionQueItems.NewMessage;
                                Invoke(new queAddDelegate(attention_que_add), obj);
                            }
                        }
                    }

                    if (((string)sold_listing["BuyerMessage"]).Length > 0)
                    {
                        if (options.sales.add_buyer_messages == true)
                        {
                            // A newline separates the appended message from any existing note
                            // text.
                            if (((string)sale_rows[0]["Note"]).Length > 0)
                            {
                                sale_rows[0]["Note"] += "\n";
                            }

                            sale_rows[0]["Note"] += "Buyer Message: " + sold_listing["BuyerMessage"];



                            // The sale row is written right away under the lock.
                            Monitor.Enter(databaseDataSet);

                            if (update_database_table(sale_rows[0]) == false)
                            {
                                log.error("#0415093 - Sales update failed while downloading sold listings.");
                            }

                            Monitor.Exit(databaseDataSet);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects webshop orders from the last download_order_days days that are not flagged
        /// Ignore and have no sale. Orders whose status is named "Canceled", and orders already
        /// waiting in the attention queue under code 4, are left out. Copies of the rest are posted
        /// as one attention item, and the new-sale sound may play.
        /// </summary>
        private void look_for_webshop_orders_without_sales()
        {
            int i, k;
            DataRow[] webshop_order_rows;
            object[] obj;
            bool br;
            DataRow[] buffer_rows = null;
            webshop_order_rows = null;
            string test;
            string buffer;
            object[] ochdis;
            DataRow[] od_rows;
            DateTime date;
            DataRow[] osr;


            obj = null;
            buffer_rows = null;
            buffer = null;
            webshop_order_rows = null;

            Array.Resize<DataRow>(ref buffer_rows, 0);

            Monitor.Enter(databaseDataSet);

            // For example, with download_order_days set to 14, only orders dated within the last
            // 14 days are examined.
            date = DateTime.Now.AddDays(-options.webshop.download_order_days);
            webshop_order_rows = databaseDataSet.WebshopOrders.Select("(Date >= " + Misc.Expression.DateTime(date) + ") AND (Ignore = false)");
            for (i = 0; i < webshop_order_rows.Length; i++)
            {
                br = false;

                // An order counts as handled when a Webshop-source sale's Number contains the
                // order number.
                test = "(Source = " + Sale.Source.Webshop + ") AND (Number LIKE '*" + webshop_order_rows[i]["Number"] + "*')";
                od_rows = databaseDataSet.Sales.Select(test);
                if (od_rows.Length > 0)
                {
                    br = true;
                }

                // The status is compared by its name, with this exact spelling.
                osr = databaseDataSet.WebshopOrderStatus.Select("ID = " + webshop_order_rows[i]["Status"]);
                if (osr.Length > 0 && (string)osr[0]["Name"] == "Canceled")
                {
                    br = true;
                }

                if (br == false)
                {
                    // As with sold listings, only the first item queued under code 4 is checked
                    // for this order's ID.
                    ochdis = attention_que.get_items(4);
                    if (ochdis.Length > 0)
                    {
                        for (k = 0; k < ((DataRow[])ochdis[0]).Length; k++)
                        {
                            int h_id;

                            h_id = (int)((DataRow[])ochdis[0])[k]["ID"];
                            if (h_id == (int)webshop_order_rows[i]["ID"])
                            {
                                br = true;
                            }
                        }
                    }
                }

                if (br == false)
                {
                    // The order is copied into a cloned table's row so the queued item does not
                    // share rows with databaseDataSet.
                    Array.Resize<DataRow>(ref buffer_rows, buffer_rows.Length + 1);
                    buffer_rows[buffer_rows.Length - 1] = Module1.CopyRow(webshop_order_rows[i], databaseDataSet.WebshopOrders.Clone());
                }
            }

            Monitor.Exit(databaseDataSet);



            // The attention item and the sound happen only when at least one new order was found,
            // and the title carries the count.
            if (buffer_rows.Length > 0)
            {
                buffer = "# New Webshop Sales".Replace("#", "" + buffer_rows.Length);
                obj = new object[4];
                obj[0] = new ParameterizedThreadStart(process_new_webshop_sales);
                obj[1] = buffer_rows;
                obj[2] = buffer;
                obj[3] = 4;

                Invoke(new queAddDelegate(attention_que_add), obj);

                if (options.sounds.new_sale_enabled == true)
                {
                    if (Module1.PlaySound(options.sounds.new_sale_file) == false)
                    {
                        log.error("#0145020 - Play new sales sound failed");
                    }
                }
            }
        }

    }
}
