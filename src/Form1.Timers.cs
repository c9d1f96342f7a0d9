/*
 * Form1's periodic work: a main tick handler, a tray-icon animation tick and a one-shot filter
 * tick, plus the first-run walkthrough, shipping-label printing and the process-queue remove
 * handlers. The main tick refreshes the quick info panel, starts a background internet check while
 * offline, and queues downloads, webshop updates, scheduled auction loads and sales checks on
 * process_que. It also raises overdue reminders on attention_que and moves date filters forward
 * after midnight. Queue entries are told apart by a numeric ID, and most automatic steps check
 * process_que.exists(ID) or their own last-run timestamp in options so that one task is not queued
 * twice. Label printing keeps the next free label slot in options.labels.position, so it carries
 * over between pages and between print jobs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Net.Mail;
using System.Management;
using System.Web;
using MySql.Data.MySqlClient;

using ICSharpCode.SharpZipLib.Zip;

using TaskScheduler;
using CustomControls;
using CustomControls.OutlookStyleMenu;
using CustomControls.ProcessList;

namespace AuctionManager
{
    public partial class Form1 : Form
    {
#region Tick & Icon Functions

        /// <summary>
        /// Main periodic handler. It returns early, with the timer still running, until the
        /// database is loaded and the licence check passes. Otherwise it stops tick_timer for the
        /// whole pass and restarts it only at the very end, so the next interval is counted from
        /// the end of this pass. Heavy work is only queued here through process_que_add or
        /// attention_que_add with an ID; this method never downloads or loads anything itself.
        /// </summary>
        private void tick_timer_function(object sender, EventArgs e)
        {
            int i;
            DataRow[] rows=null;
            DataRow[] rows2;
            DataRow[] items;
            bool exists;
            DateTime dt;

            QueItem que_item;
            string s, s2, s3;
            object index;
            bool load;
            object[] param=null;

            if (!options.general.database_loaded) { return; }
            if (!this.check_licence(false)) { return; }

            // Stopping here means Start on the last line is the only restart. If any step before
            // it does not return normally, the timer stays stopped.
            tick_timer.Stop();

            // Each quick info section is gated by the state of one of its menu items. The state of
            // item 1 is also passed as a flag to several of the updaters.
            quick_info.update_time(quick_info.menuitems[5].state);

            //quick info
            if (quick_info.menuitems[2].state)
            {
                quick_info.update_auction_countdown(this.databaseDataSet.AuctionScheduledTimes, true, options.automation.enable_auction_scheduling);
            }

            if (quick_info.menuitems[3].state)
            {
                quick_info.set_weely_summary(this.databaseDataSet.Sales, true, quick_info.menuitems[1].state);
            }

            quick_info.set_auctions_closing(this.databaseDataSet.TMCurrentListings, quick_info.menuitems[1].state);
            quick_info.set_auctions_scheduled(this.databaseDataSet.AuctionScheduledTimes, quick_info.menuitems[1].state, options.automation.enable_auction_scheduling);

            // While offline, a background connectivity thread is started at most once every 10
            // seconds, and only if the previous one has finished. The stopwatch is reset and
            // restarted before the thread starts, so the 10 seconds are counted from this launch.
            if (!options.general.has_internet && !checkForInternetThread.IsAlive && check_for_internet_timer.ElapsedMilliseconds > 10000)
            {
                check_for_internet_timer.Reset();
                check_for_internet_timer.Start();
                this.checkForInternetThread = new Thread(check_for_internet_thread);
                this.checkForInternetThread.Priority = ThreadPriority.Normal;
                this.checkForInternetThread.IsBackground = true;
                this.checkForInternetThread.Start();
            }

            //n minute cycle
            if (options.general.has_internet && !options.general.test_mode)
            {

                //auto trade me updates
                if (options.trademe.auto_update && options.trademe.username.Length != 0 && options.trademe.password.Length != 0)
                {
                    // Each of the four listing and account downloads has its own timestamp. Its
                    // timestamp is set when the task is queued, not when it finishes. So with
                    // update_interval 15, a task queued at 10:00 becomes due again after 10:15,
                    // even if the first one is still waiting in the queue.
                    if ((DateTime.Now.Subtract(options.trademe.last_account_update)).TotalMinutes > options.trademe.update_interval)
                    {
                        process_que_add(
                            new System.Threading.ThreadStart(download_account_info),
                            null,
                            "Download Account Info",
                            4
                            );

                        options.trademe.last_account_update = DateTime.Now;
                    }


                    if ((DateTime.Now.Subtract(options.trademe.last_current_update)).TotalMinutes > options.trademe.update_interval)
                    {
                        process_que_add(
                            new System.Threading.ThreadStart(download_current_listings),
                            null,
                            "Download Current Listings",
                            1
                            );

                        options.trademe.last_current_update = DateTime.Now;
                    }



                    if ((DateTime.Now.Subtract(options.trademe.last_sold_update)).TotalMinutes > options.trademe.update_interval)
                    {
                        process_que_add(
                            new System.Threading.ThreadStart(download_sold_listings),
                            null,
                            "Download Sold Listings",
                            2
                            );

                        options.trademe.last_sold_update = DateTime.Now;
                    }

                    if ((DateTime.Now.Subtract(options.trademe.last_unsold_update)).TotalMinutes > options.trademe.update_interval)
                    {
                        process_que_add(
                            new System.Threading.ThreadStart(download_unsold_listings),
                            null,
                            "Download Unsold Listings",
                            3
                            );

                        options.trademe.last_unsold_update = DateTime.Now;
                    }
                }

                //webshop
                if (options.webshop.enabled && options.webshop.auto_update_enabled)
                {
                    // The webshop interval is in minutes and is compared in seconds. For example,
                    // an interval of 5 means more than 300 seconds since the last update. The menu
                    // click handlers are called with null arguments to start each download. The
                    // exists check on the download's queue ID stops a second copy from being
                    // queued while one is pending.
                    if ((DateTime.Now.Subtract(options.webshop.last_customers_update)).TotalSeconds > (options.webshop.auto_update_interval * 60) && !process_que.exists(23))
                    {       
                        downloadCustomersToolStripMenuItem_Click(null, null);
                    }

                    if ((DateTime.Now.Subtract(options.webshop.last_orders_update)).TotalSeconds > (options.webshop.auto_update_interval * 60) && !process_que.exists(20))
                    {
                        toolStripMenuItem_DownloadOrders_Click(null, null);
                    }

                    if ((DateTime.Now.Subtract(options.webshop.last_products_update)).TotalSeconds > (options.webshop.auto_update_interval * 60) && !process_que.exists(21))
                    {
                        toolStripMenuItem_DownloadProducts_Click(null, null);
                    }


                    if (options.webshop.update_quantities && !process_que.exists(25))
                    {
                        // In daily mode, the current time is cut to whole seconds and compared
                        // with today's date at the configured time of day. The task is queued only
                        // when a tick falls within that exact second. For example, with 14:30:00
                        // configured, only a tick between 14:30:00.000 and 14:30:00.999 matches.
                        // The exists(25) check above stops a second copy being queued in the same
                        // second.
                        if (options.webshop.update_quantities_daily)
                        {
                            DateTime temp1 = DateTime.Now;
                            DateTime temp2 = new DateTime(temp1.Year, temp1.Month, temp1.Day, temp1.Hour, temp1.Minute, temp1.Second);

                            temp1 = temp2;
                            temp2 = options.webshop.update_quantities_daytime;

                            DateTime temp3 = new DateTime(temp1.Year, temp1.Month, temp1.Day, temp2.Hour, temp2.Minute, temp2.Second);

                            temp2 = temp3;

                            if (DateTime.Compare(temp1, temp2) == 0)
                            {
                                process_que_add(
                                                new System.Threading.ThreadStart(update_webshop_product_quantities),
                                                null,
                                                "Update " + options.webshop.name + " Product Quantities",
                                                25
                                            );
                            }
                        }
                        else
                        {
                            // Otherwise the quantity update repeats every
                            // update_quantities_minuterate minutes since
                            // update_quantities_lastupdate. That timestamp is not changed in this
                            // method.
                            if ((DateTime.Now.Subtract(options.webshop.update_quantities_lastupdate)).TotalSeconds > (options.webshop.update_quantities_minuterate * 60))
                            {
                                process_que_add(
                                                    new System.Threading.ThreadStart(update_webshop_product_quantities),
                                                    null,
                                                    "Update " + options.webshop.name + " Product Quantities",
                                                    25
                                                );
                            }
                        }
                    }
                }
                
            }

            //alert all overdue reminders
            bool new_reminders = false;
            DateTime day = DateTime.Now;
            // Reminders whose NextReminder is earlier than now are selected, oldest first.
            rows = databaseDataSet.Reminders.Select("NextReminder < " + Misc.Expression.DateTime(day), "NextReminder ASC");
            s = null;
                    
            for (i=0; i<rows.Length; i++)
            {
                // Rows with negative IDs are skipped, as the existing comment marks them as system
                // reminders.
                if ((int)rows[i]["ID"] >= 0) { //not a system reminder

                    index = (int)rows[i]["ID"];

                        // get_index(8, id) below zero means this reminder is not already on the
                        // attention queue. Without this check, an overdue reminder would be added
                        // again on every tick until it is dealt with.
                        if (attention_que.get_index(8, index) < 0)
                        {
                            // The reminder text is cut to 500 characters, with "..." marked as the
                            // ending, before it is used as the queue caption.
                            s = Misc.Strings.CapLength((string)rows[i]["Text"], 500, "...");

                            attention_que_add(new ParameterizedThreadStart(view_reminder), index, s, 8);

                            new_reminders = true;
                        }
                }
            }

            // The due sound is played at most once per tick, however many reminders were added. A
            // failed play is only logged.
            if (new_reminders && options.sounds.reminder_due_enabled && !Module1.PlaySound(options.sounds.reminder_due_file))
            {
                log.error("#0320020 - Play reminder due sound failed");
            }

            if (options.auction.update_schedule_if_skipped)
            {
                // From 04:00 onward, every scheduled time dated before today's midnight is handed
                // to update_scheduled_time. Any such rows left unchanged are selected again on the
                // next tick.
                if (DateTime.Now.Hour > 3)
                {
                    DateTime dtt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                    s = "(Time < " + Misc.Expression.DateTime(dtt) + ")";

                    items = this.databaseDataSet.AuctionScheduledTimes.Select("Time < " + Misc.Expression.DateTime(dtt));

                    for (i=0;i<items.Length;i++)
                    {
                        update_scheduled_time(items[i]);
                    }
                }
            }

            load=true;
            if (options.auction.trickle_feed_enabled)
            {
                // With trickle feed on, loading is blocked until trickle_feed_minutes have passed
                // since the last queued load. For example, a last load at 10:00 with 15 minutes
                // blocks loads until 10:15.
                dt = options.auction.last_load_time.AddMinutes(options.auction.trickle_feed_minutes);

                if (DateTime.Compare(DateTime.Now, dt) < 0)
                {
                    load = false;
                }
            }

            if (load && !options.general.test_mode)
            {
                bool load_unlimited_free_listings = false;
                // Option 0 always lifts the free-listing limit. Option 2 lifts it only when no
                // current listing has a Date on or before the start of tomorrow. Any other value
                // keeps the count limit.
                if (options.auction.max_free_listing_option == 0)
                {
                    load_unlimited_free_listings = true;
                }
                else if (options.auction.max_free_listing_option == 2)
                {
                    DateTime day4 = DateTime.Now.Date.AddDays(1);
                    s2 = "(Date <= " + Misc.Expression.DateTime(day4) + ")";
                    DataRow[] eligible_items = this.databaseDataSet.TMCurrentListings.Select(s2);

                    load_unlimited_free_listings = eligible_items.Length == 0;
                }

                // Load tasks (ID 10) that were disabled with exactly this error text are
                // re-enabled, up to the number of free slots left. For example, max 50 with 47
                // current re-enables at most 3. When unlimited, remaining_allowed is set to 1 and
                // never decremented, so every matching item is re-enabled. The queue is locked
                // while its items are walked and changed.
                if (process_que.exists(10))
                {
                    int remaining_allowed = (options.trademe.max_free_listings - options.trademe.current_listings);
                    process_que.Lock();
                    if(load_unlimited_free_listings) remaining_allowed = 1;
                    for (i = 0; i < process_que.Items.Count && remaining_allowed > 0; i++)
                    {
                        que_item = ((QueItem)process_que.Items.Get(i));
                        if (que_item.ID == 10 && !que_item.Enabled && que_item.ErrorText == "Max free listings has been reached")
                        {
                            que_item.Enabled = true;
                            if (!load_unlimited_free_listings) remaining_allowed--;
                        }
                    }
                    process_que.Release();
                }

                // Free slots minus the loads already queued. For example, 50 max, 45 current and 2
                // queued gives 3 new loads allowed this tick. A zero or negative result stops
                // loading unless the limit is lifted.
                int num_of_auctions_to_load = options.trademe.max_free_listings - options.trademe.current_listings - process_que.Items.CountByID(10);
                if (num_of_auctions_to_load > 0 || load_unlimited_free_listings)
                {
                    DateTime now = DateTime.Now;
                    // Due scheduled times are those at or before now and enabled, taken in time
                    // order so the earliest are loaded first when slots run short.
                    s = "(Time <= " + Misc.Expression.DateTime(now)+") AND (Enabled = 'true')";
                    DataRow[] items2 = this.databaseDataSet.AuctionScheduledTimes.Select(s, "Time ASC");

                    for (i = 0; i < items2.Length; i++)
                    {
                        // With auction scheduling off, due times are still passed to
                        // update_scheduled_time, but nothing is loaded.
                        if (options.automation.enable_auction_scheduling)
                        {
                            rows2 = this.databaseDataSet.Auctions.Select("ID = " + items2[i]["AuctionID"]);
                            if (rows2.Length > 0)
                            {
                                exists = false;
							    
                                // get_items(10) returns one object array per queued load. Arrays
                                // with more than one element carry the scheduled-time row at index
                                // 1. Its ID is compared with this row so that the same scheduled
                                // time is not queued twice.
                                object[] qita = process_que.get_items(10); //10 is for load auction
                                for (int j = 0; j < qita.Length; j++)
                                {
                                    var oa = (object[])qita[j];
                                    if (oa.Length > 1) //if its not a loadauctions() call
                                    {
                                        try
                                        {
                                            if ((int)((DataRow)oa[1])["ID"] == (int)items2[i]["ID"])
                                            {
                                                exists = true;
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            // If an entry cannot be read as a row with an int ID,
                                            // i is set past the end. The outer loop then ends
                                            // after this row, and exists keeps this row from being
                                            // queued.
                                            i = items2.Length; //leave for loop
                                            exists = true;
                                        }
                                    }
                                }


                                if (!exists)
                                {
                                    // Templates flagged PauseOnMinimum are not loaded when
                                    // stock_low_check reports low stock for their part number.
                                    // Their scheduled time is still passed on and the skip is
                                    // logged.
                                    if ((bool)rows2[0]["PauseOnMinimum"] && stock_low_check((string)rows2[0]["PartNumber"]))
                                    {
                                        update_scheduled_time(items2[i]);
                                        log.activity("Auction " + rows2[0]["ID"] + " not loaded due to insufficient stock");
                                    }
                                    else
                                    {
                                        s3 = "Load " + Misc.Strings.CapLength((string)rows2[0]["Title"], 50);
                                        // Array.Resize on a null reference creates a fresh
                                        // 3-element array. Setting param back to null after
                                        // queueing makes the next load get its own array. Without
                                        // that, Resize at the same length would return the same
                                        // array and overwrite the earlier task's arguments.
                                        Array.Resize(ref param, 3);
                                        param[0] = (int)rows2[0]["ID"];
                                        // The scheduled row is passed through Module1.CopyRow
                                        // together with a Clone of the table, which has the
                                        // table's schema and no rows.
                                        param[1] = Module1.CopyRow(items2[i], this.databaseDataSet.AuctionScheduledTimes.Clone());
                                        param[2] = false;

                                        process_que_add(
                                            new System.Threading.ParameterizedThreadStart(load_auction),
                                            param,
                                            s3,
                                            10
                                        );
                                        param = null;
                                        options.auction.last_load_time = DateTime.Now;

                                        // Trickle feed allows one load per tick.
                                        if (options.auction.trickle_feed_enabled)
                                        {
                                            break; // for
                                        }

                                        // Otherwise loading stops when the allowed count reaches
                                        // zero, unless the free-listing limit is lifted.
                                        num_of_auctions_to_load--;
                                        if (num_of_auctions_to_load <= 0 && !load_unlimited_free_listings)
                                        {
                                            break; // for
                                        }



                                    }
                                }
                            }
                            else
                            {
                                // A scheduled time that points at a missing auction template is
                                // logged and passed to update_scheduled_time.
                                log.error("#0320040 - Auction ID '" + items2[i]["AuctionID"] + "' could not be found for scheduled time ID '" + items2[i]["ID"] + "' while loading auctions.");
                                update_scheduled_time(items2[i]);
                            }
                        }
                        else
                        {
                            update_scheduled_time(items2[i]);
                        }
                    }
                }
            }

            //new day, shift dates 
            DateTime tm = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 1, 0);
            // Runs only during the first minute after midnight. A filter end date equal to
            // yesterday is moved to today. After the first move it no longer matches yesterday, so
            // the many ticks in that minute move it only once. An end date set to any other day is
            // left alone.
            if (DateTime.Compare(DateTime.Now, tm) < 0)
            {
                DateTime d = options.sales.filter_date_to.Date;
                DateTime dd = DateTime.Now.AddDays(-1);
                if (DateTime.Compare(dd.Date, d) == 0)
                {
                    options.sales.filter_date_to = options.sales.filter_date_to.Date.AddDays(1);
                }

                d = options.reports.filter_date_to.Date;
                dd = DateTime.Now.AddDays(-1);
                if (DateTime.Compare(dd.Date, d) == 0)
                {
                    options.reports.filter_date_to = options.reports.filter_date_to.Date.AddDays(1);
                }

                d = options.webshop.filter_date_to.Date;
                dd = DateTime.Now.AddDays(-1);
                if (DateTime.Compare(dd.Date, d) == 0)
                {
                    options.webshop.filter_date_to = options.webshop.filter_date_to.Date.AddDays(1);
                }

            }

            if (options.automation.auto_complete_sales)
            {
                // Queues the completed-sales check when more than 12 hours have passed since
                // last_auto_complete_sales_time. That timestamp is not changed in this method.
                if ((DateTime.Now.Subtract(options.automation.last_auto_complete_sales_time)).TotalHours > 12)
                {
                    process_que_add(
                        new System.Threading.ThreadStart(do_auto_complete_sales_check),
                        null,
                        "Check for completed sales",
                        27
                    );
                }
            }



            tick_timer.Start();
        }

        /// <summary>
        /// Animates the tray icon while processing_icon_enabled is set, cycling through
        /// resources.icon_processing and wrapping back to frame 0. Values 9 and 10 of
        /// processing_icon_index are used as markers: 9 means the default icon is shown and 10
        /// means the offline icon is shown. This way the icon is only replaced when the state
        /// changes.
        /// </summary>
        private void icon_timer_function(object sender, EventArgs e)
        {
            if (processing_icon_enabled)
            {
                try
                {
                    if (processing_icon_index >= resources.icon_processing.Length) { processing_icon_index = 0; }
                    notifyIcon.Icon = resources.icon_processing[processing_icon_index];
                    processing_icon_index++;
                }
                catch (Exception) { }
            }
            else
            {
                // Values below 9 mean an animation frame may still be showing. Value 10 while
                // online means the offline icon is showing. In both cases the designer's default
                // icon is put back.
                if (processing_icon_index < 9 || (!options.general.offline && processing_icon_index == 10))
                {
                    // This local resource manager reads the form's designer resources. It is
                    // separate from the resources field used for the animation and offline icons.
                    var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
                    this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
                    processing_icon_index = 9;
                }
                // When offline, the offline icon replaces the default or any animation frame.
                if (options.general.offline && processing_icon_index < 10)
                {
                    this.notifyIcon.Icon = resources.icon_offline;
                    processing_icon_index = 10;
                }
            }
        }





        /// <summary>
        /// One-shot timer: stops itself, calls filterDelegate on the UI thread with two null
        /// arguments, then clears filterDelegate so that a later tick cannot run the same filter
        /// again.
        /// </summary>
        private void filter_timer_function(object sender, EventArgs e)
        {
            filter_timer.Stop();
            object[] args = new object[2];
            //apply the filter
            args[0] = null;
            args[1] = null;
            this.Invoke(filterDelegate, args);

            filterDelegate = null;
        }

#endregion

#region Walkthrough

        /// <summary>
        /// Builds the walkthrough popups in the order they are shown. Each popup carries a Shown
        /// handler that switches to the page or Trade Me tab its target control lives on, so the
        /// control is visible when the popup points at it.
        /// </summary>
        private void setup_walkthrough()
        {
            walkthrough = new HelpPopups();
            walkthrough.Owner = this;
            walkthrough.Closed += new HelpPopups.ClosedEventHandler(WalkthroughClosed);


            HelpPopups.ShownEventHandler HelpPopupsTabDashboardFunc = new HelpPopups.ShownEventHandler(DashboardTabHelpPopupFunction);
            HelpPopups.ShownEventHandler HelpPopupsTabSalesFunc = new HelpPopups.ShownEventHandler(SalesTabHelpPopupFunction);
            HelpPopups.ShownEventHandler HelpPopupsTabCardsFunc = new HelpPopups.ShownEventHandler(CardsTabHelpPopupFunction);
            HelpPopups.ShownEventHandler HelpPopupsTabAuctionsFunc = new HelpPopups.ShownEventHandler(AuctionsTabHelpPopupFunction);
            HelpPopups.ShownEventHandler HelpPopupsTabStockFunc = new HelpPopups.ShownEventHandler(StockTabHelpPopupFunction);
            HelpPopups.ShownEventHandler HelpPopupsTabCurrentListingsFunc = new HelpPopups.ShownEventHandler(CurrentListingsTabHelpPopupFunction);
            HelpPopups.ShownEventHandler HelpPopupsTabSoldListingsFunc= new HelpPopups.ShownEventHandler(SoldListingsTabHelpPopupFunction);
            HelpPopups.ShownEventHandler HelpPopupsTabUnsoldListingsFunc = new HelpPopups.ShownEventHandler(UnsoldListingsTabHelpPopupFunction);

            /* Help Popups */
            // Dashboard tab help popups
            walkthrough.AddPopup("Welcome to Auction Manager!", "Auction manager is one of the most dynamic auction and stock management and reporting systems around. Have a look around and get used to the interface. These boxes will give you a quick introduction to the controls available.", this, HelpPopups.Positions.Centered, HelpPopupsTabDashboardFunc);
            walkthrough.AddPopup("Navigation", "Use the Page Menu here to navigate between the pages. Even the menu can be customized to your liking!", MainMenu, HelpPopupsTabDashboardFunc);
            walkthrough.AddPopup("Quick Info", "Here you can see various information at a glance such as how many listings will be loaded today, your Trade Me account balance, the current weeks sales etc. Use the built in menu to hide/show features, or the quick links to jump to content.", webBrowser_Status, HelpPopupsTabDashboardFunc);
            walkthrough.AddPopup("Attention Aue", "The attention que is a list of items that require your attention, such as new sales, questions on Trade Me listings or personal reminders etc.", ProcessList_Attention, HelpPopupsTabDashboardFunc);
            walkthrough.AddPopup("Process Que", "The process que is a list of pending process items that are being automatically actioned. If an item fails here, you can force it to retry again, or manually cancel it.", ProcessList_Downloading, HelpPopupsTabDashboardFunc);
            walkthrough.AddPopup("Global Search", "The global search allows you to search for keywords across the entire database. Results are displayed in the built in web browser with links back to relevant content.", toolStripTextBox_Search.Control, HelpPopups.Positions.Left, HelpPopupsTabDashboardFunc);
            walkthrough.AddPopup("GoTo Buttons", "The GoTo buttons are the links between content, allowing you to jump to any content relevant from each page. See how each GoTo button icon matchese the icon for each page in the Page Menu.", leftToolStrip, HelpPopups.Positions.Left, HelpPopupsTabDashboardFunc);
            
            // Sales tab help popups
            walkthrough.AddPopup("Sales Page", "On the sales page...", MainMenu, HelpPopupsTabSalesFunc);
            walkthrough.AddPopup("Sales Table", "All sales are listed here. Table options, such as what columns are visible, and can be accessed in the right click menu.", sales_page.SalesTable, HelpPopups.Positions.Centered, HelpPopupsTabSalesFunc); 
            walkthrough.AddPopup("Local Page Filter", "Here you can filter the contents of the current table using search terms. Each table has it's own filter. The AND and OR keywords are also valid.", sales_page.TextBox_SaleFilter, HelpPopups.Positions.Left, HelpPopupsTabSalesFunc); 
            walkthrough.AddPopup("More Filter Options", "By clicking this button here, you can choose additional filter options such as hiding completed sales, or only showing sales within a selected date range. The settings of these on startup can be chosen in the options window.", sales_page.Button_SaleMoreFilterOptions, HelpPopups.Positions.Left, HelpPopupsTabSalesFunc); 
            walkthrough.AddPopup("Add, Save or Delete Sales Here", "Click the buttons here to add a new sale, save the selected sale or delete the selected sale.", sales_page.Button_SaleAdd, HelpPopupsTabSalesFunc); 
            walkthrough.AddPopup("Sale Quick Look Panel", "The sales panel here allows you to see and edit basic sale details. To view and edit full sale details, double click on the sale in the table. The green arrow button at the top right closes and opens this panel.", sales_page.Panel_SaleDetails, HelpPopupsTabSalesFunc);

            // Cards tab help popups
            walkthrough.AddPopup("Cards Page", "On the customers page you can view and edit customer 'cards'. A card holds all information about a particular customer.", MainMenu, HelpPopupsTabCardsFunc);
            walkthrough.AddPopup("Cards Table", "Customer detils are stored in 'cards' and are listed here. In the right click menu cards can be added to mailing lists.", cards_page.CardsTable, HelpPopups.Positions.Centered, HelpPopupsTabCardsFunc);
            walkthrough.AddPopup("Send Email", "You can send a one-off email to the selected customer, based on one of the email templates, by selecting the customer and clicking here.", cards_page.Button_CardSendEmail, HelpPopups.Positions.Left, HelpPopupsTabCardsFunc);
                    
            // Auctions tab help popups
            walkthrough.AddPopup("Auction Templates Page", "On the Auction Templates page you can manage your auction templates which can be loaded to Trade Me at a scheduled time or manually.", MainMenu, HelpPopupsTabAuctionsFunc);
            walkthrough.AddPopup("Auction Templates Table", "Online auction templates that allow you to setup recurring listings are listed here. In the right click menu you can manually load an auction. You can also edit common values by selecting multiple auction templates at once.", auctions_page.AuctionsTable, HelpPopups.Positions.Centered, HelpPopupsTabAuctionsFunc);
            walkthrough.AddPopup("Copy Button", "Notice how the Auction Templates page also has a copy button to duplicate an Auction Template.", auctions_page.Button_CopyAuction, HelpPopupsTabAuctionsFunc);
            walkthrough.AddPopup("Load Button", "You can also manually load an auction by selecting a template in the table and clicking this button here.", auctions_page.Button_LoadAuction, HelpPopupsTabAuctionsFunc);
                        
            // Stock tab help popups
            walkthrough.AddPopup("Stock Page", "On this page you can view and edit the information about all your stocked items. Have Auction Manage manage your parts by setting minimum operating quantities, and sell multiples.", MainMenu, HelpPopupsTabStockFunc); 
            walkthrough.AddPopup("Stock Table", "The stock table lists all your stocked parts, as well as other information such as quantity sold in recent periods, average sale and purchase prices, and profit. The list can be filtered just like other tables.", stock_page.StockTable, HelpPopups.Positions.Centered, HelpPopupsTabStockFunc);
            walkthrough.AddPopup("Part Analysis", "By clicking the part analysis button here, you can see valuable statistical information about the part, such as price history, associated parts and more.", stock_page.Button_Analyse, HelpPopupsTabStockFunc); 
            walkthrough.AddPopup("GoTo Buttons", "Remember, you can use the GoTo buttons at the top to view relevant information. Notice how the available buttons has changed to show what information is relevant to this page.", leftToolStrip, HelpPopups.Positions.Left, HelpPopupsTabStockFunc);
            
            // Trade Me tab help popups
            walkthrough.AddPopup("Trade Me Page", "The Trade Me page is split into 3 tabs, where you can view and manage all your current, sold and unsold Trade Me listings.", MainMenu, HelpPopupsTabCurrentListingsFunc);
            // Current tab help popups
            walkthrough.AddPopup("Current Listings Table", "...", trademe_page.CurrentTMAuctionsTable, HelpPopups.Positions.Centered, HelpPopupsTabCurrentListingsFunc);
            // Sold tab help popups
            walkthrough.AddPopup("Sold Listings Table", "...", trademe_page.SoldTMAuctionsTable, HelpPopups.Positions.Centered, HelpPopupsTabSoldListingsFunc); 
            // Unsold listings tab help popups
            walkthrough.AddPopup("Unsold Listings Table", "...", trademe_page.UnsoldTMAuctionsTable, HelpPopups.Positions.Centered, HelpPopupsTabUnsoldListingsFunc); 
        }

        /// <summary>
        /// Ticking the popup's check box turns the walkthrough off, for example CheckState true
        /// stores walkthrough_enabled false. The index it closed on is kept in options.
        /// </summary>
        private void WalkthroughClosed(object sender, HelpPopups.EventArgs e)
        {
            options.help.walkthrough_enabled = (e.CheckState ? false : true);
            options.help.walkthrough_index = e.Index;
        }

        private void DashboardTabHelpPopupFunction(object sender, HelpPopups.EventArgs e)
        {
            this.SetCurrentPage(Page.Dashboard, false);
            
        }
        private void SalesTabHelpPopupFunction(object sender, HelpPopups.EventArgs e)
        {
            this.SetCurrentPage(Page.Sales, false);

        }
        private void CardsTabHelpPopupFunction(object sender, HelpPopups.EventArgs e)
        {
            this.SetCurrentPage(Page.Cards, false);

        }
        private void AuctionsTabHelpPopupFunction(object sender, HelpPopups.EventArgs e)
        {
            this.SetCurrentPage(Page.Auctions, false);

        }
        private void StockTabHelpPopupFunction(object sender, HelpPopups.EventArgs e)
        {
            this.SetCurrentPage(Page.Stock, false);

        }
        /// <summary>
        /// The three Trade Me handlers switch to the Trade Me page and then select the tab holding
        /// their table.
        /// </summary>
        private void CurrentListingsTabHelpPopupFunction(object sender, HelpPopups.EventArgs e)
        {
            this.SetCurrentPage(Page.Trademe, false);
            trademe_page.TabControl_TMAuctions.SelectedTab=trademe_page.tabPageCurrent;
        }
        private void SoldListingsTabHelpPopupFunction(object sender, HelpPopups.EventArgs e)
        {
            this.SetCurrentPage(Page.Trademe, false);
            trademe_page.TabControl_TMAuctions.SelectedTab = trademe_page.tabPageSold;
        }
        private void UnsoldListingsTabHelpPopupFunction(object sender, HelpPopups.EventArgs e)
        {
            this.SetCurrentPage(Page.Trademe, false);
            trademe_page.TabControl_TMAuctions.SelectedTab = trademe_page.tabPageUnsold;
        }
#endregion

//------------------------------------------------------------------------------

        private void print_label(Graphics g, int left, int top, int width, int height, string name, string address)
        {
            string s = null;
            StringFormat sf = new StringFormat();
            sf.FormatFlags = StringFormatFlags.NoWrap;
            Font bf = null;
            Font f = null;
            Rectangle r = new Rectangle();
            FontFamily ff = new FontFamily(options.labels.font_name);
            // The stored font_style integer is cast straight to FontStyle flags. Bold is then
            // added for the name.
            FontStyle fs = (FontStyle)options.labels.font_style;

            bf = new Font(ff, options.labels.font_size, fs | FontStyle.Bold);
            f = new Font(ff, options.labels.font_size, fs);

            r.Location = new Point(left + 3, top + 3);
            r.Width = width - 6;
            r.Height = height - 6;

            s = name;

            g.DrawString(s, bf, Brushes.Black, (RectangleF)r, sf);

            s = "\r\n" + address;

            g.DrawString(s, f, Brushes.Black, (RectangleF)r, sf);
        }

        /// <summary>
        /// Prints queued shipping labels onto a sheet laid out as 30 (3×10), 24 (3×8), 16 (2×8) or
        /// 1 label. It starts at options.labels.position and removes each label from
        /// shipping_labels once it is drawn. When the slot counter wraps and labels remain, it
        /// requests another page and returns. The next PrintPage call continues from the shortened
        /// array.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            float screen_left, screen_top, width, height;
            float inner_left,inner_top;
            float page_margin_left, page_margin_right, page_margin_top, page_margin_bottom;
            float page_width, page_height;
            int x, y;

            // Each margin is divided by 0.254 before being subtracted from the PaperSize
            // dimensions.
            page_margin_left = (float)(((double)options.labels.margin_left) / (double)0.254);
            page_margin_right = (float)(((double)options.labels.margin_right) / (double)0.254);
            page_margin_top = (float)(((double)options.labels.margin_top) / (double)0.254);
            page_margin_bottom = (float)(((double)options.labels.margin_bottom) / (double)0.254);

            page_width = (float)(e.PageSettings.PaperSize.Width - page_margin_left - page_margin_right);
            page_height = (float)(e.PageSettings.PaperSize.Height - page_margin_top - page_margin_bottom);

            // The printer's hard margins are subtracted because Graphics drawing starts at the
            // printable area, not the paper edge. screen_* and inner_* get the same values, and
            // only inner_* is used below.
            screen_top = (float)(((double)options.labels.margin_top) / (double)0.254 - e.PageSettings.HardMarginY);
            screen_left = (float)(((double)options.labels.margin_left) / (double)0.254 - e.PageSettings.HardMarginX);

            inner_top = (float)(((double)options.labels.margin_top) / (double)0.254 - e.PageSettings.HardMarginY);
            inner_left = (float)(((double)options.labels.margin_left) / (double)0.254 - e.PageSettings.HardMarginX);

            height = (float)(page_height / 10.0);
            // The defaults match the 30-label layout. 31.496… is twice the 15.748… gap that is
            // added between columns below. So three columns lose two gaps and two columns lose
            // one.
            width = (float)((page_width - 31.496062992125985) / 3);

            // Any num_labels other than 30, 24, 16 or 1 keeps the 3×10 sizes. However, the slot
            // wrap below still uses num_labels itself.
            if (options.labels.num_labels == 30)
            {
                height = (float)(page_height / 10.0);
                width = (float)((page_width - 31.496062992125985) / 3);
            }
            else if (options.labels.num_labels == 24)
            {
                height = (float)(page_height / 8.0);
                width = (float)((page_width - 31.496062992125985) / 3);
            }
            else if (options.labels.num_labels == 16)
            {
                height = (float)(page_height / 8.0);
                width = (float)((page_width - 15.748031496062993) / 2);
            }
            else if (options.labels.num_labels == 1)
            {
                height = page_height;
                width = page_width;
            }

            while (shipping_labels.Length != 0)
            {
                // x is the row and y the column. For example, in the 30-label layout position 7
                // gives row 2, column 1. In the 16-label layout position 5 gives row 2, column 1.
                x = options.labels.position / (options.labels.num_labels == 16 ? 2 : 3);
                y = options.labels.position % (options.labels.num_labels == 16 ? 2 : 3);

                float vOffset, hOffset;
                
                hOffset = inner_left + y * (width + 15.748031496062993f);
                vOffset = inner_top + x * height;

                print_label(e.Graphics,(int)hOffset, (int)vOffset, (int)width, (int)height, shipping_labels[0].name, shipping_labels[0].address);

                // Shifts the array down one place and shrinks it, removing the label just printed.
                // This is what ends the while loop and what lets the next page continue where this
                // one stopped.
                Array.Copy(shipping_labels, 1, shipping_labels, 0, shipping_labels.Length - 1);
                Array.Resize(ref shipping_labels, shipping_labels.Length - 1);

                // Forward printing counts up and wraps to 0. Reverse printing counts down and
                // wraps to num_labels − 1. In both cases a new page is started only if labels
                // remain.
                if (!options.labels.reverse_printing)
                {
                    options.labels.position++;
                    if (options.labels.position >= options.labels.num_labels)
                    {
                        options.labels.position = 0;
                        if (shipping_labels.Length > 0)
                        {
                            e.HasMorePages = true;
                            return;
                        }
                    }
                }
                else
                {
                    options.labels.position--;
                    if (options.labels.position < 0)
                    {
                        options.labels.position = options.labels.num_labels - 1;
                        if (shipping_labels.Length > 0)
                        {
                            e.HasMorePages = true;
                            return;
                        }
                    }
                }

                
            }

            // The final position is left in options, and settings are saved on the UI thread
            // through Invoke. A later print job therefore starts at the next unused slot.
            e.HasMorePages = false;

            this.Invoke(new voidDelegate(save_settings));
        }

//------------------------------------------------------------------------------

        private void downloading_remove_item(object sender, EventArgs e)
        {
            // The clicked item's position in the visible list is used as its index in process_que.
            // This relies on both holding items in the same order.
            int i = this.ProcessList_Downloading.Items.IndexOf(((ProcessListEventArgs)e).Item);
            process_que_remove(i);
        }

        /// <summary>
        /// When a removal succeeds, the following items shift down, so i is stepped back to revisit
        /// the same index. Items that process_que_remove refuses are left in place and skipped.
        /// </summary>
        private void downloading_remove_all(object sender, EventArgs e)
        {
            for (int i = 0; i < process_que.Items.Count; i++)
            {
                if (process_que_remove(i)) { i--; }
            }
        }
    }
}
