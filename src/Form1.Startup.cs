/*
 * Runs the main form's startup and shutdown, and two timers' worth of UI upkeep. When the form is
 * first shown and a profile is loaded, it starts two background threads. One is a queue worker
 * that runs process_que items one at a time. The other makes one pass that adds startup tasks to
 * that queue and rebuilds attention-queue items from the AttentionQueItems table, deleting those
 * rows. On close, open NewMessage and NewAddress attention items are written back to that table,
 * the user is prompted, settings are saved, the queue's quit flag is set, and a SafeShutdown flag
 * is written to the profile file.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace AuctionManager
{
    #region Form1
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs when the form is first displayed; the profile check below decides whether any
        /// background thread is started at all.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            sp.status("Loading Window...", 100);
            // Setting TopMost on and then off brings the window in front of other windows without
            // leaving it pinned above them.
            TopMost = true;
            TopMost = false;

            notifyIcon.Visible = true;
            // A negative stored page means none is recorded, so the dashboard is shown instead;
            // the second argument is true on both paths.
            if (GetCurrentPage() >= 0)
            {
                SetCurrentPage(GetCurrentPage(), true);
            }
            else
            {
                SetCurrentPage(Page.Dashboard, true);
            }

            log.activity("Application Loaded");

            // With no profile name, neither thread is created and the user is told to load a
            // profile; sp.quit() is called on both branches.
            if (options.general.profile_name == null)
            {
                MessageBox.Show("No profile is loaded. Please load or create a profile to continue.", "Load Profile");
                sp.quit();
            }
            else
            {
                //Start Que Thread
                queThread = new Thread(que_function);
                // The worker runs in a single-threaded apartment at below-normal priority, and as
                // a background thread it does not keep the process alive; FormClosing stops it by
                // setting process_que.quit.
                queThread.SetApartmentState(ApartmentState.STA);
                queThread.Priority = ThreadPriority.BelowNormal;
                queThread.IsBackground = true;
                queThread.Start();

                // The startup pass runs alongside the worker, and the items it adds through
                // process_que_add are picked up by que_function on later polls.
                startupThread = new Thread(startup_thread_function);
                startupThread.Priority = ThreadPriority.BelowNormal;
                startupThread.IsBackground = true;
                startupThread.Start();

                sp.quit();
            }
        }

        /// <summary>
        /// A single pass run on its own thread at startup. It queues account tasks and startup
        /// checks, turns crash-report rows into attention items, and consumes the persisted
        /// AttentionQueItems rows.
        /// </summary>
        private void startup_thread_function()
        {
            int i;
            DataRow[] attention_rows, target_rows;
            DataRow[] target_row = null;
            string text = null;
            string title;
            int target_id;
            object[] param;

            //Check for latest version
            latest_version = new AppVersion();
            // The update check starts before the database test, so it runs even when no database
            // is loaded; update_check_complete is handed over as the completion callback.
            latest_version.GetLatest("http://www.updates.example/webservice/updater.txt", new EventHandler(update_check_complete));

            if (options.general.database_loaded)
            {
                // Account tasks are queued only outside test mode and when check_licence(false)
                // returns true, but the crash-report and attention-item handling below runs
                // whenever the database is loaded.
                if (!options.general.test_mode && check_licence(false))
                {
                    if (options.general.profile_file.Length != 0 && options.trademe.startup_login && !options.general.test_mode)
                    {
                        // The second argument becomes the item's Parameter. que_function sees it
                        // as non-null and starts this ParameterizedThreadStart with true as its
                        // argument.
                        process_que_add(new ParameterizedThreadStart(do_trademe_login), true, "Trade Me Login", (int)QueItems.TMLogin);
                    }
                    look_for_sold_listings_without_sales();
                    if (options.webshop.enabled)
                    {
                        look_for_webshop_orders_without_sales();
                    }
                    look_for_feedback_with_open_sales();
                    do_fpo_on_sold_tm_listings();
                    do_fpo_on_unsold_tm_listings();
                    look_for_tm_listing_questions();
                    // With a null parameter, que_function casts the delegate to ThreadStart and
                    // starts it with no argument, so the delegate type must match whether or not a
                    // parameter is given.
                    process_que_add(new ThreadStart(download_account_info), null, "Download Account Info", (int)QueItems.TMAccountInfo);
                    process_que_add(new ThreadStart(look_for_feedback), null, "Look for new Feedback", (int)QueItems.TMFeedback);
                    if (options.trademe.auto_update_categories)
                    {
                        // Example: a last update 10 days ago with an interval of 7 gives TotalDays
                        // of about 10, which is over 7, so the menu handler is called directly
                        // with null arguments, on this background thread.
                        TimeSpan t = DateTime.Now.Subtract(options.trademe.last_categories_update);
                        if (t.TotalDays > options.trademe.update_categories_interval)
                        {
                            updateTrademeCategoriesToolStripMenuItem_Click(null, null);
                        }
                    }
                }

                // Unsent reports are folded into one attention item whose title carries the count:
                // 1 row gives "1 Unsent Crash Report", while 3 rows give "3 Unsent Crash Reports".
                target_rows = databaseDataSet.CrashReports.Select("Sent = false");
                if (target_rows.Length > 0)
                {
                    text = target_rows.Length + " Unsent Crash Report";
                    if (target_rows.Length > 1) text += "s";
                    attention_que_add(new ThreadStart(process_crash_reports), null, text, (int)AttentionQueItems.CrashReports);
                }

                // Sent reports add a separate item, so both items can be queued at once.
                target_rows = databaseDataSet.CrashReports.Select("Sent = true");
                if (target_rows.Length > 0)
                {
                    text = "A problem was recently encountered and Auction Manager has been restarted.";
                    attention_que_add(new ThreadStart(process_recent_crashes), null, text, (int)AttentionQueItems.RecentCrashes);
                }

                // An empty filter selects every row. Each row is deleted after the loop looks at
                // it, whether or not it was re-queued. The rows are rebuilt from the open items
                // when the form closes.
                attention_rows = databaseDataSet.AttentionQueItems.Select("");

                for (i = 0; i < attention_rows.Length; i++)
                {

                    // Only NewAddress and NewMessage rows are re-queued; rows with any other QueID
                    // are simply deleted.
                    if ((int)attention_rows[i]["QueID"] == (int)AttentionQueItems.NewAddress)
                    {
                        if (options.cards.show_new_addresses)
                        {
                            target_id = (int)attention_rows[i]["TargetID"];
                            // The filter is built by concatenating the integer ID; the first
                            // matching card supplies the title.
                            target_rows = databaseDataSet.Cards.Select("ID = " + target_id);
                            if (target_rows.Length > 0)
                            {
                                title = "New Details For " + get_card_name(target_rows[0]);
                                attention_que_add(new ParameterizedThreadStart(process_new_address), target_id, title, (int)AttentionQueItems.NewAddress);
                            }
                            else
                            {
                                log.error("#0310020 - No card was found for ID " + target_id + " when loading an unprocessed attention que item.");
                            }
                        }
                    }
                    else if ((int)attention_rows[i]["QueID"] == (int)AttentionQueItems.NewMessage)
                    {
                        // If show_buyer_messages is off, or no sale matches TargetID, the message
                        // is dropped without logging, because the row is still deleted below.
                        if (options.sales.show_buyer_messages)
                        {
                            target_row = databaseDataSet.Sales.Select("ID = " + attention_rows[i]["TargetID"]);
                            if (target_row.Length > 0)
                            {
                                // The parameter is a two-element array of sale ID and message
                                // text, the same shape FormClosing reads back from
                                // attention_que.get_items for NewMessage.
                                param = new Object[2];
                                param[0] = (int)attention_rows[i]["TargetID"];
                                param[1] = (string)attention_rows[i]["Text"];
                                // The "#" placeholder is replaced by the name of the card whose ID
                                // is the sale's CardID.
                                title = "New Message From #".Replace("#", get_card_name((int)target_row[0]["CardID"]));
                                attention_que_add(new ParameterizedThreadStart(process_new_message), param, title, (int)AttentionQueItems.NewMessage);
                            }
                        }

                    }
                    // Delete only marks the row; the removal reaches the database through
                    // update_database_table after the loop.
                    attention_rows[i].Delete();
                }
                // The write is done under a lock on databaseDataSet, the same object locked around
                // every update_database_table call in this file.
                lock (databaseDataSet)
                {
                    if (!update_database_table(databaseDataSet.AttentionQueItems))
                    {
                        log.error("#0310030 - Attention que items update failed while loading an unprocessed attention que items.");
                    }
                }
            }
        }
        /// <summary>
        /// Until process_que.quit is set, each pass takes at most one item from
        /// process_que.MoveNext() and waits for it to finish, so queued tasks never run in
        /// parallel. No item is taken while has_internet is false.
        /// </summary>
        private void que_function()
        {
            QueItem item = null;
            Thread t = null;

            while (!process_que.quit)
            {

                if (options.general.has_internet)
                {
                    item = process_que.MoveNext();


                    if (item != null)
                    {
                        // An item disabled by an earlier failure becomes runnable again once the
                        // retry period has passed. With a period of 5 minutes, that is more than
                        // 300 seconds after item.Time, and Time is then reset so the next wait
                        // counts from now.
                        if (!item.Enabled && options.general.retry_process_items)
                        {
                            TimeSpan t_span;
                            DateTime t_time = item.Time;
                            DateTime now = DateTime.Now;
                            t_span = now.Subtract(t_time);
                            if (t_span.TotalSeconds > options.general.retry_process_items_period * 60)
                            {
                                item.Enabled = true;
                                DateTime now2 = DateTime.Now;
                                item.Time = now2;
                            }
                        }

                        if (item.Enabled)
                        {
                            // The licence is checked before every run. On failure the queue's
                            // error text is set and the item stays in place, so it is checked
                            // again on the next pass.
                            if (check_licence(false))
                            {
                                processing_icon_enabled = true;

                                // ItemFailed is cleared before the task starts, so the value read
                                // after the task ends can only have been set while this item ran.
                                process_que.ItemFailed = false;
                                item.Running = true;

                                // A non-null Parameter selects the ParameterizedThreadStart path;
                                // each task gets its own STA, below-normal-priority thread.
                                if (item.Parameter != null)
                                {
                                    process_que.p_threadstart = (ParameterizedThreadStart)item.Threadstart;
                                    t = new Thread(process_que.p_threadstart);

                                    t.SetApartmentState(ApartmentState.STA);
                                    t.Priority = ThreadPriority.BelowNormal;
                                    t.Start(item.Parameter);
                                }
                                else
                                {
                                    process_que.threadstart = (ThreadStart)item.Threadstart;
                                    t = new Thread(process_que.threadstart);

                                    t.SetApartmentState(ApartmentState.STA);
                                    t.Priority = ThreadPriority.BelowNormal;

                                    t.Start();
                                }

                                // While the task runs, this loop keeps checking quit. On quit, the
                                // task thread is aborted and the worker returns at once, leaving
                                // the item in the queue with Running still set.
                                while (t.IsAlive)
                                {
                                    if (process_que.quit)
                                    {
                                        t.Abort();
                                        while (t.IsAlive) ;
                                        return;
                                    }
                                }
                                while (process_que.working) ;
                                // The worker also waits for process_que.working to clear before
                                // the item is marked as no longer running.
                                item.Running = false;

                                // A failed item stays queued but disabled, to be retried as above.
                                // An internet check thread is started only if the previous one has
                                // ended and more than 10,000 ms have passed since the stopwatch
                                // was last restarted, which allows at most one check every 10
                                // seconds.
                                if (process_que.ItemFailed)
                                {
                                    item.Enabled = false;
                                    if (!(checkForInternetThread.IsAlive) && check_for_internet_timer.ElapsedMilliseconds > 10000)
                                    {
                                        check_for_internet_timer.Reset();
                                        check_for_internet_timer.Start();
                                        checkForInternetThread = new Thread(check_for_internet_thread);
                                        checkForInternetThread.Priority = ThreadPriority.Normal;
                                        checkForInternetThread.IsBackground = true;
                                        checkForInternetThread.Start();
                                    }
                                }
                                else
                                {
                                    // The item's index is computed on this thread and passed to
                                    // process_que_remove. Invoke runs the removal on the UI thread
                                    // and blocks this thread until it completes.
                                    object[] param = new object[1];
                                    param[0] = process_que.Items.IndexOf(item);
                                    Invoke(new voidintDelegate(process_que_remove), param);
                                }
                                // The list refresh is skipped once quit is set, which avoids
                                // another blocking Invoke while the form is closing.
                                if (!process_que.quit)
                                {
                                    Invoke(new voidDelegate(update_process_que_list));
                                }
                                processing_icon_enabled = false;
                            }
                            else
                            {
                                process_que.set_error("No valid licence details were found so the process que has been disabled.");
                            }
                        }
                    }
                }
                // The 100 ms sleep also applies when offline, when there is no item, or when the
                // item is disabled, so the loop polls rather than spins.
                Module1.Sleep(100);
            }
        }

        /// <summary>
        /// Steps run in a fixed order. Attention items are saved first. Prompts follow, and any
        /// Cancel sets e.Cancel, restores the offline setting and returns. Then the window layout
        /// and settings are saved, the queue thread is stopped, and the SafeShutdown flag is
        /// written last.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            int i;
            Object[] attention_items = null;
            Stopwatch timer;

            ProgressDialog dialog;
            SaveFileDialog save_file_dialog;

            int ii;
            ConfigFile file;
            string d;
            DataRow ai_row;
            DataRow[] del_rows;
            DialogResult dialog_result;
            string text;

            ai_row = null;

            //Close the taskbar popup
            if (taskbarPopup.Visible)
            {
                taskbarPopup.ClearMessages();
            }

            // Closing is refused while an attention item is being worked on, unless dont_save is
            // set; in that case nothing is saved.
            if (attention_que.working && !dont_save)
            {
                MessageBox.Show("An Attention Que item is currently open. Please close all application windows before closing the application.", "Que Items Open");
                e.Cancel = true;
            }
            else
            {
                //Save Attention Que Items
                bool refresh = false;

                // Each NewMessage item is an object array of target ID and text, matching the
                // parameter the startup pass built.
                attention_items = attention_que.get_items((int)AttentionQueItems.NewMessage);

                if (attention_items.Length > 0)
                {
                    for (i = 0; i < attention_items.Length; i++)
                    {
                        object[] attention_que_item = (object[])attention_items[i];

                        ai_row = databaseDataSet.AttentionQueItems.NewRow();
                        ai_row["QueID"] = (int)AttentionQueItems.NewMessage;
                        ai_row["TargetID"] = (int)attention_que_item[0];
                        ai_row["Text"] = (string)attention_que_item[1];
                        databaseDataSet.AttentionQueItems.Rows.Add(ai_row);
                    }
                    refresh = true;
                }
                // NewAddress items are plain IDs, so their Text column is stored as an empty
                // string.
                attention_items = attention_que.get_items((int)AttentionQueItems.NewAddress);

                if (attention_items.Length > 0)
                {
                    for (i = 0; i < attention_items.Length; i++)
                    {
                        ai_row = databaseDataSet.AttentionQueItems.NewRow();
                        ai_row["QueID"] = (int)AttentionQueItems.NewAddress;
                        ai_row["TargetID"] = attention_items[i];
                        ai_row["Text"] = "";
                        databaseDataSet.AttentionQueItems.Rows.Add(ai_row);
                    }
                    refresh = true;
                }
                // The table is written only if at least one row was added.
                if (refresh)
                {
                    lock (databaseDataSet)
                    {
                        if (!update_database_table(databaseDataSet.AttentionQueItems))
                        {
                            log.error("#0300008 - Attention que items update failed while backing up attention que.");
                        }
                    }
                }

                // Prompts and cleanup run only for a visible window with dont_save off. A window
                // hidden to the tray closes without prompts but still saves layout and settings
                // below.
                if (Visible && !dont_save)
                {
                    bool prev_offline = options.general.offline;
                    // Offline mode is forced on during the prompts. Every cancel path restores the
                    // previous value, and the normal path leaves it on.
                    set_offline_mode(true);

                    //Offer to save the sale
                    if (!sale_saved)
                    {
                        text = "The current sale is not saved. Do you want to save your changes?";
                        dialog_result = MessageBox.Show(text, "Sale not saved", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (dialog_result == DialogResult.Yes)
                        {
                            // Yes saves the sale, and No carries on without saving.
                            save_current_sale();
                        }
                        else if (dialog_result == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                            set_offline_mode(prev_offline);
                            return;
                        }

                    }

                    //Clean deleted shipping options
                    DateTime prev = DateTime.Now;
                    // The cutoff is 30 days back, at midnight. It is written as month/day/year
                    // between # signs, the date literal form that DataTable.Select filters accept.
                    prev = prev.AddDays(-30);
                    d = "(Deleted = true) AND (TimeDeleted < #" + prev.Month + "/" + prev.Day + "/" + prev.Year + " 0:0:0#)";

                    // For each expired option, the AuctionShippingOptions rows that refer to it by
                    // ShippingOptionID are deleted first. That table is also written before
                    // TMShippingOptions.
                    del_rows = databaseDataSet.TMShippingOptions.Select(d);
                    if (del_rows.Length > 0)
                    {
                        for (i = 0; i < del_rows.Length; i++)
                        {
                            DataRow[] del_row2 = databaseDataSet.AuctionShippingOptions.Select("ShippingOptionID = " + del_rows[i]["ID"]);
                            for (ii = 0; ii < del_row2.Length; ii++)
                            {
                                del_row2[ii].Delete();
                            }
                            del_rows[i].Delete();
                        }
                        lock (databaseDataSet)
                        {
                            if (!update_database_table(databaseDataSet.AuctionShippingOptions))
                            {
                                log.error("#0300020 - Auction shipping options update failed while cleaning deleted.");
                            }
                            if (!update_database_table(databaseDataSet.TMShippingOptions))
                            {
                                log.error("#0300022 - Trade Me shipping options update failed while cleaning deleted.");
                            }
                        }
                    }

                    // Check for unprocessed Trade Me Answers

                    Object[] emails = process_que.get_items((int)QueItems.TMSendAnswer);

                    // Answers still waiting in the process queue are counted, and answering No
                    // cancels the close.
                    if (emails.Length > 0)
                    {
                        text = "There are " + emails.Length + " unprocessed Trade Me answers in the process que.";
                        text += "\nDo you really want to quit before these items are processed?";
                        dialog_result = MessageBox.Show(text, "Unprocessed Attention Que Items", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dialog_result == DialogResult.No)
                        {
                            e.Cancel = true;
                            set_offline_mode(prev_offline);
                            return;
                        }
                    }

                    //Check for database backup
                    if (options.general.ddb_backup_enable && options.general.database_loaded)
                    {
                        // Days counts whole days only. A prompt appears once that count reaches
                        // ddb_backup_days, and a gap of more than 1000 days gets the
                        // never-backed-up wording.
                        DateTime now = DateTime.Now;
                        TimeSpan diff = now.Subtract(options.general.ddb_backup_last);
                        int days = diff.Days;
                        if (days >= options.general.ddb_backup_days)
                        {
                            if (days > 1000)
                            {
                                text = "It appears that there has never been a database backup.";
                            }
                            else
                            {
                                text = "It has been " + days + " days since the database was last backed up.";
                            }

                            text += "\nDo you want to back up the database now?";

                            dialog_result = MessageBox.Show(text, "Database Backup", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);

                            if (dialog_result == DialogResult.Yes)
                            {
                                save_file_dialog = new SaveFileDialog();
                                save_file_dialog.Title = "Select Database Backup File";

                                // With no backup directory set, profile_folder\backups is created
                                // if needed and stored in the options, so the settings saved below
                                // keep it for later closes.
                                if (options.general.backup_directory.Length == 0)
                                {
                                    if (!System.IO.Directory.Exists(options.general.profile_folder + "\\backups"))
                                    {
                                        System.IO.Directory.CreateDirectory(options.general.profile_folder + "\\backups");
                                    }
                                    options.general.backup_directory = options.general.profile_folder + "\\backups";
                                }
                                save_file_dialog.InitialDirectory = options.general.backup_directory;
                                DateTime date = DateTime.Now;
                                // The suggested name puts month and day as two digits each after
                                // the prefix, so the seventh day of the third month gives
                                // database_backup_0307.zip.
                                save_file_dialog.FileName += "database_backup_" + String.Format("{0:MMdd}", date) + ".zip";

                                if (save_file_dialog.ShowDialog() == DialogResult.OK)
                                {
                                    dialog = new ProgressDialog();
                                    // The backup runs on the UI thread, with dialog.set_major
                                    // passed in as the progress callback, and the dialog is closed
                                    // when it returns.
                                    dialog.set_minor("", -1);
                                    dialog.set_image(resources.image_database_save);
                                    dialog.Show();
                                    do_database_backup(save_file_dialog.FileName, dialog.set_major);
                                    dialog.Close();
                                }
                                else
                                {
                                    // Declining the file dialog only shows a reminder; closing
                                    // goes on.
                                    MessageBox.Show("Your database has not been backed up. Please remember to backup your database on a regular basis.", "Database Backup");
                                }
                            }
                            else
                            if (dialog_result == DialogResult.Cancel)
                            {
                                e.Cancel = true;
                                set_offline_mode(prev_offline);
                                return;
                            }
                        }
                    }
                }

                if (walkthrough.Visible)
                {
                    // The walkthrough position is kept only if its popup is open at close.
                    options.help.walkthrough_index = walkthrough.PopupIndex;
                }

                // The window as it closes, for setup_window to restore at the next start
                options.general.window_maximized = WindowState == FormWindowState.Maximized;
                options.general.window_minimized = WindowState == FormWindowState.Minimized;
                options.general.window_top = Top;
                options.general.window_left = Left;
                options.general.window_width = Width;
                options.general.window_height = Height;
                options.general.window_splitter_main = SplitContainer_Main.SplitterDistance;
                // The sale splitter keeps Panel2's width while the sale panel is open, and
                // sale_panel.width otherwise. The stock alert value is measured from the bottom: a
                // height of 400 with a splitter distance of 300 stores 100.
                options.general.window_splitter_sale = sales_page.sale_panel.is_open ? sales_page.SplitContainer_Sale.Panel2.Width : sales_page.sale_panel.width;
                options.general.stock_alert_splitter = dashboard_page.SplitContainer_StockAlert.Height - dashboard_page.SplitContainer_StockAlert.SplitterDistance;

                // sp is replaced with a new SplashStruct and started; the status calls below step
                // through 1, 40, 60, 80 and 100.
                sp = new SplashStruct();
                sp.start();

                sp.status("Saving Settings...", 1);
                save_settings();

                sp.status("Setting the Scheduler...", 40);
                // A scheduler failure changes the status text, but closing continues.
                if (!setup_task_scheduler())
                {
                    sp.status("Error Setting the Scheduler!");
                }
                Module1.Sleep(20);


                //Terminate the que
                sp.status("Terminating the Process Que...", 60);
                // que_function reads this flag on every pass and while a task runs. The wait below
                // stops after 5000 ms even if the thread is still alive.
                process_que.quit = true;

                if (queThread != null)
                {
                    timer = new Stopwatch();
                    timer.Start();
                    while (queThread.IsAlive && timer.ElapsedMilliseconds < 5000)
                    {
                        // DoEvents keeps the message loop running, so Invoke calls made by the
                        // queue thread can complete instead of blocking it until the timeout.
                        Application.DoEvents();
                    }
                    timer.Stop();
                }

                sp.status("Closing...", 80);
                // The profile file is read, SafeShutdown is set to true, and the file is written
                // back with encoding on. This is the last step before the window's tray icon is
                // hidden.
                file = new ConfigFile();
                file.encode = true;
                file.read_file(options.general.profile_file);
                file.add_data("Settings_Profile", "SafeShutdown", true);
                file.write_file(options.general.profile_file);
                sp.status("Goodbye.", 100);
                notifyIcon.Visible = false;
                Module1.Sleep(20);
                sp.quit();

                log.activity("Application Closed");
            }
        }

        /// <summary>
        /// When minimized with hide_when_minimized on, the form leaves the taskbar and hides. Any
        /// other state is recorded in window_state, which therefore always holds the last state
        /// other than minimized.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {

            //Prevent minimized window showing in taskbar

            if (WindowState == FormWindowState.Minimized)
            {
                if (options.general.hide_when_minimized)
                {
                    ShowInTaskbar = false;
                    Visible = false;
                }
            }
            else
            {
                window_state = WindowState;
            }
        }

        /// <summary>
        /// The timer is stopped on entry and restarted at the end, so the next interval counts from
        /// the end of this pass.
        /// </summary>
        private void ms_timer_function(object sender, EventArgs e)
        {
            ms_timer.Stop();
            // While the balance is below the warning level, the highlight alternates: it stays on
            // for more than 600 ms and off for more than 400 ms, giving a blink of about one
            // second that is rounded up to the timer's interval.
            if (options.trademe.balance < options.trademe.balance_warning)
            {
                if (quick_info.balance_highlight)
                {
                    TimeSpan t_span = DateTime.Now.Subtract(last_trademe_balance_warning_time);
                    if (t_span.TotalMilliseconds > 600)
                    {
                        DateTime dt = DateTime.Now;
                        last_trademe_balance_warning_time = dt;
                        quick_info.set_account_balance(options.trademe.balance, false);
                    }
                }
                else
                {
                    TimeSpan t_span = DateTime.Now.Subtract(last_trademe_balance_warning_time);
                    if (t_span.TotalMilliseconds > 400)
                    {
                        DateTime dt = DateTime.Now;
                        last_trademe_balance_warning_time = dt;
                        quick_info.set_account_balance(options.trademe.balance, true);
                    }
                }
            }
            // The status label shows how long ago the selected tab's list was updated; with any
            // other tab selected, the label is left unchanged.
            if (trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageCurrent)
            {
                trademe_page.Label_TMStatus.Text = "Last updated " + time_ago_string(options.trademe.last_current_update);
            }
            else
            if (trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageSold)
            {
                trademe_page.Label_TMStatus.Text = "Last updated " + time_ago_string(options.trademe.last_sold_update);
            }
            else
            if (trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageUnsold)
            {
                trademe_page.Label_TMStatus.Text = "Last updated " + time_ago_string(options.trademe.last_unsold_update);
            }

            // The web shop label follows the same rule as the auction label, using the orders,
            // products or customers update time for the selected tab.
            if (webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageOrders)
            {
                webshop_page.Label_WebshopStatus.Text = "Last updated " + time_ago_string(options.webshop.last_orders_update);
            }
            else
            if (webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageProducts)
            {
                webshop_page.Label_WebshopStatus.Text = "Last updated " + time_ago_string(options.webshop.last_products_update);
            }
            else
            if (webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageCustomers)
            {
                webshop_page.Label_WebshopStatus.Text = "Last updated " + time_ago_string(options.webshop.last_customers_update);
            }

            ms_timer.Start();
        }
    }
    #endregion
}
