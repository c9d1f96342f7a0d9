/*
 * Holds each setting of a profile as plain classes of public fields, one class per section,
 * gathered under Options. Each constructor sets that section's defaults, and fields it leaves
 * alone keep the C# defaults of false, 0, Color.Empty and DateTime.MinValue. Every String field is
 * given a non-null value. Form1 reads the sections through its options field, for example
 * options.webshop for the webshop connection and download windows, and options.general.tax_rate
 * for prices.
 */
using System;
using System.Drawing;

// the settings of a profile, kept in the profile file (see Form1's load_settings and save_settings)

public class GeneralOptions
{
    public String profile_name;
    public String profile_folder;
    public String profile_file;
    public String profile_password;
    public String database_filename;
    public String backup_directory;
    public String export_directory;
    public String import_directory;
    public String browser_homepage;
    public String bank_account_details;    // Information > Bank Account Details
    public String address_details;         // Information > My Address Details

    /// <summary>
    /// When this is false, every webshop download and the order status update in Form1 return
    /// before connecting.
    /// </summary>
    public bool database_loaded;
    public bool safe_shutdown;
    public bool has_internet;
    public bool offline;
    public bool test_mode;
    public bool hide_when_minimized;
    public bool crash_attach_logs;
    public bool crash_auto_submit;
    public bool ddb_backup_enable;
    /// <summary>
    /// Backups are on by default with a period of 7 days. ddb_backup_last starts at
    /// DateTime.MinValue, earlier than any real backup time.
    /// </summary>
    public int ddb_backup_days;
    public DateTime ddb_backup_last;
    /// <summary>
    /// Retrying process items is on by default, with a period of 10.
    /// </summary>
    public bool retry_process_items;
    public int retry_process_items_period;
    public int process_feedback_checks;
    public int stock_count_check_method;
    /// <summary>
    /// A percentage with a default of 15. price_with_tax multiplies a tax-free webshop price by 1 +
    /// 15/100 = 1.15, with this float widened to double when it is passed.
    /// </summary>
    public float tax_rate;

    /// <summary>
    /// The constructor sets none of the main, reminder or select-part window fields, so a new
    /// profile starts with 0 and false for all of them.
    /// </summary>
    public bool window_maximized;
    public bool window_minimized;
    public int window_top;
    public int window_left;
    public int window_width;
    public int window_height;
    public int window_splitter_main;
    public int window_splitter_sale;
    public bool sale_panel_collapsed;
    public int stock_alert_splitter;

    public int reminder_window_top;
    public int reminder_window_left;
    public int reminder_window_width;
    public int reminder_window_height;

    public int select_part_window_top;
    public int select_part_window_left;
    public int select_part_window_width;
    public int select_part_window_height;
    public int select_part_sort_index;
    /// <summary>
    /// Only the sort order gets a default, -1; the sort index starts at 0.
    /// </summary>
    public int select_part_sort_order;

    public GeneralOptions()
    {
        this.profile_name = "";
        this.profile_folder = "";
        this.profile_file = "";
        this.profile_password = "";
        this.database_filename = "";
        this.backup_directory = "";
        this.export_directory = "";
        this.import_directory = "";
        this.browser_homepage = "http://www.trademe.co.nz";
        this.bank_account_details = "";
        this.address_details = "";

        this.ddb_backup_enable = true;
        this.ddb_backup_days = 7;
        this.ddb_backup_last = DateTime.MinValue;
        this.retry_process_items = true;
        this.retry_process_items_period = 10;
        this.tax_rate = 15;

        this.select_part_sort_order = -1;
    }
}

/// <summary>
/// Licence details start empty, with valid false and ends at DateTime.MinValue.
/// </summary>
public class LicenceOptions
{
    public String name;
    public String key;
    public bool valid;
    public DateTime ends;

    public LicenceOptions()
    {
        this.name = "";
        this.key = "";
        this.valid = false;
        this.ends = DateTime.MinValue;
    }
}

public class TrademeOptions
{
    public String username;
    public String password;
    public String member_id;

    public bool startup_login;
    public bool auto_update;
    /// <summary>
    /// Automatic updating is on by default with interval 30, and category updating is on with
    /// interval 7.
    /// </summary>
    public int update_interval;
    public bool auto_update_categories;
    public int update_categories_interval;
    public bool auto_clean_unsold;
    public bool use_reserve_as_fpo_when_smaller;

    public decimal balance;
    public bool enable_balance_warning;
    public decimal balance_warning;
    public bool pay_now;
    public decimal pay_now_balance;
    public int current_listings;
    /// <summary>
    /// Counts of listings. What happens when the free limit is reached is chosen by
    /// AuctionOptions.max_free_listing_option.
    /// </summary>
    public int max_free_listings;

    /// <summary>
    /// All five last-update times start at DateTime.MinValue.
    /// </summary>
    public DateTime last_account_update;
    public DateTime last_current_update;
    public DateTime last_sold_update;
    public DateTime last_unsold_update;
    public DateTime last_categories_update;

    /// <summary>
    /// Each highlight colour has its own enabled flag. All six are on by default, with colours
    /// taken from Colour.
    /// </summary>
    public bool colour_currentbid_enabled;
    public Color colour_currentbid;
    public bool colour_currentclosing_enabled;
    public Color colour_currentclosing;
    public bool colour_currentquestions_enabled;
    public Color colour_currentquestions;
    public bool colour_soldaddress_enabled;
    public Color colour_soldaddress;
    public bool colour_soldfeedback_enabled;
    public Color colour_soldfeedback;
    public bool colour_unsoldexpired_enabled;
    public Color colour_unsoldexpired;

    public TrademeOptions()
    {
        this.username = "";
        this.password = "";
        this.member_id = "";

        this.auto_update = true;
        this.update_interval = 30;
        this.auto_update_categories = true;
        this.update_categories_interval = 7;

        this.last_account_update = DateTime.MinValue;
        this.last_current_update = DateTime.MinValue;
        this.last_sold_update = DateTime.MinValue;
        this.last_unsold_update = DateTime.MinValue;
        this.last_categories_update = DateTime.MinValue;

        this.colour_currentbid_enabled = true;
        this.colour_currentbid = Colour.Green;
        this.colour_currentclosing_enabled = true;
        this.colour_currentclosing = Colour.Red;
        this.colour_currentquestions_enabled = true;
        this.colour_currentquestions = Colour.Yellow;
        this.colour_soldaddress_enabled = true;
        this.colour_soldaddress = Colour.Yellow;
        this.colour_soldfeedback_enabled = true;
        this.colour_soldfeedback = Colour.Green;
        this.colour_unsoldexpired_enabled = true;
        this.colour_unsoldexpired = Colour.Red;
    }
}

public class Webshop
{
    public bool enabled;
    public String name;
    public String admin_login_url;
    public String admin_username;
    public String admin_password;
    public String preview_css_filename;
    /// <summary>
    /// open_webshop_connection concatenates the four oscom_ddb_* fields into the MySQL connection
    /// string, and all four start empty.
    /// </summary>
    public String oscom_ddb_server;
    public String oscom_ddb_name;
    public String oscom_ddb_username;
    public String oscom_ddb_password;

    public bool auto_update_enabled;
    public int auto_update_interval;
    /// <summary>
    /// Day counts for the download windows. With 30, orders purchased in the last 30 days are
    /// fetched, as are customers created, modified or logged on in that time.
    /// </summary>
    public int download_order_days;
    public int download_customer_days;
    /// <summary>
    /// When true, add_webshop_sale_to_database gives a new sale the status mapped from its order's
    /// webshop status instead of Pending.
    /// </summary>
    public bool set_sale_status;
    public bool update_order_status;
    public bool slave_local_quantities;
    public bool update_quantities;
    public bool update_quantities_daily;
    /// <summary>
    /// update_quantities_daytime starts at DateTime.Today, which is midnight of the day the object
    /// is built. The minute rate defaults to 60 and the last update to DateTime.MinValue.
    /// </summary>
    public DateTime update_quantities_daytime;
    public int update_quantities_minuterate;
    public DateTime update_quantities_lastupdate;

    /// <summary>
    /// Each download sets its field to DateTime.Now only after its data is saved; all three start
    /// at DateTime.MinValue.
    /// </summary>
    public DateTime last_orders_update;
    public DateTime last_products_update;
    public DateTime last_customers_update;
    /// <summary>
    /// The filter range defaults to the month up to today, computed when the object is built.
    /// </summary>
    public DateTime filter_date_from;
    public DateTime filter_date_to;

    /// <summary>
    /// The three status colours are on by default, in yellow, blue and green.
    /// </summary>
    public bool colour_pending_enabled;
    public Color colour_pending;
    public bool colour_processing_enabled;
    public Color colour_processing;
    public bool colour_delivered_enabled;
    public Color colour_delivered;

    public Webshop()
    {
        this.name = "Webshop";
        this.admin_login_url = "";
        this.admin_username = "";
        this.admin_password = "";
        this.preview_css_filename = "";
        this.oscom_ddb_server = "";
        this.oscom_ddb_name = "";
        this.oscom_ddb_username = "";
        this.oscom_ddb_password = "";

        this.auto_update_interval = 30;
        this.download_order_days = 30;
        this.download_customer_days = 30;
        this.update_quantities_daytime = DateTime.Today;
        this.update_quantities_minuterate = 60;
        this.update_quantities_lastupdate = DateTime.MinValue;

        this.last_orders_update = DateTime.MinValue;
        this.last_products_update = DateTime.MinValue;
        this.last_customers_update = DateTime.MinValue;
        this.filter_date_from = DateTime.Today.AddMonths(-1);
        this.filter_date_to = DateTime.Today;

        this.colour_pending_enabled = true;
        this.colour_pending = Colour.Yellow;
        this.colour_processing_enabled = true;
        this.colour_processing = Colour.Blue;
        this.colour_delivered_enabled = true;
        this.colour_delivered = Colour.Green;
    }
}

public class Sales
{
    /// <summary>
    /// default_shipping_method starts at -1, the same value add_webshop_sale_to_database gives
    /// ShippingMethodID.
    /// </summary>
    public int default_source;
    public int default_shipping_method;
    /// <summary>
    /// 255 sets the low eight bits of the filter mask.
    /// </summary>
    public int filter_bits;
    public DateTime filter_date_from;
    public DateTime filter_date_to;

    public bool show_buyer_messages;
    public bool add_buyer_messages;
    public bool restock_part_quantities;
    public bool autoadd_tmbuynow_enabled;
    public String autoadd_tmbuynow_parts;
    /// <summary>
    /// The auto-add part lists are strings and start empty. autoadd_webshop_total starts at 0, and
    /// both auto-add switches start off.
    /// </summary>
    public bool autoadd_webshop_enabled;
    public String autoadd_webshop_parts;
    public decimal autoadd_webshop_total;

    public bool colour_pending_enabled;
    public Color colour_pending;
    public bool colour_funds_enabled;
    public Color colour_funds;
    public bool colour_shipped_enabled;
    public Color colour_shipped;

    public Sales()
    {
        this.default_source = Sale.Source.Other;
        this.default_shipping_method = -1;
        this.filter_bits = 255;
        this.filter_date_from = DateTime.Today.AddMonths(-1);
        this.filter_date_to = DateTime.Today;

        this.autoadd_tmbuynow_parts = "";
        this.autoadd_webshop_parts = "";

        this.colour_pending_enabled = true;
        this.colour_pending = Colour.Yellow;
        this.colour_funds_enabled = true;
        this.colour_funds = Colour.Blue;
        this.colour_shipped_enabled = true;
        this.colour_shipped = Colour.Green;
    }
}

// the values a new card starts with
public class CardsOptions
{
    public String first_name;
    public String last_name;
    public String alias;
    public bool business;
    public String contact;
    public String address;
    public String city;
    public String post_code;
    public String country;
    public bool rural;
    public String phone;
    public String cell;
    public String fax;
    public String email;
    public String note;
    public bool Flag;
    public bool show_new_addresses;

    public CardsOptions()
    {
        this.first_name = "";
        this.last_name = "";
        this.alias = "";
        this.contact = "";
        this.address = "";
        this.city = "";
        this.post_code = "";
        // Apart from country and show_new_addresses, every default is empty or false.
        this.country = "New Zealand";
        this.phone = "";
        this.cell = "";
        this.fax = "";
        this.email = "";
        this.note = "";
        this.show_new_addresses = true;
    }
}

public class EmailOptions
{
    public String name;
    public String address;
    public String host;
    public int port;
    public bool enable_ssl;
    public String username;
    public String password;
    public String start;
    public String end;

    public int send_window_top;
    public int send_window_left;
    public int send_window_width;
    public int send_window_height;
    public int send_window_splitter;

    public EmailOptions()
    {
        this.name = "";
        this.address = "";
        this.host = "";
        // The port defaults to 25, with enable_ssl false.
        this.port = 25;
        this.username = "";
        this.password = "";
        this.start = "";
        // The default end text begins with two CRLF pairs, which puts a blank line before the
        // sign-off.
        this.end = "\r\n\r\nRegards,\r\nAuction Manager User";

        // The send window bounds and splitter start at -1 rather than 0.
        this.send_window_top = -1;
        this.send_window_left = -1;
        this.send_window_width = -1;
        this.send_window_height = -1;
        this.send_window_splitter = -1;
    }
}

public class AutomationOptions
{
    public bool scheduler_enabled;
    public String scheduler_username;
    public String scheduler_password;
    public bool enable_auction_scheduling;
    public bool enable_automatic_fpo;
    public bool enable_place_feedback;
    public int place_feedback_id;
    public bool send_reminder_email;
    public int send_reminder_email_days;
    public bool send_shipping_email;
    public bool auto_complete_sales;
    public DateTime last_auto_complete_sales_time;
    public bool combine_sales;
    public bool update_card_address;

    public AutomationOptions()
    {
        this.scheduler_username = "";
        this.scheduler_password = "";
        // place_feedback_id starts at -1, reminder emails at 7 days, and every switch in this
        // class starts off.
        this.place_feedback_id = -1;
        this.send_reminder_email_days = 7;
        this.last_auto_complete_sales_time = DateTime.MinValue;
    }
}

public class AuctionOptions
{
    public bool end_enabled;
    public String end;
    public bool check_balance;
    /// <summary>
    /// Defaults to 0, which is ListingOption.MaxFreeListing and also
    /// MaxFreeListingsActionType.Ignore.
    /// </summary>
    public int max_free_listing_option;
    public bool trickle_feed_enabled;
    public int trickle_feed_minutes;
    public DateTime last_load_time;
    public bool update_schedule_if_skipped;

    public bool colour_loadingtoday_enabled;
    public Color colour_loadingtoday;
    public bool colour_cannotload_enabled;
    public Color colour_cannotload;

    public AuctionOptions()
    {
        this.end = "";
        // Trickle feeding is off by default with a 10-minute setting, and last_load_time starts at
        // DateTime.MinValue.
        this.trickle_feed_minutes = 10;
        this.last_load_time = DateTime.MinValue;

        this.colour_loadingtoday_enabled = true;
        this.colour_loadingtoday = Colour.Green;
        this.colour_cannotload_enabled = true;
        this.colour_cannotload = Colour.Red;
    }
}

public class LabelsOptions
{
    public int num_labels;
    public int num_lines;
    public int position;
    public bool reverse_printing;
    public String font_name;
    public float font_size;
    public int font_style;
    public int margin_top;
    public int margin_bottom;
    public int margin_left;
    public int margin_right;

    public LabelsOptions()
    {
        // Defaults to 30 labels of 4 lines in 10-point Arial. Position, margins and font_style
        // start at 0.
        this.num_labels = 30;
        this.num_lines = 4;
        this.font_name = "Arial";
        this.font_size = 10;
    }
}

public class MyobOptions
{
    public bool export_orders;
    public bool pre2007;
    public String datafile;
    public String username;
    public String password;
    public String invoice_format;
    public String card_format;
    public String comment_format;
    public String gst_code;
    public String non_gst_code;

    public MyobOptions()
    {
        this.datafile = "";
        this.username = "";
        this.password = "";
        this.invoice_format = "";
        this.card_format = "";
        this.comment_format = "";
        // The two tax codes default to "GST" and "N-T", and the data file, login and format
        // strings start empty.
        this.gst_code = "GST";
        this.non_gst_code = "N-T";
    }
}

// one bit for each column shown in a table
public class EnabledColumnsOptions
{
    public int sales;
    public int cards;
    public int auctions;
    public int stock;
    public int tm_current;
    public int tm_sold;
    public int tm_unsold;
    public int webshop_orders;
    public int webshop_products;
    public int webshop_customers;

    public EnabledColumnsOptions()
    {
        // In two's complement, -1 has every bit set, so each table starts with all its columns
        // enabled.
        this.sales = -1;
        this.cards = -1;
        this.auctions = -1;
        this.stock = -1;
        this.tm_current = -1;
        this.tm_sold = -1;
        this.tm_unsold = -1;
        this.webshop_orders = -1;
        this.webshop_products = -1;
        this.webshop_customers = -1;
    }
}

public class PurchaseOrdersOptions
{
    public int window_top;
    public int window_left;
    public int window_width;
    public int window_height;
    public int column_width_pn;
    public int column_width_desc;
    public int column_width_quantity;
    public int column_width_price;
    public int column_width_subtotal;

    public PurchaseOrdersOptions()
    {
        // The window bounds start at -1. The column widths start at 100, 250, 60, 80 and 80.
        this.window_top = -1;
        this.window_left = -1;
        this.window_width = -1;
        this.window_height = -1;
        this.column_width_pn = 100;
        this.column_width_desc = 250;
        this.column_width_quantity = 60;
        this.column_width_price = 80;
        this.column_width_subtotal = 80;
    }
}

public class SoundsOptions
{
    public bool new_sale_enabled;
    public String new_sale_file;
    public bool new_feedback_enabled;
    public String new_feedback_file;
    public bool question_received_enabled;
    public String question_received_file;
    public bool reminder_due_enabled;
    public String reminder_due_file;

    public SoundsOptions()
    {
        this.new_sale_file = "";
        this.new_feedback_file = "";
        this.question_received_file = "";
        this.reminder_due_file = "";
    }
}

public class SuppliersOptions
{
    public int window_top;
    public int window_left;
    public int window_width;
    public int window_height;

    public SuppliersOptions()
    {
        // The supplier window bounds also start at -1.
        this.window_top = -1;
        this.window_left = -1;
        this.window_width = -1;
        this.window_height = -1;
    }
}

public class ReportsOptions
{
    public DateTime filter_date_from;
    public DateTime filter_date_to;
    public int sale_source;
    public int sold_parts_sale_source;

    public ReportsOptions()
    {
        // The report filter defaults to the month up to today; both source fields start at 0.
        this.filter_date_from = DateTime.Today.AddMonths(-1);
        this.filter_date_to = DateTime.Today;
    }
}

public class HelpOptions
{
    public bool walkthrough_enabled;
    public int walkthrough_index;

    public HelpOptions()
    {
        // The walkthrough is on by default and starts at index 0.
        this.walkthrough_enabled = true;
    }
}

public class AlertsOptions
{
    public bool balloontip_enabled;

    public AlertsOptions()
    {
        // Balloon tips are on by default.
        this.balloontip_enabled = true;
    }
}

public class Options
{
    public GeneralOptions general;
    public LicenceOptions licence;
    public TrademeOptions trademe;
    public Webshop webshop;
    public Sales sales;
    public CardsOptions cards;
    public EmailOptions email;
    public AutomationOptions automation;
    public AuctionOptions auction;
    public LabelsOptions labels;
    public MyobOptions myob;
    public EnabledColumnsOptions enabled_columns;
    public PurchaseOrdersOptions purchase_orders;
    public SoundsOptions sounds;
    public SuppliersOptions suppliers;
    public ReportsOptions reports;
    public HelpOptions help;
    public AlertsOptions alerts;

    public Options()
    {
        // Every section is created here, so no section field of a new Options is null.
        this.general = new GeneralOptions();
        this.licence = new LicenceOptions();
        this.trademe = new TrademeOptions();
        this.webshop = new Webshop();
        this.sales = new Sales();
        this.cards = new CardsOptions();
        this.email = new EmailOptions();
        this.automation = new AutomationOptions();
        this.auction = new AuctionOptions();
        this.labels = new LabelsOptions();
        this.myob = new MyobOptions();
        this.enabled_columns = new EnabledColumnsOptions();
        this.purchase_orders = new PurchaseOrdersOptions();
        this.sounds = new SoundsOptions();
        this.suppliers = new SuppliersOptions();
        this.reports = new ReportsOptions();
        this.help = new HelpOptions();
        this.alerts = new AlertsOptions();
    }
}
