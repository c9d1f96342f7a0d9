/*
 * Holds the state of the main window class Form1. It has two logging forwarders, settings and path
 * strings, flags for the current sale, four Windows Forms timers, a browser and cookie container,
 * ten page objects, two queues with four worker threads, per-table column objects, and the menu
 * items, panels and typed table adapters that make up the form. The class is marked COM-visible
 * and demands full trust of its callers through code access security. Seven instance fields have
 * initializers; these run in textual order before any constructor body, and every other reference
 * field starts as null, each bool as false and each int as zero.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Net.Security;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics;
using ICSharpCode.SharpZipLib.Tar;
using ICSharpCode.SharpZipLib.GZip;
using MySql.Data.MySqlClient;
using TaskScheduler;
using Microsoft.Win32;

using System.Runtime.InteropServices;
using System.Security.Permissions;
using Timer = System.Windows.Forms.Timer;

namespace AuctionManager
{
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class Form1 : Form
    {
        /// <summary>
        /// Passes one line to the activity side of the shared Logging object. log is null until
        /// something assigns it, so a call made before then throws NullReferenceException instead
        /// of logging.
        /// </summary>
        void log_activity(string line)
        {
            log.activity(line);
        }
        /// <summary>
        /// Works like log_activity but sends the line to the error side of the same Logging
        /// instance, so both forwarders depend on that one field being set first.
        /// </summary>
        void log_error(string line)
        {
            log.error(line);
        }

        /// <summary>
        /// Null until assigned, so reading Length or any element before then throws
        /// NullReferenceException.
        /// </summary>
        string[] macro_strings;
        /// <summary>
        /// Built by the field initializer, so an Options object exists as soon as the form is
        /// constructed and early reads of settings find an instance unless the field is later
        /// replaced.
        /// </summary>
        Options options = new Options();
      

        /// <summary>
        /// Both path strings default to null; passing either to Path.Combine before it is set would
        /// throw ArgumentNullException.
        /// </summary>
        string app_path;
        string user_path;

        /// <summary>
        /// Both flags start false, so a freshly built form has no edit in progress and no sale
        /// marked as saved.
        /// </summary>
        bool editing;
        bool sale_saved;

        /// <summary>
        /// A row of the Sales table in the typed dataset, or null when no sale is held. Reading a
        /// column of a row whose RowState is Deleted throws DeletedRowInaccessibleException, so
        /// this reference must point at a row that is still live.
        /// </summary>
        databaseDataSet.SalesRow current_sale;
        /// <summary>
        /// Null until loaded. An empty array differs from null: loops over it simply run zero
        /// times, while null throws on access.
        /// </summary>
        EmailTemplate[] email_templates;

        /// <summary>
        /// Timer here is the System.Windows.Forms.Timer alias from the usings; System.Threading is
        /// also imported and defines its own Timer, so the bare name would be ambiguous without the
        /// alias. These four timers raise Tick on the UI thread through the message loop, so their
        /// handlers may touch controls directly, but a slow handler stalls the whole window.
        /// </summary>
        private Timer que_timer;
        private Timer tick_timer;
        private Timer ms_timer;
        private Timer icon_timer;
        /// <summary>
        /// Starts at DateTime.MinValue, the first day of year 1, so the span from it to the present
        /// is roughly two thousand years and any elapsed-time threshold measured against it is
        /// already passed.
        /// </summary>
        DateTime last_trademe_balance_warning_time = DateTime.MinValue;
        


        /// <summary>
        /// WebBrowser wraps an ActiveX control, so it has to be created and called on a
        /// single-threaded apartment thread such as the UI thread; calls from a worker thread must
        /// be marshalled back first.
        /// </summary>
        private WebBrowser webBrowserHidden;
        /// <summary>
        /// An untyped DataSet kept apart from the typed databaseDataSet field, so tables placed
        /// here share neither its schema nor its table adapters.
        /// </summary>
        private DataSet tablesDataSet;
        /// <summary>
        /// A CookieContainer stores cookies per domain; each HttpWebRequest given this same
        /// container sends the cookies it holds and adds any that responses set, which lets several
        /// requests share one session.
        /// </summary>
        private CookieContainer cookieContainer;
        private string input_arg;

        /// <summary>
        /// Its default is FormWindowState.Normal, the enum member with value zero, until another
        /// state is stored.
        /// </summary>
        private FormWindowState window_state;
        /// <summary>
        /// ThreadStart is the parameterless delegate returning void, so any method stored here
        /// takes no arguments; the same delegate can also be handed to a Thread constructor.
        /// </summary>
        private ThreadStart baloon_tip_function;

        private EditSaleDialog sale_dialog;

        /// <summary>
        /// Shared target of log_activity and log_error; both depend on it being assigned before
        /// their first call.
        /// </summary>
        Logging log;
        QuickInfo quick_info;
        bool dont_save;
        string session_id;
        /// <summary>
        /// The index starts at zero and the enable flag at false, so this icon state begins
        /// switched off with its first index selected.
        /// </summary>
        int processing_icon_index;
        bool processing_icon_enabled;

        /// <summary>
        /// Starts at zero, which is the first valid index rather than a negative no-selection
        /// value.
        /// </summary>
        int selected_auctions_index;
   

        /// <summary>
        /// One object per page of the main window, ten in all; each is null until created, so a
        /// page has to be built before anything reaches its members.
        /// </summary>
        DashboardPage dashboard_page;
        SalesPage sales_page; 
        CardsPage cards_page;
        AuctionsPage auctions_page;
        StockPage stock_page;  
        TrademePage trademe_page;
        WebshopPage webshop_page;
        SuppliersPage suppliers_page;
        BrowserPage browser_page;
        ReportsPage reports_page;
        /// <summary>
        /// Created by its initializer at construction, like options, so it is available before any
        /// page object exists.
        /// </summary>
        Resources resources = new Resources();

        /// <summary>
        /// Static, so a single value is shared by every Form1 instance in the process and outlives
        /// any one form. sbyte spans -128 to 127; adding one to 127 in an unchecked context wraps
        /// to -128.
        /// </summary>
        static sbyte mail_sent = 0;
       

        /// <summary>
        /// Both queues are created at construction, so they exist before any of the thread fields
        /// below is started; Que and AttentionQue are separate types with separate contents.
        /// </summary>
        Que process_que = new Que();
        AttentionQue attention_que = new AttentionQue();
        /// <summary>
        /// Four worker thread references, null until a Thread is built. A Thread can be started
        /// only once, and a second Start throws ThreadStateException, so running the same work
        /// again needs a new Thread object.
        /// </summary>
        private Thread queThread;
        private Thread checkForInternetThread;
        private Thread learnerThread;
        private Thread startupThread;

        /// <summary>
        /// One column-description object per grid type, thirteen in all, each null until built.
        /// </summary>
        CurrentAuctionTableColumns catcinfo;
        SoldAuctionTableColumns satcinfo;
        UnsoldAuctionTableColumns uatcinfo;
        SaleTableColumns stcinfo;
        SalePartsTableColumns sptcinfo;
        CardTableColumns ctcinfo;
        AuctionTableColumns atcinfo;
        StockTableColumns ktcinfo;
        WebshopOrderTableColumns wotcinfo;
        WebshopProductTableColumns wptcinfo;
        WebshopCustomerTableColumns wctcinfo;
        SuppliersTableColumns sutcinfo;
        PurchaseOrdersTableColumns potcinfo;

        /// <summary>
        /// Null until assigned; an empty array and a null reference behave differently when
        /// iterated.
        /// </summary>
        ShippingLabel[] shipping_labels;

        bool hidden_browser_loading;

        /// <summary>
        /// Delegate fields typed by delegate types nested in Form1. The two statusDelegate fields
        /// share one signature, so any method matching it fits either. A stored delegate can be
        /// passed to Control.Invoke or BeginInvoke to run its target on the thread that owns the
        /// form's handle.
        /// </summary>
        Form1.statusDelegate UpdateStatusBarDelegate;
        Form1.statusDelegate UpdateQueStatusDelegate;
        Form1.stringDelegate navigateDelegate;
        Form1.voidDelegate pointerDelegate;
        Form1.rdocumentDelegate getBrowserDocumentDelegate;
        Form1.rstringDelegate getBrowserUrlDelegate;
        Form1.eventDelegate filterDelegate;
        
        SplashStruct sp;
        private CustomControls.TaskbarPopup taskbarPopup;
        /// <summary>
        /// From here on most fields are components of the form: menu items, context menus, tool
        /// strip buttons, status labels, panels, browsers and typed table adapters. Each is null
        /// until created, so a handler that reads one before creation throws.
        /// </summary>
        private ToolStripMenuItem resumeWalkthroughToolStripMenuItem;
        private ToolStripMenuItem resetWalkthroughToStartToolStripMenuItem;
        private ToolStripMenuItem forceExceptionToolStripMenuItem;
        private ToolStripMenuItem webshopProductDataToolStripMenuItem;
        private ToolStripMenuItem forceUploadOfSelectedToolStripMenuItem;
        private ToolStripMenuItem walkthroughToolStripMenuItem;
        private ToolStripMenuItem viewPurchaseOrdersToolStripMenuItem;
        /// <summary>
        /// A ContextMenuStrip opens only when it is attached to a control's ContextMenuStrip
        /// property or shown from code; its entries are ToolStripMenuItem fields like those
        /// declared around it.
        /// </summary>
        private ContextMenuStrip MenuStrip_PurchaseOrders;
        private ToolStripMenuItem updatePartSupplierPricesToolStripMenuItem;
        private ToolStripMenuItem selectedPurchaseOrdersToolStripMenuItem;
        private ToolStripMenuItem databaseToolStripMenuItem;
        private ToolStripMenuItem checkDatabaseToolStripMenuItem;
        private ToolStripMenuItem cleanDatabaseToolStripMenuItem;
        private ToolStripMenuItem editAuctionsToolStripMenuItem;
        private ToolStripMenuItem deleteCustomerToolStripMenuItem;
        private ToolStripMenuItem currenciesToolStripMenuItem;
        private ContextMenuStrip MenuStrip_Suppliers;
        private ContextMenuStrip MenuStrip_StockAlert;
        private ToolStripMenuItem createPurchaseOrderToolStripMenuItem;
        private ToolStripMenuItem viewSupplierStockToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem errorLogToolStripMenuItem;
        private ToolStripMenuItem activityLogToolStripMenuItem;
        private ToolStripMenuItem findReplaceToolStripMenuItem;
        private ToolStripMenuItem setWebshopOrderStatusToolStripMenuItem;
        private ToolStripMenuItem customerFeedbackToolStripMenuItem;
        private ToolStripMenuItem showHideCardColumnsToolStripMenuItem;
        private ToolStripMenuItem showHideAuctionColumnsToolStripMenuItem;
        private ToolStripMenuItem showHideWebshopOrdersColumnsToolStripMenuItem;
        private ToolStripMenuItem showHideWebshopProductsColumnsToolStripMenuItem;
        private ToolStripMenuItem showHideWebshopCustomersColumnsToolStripMenuItem;
        private ToolStripMenuItem showHideStockColumnsToolStripMenuItem;
        private ToolStripMenuItem showHideSaleColumnsToolStripMenuItem;
        private ToolStripMenuItem showHideSoldTMColumnsToolStripMenuItem;
        private ToolStripMenuItem showHideCurrentTMColumnsToolStripMenuItem;
        private ToolStripMenuItem showHideUnsoldTMColumnsToolStripMenuItem;
        private ToolStripMenuItem ruralDeliveryNotificationsToolStripMenuItem;
        private ToolStripMenuItem createCustomerCardToolStripMenuItem;
        private ToolStripMenuItem groupToolStripMenuItem;
        private ToolStripMenuItem viewCustomerSalesToolStripMenuItem;
        private ToolStripMenuItem viewWebshopOrdersToolStripMenuItem;
        private ToolStripMenuItem viewCustomerCardToolStripMenuItem;
        private ToolStripMenuItem viewWebshopCardToolStripMenuItem;
        private ToolStripMenuItem viewWebshopPartToolStripMenuItem;
        private ToolStripMenuItem addCardToMailingListToolStripMenuItem;
        private ToolStripMenuItem addToMailingListToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem mailingListsToolStripMenuItem;
        private ToolStripMenuItem addressDetailsToolStripMenuItem;
        private ToolStripMenuItem informationToolStripMenuItem;
        private ToolStripMenuItem bankAccountDetailsToolStripMenuItem;
        private ToolStripMenuItem importDatabaseToolStripMenuItem;
        private ToolStripMenuItem importBankStatementToolStripMenuItem;
        private ToolStripMenuItem remindersToolStripMenuItem;
        private ToolStripMenuItem viewRemindersToolStripMenuItem;
        private ToolStripMenuItem addReminderToolStripMenuItem;
        private ToolStripMenuItem notifyEnableOfflineModeToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel CountStatus;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel SystemStatus;
        private ToolStripMenuItem viewSaleToolStripMenuItem;
        private ToolStripMenuItem sellQuantityToolStripMenuItem;
        private ToolStripMenuItem minOperatingCountToolStripMenuItem;
        private ToolStripMenuItem orderQuantityToolStripMenuItem;
        private ToolStripMenuItem leadTimeToolStripMenuItem;
        private ToolStripMenuItem offerFixedPriceOnSelectedSoldListingsToolStripMenuItem;
        private ToolStripButton toolStripButton_GoBack;
        private ToolStripButton toolStripButton_ViewSuppliers;
        private ToolStripSeparator toolStripSeparator8;
        private CustomControls.OutlookStyleMenu.OutlookStyleMenu MainMenu;
        private CustomControls.ProcessList.ProcessList ProcessList_Attention;
        private CustomControls.ProcessList.ProcessList ProcessList_Downloading;
        private ToolStripMenuItem viewCardForSoldListingToolStripMenuItem;
        private ToolStripMenuItem softwareUpdateToolStripMenuItem;
        private ToolStripMenuItem registerToolStripMenuItem;
        private ToolStripMenuItem deleteOrderToolStripMenuItem;
        private ToolStripMenuItem loadProfileToolStripMenuItem;
        private ToolStripMenuItem loadDatabaseaToolStripMenuItem;
        private ToolStripMenuItem newProfileToolStripMenuItem;
        /// <summary>
        /// A second WebBrowser, separate from webBrowserHidden, so navigation in one leaves the
        /// other's page untouched; the same single-threaded apartment rule applies to it.
        /// </summary>
        private WebBrowser webBrowser_Status;
        private Panel panel24;
        private Panel Panel_FormMain;
        private Panel Panel_FormTop;
        private Panel panel26;
        private Button Button_NetConnection;
        private Panel panel25;
        private Button Button_Info;
        private ToolStripButton toolStripButton_EmailTemplates;
        private ContextMenuStrip MenuStrip_WebshopCustomers;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem downloadCustomersToolStripMenuItem;
        private ToolStripMenuItem ignoreThisOrderToolStripMenuItem;
        private ToolStripMenuItem viewAuctionToolStripMenuItem2;
        private ToolStripMenuItem viewAuctionToolStripMenuItem1;
        private ToolStripMenuItem flagForFollowupToolStripMenuItem;
        private ToolStripButton toolStripButton_ViewWebshopOrders;
        private ToolStripMenuItem viewStockFromWebshopToolStripMenuItem;
        private ContextMenuStrip MenuStrip_WebshopOrders;
        private ToolStripMenuItem toolStripMenuItem_ViewOrder;
        private ToolStripMenuItem toolStripMenuItem_DownloadOrders;
        private ContextMenuStrip MenuStrip_WebshopProducts;
        private ToolStripMenuItem toolStripMenuItem_ViewDetails;
        private ToolStripMenuItem updateQuantitiesToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem_DownloadProducts;
        private ToolStripMenuItem updateChangesToolStripMenuItem;
        private ContextMenuStrip MenuStrip_Orders;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripLabel toolStripLabel2;
        private Label label3;
        private ToolStripMenuItem emailTemplatesToolStripMenuItem;
        private ToolStripMenuItem updateSchedulesToolStripMenuItem;
        private Panel panel7;
        private LinkLabel linkLabel1;
        private ToolStripButton toolStripButton_ViewCards;
        private ToolStripMenuItem viewCardToolStripMenuItem;
        private ToolStripTextBox toolStripTextBox_Search;
        private ToolStripButton toolStripButton_SearchGo;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem viewStockToolStripMenuItem3;
        private ToolStripMenuItem viewSalesToolStripMenuItem;
        /// <summary>
        /// A NotifyIcon appears in the notification area only while Visible is true and an Icon is
        /// set. If it is not hidden or disposed when the program exits, the icon can stay there
        /// until the mouse passes over it.
        /// </summary>
        private NotifyIcon notifyIcon;
        private ContextMenuStrip notifyIconMenu;
        private ToolStripMenuItem notifyHideWhenMinimizedToolStripMenuItem;
        private ToolStripMenuItem notifyOptionsToolStripMenuItem;
        private ToolStripMenuItem notifyExitToolStripMenuItem;
        private ToolStripMenuItem restoreToolStripMenuItem;
        /// <summary>
        /// ToolStripProgressBar.Value must lie between Minimum and Maximum, 0 and 100 by default;
        /// setting 101 or -1 throws ArgumentOutOfRangeException.
        /// </summary>
        private ToolStripProgressBar ProgressBar;
        private ToolStripStatusLabel Status;
        private ToolStripButton toolStripButton_ViewReports;
        private ToolStripMenuItem removeFromTrademeToolStripMenuItem;
        private ToolStripMenuItem viewAuctionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton_ViewSales;
        private ToolStripButton toolStripButton_Save;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton_ViewTMListings;
        private ToolStripButton toolStripButton_ViewAuctions;
        private ToolStripButton toolStripButton_ViewWebPage;
        private ToolStripButton toolStripButton_Print;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem newDatabaseToolStripMenuItem;
        private ToolStripMenuItem viewStockToolStripMenuItem;
        private ToolStripMenuItem viewStockToolStripMenuItem1;
        private ToolStripMenuItem viewStockToolStripMenuItem2;
        private ToolStripMenuItem promoteListingToolStripMenuItem;
        private ToolStripMenuItem promoteTMListingToolStripMenuItem1;
        private ToolStripMenuItem promoteTMListingToolStripMenuItem2;
        private ToolStripMenuItem promoteTMListingToolStripMenuItem3;
        private ToolStripMenuItem promoteTMListingToolStripMenuItem4;
        private ToolStripMenuItem promoteTMListingToolStripMenuItem5;
        private ToolStripButton toolStripButton_ViewStock;
        private ContextMenuStrip MenuStrip_Sales;
        private ToolStripMenuItem viewSoldListingsFromSaleToolStripMenuItem;
        private Panel panel15;
        private ToolStripMenuItem removeDeadToolStripMenuItem;
        private ToolStripMenuItem offerFixedPriceOnSelectedToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem exportCustomersToolStripMenuItem;
        private ToolStripMenuItem selectedSalesToolStripMenuItem;
        private ToolStripMenuItem selectedCardsToolStripMenuItem;
        private ToolStripMenuItem findPartToolStripMenuItem;
        private ContextMenuStrip MenuStrip_Stock;
        private ToolStripMenuItem editPartToolStripMenuItem;
        private ToolStripMenuItem findAuctionsFromPartToolStripMenuItem;
        private ToolStripMenuItem findCurrentListingsFromPartToolStripMenuItem;
        private ToolStripMenuItem setSelectedParametersToolStripMenuItem2;
        private ToolStripMenuItem setSelectedMinimimumsToolStripMenuItem;
        private ToolStripMenuItem stockItemsToolStripMenuItem;
        private ToolStripMenuItem importToolStripMenuItem;
        private ToolStripMenuItem updateSelectedWithChangesToolStripMenuItem;
        private ToolStripMenuItem findCurrentListingsToolStripMenuItem;
        private ToolStripMenuItem enableAllSchedulesToolStripMenuItem;
        private ToolStripMenuItem enableSchedulesInAuctionoolStripMenuItem;
        private ToolStripMenuItem disableSchedulesInAuctionoolStripMenuItem;
        private ToolStripMenuItem enableFixedPriceOfferToolStripMenuItem;
        private ToolStripMenuItem enableFPOInAuctionoolStripMenuItem;
        private ToolStripMenuItem disableFPOInAuctionoolStripMenuItem;
        /// <summary>
        /// The typed dataset that the table adapters work against. Each adapter's Fill loads rows
        /// into the table of the same name, and Update writes rows back according to their
        /// RowState: Added rows are inserted, Modified rows updated, Deleted rows removed.
        /// </summary>
        private databaseDataSet databaseDataSet;
        /// <summary>
        /// Generated TableAdapters, one per table of databaseDataSet; each holds its own
        /// connection, and a Fill on one table does not load related tables.
        /// </summary>
        private AuctionManager.databaseDataSetTableAdapters.AttentionQueItemsTableAdapter AttentionQueItemsTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.CrashReportsTableAdapter CrashReportsTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.WebshopOrderStatusTableAdapter WebshopOrderStatusTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.TMCategoriesTableAdapter TMCategoriesTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.WebshopOrderProductsTableAdapter WebshopOrderProductsTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.WebshopCustomersTableAdapter WebshopCustomersTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.WebshopOrdersTableAdapter WebshopOrdersTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.WebshopProductsTableAdapter WebshopProductsTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.TMSoldListingsTableAdapter TMSoldListingsTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.TMUnsoldListingsTableAdapter TMUnsoldListingsTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.TMCurrentListingsTableAdapter TMCurrentListingsTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.CardsTableAdapter CardsTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.ImagesTableAdapter ImagesTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.ListingHistoryTableAdapter ListingHistoryTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.SalePartsTableAdapter SalePartsTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.StockTableAdapter StockTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.BuiltStockTableAdapter BuiltStockTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.AuctionShippingOptionsTableAdapter AuctionShippingOptionsTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.AuctionScheduledTimesTableAdapter AuctionScheduledTimesTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.TMShippingOptionsTableAdapter TMShippingOptionsTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.ShippingMethodsTableAdapter ShippingMethodsTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.AuctionsTableAdapter AuctionsTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.TMFeedbackTableAdapter TMFeedbackTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.SaleHistoryTableAdapter SaleHistoryTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.EmailTemplatesTableAdapter EmailTemplatesTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.EmailsSentTableAdapter EmailsSentTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.SalesTableAdapter SalesTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.SaleSourceTableAdapter SaleSourceTableAdapter;
        private ToolStripMenuItem trademeShippingOptionsToolStripMenuItem;
        private ToolStripButton toolStripButton_ShippingOptions;
        private LinkLabel LinkLabel_Track;
        private ToolStripButton toolStripButton_TMFeedback;
        private ToolStripMenuItem updateTrademeCategoriesToolStripMenuItem;
        /// <summary>
        /// More adapters for the same dataset, declared apart from the first group but used with
        /// the same Fill and Update pattern.
        /// </summary>
        private AuctionManager.databaseDataSetTableAdapters.RemindersTableAdapter RemindersTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.MailingListsTableAdapter MailingListsTableAdapter;
        private ContextMenuStrip MenuStrip_Cards;
        private ToolStripMenuItem findSalesToolStripMenuItem;
        private ToolStripMenuItem selectShippedSalesWithoutPlacedFeedbackToolStripMenuItem;
        private ToolStripMenuItem goodFeedbackToolStripMenuItem;
        private ToolStripMenuItem neutralFeedbackToolStripMenuItem;
        private ToolStripMenuItem badFeedbackToolStripMenuItem;
        private ToolStripMenuItem toggleFeedbackReceivedToolStripMenuItem;
        private ToolStripMenuItem viewDetailsToolStripMenuItem;
        private ToolStripMenuItem selectAuctionsWithOpenSalesToolStripMenuItem;
        private AuctionManager.databaseDataSetTableAdapters.ProductGroupsTableAdapter ProductGroupsTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.RuralDeliveryKeywordsTableAdapter RuralDeliveryKeywordsTableAdapter;
        private ToolStripMenuItem forceSoldUpdateToolStripMenuItem;
        private ToolStripMenuItem forceCurrentUpdateToolStripMenuItem;
        private ToolStripMenuItem forceUnsoldUpdateToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem findOpenSalesWithFeedbackToolStripMenuItem;
        private ToolStripMenuItem deleteSoldAuctionToolStripMenuItem;
        private Label label15;
        private ToolStripMenuItem trademeFeedbackToolStripMenuItem;
        private ToolStrip leftToolStrip;
        private ToolStripMenuItem removeUnsoldAuctionToolStripMenuItem;
        private ContextMenuStrip MenuStrip_UnsoldTMAuctions;
        private ToolStripMenuItem viewUnsoldAuctionToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem viewSaleToolStripMenuItem1;
        private Panel Panel_Left;
        private GroupBox groupBox5;
        private SplitContainer SplitContainer_Main;
        private ToolStripMenuItem placeFeedbackMenuItem;
        private ContextMenuStrip MenuStrip_CurrentTMAuctions;
        private ToolStripMenuItem viewCurrentAuctionToolStripMenuItem;
        /// <summary>
        /// Adapters for supplier, currency and purchase order tables, again pairing by name with
        /// tables of databaseDataSet.
        /// </summary>
        private AuctionManager.databaseDataSetTableAdapters.SuppliersTableAdapter SuppliersTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.CurrenciesTableAdapter CurrenciesTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.PurchaseOrdersTableAdapter PurchaseOrdersTableAdapter;
        private AuctionManager.databaseDataSetTableAdapters.PurchaseOrderPartsTableAdapter PurchaseOrderPartsTableAdapter;
        private ContextMenuStrip MenuStrip_SoldTMAuctions;
        private ToolStripMenuItem ViewSoldAuctionToolStripMenuItem;
        private Panel Panel_Main;
        /// <summary>
        /// A BindingSource sits between a data source and bound controls and tracks a current
        /// position; setting its Filter or Sort changes which rows the bound controls see without
        /// altering the underlying table.
        /// </summary>
        private BindingSource SaleHistoryBindingSource;
        private ToolStripSeparator toolStripSeparator2;
        private StatusStrip statusStrip1;
        /// <summary>
        /// A second BindingSource with its own position, so moving through one list does not move
        /// the other.
        /// </summary>
        private BindingSource emailsSentBindingSource;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;

        /// <summary>
        /// Built at construction, so the field holds an AppVersion instance from the start rather
        /// than null.
        /// </summary>
        AppVersion latest_version = new AppVersion();
      
        /// <summary>
        /// Declared without an access keyword; class members in C# default to private, so its
        /// access matches the timers above.
        /// </summary>
        Timer filter_timer;

        /// <summary>
        /// A Stopwatch measures elapsed time with the high-resolution performance counter when
        /// Stopwatch.IsHighResolution is true. It is null until created and reports zero elapsed
        /// until started.
        /// </summary>
        Stopwatch check_for_internet_timer;
  
        /// <summary>
        /// Created at construction, so a filter object exists before any page asks for one.
        /// </summary>
        CurrentFilter current_filter = new CurrentFilter();
        /// <summary>
        /// The text array is null until assigned, while the tab index starts at zero, the first
        /// tab.
        /// </summary>
        string[] webshop_filter_text;
        int webshop_tab_index;
  
        private ToolStripLabel toolStripLabel1;
        private CustomControls.HelpPopups walkthrough;
        /// <summary>
        /// A form shown modelessly with Show is disposed when it closes and cannot be shown again;
        /// a fresh instance is needed after each close.
        /// </summary>
        private Form attentionQueDlg;
        private ToolStripMenuItem toggleFeedbackPlacedToolStripMenuItem;
        private ToolStripButton toolStripButton1;
        private ToolStripMenuItem loadAuctionToolStripMenuItem;
        private ContextMenuStrip MenuStrip_Auctions;
        private ToolStripMenuItem editAuctionToolStripMenuItem;
        /// <summary>
        /// An IContainer disposes every component added to it when the container itself is
        /// disposed.
        /// </summary>
        private IContainer components;
       
      
    }
}
