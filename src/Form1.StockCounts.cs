/*
 * These main-form methods maintain the stock and TM listing data held in the shared
 * databaseDataSet. They match received feedback to open sales and resolve shipping labels to
 * option IDs. They recompute a part's rolling sale and purchase figures after its count changes
 * and pass count changes on to parts built from it. They also resolve listings to auction rows,
 * queue automatic fixed price offers, keep the ListingHistory table, zip a database backup and
 * switch the webshop menu on or off. Most methods filter in-memory tables with
 * DataTable.Select/Compute and persist rows through update_database_table while holding a Monitor
 * lock on databaseDataSet. Remote or long-running work goes to process_que_add or
 * attention_que_add instead of running inline.
 */
using System;
using System.IO;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using CustomControls.OutlookStyleMenu;
using System.Web;
using System.Management;
using System.Net.Mail;
using System.Net.Security;

namespace AuctionManager
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Scans TMSoldListings rows with FBReceived set, finds the buyer's card by Alias, and
        /// keeps only listings that still have an incomplete sale for that card. Those listings are
        /// split by whether feedback text is present. Listings with no text trigger one queued
        /// look_for_feedback job. Listings with text are handed to the attention queue as a batch.
        /// </summary>
        private void look_for_feedback_with_open_sales()
        {
            int j;
            DataRow[] FeedbackListings = null;
            string selection = null;
            DataRow[] sales_found = null;
            DataRow[] feedback_without_sale = null;
            DataRow[] feedback_with_sale = null;
            DataRow[] card;
            string text = null;

            // Tm sold listings with feedback received.
            selection = "(FBReceived = " + true + ")";
            FeedbackListings = databaseDataSet.TMSoldListings.Select(selection);

            // Resizing the null arrays to length 0 gives real empty arrays, so the later Length
            // tests and grow-by-one appends work even when nothing matches.
            Array.Resize(ref feedback_without_sale, 0);
            Array.Resize(ref feedback_with_sale, 0);

            j = 0;
            while (j < FeedbackListings.Length)
            {
                // The buyer's card is found by exact Alias match on BuyerName; when several cards
                // match, only card[0] is used below.
                card = databaseDataSet.Cards.Select("(Alias = '" + FeedbackListings[j]["BuyerName"] + "')");

                // A card exists so a sale should exist
                if (card.Length != 0)
                {
                    // Get the outstanding sale for the listing.
                    selection = "(Number LIKE '*" + FeedbackListings[j]["Number"] + "*')";
                    selection += " AND (CardID = " + card[0]["ID"] + ")";
                    // Select sales that are not complete.
                    selection += " AND (Status < '" + Sale.Status.Complete + "')";
                    sales_found = databaseDataSet.Sales.Select(selection);

                    if (sales_found.Length != 0)
                    {
                        // Despite its name, feedback_without_sale receives listings that do have
                        // an open sale but whose FBText is DBNull or empty.
                        if (FeedbackListings[j]["FBText"] == DBNull.Value || (string)FeedbackListings[j]["FBText"] == "")
                        {
                            Array.Resize(ref feedback_without_sale, feedback_without_sale.Length + 1);
                            feedback_without_sale[feedback_without_sale.Length - 1] = FeedbackListings[j];
                        }
                        else
                        {
                            Array.Resize(ref feedback_with_sale, feedback_with_sale.Length + 1);
                            feedback_with_sale[feedback_with_sale.Length - 1] = FeedbackListings[j];
                        }
                    }
                }
                j += 1;
            }

            if (feedback_without_sale.Length != 0)
            {
                // Only one look_for_feedback job is queued however many listings lack text, and
                // the rows themselves are not passed to it.
                this.process_que_add(new ThreadStart(look_for_feedback), null, "Look for new Feedback", (int)QueItems.TMFeedback);
            }

            if (feedback_with_sale.Length != 0)
            {
                // The '#' is replaced by the count, e.g. 3 listings give "3 New Feedback".
                text = "# New Feedback".Replace("#", "" + feedback_with_sale.Length);
                // Invoke runs attention_que_add on the form's UI thread; the feedback_with_sale
                // array becomes the argument later given to process_new_feedback.
                this.Invoke(new queAddDelegate(attention_que_add), new object[] { new ParameterizedThreadStart(process_new_feedback), feedback_with_sale, text, 2 });
            }
        }

        /// <summary>
        /// Rebuilds each shipping option's display label and returns the ID of the first label
        /// equal to shipping_label. A label is the cost as a dollar string plus a space, followed
        /// by Text; the cost prefix is dropped when Cost is not positive. For example, Cost 0 with
        /// Text "Pickup" gives the label "Pickup". Returns -1 and logs an error when no option
        /// matches.
        /// </summary>
        private int get_sold_listing_shipping_option(string shipping_label)
        {
            int default_value = 0;
            var selectedObjects = databaseDataSet.TMShippingOptions.Select("Deleted = false");
            foreach (DataRow selectedObject in selectedObjects)
            {
                string current_label = "";
                var min_cost = (decimal)default_value;
                // Only a cost above zero gets a price prefix, so free options match on their Text
                // alone.
                if ((decimal)selectedObject["Cost"] > min_cost)
                {
                    current_label = Misc.Strings.Decimal2DollarString((decimal)selectedObject["Cost"]) + " ";
                }
                current_label = current_label + (string)selectedObject["Text"];
                if (shipping_label == current_label)
                {
                    return (int)selectedObject["ID"];
                }
            }
            // Deleted options are searched only after all active ones, so an active option wins a
            // label clash, and listings sold under an option that was later deleted still resolve.
            selectedObjects = databaseDataSet.TMShippingOptions.Select("Deleted = true");
            foreach (DataRow selectedObject in selectedObjects)
            {
                string current_label = "";
                var min_cost = (decimal)default_value;
                if ((decimal)selectedObject["Cost"] > min_cost)
                {
                    current_label = Misc.Strings.Decimal2DollarString((decimal)selectedObject["Cost"]) + " ";
                }
                current_label += (string)selectedObject["Text"];
                if (shipping_label == current_label)
                {
                    return (int)selectedObject["ID"];
                }
            }
            log.error("#0147010 - No shipping method could be matched to the shipping label '" + shipping_label + "'");
            return -1;
        }

        // Clear all the triggers of the Auction Manager Scheduled task (Used for cleanup purposes)
        private void clear_task_scheduler()
        {
            TaskScheduler.Task ams_task;
            TaskScheduler.TriggerList trigger_list;

            TaskScheduler.ScheduledTasks sched_tasks = new TaskScheduler.ScheduledTasks();
            // A null result for the named task skips everything, so the method does nothing when
            // no such task exists.
            ams_task = sched_tasks.OpenTask("Auction Manager");

            if (ams_task != null)
            {
                trigger_list = ams_task.Triggers;
                // Index 0 is removed each time because every removal shifts the remaining triggers
                // down; the loop ends when the list is empty.
                while (trigger_list.Count != 0)
                {
                    trigger_list.Remove(trigger_list[0]);
                }
                // Save writes the emptied trigger list back to the task before the handle is
                // closed.
                ams_task.Save();
                ams_task.Close();
            }
        }

        // Returns true if the stock count is low, false otherwise
        private bool stock_low_check(string pn)
        {
            // The low-stock rule itself lives in Module1.IsStockLow; this passes the Stock table
            // and the configured check method.
            bool low = Module1.IsStockLow(pn, databaseDataSet.Stock, options.general.stock_count_check_method);
            return low;
        }

        /// <summary>
        /// Sets the row's AveragePurchasePrice to the total converted cost divided by the total
        /// quantity bought. It uses purchase orders from the last 12 months and falls back to all
        /// earlier orders when that window has none. Only the DataRow is changed; persisting it is
        /// left to the caller, as adjust_stock_count does.
        /// </summary>
        private void update_part_purchase_stats(System.Data.DataRow part)
        {
            object avg;
            string year;
            System.Data.DataColumn avg_col = null;
            System.Data.DataTable Purchases = null;
            year = null;
            avg = null;
            object total_cost = null;

            // JoinTables pairs PurchaseOrders.ID with PurchaseOrderParts.PurchaseOrderID for this
            // part only; columns keep their table prefixes, as the expressions below use.
            Purchases = Misc.Ddb.JoinTables((DataTable)databaseDataSet.PurchaseOrders, (DataTable)databaseDataSet.PurchaseOrderParts, "ID", "PurchaseOrderID", "PartID = " + part["ID"]);

            // Create the column for calculating the total price of each part per purchase order
            avg_col = new DataColumn();
            avg_col.ColumnName = "Total";
            avg_col.DataType = typeof(decimal);
            // Each line's total is divided by its order's ExchangeRate, e.g. Price 10, Quantity 3,
            // rate 0.5 gives 60.
            avg_col.Expression = "[PurchaseOrderParts.Price]*[PurchaseOrderParts.Quantity]/[PurchaseOrders.ExchangeRate]";
            Purchases.Columns.Add(avg_col);

            DateTime Now = DateTime.Now;
            decimal avg_sale_price;
            DateTime Then12 = Now.AddMonths(-12);
            // The window runs from 12 months ago inclusive up to now exclusive.
            year = "(PurchaseOrders.Date < " + Misc.Expression.DateTime(Now) + ") AND (PurchaseOrders.Date >= " + Misc.Expression.DateTime(Then12) + ")";
            avg = Purchases.Compute("Sum([PurchaseOrderParts.Quantity])", year);

            // Compute returns DBNull when no rows match the filter, which triggers the widening to
            // all purchases before now.
            if (avg == DBNull.Value)
            {
                year = "(PurchaseOrders.Date < " + Misc.Expression.DateTime(Now) + ")";
                avg = Purchases.Compute("Sum([PurchaseOrderParts.Quantity])", year);
            }

            // When matching rows exist but their quantities sum to 0, AveragePurchasePrice is left
            // as it was; only the case with no matching rows clears it.
            if (avg != DBNull.Value)
            {
                if (Convert.ToInt32(avg) != 0)
                {
                    total_cost = Purchases.Compute("Sum([Total])", year);
                    if (total_cost == DBNull.Value)
                    {
                        total_cost = 0;
                    }
                    // Example: a total of 60 over 4 units gives 15; the division is done in double
                    // and converted back to decimal.
                    avg_sale_price = (decimal)((double)Convert.ToDecimal(total_cost) / Convert.ToInt32(avg));
                    part["AveragePurchasePrice"] = avg_sale_price;
                }
            }
            else
            {
                part["AveragePurchasePrice"] = DBNull.Value;
            }
        }

        /// <summary>
        /// Looks up the Stock row by ID and does nothing when the part is not found.
        /// </summary>
        private void update_part_purchase_stats(int part_id)
        {
            System.Data.DataRow[] parts = null;
            parts = databaseDataSet.Stock.Select("ID = " + part_id);

            if (parts.Length != 0)
            {
                update_part_purchase_stats(parts[0]);
            }
        }

        // adjust stock count and add a history entry
        private void adjust_stock_count(int id, int unit_count)
        {
            // Adds unit_count, which may be negative, to the part's Count. It then recomputes
            // Sales3Months, Sales6Months, Sales12Months, AverageSalePrice and the purchase
            // figures, persists the row and refreshes the part and its auctions. After releasing
            // the lock it passes the change on to parts built from this one. A unit_count of 0
            // recomputes everything without logging an adjustment.
            DataRow[] parts = null;
            object sales;
            DataTable SaleInfo = null;
            string select;
            DataColumn total_col = null;
            select = null;
            sales = null;

            // The lock covers the read-modify-write of Count and the stats. The locked flag
            // records whether it has already been released explicitly, so the finally block
            // releases it only once.
            System.Threading.Monitor.Enter(databaseDataSet);
            bool locked = true;
            try
            {
            parts = databaseDataSet.Stock.Select("ID = " + id);

            if (parts.Length != 0)
            {
                // Example: Count 10 with unit_count -3 becomes 7.
                parts[0]["Count"] = (int)parts[0]["Count"] + unit_count;

                if (unit_count != 0)
                {
                    log.activity("The stock count for part " + (string)parts[0]["PartNumber"] + " was adjusted by " + unit_count + " selling units to " + (int)parts[0]["Count"]);
                }

                DateTime ThisMoment = DateTime.Now;

                // Create a temporary data table to hold the joined Sales and SaleParts Tables filterer by the part ID
                SaleInfo = Misc.Ddb.JoinTables((DataTable)databaseDataSet.Sales, (DataTable)databaseDataSet.SaleParts, "ID", "SaleID", "PartID = " + id);

                // Create the column for calculating the total price of each part per sale
                total_col = new DataColumn();
                total_col.ColumnName = "Total";
                total_col.DataType = typeof(decimal);
                // Sale totals are Price times Quantity with no exchange rate, unlike the purchase
                // totals.
                total_col.Expression = "[SaleParts.Price]*[SaleParts.Quantity]";
                SaleInfo.Columns.Add(total_col);

                // Build the sale selection. Only select Sales that were not cancelled
                select = "(Sales.Date < " + Misc.Expression.DateTime(ThisMoment) + ") AND (Sales.Status <> " + Sale.Status.Cancelled + ")";

                // Calculate the last three months sales quantity
                DateTime Then3 = ThisMoment.AddMonths(-3);
                // The 3, 6 and 12 month windows share the same upper bound and are nested, so with
                // non-negative quantities Sales3Months is never above Sales6Months, which is never
                // above Sales12Months.
                sales = SaleInfo.Compute("Sum([SaleParts.Quantity])", select + " AND (Sales.Date >= " + Misc.Expression.DateTime(Then3) + ")");
                if (sales == DBNull.Value)
                {
                    // The "0" string converts to 0 through Convert.ToInt32, so a window with no
                    // sales stores 0 rather than failing.
                    sales = "0";
                }
                parts[0]["Sales3Months"] = Convert.ToInt32(sales);

                // Calculate the last six months sales quantity
                DateTime Then6 = ThisMoment.AddMonths(-6);
                sales = SaleInfo.Compute("Sum([SaleParts.Quantity])", select + " AND (Sales.Date >= " + Misc.Expression.DateTime(Then6) + ")");
                if (sales == DBNull.Value)
                {
                    sales = "0";
                }
                parts[0]["Sales6Months"] = Convert.ToInt32(sales);

                // Calculate the last twelve months sales quantity
                DateTime Then12 = ThisMoment.AddMonths(-12);
                sales = SaleInfo.Compute("Sum([SaleParts.Quantity])", select + " AND (Sales.Date >= " + Misc.Expression.DateTime(Then12) + ")");
                if (sales == DBNull.Value)
                {
                    sales = "0";
                }
                parts[0]["Sales12Months"] = Convert.ToInt32(sales);

                // Calculate the average sale price for the last twelve months
                if ((int)parts[0]["Sales12Months"] > 0)
                {
                    DateTime Then = ThisMoment.AddMonths(-12);
                    object total_cost;

                    // Then equals Then12, so the summed totals cover exactly the sales counted in
                    // Sales12Months; e.g. a total of 120 over 8 units gives 15.
                    total_cost = SaleInfo.Compute("Sum(Total)", select + " AND (Sales.Date >= " + Misc.Expression.DateTime(Then) + ")");
                    if (total_cost == DBNull.Value)
                    {
                        total_cost = "0";
                    }
                    decimal avg_sale_price = (decimal)((double)Convert.ToDecimal(total_cost) / (int)parts[0]["Sales12Months"]);

                    parts[0]["AverageSalePrice"] = avg_sale_price;
                }
                else
                {
                    parts[0]["AverageSalePrice"] = DBNull.Value;
                }

                // Calculate the purchase price stats (Same thing, but for the Purchase Orders).
                this.update_part_purchase_stats(parts[0]);

                // A failed save is only logged; the in-memory row keeps its new values and the
                // refresh steps still run.
                if (!update_database_table(parts[0]))
                {
                    log.error("#0160020 - An error occured while updating the sale history for part " + parts[0]["ID"] + ".");
                }

                update_part_in_table((int)parts[0]["ID"]);

                // The wildcard match refreshes every auction whose PartNumber contains this part
                // number, e.g. "AB1" also matches "AB12".
                var selectedParts = databaseDataSet.Auctions.Select("PartNumber LIKE '*" + parts[0]["PartNumber"] + "*'");

                foreach (DataRow selectedPart in selectedParts)
                {
                    this.update_auction_in_table((int)selectedPart["ID"]);
                }

                // The lock is released before update_built_parts_from_part, which takes it again
                // and may call back into this method for each built part.
                System.Threading.Monitor.Exit(databaseDataSet);
                locked = false;

                // For each built stock, update its stock count too
                this.update_built_parts_from_part((int)parts[0]["ID"], true);
            }
            else
            {
                // When the part is not found, the lock is released and nothing else happens.
                System.Threading.Monitor.Exit(databaseDataSet);
                locked = false;
            }
            }
            finally
            {
                if (locked)
                {
                    System.Threading.Monitor.Exit(databaseDataSet);
                }
            }
        }

        // Get the correct 'part built' count, used to update the built count after the count of the part its built from changes
        private int get_built_part_count(int id)
        {
            // Returns how many of the built part can be made from current stock. This is the
            // smallest value of component Count divided by required Quantity, using integer
            // division. Components missing from Stock or with Quantity 0 are skipped, and 0 is
            // returned when none qualify. Example: 2 of A with A's Count 7 gives 3, 1 of B with
            // B's Count 5 gives 5, so the result is 3.
            DataRow[] selected_built = null;
            int lp = 0, built_count = 0;
            DataRow[] selected = null;
            int c;
            // first marks whether a minimum has been seeded, so the first qualifying component
            // sets built_count instead of being compared against the initial 0.
            bool first = false;

            selected_built = databaseDataSet.BuiltStock.Select("BuiltID = " + id);

            for (lp = 0; lp < selected_built.Length; lp++)
            {
                selected = databaseDataSet.Stock.Select("ID = " + selected_built[lp]["PartID"]);
                if (selected.Length != 0 && (int)selected_built[lp]["Quantity"] != 0)
                {
                    c = (int)selected[0]["Count"] / (int)selected_built[lp]["Quantity"];
                    if (c < built_count || first == false)
                    {
                        built_count = c;
                        first = true;
                    }
                }
            }

            return built_count;
        }

        // Update Stock Count of built components.
        private void update_built_parts_from_part(int part_id, bool log_history)
        {
            // For a non-built part, recomputes the Count of every part that lists it in BuiltStock
            // as a component. When log_history is true, the difference goes through
            // adjust_stock_count, so history and stats are updated too. Otherwise Count is written
            // directly and saved. A part with IsBuilt set is not passed on further.
            DataRow[] built, count = null;
            int lp, count_built;
            DataRow[] selected = null;
            built = null;

            // Monitor is re-entrant per thread, so the nested adjust_stock_count call can take
            // this lock again without blocking.
            System.Threading.Monitor.Enter(databaseDataSet);
            selected = databaseDataSet.Stock.Select("ID = " + part_id);
            if (selected.Length != 0)
            {
                if ((bool)selected[0]["IsBuilt"] == false)
                {
                    count = databaseDataSet.BuiltStock.Select("PartID = " + selected[0]["ID"]);
                    for (lp = 0; lp < count.Length; lp++)
                    {
                        built = databaseDataSet.Stock.Select("ID = " + count[lp]["BuiltID"]);
                        if (built.Length != 0)
                        {
                            count_built = get_built_part_count((int)built[0]["ID"]);
                            if (count_built != (int)built[0]["Count"])
                            {
                                if (log_history)
                                {
                                    // The adjustment is the difference, e.g. a stored Count of 4
                                    // against a recomputed 3 adjusts by -1.
                                    this.adjust_stock_count((int)built[0]["ID"], count_built - (int)built[0]["Count"]);
                                }
                                else
                                {
                                    built[0]["Count"] = count_built;
                                    if (!update_database_table(built[0]))
                                    {
                                        log.error("#0162020 - An error occured while updating parts table for part " + built[0]["ID"] + ".");
                                    }
                                }
                                // Both branches refresh the built part's entry once its Count has
                                // changed.
                                this.update_part_in_table((int)built[0]["ID"]);
                            }
                        }
                        else
                        {
                            log.error("#0162030 - No built part was found while updating the count for parts built from part " + part_id);
                        }
                    }
                }
            }
            else
            {
                log.error("#0162040 - The part " + part_id + " was not found while updating parts built from it.");
            }
            System.Threading.Monitor.Exit(databaseDataSet);
        }

        // Get the part number for a listing
        private string get_part_number(string listing_num, string title)
        {
            DataRow auction;
            string PartNumber = null;

            auction = null;
            PartNumber = "";

            auction = get_auction(listing_num, title);

            if (auction != null)
            {
                PartNumber = (string)auction["PartNumber"];
            }

            return PartNumber;
        }

        // Get auction
        private DataRow get_auction(string listing_num, string title)
        {
            // ListingHistory is tried first, using the first row with this number whose AuctionID
            // is not -1. The title lookup is the fallback when no such row exists or its auction
            // is no longer in Auctions.
            DataRow[] selected_history = null;
            DataRow[] selected_auction = null;

            selected_history = databaseDataSet.ListingHistory.Select("(Number = '" + listing_num + "') AND (AuctionID <> -1)");

            // Try to find the listing in the ListingHistory table
            if (selected_history.Length != 0)
            {
                selected_auction = databaseDataSet.Auctions.Select("ID = " + (int)selected_history[0]["AuctionID"]);
                if (selected_auction.Length != 0)
                {
                    return selected_auction[0];
                }
            }

            // If the auction record was not found, try to find the auction by the listing title
            return get_auction(title);
        }

        // Try to find auction by listing title.
        // First by exact match. If that fails, by a 'like' match.
        private DataRow get_auction(string title)
        {
            // The title passes through Misc.Expression.EscapeChars before use. No '*' is added
            // around it, unlike the other LIKE filters here, and the first matching row wins in
            // both passes.
            DataRow auction;
            DataRow[] selected_auction;
            DataRow[] selected_like;

            selected_auction = null;
            selected_like = null;

            selected_auction = databaseDataSet.Auctions.Select("Title = '" + Misc.Expression.EscapeChars(title) + "'");

            if (selected_auction.Length != 0)
            {
                auction = selected_auction[0];
            }
            else
            {
                // No exact match, try a 'like' match on the listing title
                selected_like = databaseDataSet.Auctions.Select("Title LIKE '" + Misc.Expression.EscapeChars(title) + "'");
                if (selected_like.Length != 0)
                {
                    auction = selected_like[0];
                }
                else
                {
                    auction = null;
                }
            }
            return auction;
        }
        // Trade me FPO on recently sold items. Call every time TM sold listings are updated.
        private void do_fpo_on_sold_tm_listings()
        {
            // When automatic fixed price offers are enabled, queues one for each sold listing that
            // is not already Offered and was not itself sold by fixed price offer. The listing's
            // auction must have FixedPriceEnabled, a FixedPrice above 0 and FixedPriceUnsoldOnly
            // off. If PauseOnMinimum is set, stock for the auction's part must not be low. The
            // listing is not marked Offered here.
            decimal MinimumValue = 0;
            bool USE_RESERVE = true;
            int lp;
            DataRow[] sel = null;
            DataRow lst, auction;
            string num;
            DataTable t;
            string text, title;
            num = null;
            title = null;
            lst = null;
            t = null;
            auction = null;
            text = null;

            // Return if auto fpo is not enabled
            if(!options.automation.enable_automatic_fpo)
            {
                return;
            }

            try
            {
                // Select() with no filter returns every row.
                sel = databaseDataSet.TMSoldListings.Select();
                for (lp = 0; lp < sel.Length; lp++)
                {
                    // Ignore anything already offered 
                    if ((bool)sel[lp]["Offered"] == false && (string)sel[lp]["SoldBy"] != "Fixed price offer")
                    {
                        num = (string)sel[lp]["Number"];
                        title = (string)sel[lp]["Title"];
                        auction = this.get_auction(num, title);
                        if (auction != null && (bool)auction["FixedPriceEnabled"])
                        {
                            if ((decimal)auction["FixedPrice"] > MinimumValue && (bool)auction["FixedPriceUnsoldOnly"] == false)
                            {
                                if (!(bool)auction["PauseOnMinimum"] || !this.stock_low_check((string)auction["PartNumber"]))
                                {
                                    // Clone copies only the schema. The new row is never added to
                                    // the shared table, so it just carries values to
                                    // offer_fixed_price.
                                    t = databaseDataSet.TMUnsoldListings.Clone();
                                    lst = t.NewRow();
                                    // With the option equal to USE_RESERVE, the smaller of the
                                    // sale Price and FixedPrice is offered, e.g. FixedPrice 50 and
                                    // Price 40 offer 40; otherwise FixedPrice is offered.
                                    if ((decimal)auction["FixedPrice"] > (decimal)sel[lp]["Price"] && options.trademe.use_reserve_as_fpo_when_smaller == USE_RESERVE)
                                    {
                                        lst["OfferedPrice"] = (decimal)sel[lp]["Price"];
                                    }
                                    else
                                    {
                                        lst["OfferedPrice"] = (decimal)auction["FixedPrice"];
                                    }
                                    lst["Number"] = (string)sel[lp]["Number"];
                                    lst["ID"] = -1;
                                    // TopBid carries FixedPriceDuration to offer_fixed_price
                                    // rather than a bid amount.
                                    lst["TopBid"] = (int)auction["FixedPriceDuration"];
                                    text = "Offer Fixed Price on " + (string)sel[lp]["Number"];
                                    this.process_que_add(new ParameterizedThreadStart(offer_fixed_price), lst, text, 12);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                log.error("#0170020 - Exception during fpo on sold tm listings");
            }
        }

        // Trade me FPO on unsold items with watchers.
        private void do_fpo_on_unsold_tm_listings()
        {
            // Queues fixed price offers for unsold listings that have watchers and are not "Under
            // Offer". Each needs an auction with FixedPriceEnabled and a positive FixedPrice, and
            // it must not be paused by low stock. Unlike the sold case, FixedPriceUnsoldOnly is
            // not checked and the cap is the listing's Reserve. If anything was queued,
            // TMUnsoldListings is saved and the grid is refilled on the UI thread.
            decimal MinimumValue = 0;
            bool USE_RESERVE = true;
            int lp;
            DataRow[] sel = null;
            DataRow lst, auction;
            string num;
            string title;
            bool updated;
            object[] args;
            num = null;
            title = null;
            lst = null;
            auction = null;

            // Return if auto fpo is not enabled
            if(!options.automation.enable_automatic_fpo)
            {
                return;
            }

            updated = false;

            try
            {
                sel = databaseDataSet.TMUnsoldListings.Select();
                for (lp = 0; lp < sel.Length; lp++)
                {
                    // Ignore anything under offer
                    if ((string)sel[lp]["Status"] != "Under Offer")
                    {
                        // Continue if the listing has watchers
                        if ((bool)sel[lp]["HasWatchers"])
                        {
                            num = (string)sel[lp]["Number"];
                            title = (string)sel[lp]["Title"];
                            auction = this.get_auction(num, title);
                            if (auction != null && (bool)auction["FixedPriceEnabled"])
                            {
                                if ((decimal)auction["FixedPrice"] > MinimumValue)
                                {
                                    if (!(bool)auction["PauseOnMinimum"] || !this.stock_low_check((string)auction["PartNumber"]))
                                    {
                                        // The row queued is built by Module1.CopyRow against a
                                        // schema clone rather than being sel[lp] itself.
                                        lst = Module1.CopyRow(sel[lp], databaseDataSet.TMUnsoldListings.Clone());

                                        // Example: FixedPrice 50 and Reserve 45 offer 45 when the
                                        // option equals USE_RESERVE.
                                        if ((decimal)auction["FixedPrice"] > (decimal)sel[lp]["Reserve"] && options.trademe.use_reserve_as_fpo_when_smaller == USE_RESERVE)
                                        {
                                            lst["OfferedPrice"] = (decimal)sel[lp]["Reserve"];
                                        }
                                        else
                                        {
                                            lst["OfferedPrice"] = (decimal)auction["FixedPrice"];
                                        }
                                        lst["TopBid"] = (int)auction["FixedPriceDuration"];
                                        string text = "Offer Fixed Price on " + sel[lp]["Number"];
                                        this.process_que_add(new ParameterizedThreadStart(offer_fixed_price), lst, text, 12);
                                        updated = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                log.error("#0175020 - Exception during fpo on unsold tm listings: " + e.ToString());
            }

            // updated is set only after at least one offer was queued, so a run that queues
            // nothing skips the save and refill, even if a later exception stopped the loop.
            if (updated)
            {
                System.Threading.Monitor.Enter(databaseDataSet);
                if (!update_database_table(databaseDataSet.TMUnsoldListings))
                {
                    log.error("#0175025 - Unsold Trade Me listings update failed.");
                }
                System.Threading.Monitor.Exit(databaseDataSet);
                args = new object[1];
                args[0] = true;
                this.Invoke(new boolDelegate(fill_TM_unsold_listings_table), args);
            }
        }

        // Add a listing history entry. Returns true.
        private bool add_listing_history(string num, int aid, DateTime start, DateTime end, string status)
        {
            // Appends a ListingHistory row with SalePrice 0 and a blank Alias, saves it and
            // reloads the table. It returns true even when the save fails; that failure is only
            // logged.
            DataRow history = null;
            decimal zero;

            history = databaseDataSet.ListingHistory.NewRow();
            history["Number"] = num;
            history["AuctionID"] = aid;
            history["StartDate"] = start;
            history["EndDate"] = end;
            zero = 0;
            history["SalePrice"] = zero;
            history["Status"] = status;
            history["Alias"] = "";

            databaseDataSet.ListingHistory.Rows.Add(history);

            System.Threading.Monitor.Enter(databaseDataSet);
            if (!update_database_table(history))
            {
                log.error("#0180010 - Listing history update failed while adding listing number " + num + " with status " + status + ".");
            }
            // The reload after the insert is why callers select the new entry again by Number and
            // blank Alias instead of keeping the history row.
            this.ListingHistoryTableAdapter.Fill(this.databaseDataSet.ListingHistory);
            System.Threading.Monitor.Exit(databaseDataSet);
            log.activity("Listing " + num + " added to history. Start: " + start + ", End: " + end + ", Status: " + status);
            return true;
        }

        // Function to update the listing history table. Return true if success,
        // false if error.  The function will search for a Listing and update the remaining fields in
        // to database. If the reccord is not in the database it will add the record.
        private bool update_listing_history(string num, DateTime end, decimal price, string alias, string status, string title)
        {
            // ListingHistory holds one row per listing number and buyer alias. With no row for
            // num, one is created from the auction found by title. The first row whose Alias
            // equals alias, or is blank, is chosen, and a blank one is claimed for this buyer.
            // Later rows with the same alias are deleted, and a new row is added when none fits.
            // The chosen row gets the new end date, price and status, and the table is saved only
            // when something changed.
            int lp;
            bool update = false;
            DataRow[] sel = null;
            DataRow auction = null;
            DataRow row = null;

            update = false;

            // Select any listing history with the same listing number
            sel = databaseDataSet.ListingHistory.Select("Number = '" + num + "'");

            // No listing entries are in the database with this listing number
            if (sel.Length == 0)
            {
                auction = this.get_auction(title);
                if (auction == null)
                {
                    log.error("#0185010 - Error updating listing '" + num + "' history entry. Auction not found by listing title.");

                    // Add reccord anyway, doesn't seem to be part managed with the current auction automatic part numbering system
                    // in place.
                    this.add_listing_history(num, -1, end, end, status);

                    // The entry is still recorded with AuctionID -1 and both dates set to end, but
                    // false is returned.
                    return false;
                }

                // Use listing duration to work out start date.
                DateTime start = end.AddDays(0 - (int)auction["Duration"]);
                if (!this.add_listing_history(num, (int)auction["ID"], start, end, status)) return false;

                sel = databaseDataSet.ListingHistory.Select("(Number = '" + num + "') AND (Alias = '')");

                // couldn't find the new entry we added
                if (sel.Length == 0)
                {
                    log.error("#0185015 - Error updating listing '" + num + "' history entry. New entry not found.");
                    return false;
                }
            }

            int entry_number = -1;
            // Select any listing history for the user.
            for (lp = 0; lp < sel.Length && entry_number < 0; lp++)
            {
                if ((string)sel[lp]["Alias"] == alias)
                {
                    entry_number = lp;
                }
                else if ((string)sel[lp]["Alias"] == "")
                {
                    entry_number = lp;
                    // An empty alias leaves the blank row as it is and does not count as a change.
                    if (alias != "")
                    {
                        sel[lp]["Alias"] = alias;
                    update = true;
                    }
                }

            }

            // Delete any remaining entries for alias buyer and this listing number
            if (entry_number < sel.Length - 1)
            {
                for (int lp2 = entry_number + 1; lp2 < sel.Length; lp2++)
                {
                    if ((string)sel[lp2]["Alias"] == alias)
                    {
                        sel[lp2].Delete();
                    update = true;
                }
            }
            }

            if (entry_number < 0)
            {
                // Gets to this point if there were no selected rows for the buyer and the listing number, but there were for listing number
                // Add extra entry for this buyer.
                if (!this.add_listing_history(num, (int)sel[0]["AuctionID"], (DateTime)sel[0]["StartDate"], end, status)) return false;

                sel = databaseDataSet.ListingHistory.Select("(Number = '" + num + "') AND (Alias = '')");
                // couldn't find the new entry we added
                if (sel.Length == 0)
                {
                    log.error("#0185030 - Error updating listing " + num + " history entry. New entry not found.");
                    return false;
                }

                if (alias != "")
                {
                    update = true;
                    sel[0]["Alias"] = alias;
                }

                entry_number = 0;
            }

            // Changes are detected before the assignments so an unchanged entry skips the database
            // write.
            if ((string)sel[entry_number]["Number"] != num) update = true;
            if ((DateTime)sel[entry_number]["EndDate"] != end) update = true;
            if ((decimal)sel[entry_number]["SalePrice"] != price) update = true;
            if ((string)sel[entry_number]["Status"] != status) update = true;

            sel[entry_number]["Number"] = num;
            sel[entry_number]["EndDate"] = end;
            sel[entry_number]["SalePrice"] = price;
            sel[entry_number]["Status"] = status;

            // Rows stored with AuctionID -1 get another chance to link to an auction by title on
            // each update.
            if (Misc.Ddb.GetIntValue(sel[entry_number], "AuctionID") == -1)
            {
                row = this.get_auction(title);
                if (row != null)
                {
                    sel[entry_number]["AuctionID"] = row["ID"];
                }
            }

            if (update)
            {
                System.Threading.Monitor.Enter(databaseDataSet);
                // Saving the whole table also writes the rows deleted above, since every deletion
                // sets update.
                if (!update_database_table(databaseDataSet.ListingHistory))
                {
                    log.error("#0185040 - Listing history update failed for listing number " + num + " with status " + status + ".");
                    // The lock is released before the early return so other callers are not
                    // blocked.
                    System.Threading.Monitor.Exit(databaseDataSet);
                    return false;
                }
                System.Threading.Monitor.Exit(databaseDataSet);

                DateTime end_date = end.Date;
                log.activity("Listing " + num + " history updated. End: " + end_date + ", Price: " + Misc.Strings.Decimal2DollarString(price) + ", Alias: " + alias + ", Status: " + status);
            }
            return true;
        }

        // Remove unsold listings without watchers
        private void clean_unsold_tm_listings()
        {
            // Marks every unsold listing without watchers as deleted in memory, removes it from
            // the displayed table and queues one remove_unsold_listings job with all their
            // numbers. The deletion is not saved to the database here.
            int lp;
            DataRow[] sel = null;
            string[] num = null;
            string text;
            sel = databaseDataSet.TMUnsoldListings.Select("(HasWatchers = false)");
            if (sel.Length == 0)
            {
                return;
            }

            Array.Resize(ref num, sel.Length);
            for (lp = 0; lp < sel.Length; lp++)
            {
                // Numbers are read before Delete because the fields of a deleted DataRow cannot be
                // read afterwards.
                num[lp] = (string)sel[lp]["Number"];
                this.remove_unsold_listings_table_row((int)sel[lp]["ID"]);
                sel[lp].Delete();
            }
            // Example: 4 listings give "Remove 4 Unsold Listings".
            text = "Remove " + num.Length + " Unsold Listings";
            this.process_que_add(new ParameterizedThreadStart(remove_unsold_listings), num, text, 6);
        }

        private bool do_database_backup(String filename, statusDelegate status_updater)
        {
            ICSharpCode.SharpZipLib.Zip.ZipOutputStream s = null;
            System.IO.FileStream fs = null;
            ICSharpCode.SharpZipLib.Zip.ZipEntry entry = null;
            object[] args;
            int length;
            Exception exception;
            exception = null;
            byte[] data = null;

            // The chosen folder is remembered even if the backup then fails.
            options.general.backup_directory = System.IO.Path.GetDirectoryName(filename);
            try
            {
                s = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(filename));
                s.SetLevel(5);
                s.UseZip64 = ICSharpCode.SharpZipLib.Zip.UseZip64.Off;
                fs = System.IO.File.OpenRead(options.general.database_filename);
                entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(Path.GetFileName(options.general.database_filename));
                entry.Size = fs.Length;
                DateTime now = DateTime.Now;
                entry.DateTime = now;
                s.PutNextEntry(entry);
                // Data is copied in 10240-byte chunks, with one progress report per chunk.
                Array.Resize(ref data, 10240);
                do
                {
                    args = new object[2];
                    args[0] = "Zipping database...";
                    // Progress is measured before each read, e.g. position 5120 of 20480 reports
                    // 25; the last report shows 100 just before the final empty read ends the
                    // loop.
                    args[1] = (int)(fs.Position * 100 / fs.Length);
                    this.Invoke(status_updater, args);

                    length = fs.Read(data, 0, data.Length);
                    // The last Read returns 0, so the final Write writes nothing and the loop
                    // condition then stops.
                    s.Write(data, 0, length);

                } while (length > 0);

                // Finish writes the zip's closing directory before the streams are closed.
                s.Finish();
                s.Close();
                fs.Close();

                now = DateTime.Now;
                DateTime now_date = now.Date;
                // Only the date part is stored, so the backup time of day is dropped.
                options.general.ddb_backup_last = now_date;
            }
            catch (Exception e)
            {
                exception = e;
                log.error("#0190020 - The database backup failed. Destination: " + filename + ". - " + exception.ToString());
                MessageBox.Show("The database backup failed.\n" + "Error: " + exception.Message,
                    "Database backup error");
                return false;
            }
            return true;
        }

        private void setup_webshop()
        {
            if (options.webshop.enabled)
            {
                MainMenu.Buttons[6].Text = options.webshop.name;
                // Ensure button is visible
                if (!MainMenu.Buttons[6].Visible)
                {
                    MainMenu.Buttons[6].Visible = true;
                    // Increase height of menu because one more button was added
                    MainMenu.Height += MainMenu.ButtonHeight;
                }

                MainMenu.Refresh();
                browser_page.ToolStripButton_WebshopLogin.Visible = true;
                toolStripButton_ViewWebshopOrders.Visible = true;
                viewWebshopOrdersToolStripMenuItem.Visible = true;
                viewWebshopCardToolStripMenuItem.Visible = true;
                viewWebshopPartToolStripMenuItem.Visible = true;
            }
            else
            {
                MainMenu.Buttons[6].Visible = false;
                MainMenu.Refresh();

                // Switching to the dashboard keeps the view from staying on a page whose menu
                // button is now hidden.
                if (GetCurrentPage() == global::Page.Webshop)
                {
                    SetCurrentPage(global::Page.Dashboard, true);
                }

                browser_page.ToolStripButton_WebshopLogin.Visible = false;
                toolStripButton_ViewWebshopOrders.Visible = false;
                viewWebshopOrdersToolStripMenuItem.Visible = false;
                viewWebshopCardToolStripMenuItem.Visible = false;
                viewWebshopPartToolStripMenuItem.Visible = false;
            }
        }
    }
}
