/*
 * Form1's start-up and sale-panel helpers. Form1_Load builds what the window needs in a set order:
 * logs, grid column layouts, pages, delegates, timers, browsers, the quick info panel, then the
 * profile. setup_pages creates the ten page controls and wires their controls to Form1's handlers.
 * The other methods fill the sale panel from the selected sale, show a download's state, and run
 * the global search, which gathers IDs per page into a message for search_goto. The editing flag
 * is shared: Form1_Load holds it true during set-up, and update_current_sale sets it while filling
 * the sale controls, then puts back the earlier value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Net;
using System.Threading;
using System.Windows.Forms;

using CustomControls;
using CustomControls.OutlookStyleMenu;
using CustomControls.ProcessList;
using Timer = System.Windows.Forms.Timer;

namespace AuctionManager
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sets up the window at the start: paths and logs, the pages and their menu, the grids, timers,
        /// the hidden browser and the quick info panel; then loads the last profile (none runs the new profile wizard).
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            ConfigFile cfg = null;
            string last_profile = "";

            sp = new SplashStruct();
            sp.start();
            sp.status("Starting...", 0);

            // No sale is being edited; the tables' selection handlers wait until the window is set up
            sale_saved = true;
            // editing stays true through all the set-up below and is cleared only after the
            // walkthrough is set up, just before the profile loads.
            editing = true;

            app_path = Application.StartupPath;
            // Taken from the user's documents folder.
            user_path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            log = new Logging();
            // Both logs are written beside the program, in its start-up folder.
            log.activity_file = app_path + "\\" + "activity_log.txt";
            log.error_file = app_path + "\\" + "error_log.txt";

            // The stopwatch starts timing now. The internet check thread is only created here;
            // this method does not start it.
            check_for_internet_timer = new Stopwatch();
            check_for_internet_timer.Start();
            checkForInternetThread = new Thread(this.check_for_internet_thread);

            // One column-layout object per grid, made before setup_pages sets the grids up.
            // update_current_sale uses stcinfo to find the sales grid's ID column.
            catcinfo = new CurrentAuctionTableColumns();
            satcinfo = new SoldAuctionTableColumns();
            uatcinfo = new UnsoldAuctionTableColumns();
            stcinfo = new SaleTableColumns();
            sptcinfo = new SalePartsTableColumns();
            ctcinfo = new CardTableColumns();
            atcinfo = new AuctionTableColumns();
            ktcinfo = new StockTableColumns();
            wotcinfo = new WebshopOrderTableColumns();
            wptcinfo = new WebshopProductTableColumns();
            wctcinfo = new WebshopCustomerTableColumns();
            sutcinfo = new SuppliersTableColumns();
            potcinfo = new PurchaseOrdersTableColumns();

            sp.status("Creating pages...", 10);
            setup_pages();

            // Built from databaseDataSet's Sales and Cards columns, so it needs only the typed
            // DataSet's schema, not any loaded rows.
            macro_strings = get_macro_strings();
            shipping_labels = new ShippingLabel[0];
            cookieContainer = new CookieContainer();
            webshop_filter_text = new string[] { "", "", "" };
            webshop_tab_index = 0;
            // One edit dialog is made here, so every use works with this same instance.
            sale_dialog = new EditSaleDialog();

            // Delegates for calling back onto the window's thread with Invoke, as the import
            // methods do with UpdateStatusBarDelegate.
            UpdateStatusBarDelegate = new statusDelegate(UpdateStatusBar);
            UpdateQueStatusDelegate = new statusDelegate(UpdateQueStatus);
            navigateDelegate = new stringDelegate(navigate);
            getBrowserDocumentDelegate = new rdocumentDelegate(get_browser_document);
            getBrowserUrlDelegate = new rstringDelegate(get_browser_url);

            // The timers are added to components so that disposing the form releases them. They
            // tick every 1000, 100, 150 and 500 ms. The first three are started at the end of this
            // method; filter_timer is not started here.
            tick_timer = new Timer(this.components);
            tick_timer.Interval = 1000;
            tick_timer.Tick += new System.EventHandler(this.tick_timer_function);
            ms_timer = new Timer(this.components);
            ms_timer.Interval = 100;
            ms_timer.Tick += new System.EventHandler(this.ms_timer_function);
            icon_timer = new Timer(this.components);
            icon_timer.Interval = 150;
            icon_timer.Tick += new System.EventHandler(this.icon_timer_function);
            filter_timer = new Timer(this.components);
            filter_timer.Interval = 500;
            filter_timer.Tick += new System.EventHandler(this.filter_timer_function);

            taskbarPopup = new TaskbarPopup();
            // The popup's clicks come back to Form1 through these two handlers.
            taskbarPopup.MessageClick += new EventHandler<TaskbarPopup.MessageEventArgs>(this.TaskbarPopup_MessageClick);
            taskbarPopup.CloseClick += new System.EventHandler(this.TaskbarPopup_CloseClick);

            webBrowserHidden = new WebBrowser();
            webBrowserHidden.ScriptErrorsSuppressed = true;
            webBrowserHidden.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowserHidden_DocumentCompleted);
            // CreateControl gives the hidden browser its handle, since it is never placed on the
            // form.
            webBrowserHidden.CreateControl();

            // The quick info panel is written into a blank page of the status browser
            webBrowser_Status.ObjectForScripting = this;
            // DocumentText loads the blank page asynchronously, so the loop pumps messages until
            // Document exists. Only then is the document handed to quick_info.
            webBrowser_Status.DocumentText = "";
            while (webBrowser_Status.Document == null) Application.DoEvents();
            quick_info = new QuickInfo();
            quick_info.document = webBrowser_Status.Document;
            // Six menu items, each with a hide and a show text, are added before build is called.
            quick_info.add_menuitem("Hide Balance", "Show Balance", true);
            quick_info.add_menuitem("Hide Links", "Show Links", true);
            quick_info.add_menuitem("Hide Auction Countdown", "Show Auction Countdown", true);
            quick_info.add_menuitem("Hide Weekly Summary", "Show Weekly Summary", true);
            quick_info.add_menuitem("Hide Traffic", "Show Traffic", true);
            quick_info.add_menuitem("Hide Time", "Show Time", true);
            quick_info.build();

            setup_walkthrough();
            editing = false;

            sp.status("Loading profile...", 20);
            // The last profile's file name comes from auction_manager.ini in the program's folder.
            // If the key is absent, last_profile stays empty and the empty name is passed to
            // load_profile.
            cfg = new ConfigFile();
            cfg.read_file(app_path + "\\" + "auction_manager.ini");
            cfg.get_data("LastProfile", "Filename", ref last_profile);
            load_profile(last_profile);

            // These run after load_profile, in this order; setup_webshop comes after the column
            // update.
            setup_window();
            update_visible_columns();
            setup_webshop();

            // The quick info panel's links come back through Navigating, once its own page has loaded
            webBrowser_Status.Navigating += new WebBrowserNavigatingEventHandler(this.webBrowser_Status_Navigating);

            // Started last, so their first ticks find the pages, browsers and profile already in
            // place.
            tick_timer.Start();
            ms_timer.Start();
            icon_timer.Start();
        }

        /// <summary>
        /// Disposes of the window with its components (the timers among them)
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // _componentsDispose runs only on an explicit dispose, not from the finalizer; the
            // base call runs in both cases.
            if (disposing)
                _componentsDispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the ten pages in the main panel, hands them the data, adds their buttons to the page menu,
        /// sets up their grids and wires their controls and tables to the window's handlers and context menus.
        /// </summary>
        private void setup_pages()
        {
            dashboard_page = new DashboardPage();
            sales_page = new SalesPage();
            cards_page = new CardsPage();
            auctions_page = new AuctionsPage();
            stock_page = new StockPage();
            trademe_page = new TrademePage();
            webshop_page = new WebshopPage();
            suppliers_page = new SuppliersPage();
            browser_page = new BrowserPage();
            reports_page = new ReportsPage();

            // Each page is handed databaseDataSet and options. auctions_page and browser_page get
            // only options, and reports_page also gets resources.
            dashboard_page.database = databaseDataSet;
            dashboard_page.options = options;
            sales_page.database = databaseDataSet;
            sales_page.options = options;
            cards_page.database = databaseDataSet;
            cards_page.options = options;
            auctions_page.options = options;
            stock_page.database = databaseDataSet;
            stock_page.options = options;
            trademe_page.database = databaseDataSet;
            trademe_page.options = options;
            webshop_page.database = databaseDataSet;
            webshop_page.options = options;
            suppliers_page.database = databaseDataSet;
            suppliers_page.options = options;
            browser_page.options = options;
            reports_page.database = databaseDataSet;
            reports_page.options = options;
            reports_page.resources = resources;

            // All ten pages are docked to fill Panel_Main, so they lie on top of one another in
            // the same space.
            Control[] pages = new Control[] { dashboard_page, sales_page, cards_page, auctions_page, stock_page, trademe_page, webshop_page, suppliers_page, browser_page, reports_page };
            for (int i = 0; i < pages.Length; i++)
            {
                pages[i].Dock = DockStyle.Fill;
                Panel_Main.Controls.Add(pages[i]);
            }

            // The webshop's button shows once the profile has a webshop (setup_webshop)
            MainMenu.Buttons.Add(new OutlookStyleMenuButton("Dashboard", (int)Page.Dashboard, null));
            MainMenu.Buttons.Add(new OutlookStyleMenuButton("Sales", (int)Page.Sales, null));
            MainMenu.Buttons.Add(new OutlookStyleMenuButton("Customers", (int)Page.Cards, null));
            MainMenu.Buttons.Add(new OutlookStyleMenuButton("Auction Templates", (int)Page.Auctions, null));
            MainMenu.Buttons.Add(new OutlookStyleMenuButton("Stock", (int)Page.Stock, null));
            MainMenu.Buttons.Add(new OutlookStyleMenuButton("Trade Me", (int)Page.Trademe, null));
            MainMenu.Buttons.Add(new OutlookStyleMenuButton("Webshop", (int)Page.Webshop, null));
            MainMenu.Buttons.Add(new OutlookStyleMenuButton("Suppliers", (int)Page.Suppliers, null));
            MainMenu.Buttons.Add(new OutlookStyleMenuButton("Web Browser", (int)Page.Browser, null));
            MainMenu.Buttons.Add(new OutlookStyleMenuButton("Reports", (int)Page.Reports, null));
            // Buttons are added in Page's order, so (int)Page.Webshop indexes the webshop button.
            // Adding them in another order would hide the wrong one.
            MainMenu.Buttons[(int)Page.Webshop].Visible = false;
            // Height leaves room for every button but the hidden one: 10 buttons at a 30-pixel
            // ButtonHeight give 9 × 30 = 270.
            MainMenu.Height = (MainMenu.Buttons.Count - 1) * MainMenu.ButtonHeight;

            // Each grid gets one of the form's own context menus. The stock alert grid on the
            // dashboard has its own menu too.
            sales_page.SalesTable.ContextMenuStrip = MenuStrip_Sales;
            cards_page.CardsTable.ContextMenuStrip = MenuStrip_Cards;
            auctions_page.AuctionsTable.ContextMenuStrip = MenuStrip_Auctions;
            stock_page.StockTable.ContextMenuStrip = MenuStrip_Stock;
            trademe_page.CurrentTMAuctionsTable.ContextMenuStrip = MenuStrip_CurrentTMAuctions;
            trademe_page.SoldTMAuctionsTable.ContextMenuStrip = MenuStrip_SoldTMAuctions;
            trademe_page.UnsoldTMAuctionsTable.ContextMenuStrip = MenuStrip_UnsoldTMAuctions;
            webshop_page.WebShopOrdersTable.ContextMenuStrip = MenuStrip_WebshopOrders;
            webshop_page.WebShopProductsTable.ContextMenuStrip = MenuStrip_WebshopProducts;
            webshop_page.WebShopCustomersTable.ContextMenuStrip = MenuStrip_WebshopCustomers;
            suppliers_page.SuppliersTable.ContextMenuStrip = MenuStrip_Suppliers;
            suppliers_page.PurchaseOrdersTable.ContextMenuStrip = MenuStrip_PurchaseOrders;
            dashboard_page.StockAlertTable.ContextMenuStrip = MenuStrip_StockAlert;

            // The grids' columns and tables come before the handlers that read them
            setup_tablesDataSet();

            dashboard_page.StockAlertTable.CellDoubleClick += new DataGridViewCellEventHandler(this.StockAlertTable_CellDoubleClick);

            sales_page.Button_ClearSalesFilter.Click += new System.EventHandler(this.Button_ClearSalesFilter_Click);
            sales_page.Button_SaleAdd.Click += new System.EventHandler(this.Button_SaleAdd_Click);
            sales_page.Button_SaleDelete.Click += new System.EventHandler(this.Button_SaleDelete_Click);
            sales_page.Button_SaleEdit.Click += new System.EventHandler(this.Button_SaleEdit_Click);
            sales_page.Button_SaleMoreFilterOptions.Click += new System.EventHandler(this.Button_SaleMoreFilterOptions_Click);
            sales_page.Button_SaleSave.Click += new System.EventHandler(this.Button_SaleSave_Click);
            sales_page.Button_SaleShippingLabel.Click += new System.EventHandler(this.Button_SaleShippingLabel_Click);
            sales_page.Button_SaleViewCard.Click += new System.EventHandler(this.Button_SaleViewCard_Click);
            sales_page.Button_SalesSendEmail.Click += new System.EventHandler(this.Button_SalesSendEmail_Click);
            sales_page.Button_SalesSendShippingEmail.Click += new System.EventHandler(this.Button_SalesSendShippingEmail_Click);
            sales_page.LinkLabel_Track.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabel_Track_LinkClicked);
            sales_page.LinkLabel_ViewAuction.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabel_ViewAuction_LinkClicked);
            sales_page.ListBox_SaleHistory.DoubleClick += new System.EventHandler(this.ListBox_SaleHistory_DoubleClick);
            sales_page.SalesTable.SelectionChanged += new System.EventHandler(this.SalesTable_SelectionChanged);
            sales_page.SalesTable.CellDoubleClick += new DataGridViewCellEventHandler(this.Sale_DoubleClicked);
            sales_page.TextBox_SaleFilter.TextChanged += new System.EventHandler(this.TextBox_SaleFilter_TextChanged);
            // The status, shipping method, tracking number and note controls all report to
            // SaleChanged, so every edit in the sale panel goes through one handler.
            // update_current_sale fills these controls with editing set to true.
            sales_page.ComboBox_SaleStatus.SelectedIndexChanged += new System.EventHandler(this.SaleChanged);
            sales_page.ComboBox_SaleShippingMethod.SelectedIndexChanged += new System.EventHandler(this.SaleChanged);
            sales_page.TextBox_SaleTrackingNumber.TextChanged += new System.EventHandler(this.SaleChanged);
            sales_page.TextBox_SaleNote.TextChanged += new System.EventHandler(this.SaleChanged);

            cards_page.Button_CardAdd.Click += new System.EventHandler(this.Button_CardAdd_Click);
            cards_page.Button_CardDelete.Click += new System.EventHandler(this.Button_CardDelete_Click);
            cards_page.Button_CardEdit.Click += new System.EventHandler(this.Button_CardEdit_Click);
            cards_page.Button_CardSendEmail.Click += new System.EventHandler(this.Button_CardSendEmail_Click);
            cards_page.Button_ClearCardsFilter.Click += new System.EventHandler(this.Button_ClearCardsFilter_Click);
            cards_page.TextBox_CardFilter.TextChanged += new System.EventHandler(this.TextBox_CardFilter_TextChanged);
            // A double click on a card goes straight to EditCard, while the sales grid's double
            // click goes to Sale_DoubleClicked.
            cards_page.CardsTable.CellDoubleClick += new DataGridViewCellEventHandler(this.EditCard);
            cards_page.CardsTable.SelectionChanged += new System.EventHandler(this.TableSelectionChanged);

            auctions_page.AuctionsTable.CellDoubleClick += new DataGridViewCellEventHandler(this.AuctionsTable_CellDoubleClick);
            auctions_page.AuctionsTable.KeyPress += new KeyPressEventHandler(this.AuctionsTable_KeyPress);
            auctions_page.AuctionsTable.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.AuctionsTable_RowPrePaint);
            auctions_page.AuctionsTable.SelectionChanged += new System.EventHandler(this.AuctionsTable_SelectionChanged);
            // Events call their handlers in the order they were added, so
            // AuctionsTable_SelectionChanged runs before the shared TableSelectionChanged. The
            // webshop orders grid follows the same pattern below.
            auctions_page.AuctionsTable.SelectionChanged += new System.EventHandler(this.TableSelectionChanged);
            auctions_page.Button_ClearAuctionsFilter.Click += new System.EventHandler(this.Button_ClearAuctionsFilter_Click);
            auctions_page.Button_CopyAuction.Click += new System.EventHandler(this.Button_CopyAuction_Click);
            auctions_page.Button_DeleteAuction.Click += new System.EventHandler(this.Button_DeleteAuction_Click);
            auctions_page.Button_EditAuction.Click += new System.EventHandler(this.Button_EditAuction_Click);
            auctions_page.Button_LoadAuction.Click += new System.EventHandler(this.Button_LoadAuction_Click);
            auctions_page.Button_NewAuction.Click += new System.EventHandler(this.Button_NewAuction_Click);
            auctions_page.TextBox_AuctionFilter.TextChanged += new System.EventHandler(this.TextBox_AuctionFilter_TextChanged);
            auctions_page.ComboBox_ProductGroup.SelectedIndexChanged += new System.EventHandler(this.ComboBox_AuctionProductGroup_SelectedIndexChanged);

            stock_page.Button_Analyse.Click += new System.EventHandler(this.Button_Analyse_Click);
            stock_page.Button_ClearStockFilter.Click += new System.EventHandler(this.Button_ClearStockFilter_Click);
            stock_page.Button_CopyStock.Click += new System.EventHandler(this.Button_CopyStock_Click);
            stock_page.Button_DeleteStock.Click += new System.EventHandler(this.Button_DeleteStock_Click);
            stock_page.Button_EditStock.Click += new System.EventHandler(this.Button_EditStock_Click);
            stock_page.Button_NewStock.Click += new System.EventHandler(this.Button_NewStock_Click);
            stock_page.StockTable.CellDoubleClick += new DataGridViewCellEventHandler(this.StockTable_CellDoubleClick);
            stock_page.StockTable.KeyPress += new KeyPressEventHandler(this.StockTable_KeyPress);
            stock_page.StockTable.SelectionChanged += new System.EventHandler(this.TableSelectionChanged);
            stock_page.TextBox_StockFilter.TextChanged += new System.EventHandler(this.TextBox_StockFilter_TextChanged);
            stock_page.ComboBox_ProductGroup.SelectedIndexChanged += new System.EventHandler(this.ComboBox_StockProductGroup_SelectedIndexChanged);

            trademe_page.Button_ClearTMFilter.Click += new System.EventHandler(this.Button_ClearTMFilter_Click);
            trademe_page.Button_TMUpdate.Click += new System.EventHandler(this.Button_TMUpdate_Click);
            trademe_page.CurrentTMAuctionsTable.CellDoubleClick += new DataGridViewCellEventHandler(this.CurrentTMAuctionsTable_CellDoubleClick);
            trademe_page.CurrentTMAuctionsTable.KeyPress += new KeyPressEventHandler(this.CurrentTMAuctionsTable_KeyPress);
            trademe_page.CurrentTMAuctionsTable.SelectionChanged += new System.EventHandler(this.TableSelectionChanged);
            // The sold listings grid also reports column reordering, which no other grid here
            // does.
            trademe_page.SoldTMAuctionsTable.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(this.SoldTMAuctionsTable_ColumnDisplayIndexChanged);
            trademe_page.SoldTMAuctionsTable.KeyPress += new KeyPressEventHandler(this.SoldTMAuctionsTable_KeyPress);
            trademe_page.SoldTMAuctionsTable.SelectionChanged += new System.EventHandler(this.TableSelectionChanged);
            trademe_page.UnsoldTMAuctionsTable.CellDoubleClick += new DataGridViewCellEventHandler(this.UnsoldTMAuctionsTable_CellDoubleClick);
            trademe_page.UnsoldTMAuctionsTable.KeyPress += new KeyPressEventHandler(this.UnsoldTMAuctionsTable_KeyPress);
            trademe_page.UnsoldTMAuctionsTable.SelectionChanged += new System.EventHandler(this.TableSelectionChanged);
            trademe_page.TabControl_TMAuctions.SelectedIndexChanged += new System.EventHandler(this.TabControl_TMAuctions_SelectedIndexChanged);
            trademe_page.TextBox_TmAuctionsFilter.TextChanged += new System.EventHandler(this.TextBox_TmAuctionsFilter_TextChanged);

            webshop_page.Button_ClearWebshopFilter.Click += new System.EventHandler(this.Button_ClearWebshopFilter_Click);
            webshop_page.Button_WebshopMoreFilterOptions.Click += new System.EventHandler(this.Button_WebshopMoreFilterOptions_Click);
            webshop_page.Button_WebshopUpdate.Click += new System.EventHandler(this.Button_WebshopUpdate_Click);
            webshop_page.TabControl_WebShop.SelectedIndexChanged += new System.EventHandler(this.TabControl_WebShop_SelectedIndexChanged);
            webshop_page.TextBox_WebshopFilter.TextChanged += new System.EventHandler(this.TextBox_WebshopFilter_TextChanged);
            webshop_page.WebShopOrdersTable.CellDoubleClick += new DataGridViewCellEventHandler(this.WebShopOrdersTable_CellDoubleClick);
            webshop_page.WebShopOrdersTable.SelectionChanged += new System.EventHandler(this.WebShopOrdersTable_SelectionChanged);
            webshop_page.WebShopOrdersTable.SelectionChanged += new System.EventHandler(this.TableSelectionChanged);
            webshop_page.WebShopProductsTable.CellDoubleClick += new DataGridViewCellEventHandler(this.WebShopProductsTable_CellDoubleClick);
            webshop_page.WebShopProductsTable.SelectionChanged += new System.EventHandler(this.TableSelectionChanged);
            webshop_page.WebShopCustomersTable.SelectionChanged += new System.EventHandler(this.TableSelectionChanged);

            suppliers_page.Button_ClearPurchaseOrderFilter.Click += new System.EventHandler(this.Button_ClearPurchaseOrderFilter_Click);
            suppliers_page.Button_ClearSupplierFilter.Click += new System.EventHandler(this.Button_ClearSupplierFilter_Click);
            suppliers_page.Button_CopyPurchaseOrder.Click += new System.EventHandler(this.Button_CopyPurchaseOrder_Click);
            suppliers_page.Button_CopySupplier.Click += new System.EventHandler(this.Button_CopySupplier_Click);
            suppliers_page.Button_DeletePurchaseOrder.Click += new System.EventHandler(this.Button_DeletePurchaseOrder_Click);
            suppliers_page.Button_DeleteSupplier.Click += new System.EventHandler(this.Button_DeleteSupplier_Click);
            suppliers_page.Button_EditPurchaseOrder.Click += new System.EventHandler(this.Button_EditPurchaseOrder_Click);
            suppliers_page.Button_EditSupplier.Click += new System.EventHandler(this.Button_EditSupplier_Click);
            suppliers_page.Button_NewPurchaseOrder.Click += new System.EventHandler(this.Button_NewPurchaseOrder_Click);
            suppliers_page.Button_NewSupplier.Click += new System.EventHandler(this.Button_NewSupplier_Click);
            // The suppliers grid has only its own SelectionChanged handler, not the shared
            // TableSelectionChanged.
            suppliers_page.SuppliersTable.SelectionChanged += new System.EventHandler(this.SuppliersTable_SelectionChanged);
            suppliers_page.SuppliersTable.CellDoubleClick += new DataGridViewCellEventHandler(this.EditSupplier);
            suppliers_page.PurchaseOrdersTable.CellDoubleClick += new DataGridViewCellEventHandler(this.EditPurchaseOrder);
            suppliers_page.TextBox_PurchaseOrderFilter.TextChanged += new System.EventHandler(this.TextBox_PurchaseOrderFilter_TextChanged);
            suppliers_page.TextBox_SupplierFilter.TextChanged += new System.EventHandler(this.TextBox_SupplierFilter_TextChanged);

            browser_page.ToolStripButton_TMLogin.Click += new System.EventHandler(this.ToolStripButton_TMLogin_Clicked);
            browser_page.ToolStripButton_WebshopLogin.Click += new System.EventHandler(this.ToolStripButton_WebshopLogin_Clicked);
            // The visible browser's completion and progress go to handlers separate from the
            // hidden browser's, which Form1_Load wires.
            browser_page.webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            browser_page.webBrowser.ProgressChanged += new WebBrowserProgressChangedEventHandler(this.webBrowser_ProgressChanged);

            reports_page.Button_ReportsSelectDateRange.Click += new System.EventHandler(this.Button_ReportsSelectDateRange_Click);
            reports_page.graph.DataClick += new CustomControls.SmartGraph.DataEventHandler(this.Reports_DataClick);
        }

        /// <summary>
        /// The macros a template can hold: one for each column of a sale and of a card, and the sale's shipping method and tracking page.
        /// </summary>
        private string[] get_macro_strings()
        {
            List<string> macros = new List<string>();

            // A Sales column named Label gives "[Sale.Label]". The two extra sale macros come
            // after all the Sales columns and before the Card ones.
            foreach (DataColumn column in databaseDataSet.Sales.Columns)
                macros.Add("[Sale." + column.ColumnName + "]");
            macros.Add("[Sale.ShippingMethod]");
            macros.Add("[Sale.TrackingURL]");
            foreach (DataColumn column in databaseDataSet.Cards.Columns)
                macros.Add("[Card." + column.ColumnName + "]");

            return macros.ToArray();
        }

        /// <summary>
        /// Makes the sale selected in the sales table the current sale and shows it in the sale panel;
        /// with no single sale selected the panel is cleared.
        /// </summary>
        void update_current_sale()
        {
            DataRow[] rows = null;
            // editing is saved and set to true so the controls below are filled with it true. The
            // earlier value is put back at the end rather than false, so a caller that was already
            // editing stays so.
            bool was_editing = editing;

            editing = true;
            current_sale = null;
            // An empty or multi-row selection leaves current_sale null. The ID is read from the
            // grid column whose name stcinfo gives for SaleTableColumns.i_id.
            if (sales_page.SalesTable.SelectedRows.Count == 1)
            {
                rows = databaseDataSet.Sales.Select("ID = " + sales_page.SalesTable.SelectedRows[0].Cells[stcinfo.label(SaleTableColumns.i_id)].Value);
                if (rows.Length != 0)
                    current_sale = (databaseDataSet.SalesRow)rows[0];
            }

            sales_page.ListBox_SaleHistory.Items.Clear();
            if (current_sale == null)
            {
                sales_page.Label_SaleTitle.Text = "Title:";
                sales_page.Label_SaleNumber.Text = "Number:";
                sales_page.Label_SaleDate.Text = "Date:";
                sales_page.Label_SaleName.Text = "Name";
                sales_page.Label_SaleAlias.Text = "Alias";
                sales_page.Label_SaleEmail.Text = "Email";
                sales_page.ComboBox_SaleStatus.SelectedIndex = -1;
                sales_page.ComboBox_SaleShippingMethod.SelectedIndex = -1;
                sales_page.TextBox_SaleTrackingNumber.Text = "";
                sales_page.TextBox_SaleNote.Text = "";
                sales_page.Panel_SaleDetails.Enabled = false;
            }
            else
            {
                sales_page.Label_SaleTitle.Text = "Title: " + current_sale["Label"];
                sales_page.Label_SaleNumber.Text = "Number: " + current_sale["Number"];
                sales_page.Label_SaleDate.Text = "Date: " + current_sale.Date.ToShortDateString();

                // A card missing for the sale's CardID shows the bare captions, as when no sale is
                // selected.
                rows = databaseDataSet.Cards.Select("ID = " + current_sale["CardID"]);
                if (rows.Length != 0)
                {
                    sales_page.Label_SaleName.Text = "Name: " + rows[0]["FirstName"] + " " + rows[0]["LastName"];
                    sales_page.Label_SaleAlias.Text = "Alias: " + rows[0]["Alias"];
                    sales_page.Label_SaleEmail.Text = "Email: " + rows[0]["Email"];
                }
                else
                {
                    sales_page.Label_SaleName.Text = "Name";
                    sales_page.Label_SaleAlias.Text = "Alias";
                    sales_page.Label_SaleEmail.Text = "Email";
                }

                // The status value is used as the combo's index, so the combo's items must be in
                // status order.
                sales_page.ComboBox_SaleStatus.SelectedIndex = (int)current_sale["Status"];
                // The shipping method is chosen by its label text. With no matching method row,
                // the selection is cleared.
                rows = databaseDataSet.ShippingMethods.Select("ID = " + current_sale["ShippingMethodID"]);
                if (rows.Length != 0)
                    sales_page.ComboBox_SaleShippingMethod.SelectedItem = rows[0]["Label"];
                else
                    sales_page.ComboBox_SaleShippingMethod.SelectedIndex = -1;
                // Joining with "" turns a DBNull into empty text.
                sales_page.TextBox_SaleTrackingNumber.Text = "" + current_sale["TrackingNumber"];
                sales_page.TextBox_SaleNote.Text = "" + current_sale["Note"];

                // In the order of the history rows, as ListBox_SaleHistory_DoubleClick reads them
                rows = databaseDataSet.SaleHistory.Select("SaleID = " + current_sale.ID);
                for (int i = 0; i < rows.Length; i++)
                    sales_page.ListBox_SaleHistory.Items.Add(((DateTime)rows[i]["Date"]).ToShortDateString() + " " + rows[i]["Label"]);

                sales_page.Panel_SaleDetails.Enabled = true;
            }
            editing = was_editing;
        }

        /// <summary>
        /// Shows the details of a download (process que item) chosen in the process list, as the attention list does for its items.
        /// </summary>
        private void downloading_item_info(Object sender, EventArgs e)
        {
            QueItem que_item = null;
            string text;
            // The item's position in the process list is used as its index in process_que, so the
            // two must stay in the same order.
            int index = ProcessList_Downloading.Items.IndexOf(((ProcessListEventArgs)(e)).Item);

            // The lock brackets only the fetch; the item's fields are read after it is released.
            process_que.Lock();
            que_item = process_que.Items.Get(index);
            process_que.Release();
            // If Get returns null, nothing is shown.
            if (que_item == null)
                return;

            text = que_item.Label + "\n\n";
            // The first state that applies is shown: running, then failed when there is error
            // text, then paused, then waiting.
            if (que_item.Running)
                text += "Status: Running";
            else if (que_item.ErrorText.Length != 0)
                text += "Status: Failed (" + que_item.Time.ToString() + ")\nError: " + que_item.ErrorText;
            else if (!que_item.Enabled)
                text += "Status: Paused";
            else
                text += "Status: Waiting (added " + que_item.Time.ToString() + ")";

            MessageBox.Show(text, "Process Information");
        }

        /// <summary>
        /// Searches the database for the text in the search box and shows the results on their pages (search_goto).
        /// </summary>
        private void toolStripButton_SearchGo_Click(object sender, EventArgs e)
        {
            string text = toolStripTextBox_Search.Text.Trim();
            string message = "";

            // Nothing is searched for blank text or while no database is loaded.
            if (text.Length == 0 || !options.general.database_loaded)
                return;

            // The first page with results is gone to last, so it is the one shown
            Monitor.Enter(databaseDataSet);
            // Each table adds a part such as "S:4,9;", so two matching sales and one card give
            // "C:2;S:4,9;". Tables with no match add nothing.
            message += search_result("WC", databaseDataSet.WebshopCustomers.Select(webshop_customers_search_expression(text)));
            message += search_result("WO", databaseDataSet.WebshopOrders.Select(webshop_orders_search_expression(text, false)));
            message += search_result("TU", databaseDataSet.TMUnsoldListings.Select(TM_unsold_listings_search_expression(text)));
            message += search_result("TS", databaseDataSet.TMSoldListings.Select(TM_sold_listings_search_expression(text)));
            message += search_result("TC", databaseDataSet.TMCurrentListings.Select(TM_current_listings_search_expression(text)));
            message += search_result("K", databaseDataSet.Stock.Select(stock_search_expression(text, false)));
            message += search_result("A", databaseDataSet.Auctions.Select(auctions_search_expression(text, false)));
            message += search_result("C", databaseDataSet.Cards.Select(cards_search_expression(text)));
            message += search_result("S", databaseDataSet.Sales.Select(sales_search_expression(text, false)));
            Monitor.Exit(databaseDataSet);

            if (message.Length == 0)
            {
                // Nothing found leaves the current page as it is and says so in the status bar.
                UpdateStatusBar("Nothing was found for '" + text + "'.", -1);
                return;
            }
            search_goto(message);
        }

        /// <summary>
        /// One page's part of a search_goto message: "S:1,2,3;", or nothing when no rows were found.
        /// </summary>
        private string search_result(string page, DataRow[] rows)
        {
            string ids = "";

            // IDs come in the order Select returned them, read from each row's ID column, so every
            // searched table needs one.
            for (int i = 0; i < rows.Length; i++)
            {
                if (ids.Length != 0)
                    ids += ",";
                ids += rows[i]["ID"];
            }
            // An empty result gives "", so search_goto never receives a page code with no IDs.
            if (ids.Length == 0)
                return "";
            return page + ":" + ids + ";";
        }
    }
}
