/*
 * Moves the form's options between memory and a profile file, in both directions. load_settings
 * reads the file into a ConfigFile and copies stored values into options through
 * transfer_settings. It then records the file's path and whether the shutdown flag was stored as
 * True, and writes the file back at once with the flag false. save_settings re-reads the same
 * file, adds each listed option plus a false flag, and writes it out. transfer_settings is a
 * single list of section, label and field triples used for both directions, and the
 * transfer_setting overloads pick the conversion from the field's type. On load a field changes
 * only when its entry exists and parses.
 */
using System;
using System.Drawing;
using System.Globalization;

namespace AuctionManager
{
    public partial class Form1
    {
        /// <summary>
        /// Loads the options from a profile file; false if the file can't be read
        /// </summary>
        bool load_settings(string file)
        {
            // Reads the whole profile into cfg, moves its entries into options, then writes the
            // file straight back with the shutdown flag cleared. It returns false only when
            // read_file fails. In that case options and profile_file are left exactly as they
            // were, so the caller still holds the previous values.
            ConfigFile cfg = new ConfigFile();
            // Starts as an empty string because it is passed by ref to get_data, and a ref
            // argument has to be definitely assigned before the call.
            string data = "";

            // Set before read_file so the read runs in this mode. save_settings sets the same flag
            // before its own read and write, so both methods handle the profile the same way.
            cfg.encode = true;
            if (!cfg.read_file(file))
            {
                // Nothing in options has been touched yet. The path goes into the message so the
                // log shows which profile could not be opened.
                log.error("#0990010 - The profile file could not be read (" + file + ")");
                return false;
            }

            // false selects the load direction. Each listed entry that exists and parses
            // overwrites its field, and every other field keeps the value it had before this call,
            // so values set earlier survive a profile that lacks some keys.
            transfer_settings(cfg, false);
            // The path is not among the transferred entries, so it comes only from the argument.
            // save_settings writes back to this same path and does nothing while it is empty.
            options.general.profile_file = file;

            // The profile was closed safely the last time only if the program marked it so on closing
            options.general.safe_shutdown = cfg.get_data("Settings_Profile", "SafeShutdown", ref data) && data == "True";

            // Until it closes again the profile is in use
            cfg.add_data("Settings_Profile", "SafeShutdown", false);
            // Storing false right after the flag was read means that, unless something later
            // stores True under this key, the next load sees safe_shutdown as false. The result of
            // this write is not checked, so the method still returns true when it fails.
            cfg.write_file(file);

            // True only means the file was read and the transfer ran. It says nothing about
            // whether any given entry was present or parsed.
            return true;
        }

        /// <summary>
        /// Saves the options to the profile file
        /// </summary>
        void save_settings()
        {
            // A new ConfigFile is built on every call and nothing is kept between saves, so each
            // save starts from what is on disk at that moment.
            ConfigFile cfg = new ConfigFile();

            // An empty path leaves nowhere to write, so the call returns without writing or
            // logging. load_settings is what fills this path in.
            if (options.general.profile_file.Length == 0)
                return;

            cfg.encode = true;
            // Reading first makes the write start from the file's present contents rather than
            // from an empty set of entries. The result is ignored, so the save goes ahead with
            // whatever cfg holds after the read.
            cfg.read_file(options.general.profile_file);

            // true selects the save direction. Every entry in the list is added from its field,
            // whether or not the value changed since the load.
            transfer_settings(cfg, true);
            // The flag is stored as false on every save, so a save made while the program runs
            // never marks the profile as closed safely. This matches the false written by
            // load_settings when the profile was opened.
            cfg.add_data("Settings_Profile", "SafeShutdown", false);

            // A failed write is logged with its path but not reported to the caller. The options
            // in memory are unchanged either way.
            if (!cfg.write_file(options.general.profile_file))
                log.error("#0990020 - The profile file could not be written (" + options.general.profile_file + ")");
        }

        /// <summary>
        /// Puts every option into the profile file's sections (save), or takes from them those they hold
        /// </summary>
        void transfer_settings(ConfigFile cfg, bool save)
        {
            // One list serves both directions, so the key written on save is always the key read
            // on load. Renaming a section or label here leaves any value stored under the old name
            // unread. The transfer_setting overload is chosen from the field's declared type,
            // because a ref argument must match exactly. A new option therefore needs a field
            // whose type has an overload below: string, bool, int, decimal, float, DateTime or
            // Color.
            transfer_setting(cfg, save, "Settings_Profile", "ProfileName", ref options.general.profile_name);
            transfer_setting(cfg, save, "Settings_Profile", "ProfileFolder", ref options.general.profile_folder);
            transfer_setting(cfg, save, "Settings_Profile", "ProfilePassword", ref options.general.profile_password);
            transfer_setting(cfg, save, "Settings_Profile", "DatabaseFilename", ref options.general.database_filename);
            // Each call is independent of the others. Order in this list only sets the order in
            // which entries are handed to cfg, and no field's load depends on another field being
            // loaded first.
            transfer_setting(cfg, save, "Settings_General", "BackupDirectory", ref options.general.backup_directory);
            transfer_setting(cfg, save, "Settings_General", "ExportDirectory", ref options.general.export_directory);
            transfer_setting(cfg, save, "Settings_General", "ImportDirectory", ref options.general.import_directory);
            transfer_setting(cfg, save, "Settings_General", "BrowserHomepage", ref options.general.browser_homepage);
            transfer_setting(cfg, save, "Settings_General", "TestMode", ref options.general.test_mode);
            transfer_setting(cfg, save, "Settings_General", "HideWhenMinimized", ref options.general.hide_when_minimized);
            transfer_setting(cfg, save, "Settings_General", "CrashAttachLogs", ref options.general.crash_attach_logs);
            transfer_setting(cfg, save, "Settings_General", "CrashAutoSubmit", ref options.general.crash_auto_submit);
            transfer_setting(cfg, save, "Settings_General", "DatabaseBackupEnable", ref options.general.ddb_backup_enable);
            transfer_setting(cfg, save, "Settings_General", "DatabaseBackupDays", ref options.general.ddb_backup_days);
            transfer_setting(cfg, save, "Settings_General", "DatabaseBackupLast", ref options.general.ddb_backup_last);
            transfer_setting(cfg, save, "Settings_General", "RetryProcessItems", ref options.general.retry_process_items);
            transfer_setting(cfg, save, "Settings_General", "RetryProcessItemsPeriod", ref options.general.retry_process_items_period);
            transfer_setting(cfg, save, "Settings_General", "BankAccountDetails", ref options.general.bank_account_details);
            transfer_setting(cfg, save, "Settings_General", "AddressDetails", ref options.general.address_details);
            transfer_setting(cfg, save, "Settings_General", "ProcessFeedbackChecks", ref options.general.process_feedback_checks);
            transfer_setting(cfg, save, "Settings_General", "StockCountCheckMethod", ref options.general.stock_count_check_method);
            transfer_setting(cfg, save, "Settings_General", "TaxRate", ref options.general.tax_rate);
            // These window sizes and positions are copied as stored, with no range check here. Any
            // value whose text parses reaches options unchanged, even one that would place a
            // window off screen.
            transfer_setting(cfg, save, "Settings_General", "WindowMaximized", ref options.general.window_maximized);
            transfer_setting(cfg, save, "Settings_General", "WindowMinimized", ref options.general.window_minimized);
            transfer_setting(cfg, save, "Settings_General", "WindowTop", ref options.general.window_top);
            transfer_setting(cfg, save, "Settings_General", "WindowLeft", ref options.general.window_left);
            transfer_setting(cfg, save, "Settings_General", "WindowWidth", ref options.general.window_width);
            transfer_setting(cfg, save, "Settings_General", "WindowHeight", ref options.general.window_height);
            transfer_setting(cfg, save, "Settings_General", "WindowSplitterMain", ref options.general.window_splitter_main);
            transfer_setting(cfg, save, "Settings_General", "WindowSplitterSale", ref options.general.window_splitter_sale);
            transfer_setting(cfg, save, "Settings_General", "SalePanelCollapsed", ref options.general.sale_panel_collapsed);
            transfer_setting(cfg, save, "Settings_General", "StockAlertSplitter", ref options.general.stock_alert_splitter);
            transfer_setting(cfg, save, "Settings_General", "ReminderWindowTop", ref options.general.reminder_window_top);
            transfer_setting(cfg, save, "Settings_General", "ReminderWindowLeft", ref options.general.reminder_window_left);
            transfer_setting(cfg, save, "Settings_General", "ReminderWindowWidth", ref options.general.reminder_window_width);
            transfer_setting(cfg, save, "Settings_General", "ReminderWindowHeight", ref options.general.reminder_window_height);
            transfer_setting(cfg, save, "Settings_General", "SelectPartWindowTop", ref options.general.select_part_window_top);
            transfer_setting(cfg, save, "Settings_General", "SelectPartWindowLeft", ref options.general.select_part_window_left);
            transfer_setting(cfg, save, "Settings_General", "SelectPartWindowWidth", ref options.general.select_part_window_width);
            transfer_setting(cfg, save, "Settings_General", "SelectPartWindowHeight", ref options.general.select_part_window_height);
            transfer_setting(cfg, save, "Settings_General", "SelectPartSortIndex", ref options.general.select_part_sort_index);
            transfer_setting(cfg, save, "Settings_General", "SelectPartSortOrder", ref options.general.select_part_sort_order);

            // Sections scope labels. Name here, under Settings_Webshop and under Settings_Email
            // are three separate entries. A label can be reused across sections, but repeating one
            // within a section would make two fields target the same section and label.
            transfer_setting(cfg, save, "Settings_Licence", "Name", ref options.licence.name);
            transfer_setting(cfg, save, "Settings_Licence", "Key", ref options.licence.key);

            transfer_setting(cfg, save, "Settings_Trademe", "Username", ref options.trademe.username);
            transfer_setting(cfg, save, "Settings_Trademe", "Password", ref options.trademe.password);
            transfer_setting(cfg, save, "Settings_Trademe", "MemberID", ref options.trademe.member_id);
            transfer_setting(cfg, save, "Settings_Trademe", "StartupLogin", ref options.trademe.startup_login);
            transfer_setting(cfg, save, "Settings_Trademe", "AutoUpdate", ref options.trademe.auto_update);
            transfer_setting(cfg, save, "Settings_Trademe", "UpdateInterval", ref options.trademe.update_interval);
            transfer_setting(cfg, save, "Settings_Trademe", "AutoUpdateCategories", ref options.trademe.auto_update_categories);
            transfer_setting(cfg, save, "Settings_Trademe", "UpdateCategoriesInterval", ref options.trademe.update_categories_interval);
            transfer_setting(cfg, save, "Settings_Trademe", "AutoCleanUnsold", ref options.trademe.auto_clean_unsold);
            transfer_setting(cfg, save, "Settings_Trademe", "UseReserveAsFPOWhenSmaller", ref options.trademe.use_reserve_as_fpo_when_smaller);
            transfer_setting(cfg, save, "Settings_Trademe", "Balance", ref options.trademe.balance);
            transfer_setting(cfg, save, "Settings_Trademe", "EnableBalanceWarning", ref options.trademe.enable_balance_warning);
            transfer_setting(cfg, save, "Settings_Trademe", "BalanceWarning", ref options.trademe.balance_warning);
            transfer_setting(cfg, save, "Settings_Trademe", "PayNow", ref options.trademe.pay_now);
            transfer_setting(cfg, save, "Settings_Trademe", "PayNowBalance", ref options.trademe.pay_now_balance);
            transfer_setting(cfg, save, "Settings_Trademe", "CurrentListings", ref options.trademe.current_listings);
            transfer_setting(cfg, save, "Settings_Trademe", "MaxFreeListings", ref options.trademe.max_free_listings);
            transfer_setting(cfg, save, "Settings_Trademe", "LastAccountUpdate", ref options.trademe.last_account_update);
            transfer_setting(cfg, save, "Settings_Trademe", "LastCurrentUpdate", ref options.trademe.last_current_update);
            transfer_setting(cfg, save, "Settings_Trademe", "LastSoldUpdate", ref options.trademe.last_sold_update);
            transfer_setting(cfg, save, "Settings_Trademe", "LastUnsoldUpdate", ref options.trademe.last_unsold_update);
            transfer_setting(cfg, save, "Settings_Trademe", "LastCategoriesUpdate", ref options.trademe.last_categories_update);
            // Each enabled flag and its colour are separate entries. On load one can parse while
            // the other is missing or malformed, and then only the one that parsed changes.
            transfer_setting(cfg, save, "Settings_Trademe", "ColourCurrentbidEnabled", ref options.trademe.colour_currentbid_enabled);
            transfer_setting(cfg, save, "Settings_Trademe", "ColourCurrentbid", ref options.trademe.colour_currentbid);
            transfer_setting(cfg, save, "Settings_Trademe", "ColourCurrentclosingEnabled", ref options.trademe.colour_currentclosing_enabled);
            transfer_setting(cfg, save, "Settings_Trademe", "ColourCurrentclosing", ref options.trademe.colour_currentclosing);
            transfer_setting(cfg, save, "Settings_Trademe", "ColourCurrentquestionsEnabled", ref options.trademe.colour_currentquestions_enabled);
            transfer_setting(cfg, save, "Settings_Trademe", "ColourCurrentquestions", ref options.trademe.colour_currentquestions);
            transfer_setting(cfg, save, "Settings_Trademe", "ColourSoldaddressEnabled", ref options.trademe.colour_soldaddress_enabled);
            transfer_setting(cfg, save, "Settings_Trademe", "ColourSoldaddress", ref options.trademe.colour_soldaddress);
            transfer_setting(cfg, save, "Settings_Trademe", "ColourSoldfeedbackEnabled", ref options.trademe.colour_soldfeedback_enabled);
            transfer_setting(cfg, save, "Settings_Trademe", "ColourSoldfeedback", ref options.trademe.colour_soldfeedback);
            transfer_setting(cfg, save, "Settings_Trademe", "ColourUnsoldexpiredEnabled", ref options.trademe.colour_unsoldexpired_enabled);
            transfer_setting(cfg, save, "Settings_Trademe", "ColourUnsoldexpired", ref options.trademe.colour_unsoldexpired);

            // FilterDateFrom and FilterDateTo also appear under Settings_Sales and
            // Settings_Reports. Each section keeps its own pair, so the three filters load
            // independently of one another.
            transfer_setting(cfg, save, "Settings_Webshop", "Enabled", ref options.webshop.enabled);
            transfer_setting(cfg, save, "Settings_Webshop", "Name", ref options.webshop.name);
            transfer_setting(cfg, save, "Settings_Webshop", "AdminLoginURL", ref options.webshop.admin_login_url);
            transfer_setting(cfg, save, "Settings_Webshop", "AdminUsername", ref options.webshop.admin_username);
            transfer_setting(cfg, save, "Settings_Webshop", "AdminPassword", ref options.webshop.admin_password);
            transfer_setting(cfg, save, "Settings_Webshop", "PreviewCSSFilename", ref options.webshop.preview_css_filename);
            transfer_setting(cfg, save, "Settings_Webshop", "OSCommerceDatabaseServer", ref options.webshop.oscom_ddb_server);
            transfer_setting(cfg, save, "Settings_Webshop", "OSCommerceDatabaseName", ref options.webshop.oscom_ddb_name);
            transfer_setting(cfg, save, "Settings_Webshop", "OSCommerceDatabaseUsername", ref options.webshop.oscom_ddb_username);
            transfer_setting(cfg, save, "Settings_Webshop", "OSCommerceDatabasePassword", ref options.webshop.oscom_ddb_password);
            transfer_setting(cfg, save, "Settings_Webshop", "AutoUpdateEnabled", ref options.webshop.auto_update_enabled);
            transfer_setting(cfg, save, "Settings_Webshop", "AutoUpdateInterval", ref options.webshop.auto_update_interval);
            transfer_setting(cfg, save, "Settings_Webshop", "DownloadOrderDays", ref options.webshop.download_order_days);
            transfer_setting(cfg, save, "Settings_Webshop", "DownloadCustomerDays", ref options.webshop.download_customer_days);
            transfer_setting(cfg, save, "Settings_Webshop", "SetSaleStatus", ref options.webshop.set_sale_status);
            transfer_setting(cfg, save, "Settings_Webshop", "UpdateOrderStatus", ref options.webshop.update_order_status);
            transfer_setting(cfg, save, "Settings_Webshop", "SlaveLocalQuantities", ref options.webshop.slave_local_quantities);
            transfer_setting(cfg, save, "Settings_Webshop", "UpdateQuantities", ref options.webshop.update_quantities);
            transfer_setting(cfg, save, "Settings_Webshop", "UpdateQuantitiesDaily", ref options.webshop.update_quantities_daily);
            transfer_setting(cfg, save, "Settings_Webshop", "UpdateQuantitiesDaytime", ref options.webshop.update_quantities_daytime);
            transfer_setting(cfg, save, "Settings_Webshop", "UpdateQuantitiesMinuterate", ref options.webshop.update_quantities_minuterate);
            transfer_setting(cfg, save, "Settings_Webshop", "UpdateQuantitiesLastupdate", ref options.webshop.update_quantities_lastupdate);
            transfer_setting(cfg, save, "Settings_Webshop", "LastOrdersUpdate", ref options.webshop.last_orders_update);
            transfer_setting(cfg, save, "Settings_Webshop", "LastProductsUpdate", ref options.webshop.last_products_update);
            transfer_setting(cfg, save, "Settings_Webshop", "LastCustomersUpdate", ref options.webshop.last_customers_update);
            transfer_setting(cfg, save, "Settings_Webshop", "FilterDateFrom", ref options.webshop.filter_date_from);
            transfer_setting(cfg, save, "Settings_Webshop", "FilterDateTo", ref options.webshop.filter_date_to);
            transfer_setting(cfg, save, "Settings_Webshop", "ColourPendingEnabled", ref options.webshop.colour_pending_enabled);
            transfer_setting(cfg, save, "Settings_Webshop", "ColourPending", ref options.webshop.colour_pending);
            transfer_setting(cfg, save, "Settings_Webshop", "ColourProcessingEnabled", ref options.webshop.colour_processing_enabled);
            transfer_setting(cfg, save, "Settings_Webshop", "ColourProcessing", ref options.webshop.colour_processing);
            transfer_setting(cfg, save, "Settings_Webshop", "ColourDeliveredEnabled", ref options.webshop.colour_delivered_enabled);
            transfer_setting(cfg, save, "Settings_Webshop", "ColourDelivered", ref options.webshop.colour_delivered);

            // ColourPending and ColourPendingEnabled repeat labels from Settings_Webshop. Only the
            // section string keeps the two options from reading each other's stored values.
            transfer_setting(cfg, save, "Settings_Sales", "DefaultSource", ref options.sales.default_source);
            transfer_setting(cfg, save, "Settings_Sales", "DefaultShippingMethod", ref options.sales.default_shipping_method);
            transfer_setting(cfg, save, "Settings_Sales", "FilterBits", ref options.sales.filter_bits);
            transfer_setting(cfg, save, "Settings_Sales", "FilterDateFrom", ref options.sales.filter_date_from);
            transfer_setting(cfg, save, "Settings_Sales", "FilterDateTo", ref options.sales.filter_date_to);
            transfer_setting(cfg, save, "Settings_Sales", "ShowBuyerMessages", ref options.sales.show_buyer_messages);
            transfer_setting(cfg, save, "Settings_Sales", "AddBuyerMessages", ref options.sales.add_buyer_messages);
            transfer_setting(cfg, save, "Settings_Sales", "RestockPartQuantities", ref options.sales.restock_part_quantities);
            transfer_setting(cfg, save, "Settings_Sales", "AutoaddTmbuynowEnabled", ref options.sales.autoadd_tmbuynow_enabled);
            transfer_setting(cfg, save, "Settings_Sales", "AutoaddTmbuynowParts", ref options.sales.autoadd_tmbuynow_parts);
            transfer_setting(cfg, save, "Settings_Sales", "AutoaddWebshopEnabled", ref options.sales.autoadd_webshop_enabled);
            transfer_setting(cfg, save, "Settings_Sales", "AutoaddWebshopParts", ref options.sales.autoadd_webshop_parts);
            transfer_setting(cfg, save, "Settings_Sales", "AutoaddWebshopTotal", ref options.sales.autoadd_webshop_total);
            transfer_setting(cfg, save, "Settings_Sales", "ColourPendingEnabled", ref options.sales.colour_pending_enabled);
            transfer_setting(cfg, save, "Settings_Sales", "ColourPending", ref options.sales.colour_pending);
            transfer_setting(cfg, save, "Settings_Sales", "ColourFundsEnabled", ref options.sales.colour_funds_enabled);
            transfer_setting(cfg, save, "Settings_Sales", "ColourFunds", ref options.sales.colour_funds);
            transfer_setting(cfg, save, "Settings_Sales", "ColourShippedEnabled", ref options.sales.colour_shipped_enabled);
            transfer_setting(cfg, save, "Settings_Sales", "ColourShipped", ref options.sales.colour_shipped);

            transfer_setting(cfg, save, "Settings_Cards", "FirstName", ref options.cards.first_name);
            transfer_setting(cfg, save, "Settings_Cards", "LastName", ref options.cards.last_name);
            transfer_setting(cfg, save, "Settings_Cards", "Alias", ref options.cards.alias);
            transfer_setting(cfg, save, "Settings_Cards", "Business", ref options.cards.business);
            transfer_setting(cfg, save, "Settings_Cards", "Contact", ref options.cards.contact);
            transfer_setting(cfg, save, "Settings_Cards", "Address", ref options.cards.address);
            transfer_setting(cfg, save, "Settings_Cards", "City", ref options.cards.city);
            transfer_setting(cfg, save, "Settings_Cards", "PostCode", ref options.cards.post_code);
            transfer_setting(cfg, save, "Settings_Cards", "Country", ref options.cards.country);
            transfer_setting(cfg, save, "Settings_Cards", "Rural", ref options.cards.rural);
            transfer_setting(cfg, save, "Settings_Cards", "Phone", ref options.cards.phone);
            transfer_setting(cfg, save, "Settings_Cards", "Cell", ref options.cards.cell);
            transfer_setting(cfg, save, "Settings_Cards", "Fax", ref options.cards.fax);
            transfer_setting(cfg, save, "Settings_Cards", "Email", ref options.cards.email);
            transfer_setting(cfg, save, "Settings_Cards", "Note", ref options.cards.note);
            transfer_setting(cfg, save, "Settings_Cards", "Flag", ref options.cards.Flag);
            transfer_setting(cfg, save, "Settings_Cards", "ShowNewAddresses", ref options.cards.show_new_addresses);

            // Name, Address and End repeat labels used in other sections. Port and the SendWindow
            // values load through whichever overload matches their field types, so a stored text
            // that doesn't parse as that type leaves the current value in place.
            transfer_setting(cfg, save, "Settings_Email", "Name", ref options.email.name);
            transfer_setting(cfg, save, "Settings_Email", "Address", ref options.email.address);
            transfer_setting(cfg, save, "Settings_Email", "Host", ref options.email.host);
            transfer_setting(cfg, save, "Settings_Email", "Port", ref options.email.port);
            transfer_setting(cfg, save, "Settings_Email", "EnableSSL", ref options.email.enable_ssl);
            transfer_setting(cfg, save, "Settings_Email", "Username", ref options.email.username);
            transfer_setting(cfg, save, "Settings_Email", "Password", ref options.email.password);
            transfer_setting(cfg, save, "Settings_Email", "Start", ref options.email.start);
            transfer_setting(cfg, save, "Settings_Email", "End", ref options.email.end);
            transfer_setting(cfg, save, "Settings_Email", "SendWindowTop", ref options.email.send_window_top);
            transfer_setting(cfg, save, "Settings_Email", "SendWindowLeft", ref options.email.send_window_left);
            transfer_setting(cfg, save, "Settings_Email", "SendWindowWidth", ref options.email.send_window_width);
            transfer_setting(cfg, save, "Settings_Email", "SendWindowHeight", ref options.email.send_window_height);
            transfer_setting(cfg, save, "Settings_Email", "SendWindowSplitter", ref options.email.send_window_splitter);

            // LastAutoCompleteSalesTime is written back on every save like any other entry, so the
            // stored time is the one options held at the most recent save.
            transfer_setting(cfg, save, "Settings_Automation", "SchedulerEnabled", ref options.automation.scheduler_enabled);
            transfer_setting(cfg, save, "Settings_Automation", "SchedulerUsername", ref options.automation.scheduler_username);
            transfer_setting(cfg, save, "Settings_Automation", "SchedulerPassword", ref options.automation.scheduler_password);
            transfer_setting(cfg, save, "Settings_Automation", "EnableAuctionScheduling", ref options.automation.enable_auction_scheduling);
            transfer_setting(cfg, save, "Settings_Automation", "EnableAutomaticFPO", ref options.automation.enable_automatic_fpo);
            transfer_setting(cfg, save, "Settings_Automation", "EnablePlaceFeedback", ref options.automation.enable_place_feedback);
            transfer_setting(cfg, save, "Settings_Automation", "PlaceFeedbackID", ref options.automation.place_feedback_id);
            transfer_setting(cfg, save, "Settings_Automation", "SendReminderEmail", ref options.automation.send_reminder_email);
            transfer_setting(cfg, save, "Settings_Automation", "SendReminderEmailDays", ref options.automation.send_reminder_email_days);
            transfer_setting(cfg, save, "Settings_Automation", "SendShippingEmail", ref options.automation.send_shipping_email);
            transfer_setting(cfg, save, "Settings_Automation", "AutoCompleteSales", ref options.automation.auto_complete_sales);
            transfer_setting(cfg, save, "Settings_Automation", "LastAutoCompleteSalesTime", ref options.automation.last_auto_complete_sales_time);
            transfer_setting(cfg, save, "Settings_Automation", "CombineSales", ref options.automation.combine_sales);
            transfer_setting(cfg, save, "Settings_Automation", "UpdateCardAddress", ref options.automation.update_card_address);

            // End here and End under Settings_Email are separate entries. Moving this line to
            // another section would change which stored value it reads.
            transfer_setting(cfg, save, "Settings_Auction", "EndEnabled", ref options.auction.end_enabled);
            transfer_setting(cfg, save, "Settings_Auction", "End", ref options.auction.end);
            transfer_setting(cfg, save, "Settings_Auction", "CheckBalance", ref options.auction.check_balance);
            transfer_setting(cfg, save, "Settings_Auction", "MaxFreeListingOption", ref options.auction.max_free_listing_option);
            transfer_setting(cfg, save, "Settings_Auction", "TrickleFeedEnabled", ref options.auction.trickle_feed_enabled);
            transfer_setting(cfg, save, "Settings_Auction", "TrickleFeedMinutes", ref options.auction.trickle_feed_minutes);
            transfer_setting(cfg, save, "Settings_Auction", "LastLoadTime", ref options.auction.last_load_time);
            transfer_setting(cfg, save, "Settings_Auction", "UpdateScheduleIfSkipped", ref options.auction.update_schedule_if_skipped);
            transfer_setting(cfg, save, "Settings_Auction", "ColourLoadingtodayEnabled", ref options.auction.colour_loadingtoday_enabled);
            transfer_setting(cfg, save, "Settings_Auction", "ColourLoadingtoday", ref options.auction.colour_loadingtoday);
            transfer_setting(cfg, save, "Settings_Auction", "ColourCannotloadEnabled", ref options.auction.colour_cannotload_enabled);
            transfer_setting(cfg, save, "Settings_Auction", "ColourCannotload", ref options.auction.colour_cannotload);

            transfer_setting(cfg, save, "Settings_Labels", "NumLabels", ref options.labels.num_labels);
            transfer_setting(cfg, save, "Settings_Labels", "NumLines", ref options.labels.num_lines);
            transfer_setting(cfg, save, "Settings_Labels", "Position", ref options.labels.position);
            transfer_setting(cfg, save, "Settings_Labels", "ReversePrinting", ref options.labels.reverse_printing);
            transfer_setting(cfg, save, "Settings_Labels", "FontName", ref options.labels.font_name);
            transfer_setting(cfg, save, "Settings_Labels", "FontSize", ref options.labels.font_size);
            transfer_setting(cfg, save, "Settings_Labels", "FontStyle", ref options.labels.font_style);
            transfer_setting(cfg, save, "Settings_Labels", "MarginTop", ref options.labels.margin_top);
            transfer_setting(cfg, save, "Settings_Labels", "MarginBottom", ref options.labels.margin_bottom);
            transfer_setting(cfg, save, "Settings_Labels", "MarginLeft", ref options.labels.margin_left);
            transfer_setting(cfg, save, "Settings_Labels", "MarginRight", ref options.labels.margin_right);

            transfer_setting(cfg, save, "Settings_MYOB", "ExportOrders", ref options.myob.export_orders);
            transfer_setting(cfg, save, "Settings_MYOB", "Pre2007", ref options.myob.pre2007);
            transfer_setting(cfg, save, "Settings_MYOB", "Datafile", ref options.myob.datafile);
            transfer_setting(cfg, save, "Settings_MYOB", "Username", ref options.myob.username);
            transfer_setting(cfg, save, "Settings_MYOB", "Password", ref options.myob.password);
            transfer_setting(cfg, save, "Settings_MYOB", "InvoiceFormat", ref options.myob.invoice_format);
            transfer_setting(cfg, save, "Settings_MYOB", "CardFormat", ref options.myob.card_format);
            transfer_setting(cfg, save, "Settings_MYOB", "CommentFormat", ref options.myob.comment_format);
            transfer_setting(cfg, save, "Settings_MYOB", "GSTCode", ref options.myob.gst_code);
            transfer_setting(cfg, save, "Settings_MYOB", "NonGSTCode", ref options.myob.non_gst_code);

            transfer_setting(cfg, save, "Settings_EnabledColumns", "Sales", ref options.enabled_columns.sales);
            transfer_setting(cfg, save, "Settings_EnabledColumns", "Cards", ref options.enabled_columns.cards);
            transfer_setting(cfg, save, "Settings_EnabledColumns", "Auctions", ref options.enabled_columns.auctions);
            transfer_setting(cfg, save, "Settings_EnabledColumns", "Stock", ref options.enabled_columns.stock);
            transfer_setting(cfg, save, "Settings_EnabledColumns", "TMCurrent", ref options.enabled_columns.tm_current);
            transfer_setting(cfg, save, "Settings_EnabledColumns", "TMSold", ref options.enabled_columns.tm_sold);
            transfer_setting(cfg, save, "Settings_EnabledColumns", "TMUnsold", ref options.enabled_columns.tm_unsold);
            transfer_setting(cfg, save, "Settings_EnabledColumns", "WebshopOrders", ref options.enabled_columns.webshop_orders);
            transfer_setting(cfg, save, "Settings_EnabledColumns", "WebshopProducts", ref options.enabled_columns.webshop_products);
            transfer_setting(cfg, save, "Settings_EnabledColumns", "WebshopCustomers", ref options.enabled_columns.webshop_customers);

            // WindowTop, WindowLeft, WindowWidth and WindowHeight repeat under Settings_General,
            // Settings_PurchaseOrders and Settings_Suppliers. There is one set per window, kept
            // apart only by the section string.
            transfer_setting(cfg, save, "Settings_PurchaseOrders", "WindowTop", ref options.purchase_orders.window_top);
            transfer_setting(cfg, save, "Settings_PurchaseOrders", "WindowLeft", ref options.purchase_orders.window_left);
            transfer_setting(cfg, save, "Settings_PurchaseOrders", "WindowWidth", ref options.purchase_orders.window_width);
            transfer_setting(cfg, save, "Settings_PurchaseOrders", "WindowHeight", ref options.purchase_orders.window_height);
            transfer_setting(cfg, save, "Settings_PurchaseOrders", "ColumnWidthPN", ref options.purchase_orders.column_width_pn);
            transfer_setting(cfg, save, "Settings_PurchaseOrders", "ColumnWidthDesc", ref options.purchase_orders.column_width_desc);
            transfer_setting(cfg, save, "Settings_PurchaseOrders", "ColumnWidthQuantity", ref options.purchase_orders.column_width_quantity);
            transfer_setting(cfg, save, "Settings_PurchaseOrders", "ColumnWidthPrice", ref options.purchase_orders.column_width_price);
            transfer_setting(cfg, save, "Settings_PurchaseOrders", "ColumnWidthSubtotal", ref options.purchase_orders.column_width_subtotal);

            transfer_setting(cfg, save, "Settings_Sounds", "NewSaleEnabled", ref options.sounds.new_sale_enabled);
            transfer_setting(cfg, save, "Settings_Sounds", "NewSaleFile", ref options.sounds.new_sale_file);
            transfer_setting(cfg, save, "Settings_Sounds", "NewFeedbackEnabled", ref options.sounds.new_feedback_enabled);
            transfer_setting(cfg, save, "Settings_Sounds", "NewFeedbackFile", ref options.sounds.new_feedback_file);
            transfer_setting(cfg, save, "Settings_Sounds", "QuestionReceivedEnabled", ref options.sounds.question_received_enabled);
            transfer_setting(cfg, save, "Settings_Sounds", "QuestionReceivedFile", ref options.sounds.question_received_file);
            transfer_setting(cfg, save, "Settings_Sounds", "ReminderDueEnabled", ref options.sounds.reminder_due_enabled);
            transfer_setting(cfg, save, "Settings_Sounds", "ReminderDueFile", ref options.sounds.reminder_due_file);

            transfer_setting(cfg, save, "Settings_Suppliers", "WindowTop", ref options.suppliers.window_top);
            transfer_setting(cfg, save, "Settings_Suppliers", "WindowLeft", ref options.suppliers.window_left);
            transfer_setting(cfg, save, "Settings_Suppliers", "WindowWidth", ref options.suppliers.window_width);
            transfer_setting(cfg, save, "Settings_Suppliers", "WindowHeight", ref options.suppliers.window_height);

            transfer_setting(cfg, save, "Settings_Reports", "FilterDateFrom", ref options.reports.filter_date_from);
            transfer_setting(cfg, save, "Settings_Reports", "FilterDateTo", ref options.reports.filter_date_to);
            transfer_setting(cfg, save, "Settings_Reports", "SaleSource", ref options.reports.sale_source);
            transfer_setting(cfg, save, "Settings_Reports", "SoldPartsSaleSource", ref options.reports.sold_parts_sale_source);

            transfer_setting(cfg, save, "Settings_Help", "WalkthroughEnabled", ref options.help.walkthrough_enabled);
            transfer_setting(cfg, save, "Settings_Help", "WalkthroughIndex", ref options.help.walkthrough_index);

            // A new option can be appended here or anywhere above, since an entry's position in
            // this list does not affect how it saves or loads.
            transfer_setting(cfg, save, "Settings_Alerts", "BalloontipEnabled", ref options.alerts.balloontip_enabled);
        }

        /// <summary>
        /// String fields take the stored text as it is, with no parsing. Any entry that get_data
        /// reports, even an empty text, replaces the field; only a missing entry leaves it alone.
        /// </summary>
        void transfer_setting(ConfigFile cfg, bool save, string section, string label, ref string value)
        {
            string data = "";

            if (save)
                cfg.add_data(section, label, value);
            else if (cfg.get_data(section, label, ref data))
                value = data;
        }

        /// <summary>
        /// bool.TryParse accepts True or False in any letter case with surrounding white space, so
        /// "true" and " FALSE " load. Texts such as "1", "yes" or "" fail and leave the field
        /// unchanged. This is looser than the SafeShutdown check in load_settings, which needs
        /// exactly "True".
        /// </summary>
        void transfer_setting(ConfigFile cfg, bool save, string section, string label, ref bool value)
        {
            string data = "";
            bool result;

            // The && short-circuits, so TryParse runs only after get_data reports the entry.
            // result holds false after a failed parse but is never assigned then, so a bad entry
            // cannot reset the field to false.
            if (save)
                cfg.add_data(section, label, value);
            else if (cfg.get_data(section, label, ref data) && bool.TryParse(data, out result))
                value = result;
        }

        /// <summary>
        /// int.TryParse uses the current culture and integer style. "42" and " -7 " load, while
        /// "12.0", "0x10" or a value past Int32 range such as 3000000000 fail. On failure the field
        /// keeps its earlier value and nothing is logged.
        /// </summary>
        void transfer_setting(ConfigFile cfg, bool save, string section, string label, ref int value)
        {
            string data = "";
            int result;

            // On save the field goes to add_data unconverted. On load, result is 0 after a failed
            // parse but is not assigned, so a malformed entry cannot zero the field.
            if (save)
                cfg.add_data(section, label, value);
            else if (cfg.get_data(section, label, ref data) && int.TryParse(data, out result))
                value = result;
        }

        /// <summary>
        /// decimal.TryParse reads with the current culture's number rules, which decide the decimal
        /// and group separators. Text that doesn't fit those rules, or exceeds decimal's range,
        /// fails and leaves the field as it was.
        /// </summary>
        void transfer_setting(ConfigFile cfg, bool save, string section, string label, ref decimal value)
        {
            string data = "";
            decimal result;

            if (save)
                cfg.add_data(section, label, value);
            else if (cfg.get_data(section, label, ref data) && decimal.TryParse(data, out result))
                value = result;
        }

        /// <summary>
        /// float.TryParse also follows the current culture, and unparsable text leaves the field
        /// unchanged. A parsed value is rounded to float precision, so a stored 0.1 loads as the
        /// nearest float rather than exactly 0.1.
        /// </summary>
        void transfer_setting(ConfigFile cfg, bool save, string section, string label, ref float value)
        {
            string data = "";
            float result;

            if (save)
                cfg.add_data(section, label, value);
            else if (cfg.get_data(section, label, ref data) && float.TryParse(data, out result))
                value = result;
        }

        /// <summary>
        /// DateTime.TryParse reads with the current culture's date formats, so that culture decides
        /// the order of day and month in the stored text. Text without a time zone loads with Kind
        /// Unspecified, and text that doesn't parse leaves the field unchanged.
        /// </summary>
        void transfer_setting(ConfigFile cfg, bool save, string section, string label, ref DateTime value)
        {
            string data = "";
            DateTime result;

            if (save)
                cfg.add_data(section, label, value);
            else if (cfg.get_data(section, label, ref data) && DateTime.TryParse(data, out result))
                value = result;
        }

        // colours are kept as RRGGBB (Misc.Strings.ColorToHexString)
        void transfer_setting(ConfigFile cfg, bool save, string section, string label, ref Color value)
        {
            // On load the text is read as hexadecimal with the invariant culture, and a 0x or #
            // prefix is not accepted. "FF8000" gives 16744448, and Color.FromArgb of that yields R
            // 255, G 128, B 0 with alpha 0. The outer FromArgb(255, ...) then forces alpha to 255,
            // so every loaded colour is opaque. An eight-digit text such as "80FF8000" parses to a
            // negative int, and its leading byte is replaced by 255 in the same way. "#FF8000"
            // fails and the colour keeps its earlier value.
            string data = "";
            int result;

            // The save branch hands the Color to add_data, while the load branch accepts only hex
            // digits. The two must agree, or saved colours will stop loading and silently keep
            // their earlier values.
            if (save)
                cfg.add_data(section, label, value);
            else if (cfg.get_data(section, label, ref data) && int.TryParse(data, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out result))
                value = Color.FromArgb(255, Color.FromArgb(result));
        }
    }
}
