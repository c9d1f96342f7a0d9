/*
 * Holds the main form's helpers for checking the network connection, offline mode, selecting and
 * numbering table rows, queuing work for listings with unanswered questions, and managing a
 * profile's database. Most methods read and write the shared options object, the databaseDataSet
 * tables and the process and attention queues, and several push results to controls through Invoke
 * because they can run off the UI thread. Creating a profile runs run_wizzard, then
 * create_database, repair_database, load_initial_settings and save_settings, in that order.
 * Tearing a profile down runs unload_profile, which stops the queue thread, calls unload_database
 * and only then replaces options.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using System.Web;
using System.Web.Services;
using System.Security.Cryptography;
using Microsoft;
using CustomControls;
using ICSharpCode.SharpZipLib.Zip;
using MySql.Data.MySqlClient;
using TaskScheduler;
using System.Runtime.InteropServices;

using System.Management;

namespace AuctionManager {
    #region Form/General

    [PermissionSetAttribute(SecurityAction.Demand, Name = "FullTrust")]
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Checks if there is a connection to the internet
        /// </summary>
        bool check_for_internet() {
            // In offline mode no request is sent and no state or status bar change is made; the
            // caller still gets false, so check_for_internet_thread records has_internet as false.
            if (options.general.offline) {
                return false;
            }
            // Status and state changes go through Invoke because check_for_internet_thread runs
            // this method off the UI thread, and the controls must be touched on the thread that
            // owns them.
            Invoke(UpdateStatusBarDelegate, new object[] { "Checking for internet...", -1 });
            HttpWebRequest web_request = WebRequest.Create("http://www.trademe.co.nz") as HttpWebRequest;
            web_request.CookieContainer = cookieContainer;
            // The request waits at most 5000 ms. With redirects turned off, a 3xx reply is
            // returned rather than followed, so any reply GetResponse gives back without throwing
            // counts as connected. Error status codes, timeouts and name lookup failures throw and
            // are treated as no connection.
            web_request.Timeout = 5000;
            web_request.Method = "GET";
            web_request.AllowAutoRedirect = false;
            HttpWebResponse web_response = null;

            try {
                web_response = (HttpWebResponse)web_request.GetResponse();
            }
            catch (Exception ex) {
                if (web_response != null) {
                    web_response.Close();
                }
                web_request.Abort();

                // On failure the globe icon is switched off, the status bar says so and the
                // exception message is logged before returning false.
                Invoke(new boolDelegate(set_internet_state), new object[] { false });
                Invoke(UpdateStatusBarDelegate, new object[] { "No connection detected...", -1 });
                log.error("#0192010 - No internet connection detected. Error: " + ex.Message);
                return false;
            }

            web_request.Abort();

            // On success the internet state is set before set_system_status runs, so the system
            // status is rebuilt with has_internet already true.
            Invoke(new boolDelegate(set_internet_state), new object[] { true });
            Invoke(new voidDelegate(set_system_status));
            Invoke(UpdateStatusBarDelegate, new object[] { "Connected.", -1 });
            return true;
        }

        /// <summary>
        /// Runs the check for internet sequence, used as a thread entry point
        /// </summary>
        private void check_for_internet_thread() {
            // Thread entry point: the return value overwrites has_internet even though
            // set_internet_state may already have set it. In offline mode this assignment is the
            // only thing that clears it, because check_for_internet returns early.
            options.general.has_internet = check_for_internet();
        }

        /// <summary>
        /// Set the status for the offline mode option
        /// </summary>
        /// <param name="state">true for enable offline mode, false for disable</param>
        void set_offline_mode(bool state) {
            // Keeps the option flag, the menu item's check mark and its caption in step; the
            // caption names the action the next click will take.
            options.general.offline = state;
            notifyEnableOfflineModeToolStripMenuItem.Checked = state;
            if (state) {
                notifyEnableOfflineModeToolStripMenuItem.Text = "Disable Offline Mode";
                // Turning offline mode on also marks the connection as down and shows the off
                // globe. Turning it off leaves the internet state unchanged until the next
                // connection check.
                set_internet_state(false);
            }
            else {
                notifyEnableOfflineModeToolStripMenuItem.Text = "Enable Offline Mode";
            }
        }

        /// <summary>
        /// Set the internet stste and show on system status bar
        /// </summary>
        /// <param name="state">true for internet connected, false for not connected</param>
        void set_internet_state(bool state) {
            // Writes has_internet and swaps the globe image. It touches a control directly, so
            // callers on other threads must reach it through Invoke, as check_for_internet does.
            options.general.has_internet = state;
            if (state) {
                Button_NetConnection.BackgroundImage = resources.image_globeon;
            }
            else {
                Button_NetConnection.BackgroundImage = resources.image_globeoff;
            }
        }

        void show_sales(string text) {
            // The filter text is set before the page switch, so the Sales page already shows the
            // requested filter text when it appears.
            sales_page.TextBox_SaleFilter.Text = text;
            SetCurrentPage(Page.Sales, true);
        }

        void show_sale(int sale_id) {
            // The editing flag is raised only while fill_sales_table runs with the "ID = n"
            // filter, and it is lowered before the page switch. The filter box shows a descriptive
            // label rather than the expression used.
            editing = true;
            sales_page.TextBox_SaleFilter.Text = "Custom (View Sale)";
            fill_sales_table("ID = " + sale_id, true);
            editing = false;
            SetCurrentPage(Page.Sales, true);
        }

        /// <summary>
        /// Gets a unique id in a data table
        /// </summary>
        /// <param name="table">The data table</param>
        /// <param name="id_cell_label">The id cell label</param>
        /// <returns>A unique id</returns>
        int get_unique_table_id(DataTable table, string id_cell_label) {
            // Returns the smallest non-negative id that no live row uses, scanning every row for
            // each candidate from 0 upward. For ids 0, 1 and 3, the candidates 0 and 1 are found,
            // 2 is not, so 2 is returned. An empty table gives 0. The id column must hold int
            // values for the cast to succeed.
            int i, j = 0, k;

            while (true) {
                for (i = 0; i < table.Rows.Count; i++) {
                    // Deleted rows are skipped first because reading a field from a DataRow in the
                    // Deleted state throws, and their ids are free to reuse anyway.
                    if (table.Rows[i].RowState != DataRowState.Deleted && (int)table.Rows[i][id_cell_label] == j) {
                        break;
                    }
                }
                if (i >= table.Rows.Count) {
                    k = j;
                    break;
                }
                j++;
            }
            return k;
        }

        /// <summary>
        /// Selects a row
        /// </summary>
        /// <param name="table">The table</param>
        /// <param name="column">The cell column</param>
        /// <param name="value">The value</param>
        void select_row(DataGridView table, string column, int value) {
            // Looks up rows by the int value in the named column and hands each match to the index
            // overload. With several matches, each is selected in turn and the last one ends as
            // the current cell.
            if (table.Rows.Count == 0) {
                return;
            }
            for (int i = 0; i < table.Rows.Count; i++) {
                if ((int)table.Rows[i].Cells[column].Value == value) {
                    select_row(table, i);
                }
            }
        }

        /// <summary>
        /// Selects a row
        /// </summary>
        /// <param name="dgv">The table</param>
        /// <param name="index">The row index</param>
        void select_row(DataGridView dgv, int index) {
            // An index past the end is ignored and leaves the selection as it was. A negative
            // index clears the selection, so -1 can be passed to deselect.
            if (index >= dgv.Rows.Count) {
                return;
            }
            if (index < 0) {
                dgv.ClearSelection();
                return;
            }

            // The current cell is set on the first visible column because WinForms throws when
            // CurrentCell is set to a cell in a hidden column. If no column is visible, nothing is
            // selected.
            for (int i = 0; i < dgv.Columns.Count; i++) {
                if (dgv.Columns[i].Visible) {
                    dgv.CurrentCell = dgv[i, index];
                    dgv.Rows[index].Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Looks at current listings whose Questions count is above zero and queues one
        /// GetQuestionDetails job for those not already being answered. If no listing has
        /// questions, any outstanding question item and popup are cleared instead.
        /// </summary>
        void look_for_tm_listing_questions() {
            DataRow[] drs_listings = null, drs_temp_listings = null;
            int total_questions;
            object[] items;
            drs_listings = databaseDataSet.TMCurrentListings.Select("Questions > 0");
            if (drs_listings.Length == 0) {
                // Only the first attention item of the TradeMeQuestion kind is removed, through
                // get_index. The attention list is then refreshed on the UI thread.
                if (attention_que.get_items(Que.TradeMeQuestion).Length != 0) {
                    attention_que.remove(attention_que.get_index(Que.TradeMeQuestion));
                    taskbarPopup.RemoveMessage(PopupNotifier.Type.TradeMeQuestions);
                    Invoke(new voidDelegate(update_attention_que_list));
                }
                return;
            }

            // Array.Resize on a null reference creates a new zero-length array, so later resizes
            // can append one element at a time.
            Array.Resize(ref drs_temp_listings, 0);
            total_questions = 0;
            for (int i = 0; i < drs_listings.Length; i++) {
                bool not_found = false;
                items = process_que.get_items(Que.AnswerQuestion);
                for (int j = 0; j < items.Length; j++) {
                    // not_found becomes true when an AnswerQuestion item in the process queue has
                    // the same listing Number and the listing has exactly one question. Such a
                    // listing is left out. Listings with two or more questions are always kept,
                    // even if an answer item already exists.
                    if ((string)((DataRow)items[j])["Number"] == (string)drs_listings[i]["Number"] && (int)drs_listings[i]["Questions"] == 1) {
                        not_found = true;
                    }
                }
                if (!not_found) {
                    // For listings with 3 and 2 questions plus a single-question listing already
                    // queued for an answer, total_questions ends at 5. The job is labelled
                    // "Process 5 Questions" and carries two rows.
                    total_questions += (int)drs_listings[i]["Questions"];
                    Array.Resize(ref drs_temp_listings, drs_temp_listings.Length + 1);
                    // Each kept row is passed through Module1.CopyRow with the TMCurrentListings
                    // table, and the result is appended to the array handed to the job.
                    drs_temp_listings[drs_temp_listings.Length - 1] = Module1.CopyRow(drs_listings[i], databaseDataSet.TMCurrentListings);
                }
            }
            if (drs_temp_listings.Length != 0) {
                // One job covers all kept listings. Nothing is queued when every listing was
                // skipped.
                process_que_add(new ParameterizedThreadStart(get_question_details), drs_temp_listings, "Process " + total_questions + " Questions", Que.GetQuestionDetails);
            }
        }

        /// <summary>
        /// Picks the unit by age and truncates toward zero. Over 48 hours gives days: 49 h is "2
        /// days ago". From 120 minutes up to and including 48 hours gives hours: exactly 48 h is
        /// "48 hours ago" and 47.9 h is "47 hours ago". Below 120 minutes gives minutes: 119.5 min
        /// is "119 minutes ago". An event time in the future gives a negative count.
        /// </summary>
        string time_ago_string(DateTime event_time) {
            string time_pre = null;

            DateTime current = DateTime.Now;
            TimeSpan time_since_created = current.Subtract(event_time);
            time_pre = "";
            if (time_since_created.TotalHours > 48) {
                int days = (int)time_since_created.TotalDays;
                time_pre = days + " days ago";
            }
            else if (time_since_created.TotalMinutes >= 120) {
                int hrs = (int)time_since_created.TotalHours;
                time_pre = hrs + " hours ago";
            }
            else {
                int mins = (int)time_since_created.TotalMinutes;
                time_pre = mins + " minutes ago";
            }

            return time_pre;
        }

        /// <summary>
        /// Loads sale sources from the database
        /// </summary>
        void load_sale_sources() {
            DataRow[] drs = null;
            DataRow dr_source_tm = null, dr_source_shop = null, dr_source_other = null;
            string display_label, sale_label = null;
            drs = databaseDataSet.SaleSource.Select();
            // Makes sure three sale sources exist. With no rows, the Trade Me, Webshop and Other
            // rows are all added. With one row, Webshop and Other are added. With two rows, only
            // Other is added. A table that already has three or more rows is left as it is.
            if (drs.Length < 3) {
                if (drs.Length < 1) {
                    dr_source_tm = databaseDataSet.SaleSource.NewRow();
                    dr_source_tm["ID"] = (int)Sale.Source.TradeMe;
                    dr_source_tm["Label"] = "Trade Me";
                    databaseDataSet.SaleSource.Rows.Add(dr_source_tm);
                }
                if (drs.Length < 2) {
                    dr_source_shop = databaseDataSet.SaleSource.NewRow();
                    dr_source_shop["ID"] = (int)Sale.Source.Webshop;
                    dr_source_shop["Label"] = "Webshop";
                    databaseDataSet.SaleSource.Rows.Add(dr_source_shop);
                }
                dr_source_other = databaseDataSet.SaleSource.NewRow();
                dr_source_other["ID"] = (int)Sale.Source.Other;
                dr_source_other["Label"] = "Other";
                databaseDataSet.SaleSource.Rows.Add(dr_source_other);
                // Rows that already existed are renumbered by their position in Select() order:
                // the first gets the TradeMe id and label, the second the Webshop id and label.
                // drs still holds only the rows from before the additions.
                if (drs.Length > 0) {
                    drs[0]["ID"] = (int)Sale.Source.TradeMe;
                    drs[0]["Label"] = "Trade Me";
                }
                if (drs.Length > 1) {
                    drs[1]["ID"] = (int)Sale.Source.Webshop;
                    drs[1]["Label"] = "Webshop";
                }
                // The save runs under a lock on databaseDataSet so it does not interleave with
                // other code that locks the same object. A failed save is only logged, and the
                // in-memory rows are still used below.
                lock (databaseDataSet) {
                    if (!update_database_table(databaseDataSet.SaleSource)) {
                        log.error("#0210020 - Sale source update failed while loading the initial sources.");
                    }
                }
                // The rows are selected again so the combo boxes are built from all sources,
                // including the ones just added.
                drs = databaseDataSet.SaleSource.Select();
            }
            sale_label = reports_page.ComboBox_Reports3Filter.Text;
            display_label = reports_page.ComboBox_Reports5Filter.Text;
            // The editing flag is saved, held true while both combo boxes are cleared and
            // refilled, then put back. The two filter texts are saved first and restored
            // afterwards, so an existing choice survives the rebuild if its label is still listed.
            bool editing_b = reports_page.editing;
            reports_page.editing = true;
            reports_page.ComboBox_Reports3Filter.Items.Clear();
            reports_page.ComboBox_Reports5Filter.Items.Clear();
            reports_page.ComboBox_Reports3Filter.Items.Add("All Sales");
            reports_page.ComboBox_Reports5Filter.Items.Add("All Sales");
            for (int i = 0; i < drs.Length; i++) {
                // The Webshop source is listed only while the webshop option is enabled. All other
                // sources are always listed after the leading "All Sales" entry.
                if (options.webshop.enabled || (int)drs[i]["ID"] != (int)Sale.Source.Webshop) {
                    reports_page.ComboBox_Reports3Filter.Items.Add((string)drs[i]["Label"]);
                    reports_page.ComboBox_Reports5Filter.Items.Add((string)drs[i]["Label"]);
                }
            }
            reports_page.ComboBox_Reports3Filter.Text = sale_label;
            reports_page.ComboBox_Reports5Filter.Text = display_label;
            reports_page.editing = editing_b;
            // If the restored text matched no item, the saved option index is used. Index 0 is
            // "All Sales", so a stored 2 picks the second source. An index beyond the list falls
            // back to "All Sales".
            if (reports_page.ComboBox_Reports3Filter.SelectedIndex < 0) {
                if (options.reports.sale_source < reports_page.ComboBox_Reports3Filter.Items.Count) {
                    reports_page.ComboBox_Reports3Filter.SelectedIndex = options.reports.sale_source;
                }
                else {
                    reports_page.ComboBox_Reports3Filter.SelectedIndex = 0;
                }
            }
            if (reports_page.ComboBox_Reports5Filter.SelectedIndex < 0) {
                if (options.reports.sold_parts_sale_source < reports_page.ComboBox_Reports5Filter.Items.Count) {
                    reports_page.ComboBox_Reports5Filter.SelectedIndex = options.reports.sold_parts_sale_source;
                }
                else {
                    reports_page.ComboBox_Reports5Filter.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Creates a fresh database from the internal database file 
        /// </summary>
        /// <param name="filename">The filename to create</param>
        /// <param name="status_updater">The status delegate</param>
        void create_database(string filename, statusDelegate status_updater) {
            int read_length;
            object[] items;
            Exception e_io = null;
            byte[] buffer = null;
            Stream read_stream = null, write_stream = null;

            Invoke(status_updater, new object[] { "Creating database file", 1 });

            // An existing file is removed only after the user agrees. Declining, or a failed
            // delete, returns without creating anything and without changing database_filename.
            if (File.Exists(filename)) {
                if (MessageBox.Show("The database file already exists.\nDo you want to overwrite the file?",
                    "Database File Already Exists",
                    MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    try {
                        File.Delete(filename);
                    }
                    catch (Exception e) {
                        e_io = e;
                        log.error("#0211010 - Could not delete existing database file. Error: " + e_io.ToString());
                        MessageBox.Show("The existing database file could not be removed. Please ensure it is not being used by another application.\nError: " + e_io.Message, "File IO Error");
                        return;
                    }
                }
                else {
                    return;
                }
            }


            Invoke(status_updater, new object[] { "Creating database file", 10 });
            Assembly assem = Assembly.GetExecutingAssembly();
            // The new database is a byte-for-byte copy of the "amddb.mdb" resource embedded in the
            // running assembly.
            read_stream = assem.GetManifestResourceStream("amddb.mdb");
            Invoke(status_updater, new object[] { "Creating database file", 20 });
            try {
                // FileMode.CreateNew throws if the file exists, which is why any existing file is
                // deleted first. A throw here is reported by the catch below.
                write_stream = new FileStream(filename, FileMode.CreateNew, FileAccess.Write, FileShare.Write);
                Array.Resize(ref buffer, 1024);
                int length_done = 0;
                while ((read_length = read_stream.Read(buffer, 0, buffer.Length)) > 0) {
                    // Progress runs from 20 to 100 and is reported before each 1024-byte chunk is
                    // written, from the bytes already done. For a 10240-byte resource, the sixth
                    // chunk reports 5120 * 80 / 10240 + 20 = 60.
                    items = new object[] { "Creating database file", length_done * 80 / (int)read_stream.Length + 20 };
                    Invoke(status_updater, items);
                    write_stream.Write(buffer, 0, read_length);
                    length_done += read_length;
                }
                write_stream.Close();
                // Three header text files are copied from embedded resources into the database
                // file's folder, replacing any files of the same name.
                foreach (string name in new string[] { "myob_sales_headers.txt", "myob_cards_headers.txt", "myob_purchases_headers.txt" }) {
                    using (Stream headers = assem.GetManifestResourceStream(name), file = File.Create(Path.Combine(Path.GetDirectoryName(filename), name))) {
                        headers.CopyTo(file);
                    }
                }
            }
            catch (Exception e) {
                e_io = e;
                log.error("#0211020 - Could not write the database file. Error: " + e_io.ToString());
                MessageBox.Show("The database file could not be written. Please ensure it is not being used by another application.\nError: " + e_io.Message, "File IO Error");
                return;
            }
            // The filename is stored in the options only after every file was written. Every
            // failure path returns before this line.
            options.general.database_filename = filename;
            Invoke(status_updater, new object[] { "Creating database file", 100 });
        }

        /// <summary>
        /// Loads initial settings
        /// </summary>
        void load_initial_settings() {
            int i;
            // The fixed placeholder text in the email ending is replaced with the profile name.
            // The profile name must be set before this runs.
            options.email.end = options.email.end.Replace("Auction Manager User", options.general.profile_name);
            // Each grid gets its default column widths from its column info object, looked up by
            // column label, and is then sorted by that table's default sort column and direction.
            // The same pattern repeats for every grid below.
            for (i = 0; i < SaleTableColumns.num_columns; i++) {
                sales_page.SalesTable.Columns[stcinfo.label(i)].Width = stcinfo.default_width[i];
            }
            sales_page.SalesTable.Sort(sales_page.SalesTable.Columns[SaleTableColumns.sort_column], SaleTableColumns.sort_direction);
            for (i = 0; i < CardTableColumns.num_columns; i++) {
                cards_page.CardsTable.Columns[ctcinfo.label(i)].Width = ctcinfo.default_width[i];
            }
            cards_page.CardsTable.Sort(cards_page.CardsTable.Columns[CardTableColumns.sort_column], CardTableColumns.sort_direction);
            for (i = 0; i < AuctionTableColumns.num_columns; i++) {
                auctions_page.AuctionsTable.Columns[atcinfo.label(i)].Width = atcinfo.default_width[i];
            }
            auctions_page.AuctionsTable.Sort(auctions_page.AuctionsTable.Columns[AuctionTableColumns.sort_column], AuctionTableColumns.sort_direction);
            for (i = 0; i < StockTableColumns.num_columns; i++) {
                stock_page.StockTable.Columns[ktcinfo.label(i)].Width = ktcinfo.default_width[i];
            }
            stock_page.StockTable.Sort(stock_page.StockTable.Columns[StockTableColumns.sort_column], StockTableColumns.sort_direction);
            // The dashboard stock alert grid reuses the stock table's column info, widths and sort
            // settings, so its columns must carry the same labels as the stock grid.
            for (i = 0; i < StockTableColumns.num_columns; i++) {
                dashboard_page.StockAlertTable.Columns[ktcinfo.label(i)].Width = ktcinfo.default_width[i];
            }
            dashboard_page.StockAlertTable.Sort(dashboard_page.StockAlertTable.Columns[StockTableColumns.sort_column], StockTableColumns.sort_direction);
            for (i = 0; i < WebshopOrderTableColumns.num_columns; i++) {
                webshop_page.WebShopOrdersTable.Columns[wotcinfo.label(i)].Width = wotcinfo.default_width[i];
            }
            webshop_page.WebShopOrdersTable.Sort(webshop_page.WebShopOrdersTable.Columns[WebshopOrderTableColumns.sort_column], WebshopOrderTableColumns.sort_direction);
            for (i = 0; i < WebshopProductTableColumns.num_columns; i++) {
                webshop_page.WebShopProductsTable.Columns[wptcinfo.label(i)].Width = wptcinfo.default_width[i];
            }
            webshop_page.WebShopProductsTable.Sort(webshop_page.WebShopProductsTable.Columns[WebshopProductTableColumns.sort_column], WebshopProductTableColumns.sort_direction);
            for (i = 0; i < WebshopCustomerTableColumns.num_columns; i++) {
                webshop_page.WebShopCustomersTable.Columns[wctcinfo.label(i)].Width = wctcinfo.default_width[i];
            }
            webshop_page.WebShopCustomersTable.Sort(webshop_page.WebShopCustomersTable.Columns[WebshopCustomerTableColumns.sort_column], WebshopCustomerTableColumns.sort_direction);
            for (i = 0; i < CurrentAuctionTableColumns.num_columns; i++) {
                trademe_page.CurrentTMAuctionsTable.Columns[catcinfo.label(i)].Width = catcinfo.default_width[i];
            }
            trademe_page.CurrentTMAuctionsTable.Sort(trademe_page.CurrentTMAuctionsTable.Columns[CurrentAuctionTableColumns.sort_column], CurrentAuctionTableColumns.sort_direction);
            for (i = 0; i < SoldAuctionTableColumns.num_columns; i++) {
                trademe_page.SoldTMAuctionsTable.Columns[satcinfo.label(i)].Width = satcinfo.default_width[i];
            }
            trademe_page.SoldTMAuctionsTable.Sort(trademe_page.SoldTMAuctionsTable.Columns[SoldAuctionTableColumns.sort_column], SoldAuctionTableColumns.sort_direction);
            for (i = 0; i < UnsoldAuctionTableColumns.num_columns; i++) {
                trademe_page.UnsoldTMAuctionsTable.Columns[uatcinfo.label(i)].Width = uatcinfo.default_width[i];
            }
            trademe_page.UnsoldTMAuctionsTable.Sort(trademe_page.UnsoldTMAuctionsTable.Columns[UnsoldAuctionTableColumns.sort_column], UnsoldAuctionTableColumns.sort_direction);
            for (i = 0; i < SuppliersTableColumns.num_columns; i++) {
                suppliers_page.SuppliersTable.Columns[sutcinfo.label(i)].Width = sutcinfo.default_width[i];
            }
            suppliers_page.SuppliersTable.Sort(suppliers_page.SuppliersTable.Columns[SuppliersTableColumns.sort_column], SuppliersTableColumns.sort_direction);
            for (i = 0; i < PurchaseOrdersTableColumns.num_columns; i++) {
                suppliers_page.PurchaseOrdersTable.Columns[potcinfo.label(i)].Width = potcinfo.default_width[i];
            }
            suppliers_page.PurchaseOrdersTable.Sort(suppliers_page.PurchaseOrdersTable.Columns[PurchaseOrdersTableColumns.sort_column], PurchaseOrdersTableColumns.sort_direction);
        }

        /// <summary>
        /// Sets the program window title
        /// </summary>
        void set_window_title() {
            // The title is rebuilt from scratch each time. The profile name is appended only when
            // it is not null, and an unregistered marker is appended while the licence is not
            // valid.
            Text = "Auction Manager";
            if (options.general.profile_name != null) {
                Text += " - " + options.general.profile_name;
            }
            if (!options.licence.valid) {
                Text += " [Unregistered]";
            }
        }

        /// <summary>
        /// Runs the new profile wizard
        /// </summary>
        int run_wizzard() {
            ProgressDialog progress_dialog = null;
            GettingStartedWizard wizzard = new GettingStartedWizard();
            wizzard.options = options;
            wizzard.user_path = user_path;
            wizzard.resources = resources;
            // Returns 1 when the wizard finished and the database was created and repaired, 2 when
            // the wizard was aborted, and 0 when it was cancelled or the repair failed.
            DialogResult result = wizzard.ShowDialog();
            if (result == DialogResult.OK) {
                // The database path is the profile folder plus the profile name with spaces
                // removed and lower-cased. "My Shop" gives myshop.mdb in that folder.
                options.general.database_filename = options.general.profile_folder + "\\";
                options.general.database_filename += options.general.profile_name.Replace(" ", "").ToLower() + ".mdb";
                progress_dialog = new ProgressDialog();
                progress_dialog.set_minor("", 0);
                progress_dialog.set_image(resources.image_database_create);
                progress_dialog.Show();
                progress_dialog.set_major("Creating Database...", 0);
                // create_database reports into the dialog's minor progress. Its result is not
                // checked here, so a failed creation shows up as a failed repair_database on the
                // same path.
                create_database(options.general.database_filename, progress_dialog.set_minor);
                progress_dialog.set_major("Creating Database...", 50);
                if (!repair_database(database_connection_string(options.general.database_filename), progress_dialog.set_minor)) {
                    progress_dialog.Close();
                    MyMessageBox.ShowMessage("There was an error creating the new database.", "New Database Error");
                    return 0;
                }
                progress_dialog.Close();
                // The profile file keeps the profile name's spaces and case, so "My Shop" gives My
                // Shop.ampf next to myshop.mdb.
                options.general.profile_file = options.general.profile_folder + "\\" + options.general.profile_name + "." + "ampf";
                // Grid defaults are applied before save_settings runs for the new profile.
                load_initial_settings();
                save_settings();
                return 1;
            }
            else if (result == DialogResult.Abort) {
                return 2;
            }
            return 0;
        }

        /// <summary>
        /// Unloads the database
        /// </summary>
        void unload_database() {
            // The loaded flag is cleared before anything else is torn down. AcceptChanges after
            // Clear leaves the emptied tables with no pending changes.
            options.general.database_loaded = false;
            databaseDataSet.Clear();
            databaseDataSet.AcceptChanges();

            // Every table adapter's connection string is blanked, so no adapter is left pointing
            // at the unloaded database file.
            CardsTableAdapter.Connection.ConnectionString = "";
            EmailsSentTableAdapter.Connection.ConnectionString = "";
            EmailTemplatesTableAdapter.Connection.ConnectionString = "";
            SalesTableAdapter.Connection.ConnectionString = "";
            SaleHistoryTableAdapter.Connection.ConnectionString = "";
            ShippingMethodsTableAdapter.Connection.ConnectionString = "";
            TMShippingOptionsTableAdapter.Connection.ConnectionString = "";
            AuctionScheduledTimesTableAdapter.Connection.ConnectionString = "";
            AuctionsTableAdapter.Connection.ConnectionString = "";
            AuctionShippingOptionsTableAdapter.Connection.ConnectionString = "";
            ImagesTableAdapter.Connection.ConnectionString = "";
            TMFeedbackTableAdapter.Connection.ConnectionString = "";
            StockTableAdapter.Connection.ConnectionString = "";
            BuiltStockTableAdapter.Connection.ConnectionString = "";
            SalePartsTableAdapter.Connection.ConnectionString = "";
            ListingHistoryTableAdapter.Connection.ConnectionString = "";
            TMCurrentListingsTableAdapter.Connection.ConnectionString = "";
            TMSoldListingsTableAdapter.Connection.ConnectionString = "";
            TMUnsoldListingsTableAdapter.Connection.ConnectionString = "";
            WebshopOrdersTableAdapter.Connection.ConnectionString = "";
            WebshopProductsTableAdapter.Connection.ConnectionString = "";
            WebshopCustomersTableAdapter.Connection.ConnectionString = "";
            WebshopOrderProductsTableAdapter.Connection.ConnectionString = "";
            TMCategoriesTableAdapter.Connection.ConnectionString = "";
            SaleSourceTableAdapter.Connection.ConnectionString = "";
            CrashReportsTableAdapter.Connection.ConnectionString = "";
            AttentionQueItemsTableAdapter.Connection.ConnectionString = "";

            // The grids are refilled from the now empty tables, and the current sale, browser,
            // report graph, download and attention lists and shipping methods are reset to match.
            fill_sales_table(false);
            fill_cards_table(false);
            fill_auctions_table(false);
            fill_stock_table(false);
            fill_stock_alert_table();
            fill_TM_current_listings_table(false);
            fill_TM_sold_listings_table(false);
            fill_TM_unsold_listings_table(false);
            fill_webshop_orders_table(false);
            fill_webshop_products_table(false);
            fill_webshop_customers_table(false);

            update_current_sale();
            browser_page.webBrowser.Navigate("");

            reports_page.update_graph(false);

            downloading_remove_all(null, null);
            attention_remove_all(null, null);
            sales_page.load_shipping_methods();

            // Menu items and buttons that work on database data are disabled while no database is
            // loaded.
            importToolStripMenuItem.Enabled = false;
            exportToolStripMenuItem.Enabled = false;
            settingsToolStripMenuItem.Enabled = false;
            toolStripButton1.Enabled = false;
            toolStripButton_EmailTemplates.Enabled = false;
            emailTemplatesToolStripMenuItem.Enabled = false;
            toolStripButton_TMFeedback.Enabled = false;
            informationToolStripMenuItem.Enabled = false;
            trademeFeedbackToolStripMenuItem.Enabled = false;
            toolStripButton_ShippingOptions.Enabled = false;
            trademeShippingOptionsToolStripMenuItem.Enabled = false;
            ruralDeliveryNotificationsToolStripMenuItem.Enabled = false;
            currenciesToolStripMenuItem.Enabled = false;
            findOpenSalesWithFeedbackToolStripMenuItem.Enabled = false;
            selectAuctionsWithOpenSalesToolStripMenuItem.Enabled = false;
            selectShippedSalesWithoutPlacedFeedbackToolStripMenuItem.Enabled = false;
            updateTrademeCategoriesToolStripMenuItem.Enabled = false;
            remindersToolStripMenuItem.Enabled = false;
            viewRemindersToolStripMenuItem.Enabled = false;
            mailingListsToolStripMenuItem.Enabled = false;

            sales_page.Button_SaleAdd.Enabled = false;
            sales_page.Button_SaleDelete.Enabled = false;
            sales_page.Button_SaleEdit.Enabled = false;
            sales_page.Button_SaleSave.Enabled = false;
            cards_page.Button_CardAdd.Enabled = false;
            cards_page.Button_CardDelete.Enabled = false;
            cards_page.Button_CardEdit.Enabled = false;
            cards_page.Button_CardSendEmail.Enabled = false;
            auctions_page.Button_LoadAuction.Enabled = false;
            auctions_page.Button_CopyAuction.Enabled = false;
            auctions_page.Button_NewAuction.Enabled = false;
            auctions_page.Button_DeleteAuction.Enabled = false;
            auctions_page.Button_EditAuction.Enabled = false;
            auctions_page.ComboBox_ProductGroup.Enabled = false;
            stock_page.Button_Analyse.Enabled = false;
            stock_page.ComboBox_ProductGroup.Enabled = false;
            stock_page.Button_NewStock.Enabled = false;
            stock_page.Button_CopyStock.Enabled = false;
            stock_page.Button_EditStock.Enabled = false;
            stock_page.Button_DeleteStock.Enabled = false;
            trademe_page.Button_TMUpdate.Enabled = false;
            suppliers_page.Button_NewSupplier.Enabled = false;
            suppliers_page.Button_EditSupplier.Enabled = false;
            suppliers_page.Button_CopySupplier.Enabled = false;
            suppliers_page.Button_DeleteSupplier.Enabled = false;
            suppliers_page.Button_NewPurchaseOrder.Enabled = false;
            suppliers_page.Button_EditPurchaseOrder.Enabled = false;
            suppliers_page.Button_CopyPurchaseOrder.Enabled = false;
            suppliers_page.Button_DeletePurchaseOrder.Enabled = false;
            webshop_page.Button_WebshopUpdate.Enabled = false;
        }

        /// <summary>
        /// Unloads all profile dependant data and sets up for a new profile to be loaded
        /// </summary>
        void unload_profile() {
            ConfigFile cfg;
            int i;
            Stopwatch stopwatch_close = null;
            cfg = null;
            // The profile is not unloaded while an attention item is being worked on. The user is
            // told and nothing changes.
            if (attention_que.working) {
                MessageBox.Show("An Attention Que item is currently open. Please close all application windows before proceeding.", "Que Items Open");
                return;
            }
            // The queue is asked to quit and its thread gets up to 5000 ms to end. After that,
            // unloading goes ahead whether or not the thread has stopped.
            process_que.quit = true;
            if (queThread != null) {
                stopwatch_close = new Stopwatch();
                stopwatch_close.Start();
                // DoEvents keeps the UI thread processing messages while it waits. Any Invoke call
                // made by the queue thread can then complete, rather than both threads waiting on
                // each other.
                while (queThread.IsAlive && stopwatch_close.ElapsedMilliseconds < 5000) {
                    System.Windows.Forms.Application.DoEvents();
                }
                stopwatch_close.Stop();
            }
            // The quit flag is lowered again before fresh queue objects are created below.
            process_que.quit = false;
            if (options.general.database_loaded) {
                unload_database();
            }
            process_que = new Que();
            attention_que = new AttentionQue();
            update_process_que_list();
            update_attention_que_list();
            // SafeShutdown is recorded in the current profile file before options is replaced. The
            // new Options object no longer holds this profile_file, so the order matters. The file
            // is read first and then written back with the flag added.
            cfg = new ConfigFile();
            cfg.encode = true;
            cfg.read_file(options.general.profile_file);
            cfg.add_data("Settings_Profile", "SafeShutdown", true);
            cfg.write_file(options.general.profile_file);
            // Fresh options drop every setting of the old profile. The title, filters, webshop
            // filter texts, cookies, status, popups and walkthrough are then reset, and the
            // dashboard is shown.
            options = new Options();
            set_window_title();
            toolStripTextBox_Search.Text = "";
            sales_page.TextBox_SaleFilter.Text = "";
            cards_page.TextBox_CardFilter.Text = "";
            stock_page.TextBox_StockFilter.Text = "";
            auctions_page.TextBox_AuctionFilter.Text = "";
            trademe_page.TextBox_TmAuctionsFilter.Text = "";
            suppliers_page.TextBox_SupplierFilter.Text = "";
            suppliers_page.TextBox_PurchaseOrderFilter.Text = "";
            webshop_page.TextBox_WebshopFilter.Text = "";
            for (i = 0; i < webshop_filter_text.Length; i++) {
                webshop_filter_text[i] = "";
            }
            setup_webshop();
            cookieContainer = new CookieContainer();
            set_system_status();
            taskbarPopup.ClearMessages();
            walkthrough.Stop();
            quick_info.clear_data();
            SetCurrentPage(Page.Dashboard, true);
        }
        #endregion
    }
}
