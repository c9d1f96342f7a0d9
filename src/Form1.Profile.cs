/*
 * Loads a profile into the main form and then runs the rest of startup for it: settings, default
 * search filters, a password prompt, database checks and loading, internet and licence checks, and
 * the optional walkthrough. The two crash handlers close the splash, stop the processing queue,
 * show a report dialog, may save the crash report table, block settings saving and close the form.
 * Page switching keeps the selected menu button, the toolbar view buttons and the visible page
 * panel in step, and on the sales page it enables cross-links based on the selected rows. The
 * remaining helpers match bank transactions to sales, check and download the licence using a
 * hardware identifier, refill the product group lists, report available updates and wait for
 * exclusive access to the database file.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Security.Permissions;
using System.Text;
using System.Threading;
using System.Web.Services;
using System.Windows.Forms;

using CustomControls;
using CustomControls.OutlookStyleMenu;
using ICSharpCode.SharpZipLib.Zip;
using MySql.Data.MySqlClient;

namespace AuctionManager
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the given file into the application.
        /// </summary>
        private bool load_profile(string filename)
        {
            // Returns false when the profile is not loaded (wizard cancelled, settings rejected by
            // load_settings, or a wrong or missing password). Returns true once loading has run to
            // the end, even if the database itself failed to load, because that failure only shows
            // a message.
            TextInputDialog input = null;

            // True when no splash screen was showing on entry, so this method closes the splash
            // near the end. A splash that was already showing stays open at the end unless this
            // method later had to start its own.
            bool usingSplashStruct = !sp.shown;

            // A non-empty profile name means a profile is already loaded, so it is unloaded before
            // anything new is read.
            if (options.general.profile_name.Length != 0)
                unload_profile();

            if (filename.Length == 0)
            {   // If no file name is supplied, run the configuration wizzard

                // Any open splash is closed before the wizard runs, so the wizard is not left
                // behind it.
                if (sp.shown) sp.quit();

                // Results as used here: 0 stops the load with false, 2 sets filename to the saved
                // profile file so the password check below runs, and any other value leaves
                // filename empty so the password prompt is skipped.
                int result = run_wizzard();
                if (result == 0)
                {   // if the settings were not saved
                    return false;
                }

                // Load the settings file
                load_settings(options.general.profile_file);

                if (result == 2)
                {   // If a pre-existing profile
                    filename = options.general.profile_file;
                }
            }
            else
            {   // If a file name is supplied

                // An explicit file is recorded as the profile file only after load_settings
                // accepts it. Otherwise the method stops with false, after the earlier unload has
                // already taken place.
                if (load_settings(filename))
                    options.general.profile_file = filename;
                else
                    return false;
            }

            // Update the processes each time there is a new profile
            System.Windows.Forms.Application.DoEvents();

            // Every page filter is reset to its empty search, so no search from the previous
            // profile carries over to the new data.
            current_filter.sales                = sales_search_expression("", true);
            current_filter.cards                = cards_search_expression("");
            current_filter.auctions             = auctions_search_expression("", true);
            current_filter.tm_current           = TM_current_listings_search_expression("");
            current_filter.tm_sold              = TM_sold_listings_search_expression("");
            current_filter.tm_unsold            = TM_unsold_listings_search_expression("");
            current_filter.stock                = stock_search_expression("", true);
            current_filter.webshop_orders       = webshop_orders_search_expression("", true);
            current_filter.webshop_products     = webshop_products_search_expression("");
            current_filter.webshop_customers    = webshop_customers_search_expression("");
            current_filter.suppliers            = suppliers_search_expression("");
            current_filter.purchase_orders      = purchase_orders_search_expression("");

            // The ini file in the application folder is read and then written back with the
            // LastProfile/Filename entry set to this profile. This happens before the password
            // check below.
            ConfigFile cfg = new ConfigFile();
            cfg.read_file(app_path + "\\" + "auction_manager.ini");
            cfg.add_data("LastProfile", "Filename", options.general.profile_file);
            cfg.write_file(app_path + "\\" + "auction_manager.ini");

            // Ask for a password if the profile is password protected
            if (filename.Length != 0 && options.general.profile_password.Length != 0)
            {
                // The dialog masks input with the system password character and is kept topmost so
                // it shows above other windows.
                input = new TextInputDialog();
                input.TextBox.UseSystemPasswordChar = true;
                input.Label.Text = "Enter your password:";
                input.Text = "Password for " + options.general.profile_name;
                input.TopMost = true;
                if (input.ShowDialog() == DialogResult.OK)
                {
                    // The typed text is compared directly with the stored profile password. On a
                    // mismatch or a cancelled dialog, options is replaced with a fresh Options, so
                    // the rejected profile's settings are no longer in use, and false is returned.
                    if (input.TextBox.Text != options.general.profile_password)
                    {
                        CustomControls.MyMessageBox.ShowMessage("That password is incorrect.\nThe profile will not be loaded.", "Incorrect login credentials");
                        options = new Options();
                        return false;
                    }
                }
                else
                {
                    // Cancelling the dialog is treated like a wrong password: the profile is
                    // dropped and the method returns false.
                    MyMessageBox.ShowMessage("This profile is password protected!\nThe profile will not be loaded.", "No login credentials");
                    options = new Options();
                    return false;
                }
            }

            // Update the title bar
            set_window_title();
            // DoEvents lets the form repaint the new title before the longer database work starts.
            System.Windows.Forms.Application.DoEvents();

            // Load the database connection for the selected profile
            if (!sp.shown)
            {
                // When no splash is showing, either because the wizard closed it or because none
                // was opened, a new one is started at progress 1 and marked for closing by this
                // method.
                sp = new SplashStruct();
                sp.start();
                sp.status("Loading database...", 1);
                usingSplashStruct = true;
            }

            // Verify the database, repair it if verification fails
            if (!options.general.safe_shutdown)
            {
                // Verification runs only when the last shutdown was not recorded as safe, and
                // repair runs only when verification fails. Both report progress through
                // sp.status, so the splash must exist by this point.
                if (!verify_database(database_connection_string(options.general.database_filename), new statusDelegate(sp.status)))
                    repair_database(database_connection_string(options.general.database_filename), new statusDelegate(sp.status));
            }

            // Load the database
            if (load_database(options.general.database_filename, new statusDelegate(sp.status)))
            {
                // Check for internet connections periodically for the update program and licence validation
                if (!checkForInternetThread.IsAlive)
                {
                    // The background internet-check thread is started only when none is alive, so
                    // loading several profiles in one session does not start duplicates. As a
                    // background thread it does not keep the process running on exit.
                    checkForInternetThread = new Thread(this.check_for_internet_thread);
                    checkForInternetThread.Priority = System.Threading.ThreadPriority.Normal;
                    checkForInternetThread.IsBackground = true;
                    checkForInternetThread.Start();
                }
            }
            else
            {   // If the loading process failed, inform the user
                // After this message the method still goes on through the internet and licence
                // checks and returns true.
                CustomControls.MyMessageBox.ShowMessage("No database is loaded. Please select a database file from the file menu", "Database Error");
            }

            // End the splash screen
            if (sp.shown)
                sp.status("Looking for an internet connection...", 95);

            // Check the connection status
            options.general.has_internet = check_for_internet();

            // Update the system status
            set_system_status();

            if (sp.shown)
                sp.status("Checking licence...", 100);

            // Get the licence data
            int licence_result = download_licence(true);
            // download_licence runs with its own dialogs suppressed. A result of 0 queues a
            // balloon notice, 2 shows a message box here, and 1 shows nothing.
            if(licence_result == 0)
            {
                // Show warning notice
                string msg = "Your licence is invalid. Please enter valid licence details to unlock full features. If you do not yet have a licence name and key, you can subscribe by emailing sales@vendor.example";
                // The four values form the argument list for attention_que_add, which Invoke runs
                // on the form's thread: the callback for the notice, two integers read by that
                // method, and the notice text.
                object[] parms = new object[4];
                parms[0] = new ParameterizedThreadStart(this.balloonTip_Licence);
                parms[1] = (int)1;
                parms[2] = msg;
                parms[3] = (int)10;
                this.Invoke(new queAddDelegate(this.attention_que_add), parms);
            }
            else if (licence_result == 2)
            {
                CustomControls.MyMessageBox.ShowMessage("Your licence could not be verified. Please ensure you have an internet connection.", "Licence Error");
            }    

            // The splash is closed here only when usingSplashStruct says this method started it or
            // found none on entry.
            if (sp.shown && usingSplashStruct)
                sp.quit();

            // Open the walkthrough help page
            if(options.general.database_loaded)
            {
                // The walkthrough is resumed only when a database actually loaded and the help
                // options allow it. The menu handler is called directly with null sender and
                // arguments.
                if(options.help.walkthrough_enabled)
                    resumeWalkthroughToolStripMenuItem_Click( null, null );
            }
            
            // The activity log records the profile name only after every step above has run.
            log.activity("Profile '" + options.general.profile_name + "' loaded.");

            // Return success
            return true;
        }

        /// <summary>
        /// Catches any thread-based exceptions caught by the Main method.
        /// </summary>
        void ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Handles exceptions raised on UI threads. The splash is closed so the crash dialog
            // can be seen, the processing queue is told to stop, and the error is logged and shown
            // together with recent entries from the activity and error logs.
            UnhandledExceptionForm exception_form = null;
            Exception ex = null;

            if (sp.shown)
                sp.quit();

            // Stop the processing que thread
            process_que.quit = true;

            // Log the error and inform the user
            ex = e.Exception;
            // The dialog receives the crash details, options, app_path, a log_error callback and
            // the CrashReports table. That table is written to the database below only when the
            // dialog returns Abort.
            exception_form = new UnhandledExceptionForm();
            exception_form.version = "0.9.10";
            exception_form.exception = ex;
            exception_form.crash_time = DateTime.Now;
            exception_form.recent_activity = log.read_activity(50);
            exception_form.recent_errors = log.read_error(50);
            exception_form.options = options;
            exception_form.app_path = app_path;
            exception_form.crash_reports = databaseDataSet.CrashReports;
            exception_form.delegate_log_error = new UnhandledExceptionForm.stringDelegate(this.log_error);

            // Log the error
            log.error("#0220010 - Unhandled Exception: " + ex.ToString());

            /// Inform the user that another error has occured
            if (exception_form.ShowDialog() == DialogResult.Abort)
            {
                // Post the error to the database
                lock (databaseDataSet)
                {
                    // The table update runs under a lock on databaseDataSet, and a failure is only
                    // logged. Afterwards dont_save is set so that closing the form skips saving
                    // settings.
                    if (!update_database_table(databaseDataSet.CrashReports, false))
                    {
                        log.error("#0220020 - CrashReports update failed while adding a crash report.");
                    }
                }
            }

            // Stop the program from saving the settings
            dont_save = true;

            // Close the program
            Close();
        }

        /// <summary>
        /// Catches any other exceptions caught by the Main method.
        /// </summary>
        void UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Performs the same steps as ThreadException for exceptions passed in through
            // UnhandledExceptionEventArgs. That type exposes ExceptionObject as object, so it is
            // cast with as. The log codes differ so entries from the two handlers can be told
            // apart.
            UnhandledExceptionForm exception_form = null;
            Exception ex = null;

            if (sp.shown)
                sp.quit();

            // Stop the processing que thread
            process_que.quit = true;

            // Log the error and inform the user
            ex = (e.ExceptionObject as Exception);
            exception_form = new UnhandledExceptionForm();
            exception_form.version = "0.9.10";
            exception_form.exception = ex;
            exception_form.crash_time = DateTime.Now;
            exception_form.recent_activity = log.read_activity(50);
            exception_form.recent_errors = log.read_error(50);
            exception_form.options = options;
            exception_form.app_path = app_path;
            exception_form.crash_reports = databaseDataSet.CrashReports;
            exception_form.delegate_log_error = new UnhandledExceptionForm.stringDelegate(this.log_error);

            // Log the error
            log.error("#0221010 - Unhandled Exception: " + ex.ToString());

            /// Inform the user that another error has occured
            if (exception_form.ShowDialog() == DialogResult.Abort)
            {
                // Post the error to the database
                lock (databaseDataSet)
                {
                    if (!update_database_table(databaseDataSet.CrashReports, false))
                    {
                        log.error("#0221020 - CrashReports update failed while adding a crash report.");
                    }
                }
            }

            // Stop the program from saving the settings
            dont_save = true;

            // Close the program
            Close();
        }


        // Page Control ********************************************************
        /// <summary>
        /// Returns the identifier for the current page.
        /// </summary>
        private Page GetCurrentPage()
        {
            // Get the selected page
            if (MainMenu.SelectedButton != null)
                return (Page)MainMenu.SelectedButton.Key;
            else
                return (Page)(-1);
        }

        /// <summary>
        /// Sets the current client page that is being displayed.
        /// </summary>
        /// <param name="index">The page to display. See the Page enumerator.</param>
        private void SetCurrentPage(Page index, bool checkWalkthrough)
        {
            // Show warning if walkthrough is enabled
            if (walkthrough.Visible && index != GetCurrentPage() && checkWalkthrough)
            {
                // Fires only when the walkthrough is visible, the page really changes and the
                // caller asked for the check. The current popup index is stored first so the
                // walkthrough can later resume at the same step.
                MessageBox.Show("The walkthrough will now close as the page is changing.\nYou can resume the walkthrough in the help menu at any time.", "Walkthrough Warning");
                options.help.walkthrough_index = walkthrough.PopupIndex;
                walkthrough.Stop();
            }

            // Update the previous sale if a change is made
            int old_index = -1;
            // The menu selection is reassigned only when it differs from the requested page, so
            // asking for the page already shown does not reselect its button.
            if (MainMenu.SelectedButton != null)
                old_index = MainMenu.SelectedButton.Key;
            if ((int)index != old_index)
                MainMenu.SelectedButton = MainMenu.Buttons.GetByKey((int)index);

            int prev_index = -1;
            if (MainMenu.PreviousButton != null)
                prev_index = MainMenu.PreviousButton.Key;
            // When the page being left is the sales page and the current sale is not saved, the
            // sales selection-changed handler is run with null arguments to deal with that sale
            // first.
            if (prev_index == (int)Page.Sales)
            {
                if (!sale_saved)
                    SalesTable_SelectionChanged(null, null);
            }

            // All cross-navigation buttons and the selected-item menu entries are switched off
            // first. Only those that fit the new page are switched back on, and with no database
            // loaded they all stay off.
            selectedSalesToolStripMenuItem.Enabled = false;
            selectedCardsToolStripMenuItem.Enabled = false;
            selectedPurchaseOrdersToolStripMenuItem.Enabled = false;

            toolStripButton_ViewSales.Enabled = false;
            toolStripButton_ViewCards.Enabled = false;
            toolStripButton_ViewAuctions.Enabled = false;
            toolStripButton_ViewTMListings.Enabled = false;
            toolStripButton_ViewWebshopOrders.Enabled = false;
            toolStripButton_ViewSuppliers.Enabled = false;
            toolStripButton_ViewStock.Enabled = false;
            toolStripButton_ViewWebPage.Enabled = false;
            toolStripButton_ViewReports.Enabled = false;

            if (options.general.database_loaded)
            {
                if (index == Page.Dashboard)
                {
                    toolStripButton_ViewSales.Enabled = true;
                    toolStripButton_ViewReports.Enabled = true;
                }
                else if (index == Page.Sales)
                {
                    toolStripButton_ViewCards.Enabled = true;
                    toolStripButton_ViewStock.Enabled = true;

                    // On the sales page, the links to listings and to webshop orders start
                    // disabled. Each is enabled only when a selected sale from that source has a
                    // non-empty Number.
                    toolStripButton_ViewTMListings.Enabled = false;
                    toolStripButton_ViewWebshopOrders.Enabled = false;
                    viewSoldListingsFromSaleToolStripMenuItem.Enabled = false;
                    viewWebshopOrdersToolStripMenuItem.Enabled = false;
                    selectedSalesToolStripMenuItem.Enabled = true;

                    DataGridViewSelectedRowCollection dgvsrc = sales_page.SalesTable.SelectedRows;

                    // Each selected grid row is looked up in Sales by its ID cell, and the loop
                    // stops once one qualifying sale of each source has been seen. For example,
                    // with a numbered webshop sale selected first and a numbered sale of the other
                    // checked source second, the first row sets wsFound and the second enables its
                    // links and breaks.
                    bool tmFound = false, wsFound = false;
                    DataRow[] rows;
                    for (int i = 0; i < dgvsrc.Count; i++)
                    {
                        // The cell value is concatenated into the filter text. A row whose ID has
                        // no sale in the table returns no rows and is skipped.
                        rows = databaseDataSet.Sales.Select("ID = " + dgvsrc[i].Cells[stcinfo.label(SaleTableColumns.i_id)].Value);
                        if (rows.Length != 0)
                        {
                            if ((int)rows[0]["Source"] == (int)Sale.Source.Trademe)
                            {
                                if (((string)rows[0]["Number"]).Length != 0)
                                {
                                    toolStripButton_ViewTMListings.Enabled = true;
                                    viewSoldListingsFromSaleToolStripMenuItem.Enabled = true;
                                    if (wsFound)
                                        break;
                                    else
                                        tmFound = true;
                                }
                            }
                            else if ((int)rows[0]["Source"] == (int)Sale.Source.Webshop)
                            {
                                if (((string)rows[0]["Number"]).Length != 0)
                                {
                                    toolStripButton_ViewWebshopOrders.Enabled = true;
                                    viewWebshopOrdersToolStripMenuItem.Enabled = true;
                                    if (tmFound)
                                        break;
                                    else
                                        wsFound = true;
                                }
                            }
                        }
                    }
                }
                else if (index == Page.Cards)
                {
                    // The Cards, Stock and Suppliers branches enable a fixed set of links that
                    // does not depend on the selection.
                    toolStripButton_ViewSales.Enabled = true;
                    toolStripButton_ViewWebshopOrders.Enabled = true;
                    selectedCardsToolStripMenuItem.Enabled = true;
                }
                else if (index == Page.Auctions)
                {
                    toolStripButton_ViewStock.Enabled = true;
                    toolStripButton_ViewTMListings.Enabled = true;
                    toolStripButton_ViewReports.Enabled = true;
                }
                else if (index == Page.Stock)
                {
                    toolStripButton_ViewSales.Enabled = true;
                    toolStripButton_ViewAuctions.Enabled = true;
                    toolStripButton_ViewWebshopOrders.Enabled = true;
                    toolStripButton_ViewSuppliers.Enabled = true;
                    toolStripButton_ViewReports.Enabled = true;
                }
                else if (index == Page.Trademe)
                {
                    // On this page the enabled links depend on which of its three tabs is
                    // selected, and any other tab leaves them all off. Only the sold tab adds the
                    // sales and cards links.
                    if (trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageCurrent)
                    {
                        toolStripButton_ViewStock.Enabled = true;
                        toolStripButton_ViewAuctions.Enabled = true;
                        toolStripButton_ViewWebPage.Enabled = true;
                    }
                    else if (trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageSold)
                    {
                        toolStripButton_ViewSales.Enabled = true;
                        toolStripButton_ViewCards.Enabled = true;
                        toolStripButton_ViewStock.Enabled = true;
                        toolStripButton_ViewAuctions.Enabled = true;
                        toolStripButton_ViewWebPage.Enabled = true;
                    }
                    else if (trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageUnsold)
                    {
                        toolStripButton_ViewStock.Enabled = true;
                        toolStripButton_ViewAuctions.Enabled = true;
                        toolStripButton_ViewWebPage.Enabled = true;
                    }
                }
                else if (index == Page.Webshop)
                {
                    // The webshop page also shows its extra filter options button only on the
                    // orders tab and hides it on the products and customers tabs.
                    if (webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageOrders)
                    {
                        toolStripButton_ViewSales.Enabled = true;
                        webshop_page.Button_WebshopMoreFilterOptions.Visible = true;
                    }
                    else if (webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageProducts)
                    {
                        toolStripButton_ViewStock.Enabled = true;
                        webshop_page.Button_WebshopMoreFilterOptions.Visible = false;
                    }
                    else if (webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageCustomers)
                    {
                        toolStripButton_ViewSales.Enabled = true;
                        toolStripButton_ViewCards.Enabled = true;
                        webshop_page.Button_WebshopMoreFilterOptions.Visible = false;
                    }
                }
                else if (index == Page.Suppliers)
                {
                    toolStripButton_ViewStock.Enabled = true;
                    selectedPurchaseOrdersToolStripMenuItem.Enabled = true;
                }
                else if (index == Page.Browser)
                {
                }
                else if (index == Page.Reports)
                {
                    // The reports graph is refreshed, with true passed to update_graph, each time
                    // this page is requested while a database is loaded.
                    reports_page.update_graph(true);
                }
            }

            // The back button is available only while the menu has a previous button.
            if (MainMenu.PreviousButton != null)
                toolStripButton_GoBack.Enabled = true;
            else
                toolStripButton_GoBack.Enabled = false;

            // The matching page panel is brought to the front, and the dashboard is also
            // refreshed. A value that is not listed, such as (Page)(-1), leaves the current panel
            // in front.
            switch (index)
            {
                case Page.Dashboard:
                    dashboard_page.BringToFront();
                    dashboard_page.update();
                    break;
                case Page.Sales:
                    sales_page.BringToFront();
                    break;
                case Page.Cards:
                    cards_page.BringToFront();
                    break;
                case Page.Auctions:
                    auctions_page.BringToFront();
                    break;
                case Page.Stock:
                    stock_page.BringToFront();
                    break;
                case Page.Trademe:
                    trademe_page.BringToFront();
                    break;
                case Page.Webshop:
                    webshop_page.BringToFront();
                    break;
                case Page.Suppliers:
                    suppliers_page.BringToFront();
                    break;
                case Page.Browser:
                    browser_page.BringToFront();
                    break;
                case Page.Reports:
                    reports_page.BringToFront();
                    break;
            }

            // The status bar counts are refreshed last, once the new page is in place.
            set_count_status();
        }


        // METHODS *************************************************************
        /// <summary>
        /// Matches a bank transaction with the payment for a sale.
        /// </summary>
        private DataRow match_transaction(DateTime date, decimal amount, string desc, bool existing, bool ignore_amount)
        {
            // Filters sales dated on or before the transaction, optionally to the exact total and
            // optionally to statuses below FundsReceived. It then returns the first candidate
            // whose card name appears in the description, or a sole candidate whose invoice number
            // does, and null when nothing matches.
            string expr = "";
            DataRow[] rows = null;

            // Create the search expression
            expr = "(Date <= " + Misc.Expression.DateTime(date) + ")";
            // With ignore_amount set, the total test is left out and any amount can match.
            // Otherwise the decimal is concatenated as text, so 25.50 becomes " AND (Total =
            // 25.50)" when the current culture formats it with a dot.
            if (!ignore_amount)
                expr += " AND (Total = " + amount + ")";
            // When existing is false, only sales whose status value is below FundsReceived are
            // candidates.
            if (!existing)
                expr += " AND (Status < " + (int)Sale.Status.FundsReceived + ")";
            rows = databaseDataSet.Sales.Select(expr);

            // Loop through the results
            for (int i = 0; i < rows.Length; i++)
            {
                // Each candidate's card is found through its CardID. Matching tries the alias,
                // then the last name, then the first name, each as a case-insensitive substring of
                // the description, and skips any that are empty.
                DataRow[] sale_cards = databaseDataSet.Cards.Select("ID = " + rows[i]["CardID"]);

                if (sale_cards.Length != 0)
                {
                    // Check the card alias
                    string alias = (string)sale_cards[0]["Alias"];
                    // For a description "DEPOSIT J SMITH" and a LastName of "Smith", "SMITH" is
                    // found and that sale is returned. Because the first hit returns, the row
                    // order from Select decides between sales of people with the same name.
                    string last_name = (string)sale_cards[0]["LastName"];
                    string first_name = (string)sale_cards[0]["FirstName"];

                    if (alias.Length != 0 && desc.ToUpper().Contains(alias.ToUpper()))
                        return rows[i];
                    else if (last_name.Length != 0 && desc.ToUpper().Contains(last_name.ToUpper()))
                        return rows[i];
                    else if (first_name.Length != 0 && desc.ToUpper().Contains(first_name.ToUpper()))
                        return rows[i];
                }

                // Check the invoice no.
                string invoice_no = (string)rows[i]["Number"];
                // The invoice number is used only when the filter produced exactly one candidate,
                // and this comparison is case-sensitive.
                if (rows.Length == 1 && invoice_no.Length != 0 && desc.Contains(invoice_no))
                    return rows[i];
            }

            // No match
            return null;
        }

        /// <summary>
        /// Matches a bank transaction with the payment for a sale.
        /// </summary>
        private DataRow match_transaction(DateTime date, decimal amount, string desc, bool existing)
        {
            // Runs the same search with the amount required to match.
            return match_transaction(date, amount, desc, existing, false);
        }


        /// <summary>
        /// Returns true only for a valid licence whose end time is still ahead. show_message
        /// controls every notice, while the menu text is updated either way.
        /// </summary>
        private bool check_licence(bool show_message)
        {
            if (options.licence.valid)
            {
                registerToolStripMenuItem.Text = "Licence Details";

                // Show expiry warnings
                DateTime now = DateTime.Now;
                // days is the fractional time left and is zero or negative once the end time has
                // passed.
                TimeSpan diff = options.licence.ends.Subtract(now);
                double days = diff.TotalDays;

                // Check if the licence has expired
                if (days <= 0)
                {
                    if (show_message)
                    {
                        string msg = "Your licence expired on " + options.licence.ends.ToShortDateString() + ".\nPlease renew your licence by emailing sales@vendor.example";
                        object[] parms = new object[4];
                        parms[0] = new ParameterizedThreadStart(this.balloonTip_Licence);
                        parms[1] = (int)1;
                        parms[2] = msg;
                        parms[3] = (int)10;
                        this.Invoke(new queAddDelegate(this.attention_que_add), parms);
                    }
                    return false;
                }
                else
                {
                    // Check if the expiry should be reported
                    if (show_message)
                    {
                        // With under seven days left, a balloon notice is queued through Invoke.
                        // The text mixes two roundings: for days = 3.6 the N0 format prints "4"
                        // while (int)days is 3, so the text reads "4 days".
                        if (days < 7)
                        {
                            string plural = (int)days == 1 ? "" : "s";
                            string msg = "Your licence expires in " + string.Format("{0:N0}", days) + " day" + plural + ".";
                            object[] parms = new object[4];
                            parms[0] = new ParameterizedThreadStart(this.balloonTip_Licence);
                            parms[1] = (int)1;
                            parms[2] = msg;
                            parms[3] = (int)10;
                            this.Invoke(new queAddDelegate(this.attention_que_add), parms);
                        }
                        else if ((int)days == 14)
                        {
                            // Reached only when the truncated day count is exactly 14, that is,
                            // between 14 and 15 days left. It uses the taskbar popup rather than
                            // the attention queue.
                            taskbarPopup.AddMessage("Licence Warning", "Your licence expires in 14 days.", -1, null, null);
                            taskbarPopup.Show(120, -1, 120);
                        }
                    }
                }
            }
            else
            {
                // Only show some features as unavailable
                registerToolStripMenuItem.Text = "Register";

                // For an invalid licence the menu item offers registration, and the caller gets
                // false after the optional message.
                if (show_message)
                    MyMessageBox.ShowMessage("This feature is disabled.", "Licence Status");

                return false;
            }

            return true;
        }


        // SYSTEM SERVICES *****************************************************
        private string get_hardware_id()
        {
            // Builds an identifier through WMI from the first processor's processorID followed by
            // the volume serial of the drive holding app_path. Each part falls back to "NA." when
            // its query throws, so a machine where both fail yields "NA.NA.".
            System.Management.ManagementObjectCollection collection = null;
            System.Management.ManagementClass mc = null;
            System.Management.ManagementObjectCollection.ManagementObjectEnumerator etr = null;

            string cpu_sn = null;
            string vol_sn = null;
            string hard_ware = null;

            // Get the CPU ID
            cpu_sn = "NA.";
            try
            {
                mc = new System.Management.ManagementClass("win32_processor");
                collection = mc.GetInstances();
                etr = collection.GetEnumerator();
                // The enumerator is disposed in finally, so it is released even if reading the
                // property throws. Only the first processor instance is read.
                try
                {
                    System.Management.ManagementObject mo;
                    if (etr.MoveNext())
                    {
                        mo = (System.Management.ManagementObject)etr.Current;
                        cpu_sn = mo.Properties["processorID"].Value.ToString();
                    }
                }
                finally
                {
                    if (etr != null)
                        etr.Dispose();
                }
            }
            catch (Exception ex)
            {
                log.error("#0234010 - Could not get the CPU ID. Error: " + ex.ToString());
            }

            // Get the system HDD volume serial
            vol_sn = "NA.";
            try
            {
                // GetPathRoot yields a root such as "C:\", and removing the backslash leaves "C:",
                // which is the form used in the logicaldisk deviceid key.
                string drive = Path.GetPathRoot(app_path).Replace("\\", "");
                System.Management.ManagementObject disk = new System.Management.ManagementObject("win32_logicaldisk.deviceid=\"" + drive + "\"");
                disk.Get();
                vol_sn = disk["VolumeSerialNumber"].ToString();
            }
            catch (Exception ex)
            {
                log.error("#0234020 - Could not get the HDD volume serial. Error: " + ex.ToString());
            }

            // Concatenate
            hard_ware = cpu_sn + vol_sn;

            return hard_ware;
        }
        /// <summary>
        /// Posts the licence name, key, hardware identifier and application name to the validation
        /// service. It returns 1 for a valid, unexpired licence, 0 for an invalid or expired one,
        /// and 2 when the request itself fails. suppress silences every dialog but not the log
        /// entries.
        /// </summary>
        private int download_licence(bool suppress)
        {
            WebClient client = null;
            System.Collections.Specialized.NameValueCollection post_data = null;
            byte[] result = null;
            Exception ex = null;
            string str_result = null;
            char[] delim = null;
            string[] res = null;
            string message = null;

            // POST request
            client = new WebClient();
            post_data = new System.Collections.Specialized.NameValueCollection();
            post_data.Add("username", options.licence.name);
            post_data.Add("sn", options.licence.key);
            post_data.Add("hardware_id", get_hardware_id());
            post_data.Add("application", "Auction Manager");

            try {
                // UploadValues blocks until the response arrives. Any exception is sorted by its
                // message text into a name-resolution failure, a 404, or anything else, and all
                // three return 2 without touching options.licence.
                result = client.UploadValues("http://licence-server.example/webservice/licence_validation.php", "POST", post_data);
            }
            catch (Exception e) {
                ex = e;

                // Log the error and show a message
                if (ex.Message.Contains("The remote name could not be resolved")) {
                    log.error("#0235010 - Error while verifying licence. " + ex.ToString());
                    if (!suppress)
                        MessageBox.Show("Your licence could not be verified. Please ensure you have an internet connection.", "Licence Error");
                }
                else if (ex.Message.Contains("(404) Not Found")) {
                    log.error("#0235011 - File not found while verifying the licence. " + ex.ToString());
                    if (!suppress)
                        MessageBox.Show("The licence validation service could not be . Please ensure you have an internet connection.", "Licence Error");
                }
                else {
                    log.error("#0235012 - Unknown error while verifying licence. " + ex.ToString());
                    if (!suppress)
                        MessageBox.Show("There was an unknown error while verifying your licence. Please try again later.", "Licence Error");
                }

                return 2;
            }

            // Decode the result
            str_result = System.Text.Encoding.ASCII.GetString(result);
            delim = new char[1];
            delim[0] = '\n';
            res = str_result.Split(delim);

            // Validate
            if (res.Length > 0) {
                if (res[0] == "601") {
                    if (res.Length > 1) {
                        try {
                            // A first line of "601" followed by a line that Convert.ToDateTime can
                            // parse stores that end date, marks the licence valid and returns 1 at
                            // once. An unparsable date clears the licence and falls through to
                            // return 0.
                            DateTime date = Convert.ToDateTime(res[1]);
                            options.licence.ends = date;
                            options.licence.valid = true;
                            log.activity("Licence validated.");
                            set_window_title();
                            return 1;
                        }
                        catch (Exception) {
                            options.licence.valid = false;
                            options.licence.ends = DateTime.MinValue;
                            log.error("#0235020 - Invalid licence expiration date (" + res[1] + ")");
                            if (!suppress)
                                MyMessageBox.ShowMessage("Invalid licence expiration date (" + res[1] + ")", "Invalid Licence");
                        }
                    }
                    else {
                        log.error("#0235022 - Licence expiration date not found.");
                        if (!suppress)
                            MyMessageBox.ShowMessage("Licence expiration date not found.", "Invalid Licence");
                    }
                }
                else if (res[0] == "602") {
                    // A first line of "602" clears the licence. Any following lines are joined
                    // with CRLF and shown as the reason, and the method returns 0.
                    options.licence.valid = false;
                    options.licence.ends = DateTime.MinValue;
                    if (res.Length > 1) {
                        if (!suppress) {
                            message = "";
                            for (int i = 1; i < res.Length; ++i) {
                                message += res[i] + "\r\n";
                            }
                            MyMessageBox.ShowMessage(message, "Invalid Licence");
                        }
                    }
                    else {
                        if (!suppress)
                            MyMessageBox.ShowMessage("Your licence is invalid.", "Invalid Licence");
                    }
                    set_window_title();
                    return 0;
                }
                else {
                    // Any other first line, and a "601" with no date line, leaves options.licence
                    // as it was. The result below then depends on the licence state held before
                    // this call.
                    log.error("#0235030 - There was an unexpected response while validating your licence (" + res[0] + ")");
                    if (!suppress)
                        MyMessageBox.ShowMessage("There was an unexpected response while validating your licence. (Response: " + res[0] + ")", "Licence Error");
                }
            }
            else {
                log.error("#0235032 - There was an error validating your licence. (No response)");
                if (!suppress)
                    MyMessageBox.ShowMessage("There was an error validating your licence.", "Licence Error");
            }

            // Check if the licence has expired
            if (options.licence.valid) {
                DateTime now = DateTime.Now;
                // A held licence whose end time is now or earlier returns 0 with an expired
                // notice.
                if (DateTime.Compare(options.licence.ends, now) <= 0) {
                    set_window_title();
                    if (!suppress)
                        MyMessageBox.ShowMessage("Your licence expired on " + options.licence.ends.ToShortDateString() + ".\nPlease renew your licence by emailing sales@vendor.example", "Expired Licence");
                    return 0;
                }
            }
            else {
                set_window_title();
                return 0;
            }
            
            set_window_title();
            return 1;
        }
        /// <summary>
        /// Refills the auctions and stock product group combos from ProductGroups sorted by Order.
        /// Each list runs from a leading "All Groups" item through the group labels to a trailing
        /// "Edit Groups..." item, and the former auctions selection is then restored on both combos
        /// when it is in range.
        /// </summary>
        private void load_product_groups()
        {
            int index = auctions_page.ComboBox_ProductGroup.SelectedIndex;

            auctions_page.ComboBox_ProductGroup.Items.Clear();
            stock_page.ComboBox_ProductGroup.Items.Clear();

            auctions_page.ComboBox_ProductGroup.Items.Add("All Groups");
            stock_page.ComboBox_ProductGroup.Items.Add("All Groups");

            DataRow[] rows = databaseDataSet.ProductGroups.Select("", "Order ASC");
            for (int i = 0; i < rows.Length; ++i) {
                auctions_page.ComboBox_ProductGroup.Items.Add(((string)rows[i]["Label"]));
                stock_page.ComboBox_ProductGroup.Items.Add(((string)rows[i]["Label"]));
            }

            auctions_page.ComboBox_ProductGroup.Items.Add("Edit Groups...");
            stock_page.ComboBox_ProductGroup.Items.Add("Edit Groups...");

            // With two groups, each combo holds four items. A former index of 2 is kept, while -1
            // or 4 falls back to 0, "All Groups". Both combos take the index read from the
            // auctions combo.
            if (index < 0 || index >= auctions_page.ComboBox_ProductGroup.Items.Count)
                auctions_page.ComboBox_ProductGroup.SelectedIndex = 0;
            else
                auctions_page.ComboBox_ProductGroup.SelectedIndex = index;
            if (index < 0 || index >= stock_page.ComboBox_ProductGroup.Items.Count)
                stock_page.ComboBox_ProductGroup.SelectedIndex = 0;
            else
                stock_page.ComboBox_ProductGroup.SelectedIndex = index;
        }

        /// <summary>
        /// Runs after a version check. When latest_version holds a non-zero version that compares
        /// greater than the application version set on check_version, an attention item that opens
        /// view_software_update is queued with the version text.
        /// </summary>
        private void update_check_complete(object sender, EventArgs e)
        {
            AppVersion check_version = null;
            string message = null;

            if (!latest_version.IsZero() && latest_version.has_version)
            {
                check_version = new AppVersion();
                check_version.SetVersion("0.9.10", "");
                if (AppVersion.Compare(latest_version, check_version) > 0)
                {
                    message = "Version v" + latest_version.ToString() + " is now available!";
                    attention_que_add(new ThreadStart(this.view_software_update), null, message, 9);
                }
            }
        }
        /// <summary>
        /// Checks to see if we can start a database update. Repeats for 10 seconds.
        /// </summary>
        private bool check_can_retry_database_update()
        {
            // Polls the database file up to 100 times with a pause between tries and returns true
            // as soon as one open succeeds. It returns false after the last try and closes the
            // progress dialog on either path.
            ProgressDialog wait = null;
            int tries = 0;

            wait = new ProgressDialog();
            wait.set_minor("", -1);
            wait.set_image(resources.image_database_save);
            wait.Show();

            // Try for 10 seconds
            while (tries++ < 100)
            {
                wait.set_major("Waiting for Database File Access...", tries);
                // The pause comes before each attempt, so even a free file costs one wait. Because
                // tries has already been incremented, the progress value runs from 1 to 100.
                Module1.Sleep(100);

                // Check if we can open the database
                try {
                    // File.Open with only FileMode.Open requests read-write access with no
                    // sharing, so it succeeds only when no other handle holds the file in a
                    // conflicting way. The stream is closed straight away.
                    System.IO.FileStream test_open = System.IO.File.Open(options.general.database_filename, System.IO.FileMode.Open);
                    test_open.Close();
                    wait.Close();
                    return true;
                }
                catch (Exception) {
                    // Not available
                }
            }

            wait.Close();
            return false;
        }
    }
}
