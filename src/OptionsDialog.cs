/*
 * Fills the options dialog's controls from the shared options object and from the data tables the
 * form holds, once, when the form loads. The controls of the first tab page are moved into
 * Panel_Tabs, the menu tree is expanded, and a menu node is chosen: the first node, or the node
 * named by visible_node. When visible_node is used, the tree is disabled. Each settings section is
 * then filled by its own block behind one shared test. A disabled tree therefore loads only the
 * section matching the selected node, while an enabled tree loads every section. Some stored
 * values become list items whose positions differ from the stored numbers, such as the email
 * template IDs, the feedback choices and the column bitmasks. The load ends by clearing changed
 * and editing, so the filled-in values start out as unchanged.
 */
namespace AuctionManager
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>The options dialog</summary>
    public partial class OptionsDialog : Form
    {
        /// <summary>
        /// Reads visible_node and visible_tab, so any value meant to narrow the dialog to one
        /// section must be set before Load fires. Also writes email_template_ids and the card
        /// field, and wires AddMacro_Clicked and InsertValue_Clicked to the menu items it creates.
        /// </summary>
        private void OptionsDialog_Load(object sender, EventArgs e)
        {
            // These arrays and column holders all start null. Array.Resize on a null array creates
            // a new array of the requested length, which is how controls gets its size below.
            Control[] controls = null;
            DataRow[] dataRowArray = null;
            DataRow[] dataRowArray2 = null;
            DataRow[] dataRowArray4 = null;
            SaleTableColumns columns = null;
            CardTableColumns columns2 = null;
            AuctionTableColumns columns3 = null;
            StockTableColumns columns4 = null;
            CurrentAuctionTableColumns columns5 = null;
            SoldAuctionTableColumns columns6 = null;
            UnsoldAuctionTableColumns columns7 = null;
            WebshopOrderTableColumns columns8 = null;
            WebshopProductTableColumns columns9 = null;
            WebshopCustomerTableColumns columns10 = null;
            DataRow[] dataRowArray5 = null;
            resources = new Resources();
            // The button images come from a new Resources instance kept in the resources field.
            // The auctions section later takes its three feedback icons from the same instance.
            Button_AddShippingMethod.Image = resources.image_button_add;
            Button_DeleteShippingMethod.Image = resources.image_button_remove;
            Button_OK.Image = resources.image_button_ok;
            Button_Cancel.Image = resources.image_button_cancel;
            // Panel_Main fills the form, and the form width is fixed at 730 pixels before any
            // section is shown.
            Panel_Main.Dock = DockStyle.Fill;
            base.Width = 730;
            this.current_menu_index = 0;
            // Resizing the null controls array gives exactly one slot per control on tab page 0,
            // so CopyTo fills it with no gaps or trailing nulls.
            Array.Resize<Control>(ref controls, this.tabControl.TabPages[this.current_menu_index].Controls.Count);
            this.tabControl.TabPages[this.current_menu_index].Controls.CopyTo(controls, 0);
            // A control added to a new parent leaves its old one, so page 0's controls move out of
            // the tab control and show in Panel_Tabs. current_menu_index, set to 0 just above,
            // records which page they came from.
            this.Panel_Tabs.Controls.AddRange(controls);
            this.TreeView_Menu.ExpandAll();
            // AllNodes means no restriction: the tree stays enabled and the first node is
            // selected. Any other value narrows the dialog to one section and locks the tree.
            if (this.visible_node != Node.AllNodes)
            {
                this.select_tree_node(this.visible_node);
                // Disabling the tree stops the user from switching sections. It also makes every
                // section test below depend only on the selected node's text, because the second
                // half of each test becomes false.
                this.TreeView_Menu.Enabled = false;
                if (this.TreeView_Menu.SelectedNode == null)
                {
                    // If select_tree_node left nothing selected, the first node is used. The tree
                    // stays disabled, so only the section whose name matches that first node is
                    // loaded.
                    this.TreeView_Menu.SelectedNode = this.TreeView_Menu.Nodes[0];
                }
                else if ((this.visible_tab != Tab.Default) && (this.visible_node == Node.VisibleColumnsNode))
                {
                    // Only the columns section has sub-pages, and visible_tab chooses one. Sales
                    // maps to page 0, Cards to 1, Auctions to 2 and Stock to 3. The webshop tables
                    // share page 4 and the TradeMe listings share page 5, each with an inner tab
                    // control choosing among three tables.
                    if (this.visible_tab == Tab.Sales)
                    {
                        this.TabControl_Columns.SelectedIndex = 0;
                    }
                    else if (this.visible_tab == Tab.Cards)
                    {
                        this.TabControl_Columns.SelectedIndex = 1;
                    }
                    else if (this.visible_tab == Tab.Auctions)
                    {
                        this.TabControl_Columns.SelectedIndex = 2;
                    }
                    else if (this.visible_tab == Tab.Stock)
                    {
                        this.TabControl_Columns.SelectedIndex = 3;
                    }
                    else if (this.visible_tab == Tab.WebshopOrders)
                    {
                        // Webshop orders, products and customers are inner pages 0, 1 and 2 of
                        // tabControl2. The inner index is set along with the outer one so that the
                        // named table's list is the one in front.
                        this.TabControl_Columns.SelectedIndex = 4;
                        this.tabControl2.SelectedIndex = 0;
                    }
                    else if (this.visible_tab == Tab.WebshopProducts)
                    {
                        this.TabControl_Columns.SelectedIndex = 4;
                        this.tabControl2.SelectedIndex = 1;
                    }
                    else if (this.visible_tab == Tab.WebshopCustomers)
                    {
                        this.TabControl_Columns.SelectedIndex = 4;
                        this.tabControl2.SelectedIndex = 2;
                    }
                    else if (this.visible_tab == Tab.TradeMeCurrent)
                    {
                        // TradeMe current, sold and unsold listings are inner pages 0, 1 and 2 of
                        // tabControl1, all under outer page 5.
                        this.TabControl_Columns.SelectedIndex = 5;
                        this.tabControl1.SelectedIndex = 0;
                    }
                    else if (this.visible_tab == Tab.TradeMeSold)
                    {
                        this.TabControl_Columns.SelectedIndex = 5;
                        this.tabControl1.SelectedIndex = 1;
                    }
                    else if (this.visible_tab == Tab.TradeMeUnsold)
                    {
                        this.TabControl_Columns.SelectedIndex = 5;
                        this.tabControl1.SelectedIndex = 2;
                    }
                }
            }
            else
            {
                // With no restriction, the first node is selected and the tree stays enabled, so
                // every section block below runs.
                this.TreeView_Menu.SelectedNode = this.TreeView_Menu.Nodes[0];
            }
            // Every block below uses this guard. With the tree enabled the test is always true and
            // the section is filled; with it disabled, only the block whose NodeToString text
            // equals the selected node's text runs. For example, a visible_node of EmailNode fills
            // only the email controls and leaves every other section at its designer defaults.
            if ((this.TreeView_Menu.SelectedNode.Text == NodeToString(Node.GeneralNode)) || this.TreeView_Menu.Enabled)
            {
                this.TextBox_ProfileName.Text = options.general.profile_name;
                // A non-empty stored password makes the button offer a change, and an empty one
                // offers to set a password.
                if (options.general.profile_password.Length > 0)
                {
                    this.Button_ProfileChangePassword.Text = "Change Password";
                }
                else
                {
                    this.Button_ProfileChangePassword.Text = "Set Password";
                }
                this.TextBox_SubscriptionName.Text = options.licence.name;
                this.TextBox_SubscriptionKey.Text = options.licence.key;
                // The licence label has three outcomes. An invalid licence shows the expired text.
                // A valid licence whose ends is DateTime.MinValue shows an empty label. Otherwise
                // the end date appears in the short date format of the current culture.
                if (!options.licence.valid)
                {
                    this.Label_SubscriptionDate.Text = "Your licence has expired";
                }
                else if (options.licence.ends != DateTime.MinValue)
                {
                    this.Label_SubscriptionDate.Text = "Your licence expires on " + options.licence.ends.ToShortDateString();
                }
                else
                {
                    this.Label_SubscriptionDate.Text = "";
                }
                this.CheckBox_GeneralTestMode.Checked = options.general.test_mode;
                this.CheckBox_GeneralLearnerMode.Checked = options.help.walkthrough_enabled;
                this.TextBox_DatabaseFile.Text = options.general.database_filename;
                // Numbers become text by concatenation with an empty string, as in the other
                // numeric fields below, so a value of 7 shows as "7".
                this.TextBox_DatabaseBackupDays.Text = "" + options.general.ddb_backup_days;
                this.CheckBox_DatabaseBackup.Checked = options.general.ddb_backup_enable;
                // The days box is only ever switched on here, never off. When backup is disabled,
                // the box keeps whatever Enabled state the designer gave it.
                if (this.CheckBox_DatabaseBackup.Checked)
                {
                    this.TextBox_DatabaseBackupDays.Enabled = true;
                }
                this.TextBox_BrowserHomePage.Text = options.general.browser_homepage;
                // A stored 1 selects sum and 2 selects average. Every other value, 0 included,
                // selects lowest.
                if (options.general.stock_count_check_method == 1)
                {
                    this.RadioButton_StockCountSum.Checked = true;
                }
                else if (options.general.stock_count_check_method == 2)
                {
                    this.RadioButton_StockCountAverage.Checked = true;
                }
                else
                {
                    this.RadioButton_StockCountLowest.Checked = true;
                }
                this.TextBox_GeneralTaxRate.Text = "" + options.general.tax_rate;
                this.CheckBox_AutoCrashReports.Checked = options.general.crash_auto_submit;
                this.CheckBox_CrashReportLogFiles.Checked = options.general.crash_attach_logs;
            }
            if ((this.TreeView_Menu.SelectedNode.Text == NodeToString(Node.ShippingMethodsNode)) || this.TreeView_Menu.Enabled)
            {
                // Shipping methods and email templates are read from the database. Without a
                // loaded database, nothing is read and the list and its add and delete buttons are
                // disabled.
                if (options.general.database_loaded)
                {
                    // The empty filter selects every template row, and the rows are sorted by
                    // Label.
                    DataRow[] source = email_templates.Select("", "Label ASC");
                    // email_template_ids runs parallel to the combo: slot 0 holds -1 for "- None
                    // -" and slot k holds the ID of combo item k. With templates A (ID 4) and B
                    // (ID 9), the combo reads None, A, B and the array is [-1, 4, 9].
                    Array.Resize<int>(ref this.email_template_ids, source.Length + 1);
                    this.ComboBox_ShippingMethodEmailTemplate.Items.Add("- None -");
                    this.email_template_ids[0] = -1;
                    for (int i = 0; i < source.Length; i++)
                    {
                        this.ComboBox_ShippingMethodEmailTemplate.Items.Add(source[i]["Label"]);
                        // The cast unboxes the ID column, so it needs an int in every row; any
                        // other type throws InvalidCastException.
                        this.email_template_ids[i + 1] = (int) source[i]["ID"];
                    }
                    if (this.ComboBox_ShippingMethodEmailTemplate.Items.Count > 0)
                    {
                        this.ComboBox_ShippingMethodEmailTemplate.SelectedIndex = 0;
                    }
                    // shipping_method_index is reset to -1 before load_shipping_method_list fills
                    // the list. Selecting entry 0 afterwards therefore happens with no method
                    // index carried over.
                    this.shipping_method_index = -1;
                    this.load_shipping_method_list();
                    if (this.ListBox_ShippingMethods.Items.Count > 0)
                    {
                        this.ListBox_ShippingMethods.SelectedIndex = 0;
                    }
                }
                else
                {
                    this.ListBox_ShippingMethods.Enabled = false;
                    this.Button_AddShippingMethod.Enabled = false;
                    this.Button_DeleteShippingMethod.Enabled = false;
                }
                // editing becomes true here. Later sections lower it only around their colour
                // assignments, and the final lines clear it.
                this.editing = true;
            }
            if ((this.TreeView_Menu.SelectedNode.Text == NodeToString(Node.SoundsAndAlertsNode)) || this.TreeView_Menu.Enabled)
            {
                // Each alert sound is a file path in a text box, paired with a checkbox for
                // whether it plays.
                this.TextBox_AuctionSoldSound.Text = options.sounds.new_sale_file;
                this.CheckBox_AuctionSoldSound.Checked = options.sounds.new_sale_enabled;
                this.TextBox_NewFeedbackSound.Text = options.sounds.new_feedback_file;
                this.CheckBox_NewFeedbackSound.Checked = options.sounds.new_feedback_enabled;
                this.TextBox_ReminderSound.Text = options.sounds.reminder_due_file;
                this.CheckBox_ReminderSound.Checked = options.sounds.reminder_due_enabled;
                this.TextBox_QuestionSound.Text = options.sounds.question_received_file;
                this.CheckBox_QuestionSound.Checked = options.sounds.question_received_enabled;
                this.CheckBox_AlertBalloonTips.Checked = options.alerts.balloontip_enabled;
            }
            if ((this.TreeView_Menu.SelectedNode.Text == NodeToString(Node.EmailNode)) || this.TreeView_Menu.Enabled)
            {
                this.TextBox_EmailHost.Text = options.email.host;
                this.TextBox_EmailPort.Text = "" + options.email.port;
                this.TextBox_EmailUsername.Text = options.email.username;
                this.TextBox_EmailPassword.Text = options.email.password;
                this.CheckBox_EmailSSL.Checked = options.email.enable_ssl;
                this.TextBox_EmailName.Text = options.email.name;
                this.TextBox_EmailAddress.Text = options.email.address;
                this.TextBox_EmailStart.Text = options.email.start;
                this.TextBox_EmailEnd.Text = options.email.end;
                // The handler is attached to DropDownItems[i], which is the item just added only
                // while the menu started empty. The same holds for the sale source and shipping
                // method menus below.
                for (int i = 0; i < this.macro_strings.Length; i++)
                {
                    this.macroToolStripMenuItem.DropDownItems.Add(this.macro_strings[i]);
                    this.macroToolStripMenuItem.DropDownItems[i].Click += new EventHandler(this.AddMacro_Clicked);
                }
                // The empty filter selects every sale source. Its labels and the shipping method
                // labels become insert entries that share InsertValue_Clicked. The string casts
                // need a non-null Label in every row.
                dataRowArray5 = this.sale_sources.Select("");
                for (int i = 0; i < dataRowArray5.Length; i++)
                {
                    this.saleSourceToolStripMenuItem.DropDownItems.Add((string) dataRowArray5[i]["Label"]);
                    this.saleSourceToolStripMenuItem.DropDownItems[i].Click += new EventHandler(this.InsertValue_Clicked);
                }
                for (int i = 0; i < this.shipping_methods.Rows.Count; i++)
                {
                    this.shippingMethodToolStripMenuItem.DropDownItems.Add((string) this.shipping_methods.Rows[i]["Label"]);
                    this.shippingMethodToolStripMenuItem.DropDownItems[i].Click += new EventHandler(this.InsertValue_Clicked);
                }
                this.CheckBox_AutoSendShippingEmails.Checked = options.automation.send_shipping_email;
                this.CheckBox_AutoSendReminderEmails.Checked = options.automation.send_reminder_email;
                this.TextBox_ReminderEmailDays.Text = "" + options.automation.send_reminder_email_days;
                // The reminder days box is enabled exactly when automatic reminder emails are on.
                this.TextBox_ReminderEmailDays.Enabled = options.automation.send_reminder_email;
            }
            if ((this.TreeView_Menu.SelectedNode.Text == NodeToString(Node.AuctionsNode)) || this.TreeView_Menu.Enabled)
            {
                this.TextBox_AuctionText.Text = options.auction.end;
                this.CheckBox_AuctionText.Checked = options.auction.end_enabled;
                // editing is held false while the auction colour checkboxes and swatches are set,
                // then raised again. Any handler that checks it sees these loads with the flag
                // cleared.
                this.editing = false;
                this.CheckBox_AuctionsColourLoadingToday.Checked = options.auction.colour_loadingtoday_enabled;
                // A stored colour is shown as the background of its text box rather than as text.
                this.TextBox_AuctionsColourLoadingToday.BackColor = options.auction.colour_loadingtoday;
                this.CheckBox_AuctionsColourCannotLoad.Checked = options.auction.colour_cannotload_enabled;
                this.TextBox_AuctionsColourCannotLoad.BackColor = options.auction.colour_cannotload;
                this.editing = true;
                this.CheckBox_EnableAuctionSchedules.Checked = options.automation.enable_auction_scheduling;
                this.CheckBox_AuctionsTrickleFeed.Checked = options.auction.trickle_feed_enabled;
                this.TextBox_AuctionsTrickleFeedMinutes.Text = "" + options.auction.trickle_feed_minutes;
                this.CheckBox_AuctionIgnoreNegativeBalance.Checked = options.auction.check_balance;
                this.CheckBox_UpdateScheduleIfSkipped.Checked = options.auction.update_schedule_if_skipped;
                // Option 0 selects the first radio button and 1 the second. Every other value
                // selects the third.
                if (options.auction.max_free_listing_option == 0)
                {
                    this.RadioButton_MaxFreeListings1.Checked = true;
                }
                else if (options.auction.max_free_listing_option == 1)
                {
                    this.RadioButton_MaxFreeListings2.Checked = true;
                }
                else
                {
                    this.RadioButton_MaxFreeListings3.Checked = true;
                }
                this.CheckBox_EnableAutomaticFPO.Checked = options.automation.enable_automatic_fpo;
                // A new ImageList is given three icons in the order happy, neutral, sad. Each
                // feedback row, taken in Type order, becomes an item built from its Text and its
                // Type value.
                this.ComboBox_AutoPlaceFeedback.Images = new ImageList();
                this.ComboBox_AutoPlaceFeedback.Images.Images.Add(resources.image_button_tmhappy);
                this.ComboBox_AutoPlaceFeedback.Images.Images.Add(resources.image_button_tmneutral);
                this.ComboBox_AutoPlaceFeedback.Images.Images.Add(resources.image_button_tmsad);
                dataRowArray2 = this.trademe_feedback.Select("", "Type ASC");
                for (int i = 0; i < dataRowArray2.Length; i++)
                {
                    this.ComboBox_AutoPlaceFeedback.Items.Add(new CustomControls.ImageComboBox.ImageComboBoxItem(Misc.Ddb.GetStrValue(dataRowArray2[i], "Text"), Misc.Ddb.GetIntValue(dataRowArray2[i], "Type")));
                    // The item whose row ID equals place_feedback_id is selected, since Count - 1
                    // is the index of the item just added. No match leaves the selection
                    // unchanged, and if several rows match, the last one wins.
                    if (((int) dataRowArray2[i]["ID"]) == options.automation.place_feedback_id)
                    {
                        this.ComboBox_AutoPlaceFeedback.SelectedIndex = this.ComboBox_AutoPlaceFeedback.Items.Count - 1;
                    }
                }
                this.CheckBox_EnablePlaceFeedback.Checked = options.automation.enable_place_feedback;
                this.CheckBox_EnableScheduler.Checked = options.automation.scheduler_enabled;
                this.TextBox_SchedulerUsername.Text = options.automation.scheduler_username;
                this.TextBox_SchedulerPassword.Text = options.automation.scheduler_password;
            }
            if ((this.TreeView_Menu.SelectedNode.Text == NodeToString(Node.TrademeNode)) || this.TreeView_Menu.Enabled)
            {
                this.CheckBox_TMListingsUpdate.Checked = options.trademe.auto_update;
                this.TextBox_TMListingsInterval.Enabled = options.trademe.auto_update;
                this.TextBox_TMListingsInterval.Text = "" + options.trademe.update_interval;
                this.CheckBox_TMCategoriesUpdate.Checked = options.trademe.auto_update_categories;
                this.TextBox_TMCategoriesInterval.Enabled = options.trademe.auto_update_categories;
                this.TextBox_TMCategoriesInterval.Text = "" + options.trademe.update_categories_interval;
                // The member ID text is written only when an ID is stored; otherwise the label
                // keeps its designer text.
                if (options.trademe.member_id.Length > 0)
                {
                    this.Label_MemberID.Text = "Your current member ID is " + options.trademe.member_id;
                }
                this.TextBox_TrademeUsername.Text = options.trademe.username;
                this.TextBox_TrademePassword.Text = options.trademe.password;
                this.CheckBox_TrademeStartupLogin.Checked = options.trademe.startup_login;
                this.CheckBox_TrademeCleanUnsold.Checked = options.trademe.auto_clean_unsold;
                // The warning balance is shown through Decimal2DollarString, not with the plain
                // concatenation used for the other numbers.
                this.TextBox_TrademeWarnBalance.Text = Misc.Strings.Decimal2DollarString(options.trademe.balance_warning);
                this.CheckBox_TrademeWarnBalance.Checked = options.trademe.enable_balance_warning;
                // One stored flag drives both radio buttons, so exactly one of them ends up
                // checked.
                this.RadioButton_TrademeOfferReserve.Checked = options.trademe.use_reserve_as_fpo_when_smaller;
                this.RadioButton_TrademeOfferFixed.Checked = !options.trademe.use_reserve_as_fpo_when_smaller;
                // editing is held false across the six TradeMe colour pairs, matching the auction
                // and sales colour blocks.
                this.editing = false;
                this.CheckBox_TrademeColourCurrentClosing.Checked = options.trademe.colour_currentclosing_enabled;
                this.TextBox_TrademeColourCurrentClosing.BackColor = options.trademe.colour_currentclosing;
                this.CheckBox_TrademeColourCurrentBids.Checked = options.trademe.colour_currentbid_enabled;
                this.TextBox_TrademeColourCurrentBids.BackColor = options.trademe.colour_currentbid;
                this.CheckBox_TrademeColourCurrentQuestions.Checked = options.trademe.colour_currentquestions_enabled;
                this.TextBox_TrademeColourCurrentQuestions.BackColor = options.trademe.colour_currentquestions;
                this.CheckBox_TrademeColourSoldAddress.Checked = options.trademe.colour_soldaddress_enabled;
                this.TextBox_TrademeColourSoldAddress.BackColor = options.trademe.colour_soldaddress;
                this.CheckBox_TrademeColourSoldFeedback.Checked = options.trademe.colour_soldfeedback_enabled;
                this.TextBox_TrademeColourSoldFeedback.BackColor = options.trademe.colour_soldfeedback;
                this.CheckBox_TrademeColourUnsoldExpired.Checked = options.trademe.colour_unsoldexpired_enabled;
                this.TextBox_TrademeColourUnsoldExpired.BackColor = options.trademe.colour_unsoldexpired;
                this.editing = true;
            }
            if ((this.TreeView_Menu.SelectedNode.Text == NodeToString(Node.DownloadingNode)) || this.TreeView_Menu.Enabled)
            {
                // Retry is only ever switched on here. With retry off, the checkbox and period box
                // keep their designer state, while the period text is filled in either way.
                if (options.general.retry_process_items)
                {
                    this.CheckBox_DownloadingAutoRetryEnable.Checked = true;
                    this.TextBox_DownloadingAutoRetryPeriod.Enabled = true;
                }
                this.TextBox_DownloadingAutoRetryPeriod.Text = "" + options.general.retry_process_items_period;
            }
            if ((this.TreeView_Menu.SelectedNode.Text == NodeToString(Node.WebshopNode)) || this.TreeView_Menu.Enabled)
            {
                this.CheckBox_WebShopEnable.Checked = options.webshop.enabled;
                // The webshop panel and the shipping method search box are only enabled here,
                // never disabled, so they depend on the designer state when the webshop is off.
                if (this.CheckBox_WebShopEnable.Checked)
                {
                    this.Panel_WebshopEnabled.Enabled = true;
                    this.TextBox_ShippingMethodWebshopSearchText.Enabled = true;
                }
                this.TextBox_WebShopName.Text = options.webshop.name;
                this.TextBox_WebShopAdminLoginURL.Text = options.webshop.admin_login_url;
                this.TextBox_WebshopAdminUsername.Text = options.webshop.admin_username;
                this.TextBox_WebshopAdminPassword.Text = options.webshop.admin_password;
                this.TextBox_WebshopOrderDays.Text = "" + options.webshop.download_order_days;
                this.TextBox_WebshopCustomerDays.Text = "" + options.webshop.download_customer_days;
                this.CheckBox_WebshopUpdate.Checked = options.webshop.auto_update_enabled;
                this.TextBox_WebshopInterval.Enabled = options.webshop.auto_update_enabled;
                this.TextBox_WebshopInterval.Text = "" + options.webshop.auto_update_interval;
                this.TextBox_WebShopOscomServer.Text = options.webshop.oscom_ddb_server;
                this.TextBox_WebShopOscomName.Text = options.webshop.oscom_ddb_name;
                this.TextBox_WebShopOscomUsername.Text = options.webshop.oscom_ddb_username;
                this.TextBox_WebShopOscomPassword.Text = options.webshop.oscom_ddb_password;
                this.CheckBox_WebShopManageProductQuantities.Checked = options.webshop.update_quantities;
                // The minute and daily radio buttons share one flag, so exactly one of them is
                // checked.
                this.RadioButton_WebshopProductMinute.Checked = !options.webshop.update_quantities_daily;
                this.RadioButton_WebshopProductDay.Checked = options.webshop.update_quantities_daily;
                this.TextBox_WebshopProductMinute.Text = "" + options.webshop.update_quantities_minuterate;
                this.DateTimePicker_WebshopProductDay.Value = options.webshop.update_quantities_daytime;
                this.CheckBox_WebshopProductSlaveLocal.Checked = options.webshop.slave_local_quantities;
                this.CheckBox_WebshopUpdateOrderStatus.Checked = options.webshop.update_order_status;
                this.CheckBox_WebshopSetSaleStatus.Checked = options.webshop.set_sale_status;
                // "-None-" takes combo position 0 after the clear, so the status in row r of the
                // empty-filter selection appears at combo index r + 1.
                dataRowArray4 = this.webshop_order_status.Select("");
                this.ComboBox_WebshopOrderStatus.Items.Clear();
                this.ComboBox_WebshopOrderStatus.Items.Add("-None-");
                for (int i = 0; i < dataRowArray4.Length; i++)
                {
                    this.ComboBox_WebshopOrderStatus.Items.Add("" + dataRowArray4[i]["Name"]);
                }
                this.editing = false;
                // The sale status combo is reset to its first item while editing is false, along
                // with the webshop colour controls.
                this.ComboBox_WebshopSaleStatus.SelectedIndex = 0;
                this.CheckBox_WebshopColourPending.Checked = options.webshop.colour_pending_enabled;
                this.TextBox_WebshopColourPending.BackColor = options.webshop.colour_pending;
                this.CheckBox_WebshopColourProcessing.Checked = options.webshop.colour_processing_enabled;
                this.TextBox_WebshopColourProcessing.BackColor = options.webshop.colour_processing;
                this.CheckBox_WebshopColourDelivered.Checked = options.webshop.colour_delivered_enabled;
                this.TextBox_WebshopColourDelivered.BackColor = options.webshop.colour_delivered;
                this.editing = true;
                this.TextBox_WebShopPreviewCSSFile.Text = options.webshop.preview_css_filename;
                this.TextBox_WebShopAdminLoginURL.Text = options.webshop.admin_login_url;
            }
            if ((this.TreeView_Menu.SelectedNode.Text == NodeToString(Node.VisibleColumnsNode)) || this.TreeView_Menu.Enabled)
            {
                // Each enabled_columns field is a bitmask with bit i for column i, so a sales mask
                // of 5 (binary 101) checks columns 0 and 2. The sales list skips any column whose
                // title is "ID", matched by text, while the other tables skip by index constant.
                columns = new SaleTableColumns();
                for (int i = 0; i < SaleTableColumns.num_columns; i++)
                {
                    if (columns.title[i] != "ID")
                    {
                        // Each skipped column shifts every later column up one place in the list,
                        // so list position and bit number can differ. If ID were column 0, list
                        // item 0 would carry bit 1.
                        this.CheckedListBox_SalesTable.Items.Add(columns.title[i], (options.enabled_columns.sales & (((int) 1) << i)) != 0);
                    }
                }
                columns2 = new CardTableColumns();
                for (int i = 0; i < CardTableColumns.num_columns; i++)
                {
                    if (i != CardTableColumns.i_id)
                    {
                        this.CheckedListBox_CardsTable.Items.Add(columns2.title[i], (options.enabled_columns.cards & (((int) 1) << i)) != 0);
                    }
                }
                columns3 = new AuctionTableColumns();
                for (int i = 0; i < AuctionTableColumns.num_columns; i++)
                {
                    if (i != AuctionTableColumns.i_id)
                    {
                        this.CheckedListBox_AuctionsTable.Items.Add(columns3.title[i], (options.enabled_columns.auctions & (((int) 1) << i)) != 0);
                    }
                }
                columns4 = new StockTableColumns();
                for (int i = 0; i < StockTableColumns.num_columns; i++)
                {
                    if (i != StockTableColumns.i_id)
                    {
                        this.CheckedListBox_StockTable.Items.Add(columns4.title[i], (options.enabled_columns.stock & (((int) 1) << i)) != 0);
                    }
                }
                columns5 = new CurrentAuctionTableColumns();
                for (int i = 0; i < CurrentAuctionTableColumns.num_columns; i++)
                {
                    if (i != CurrentAuctionTableColumns.i_id)
                    {
                        this.CheckedListBox_TMListingsCurrent.Items.Add(columns5.title[i], (options.enabled_columns.tm_current & (((int) 1) << i)) != 0);
                    }
                }
                columns6 = new SoldAuctionTableColumns();
                // Sold listings hide three columns, i_id, i_offered and i_processed, so up to
                // three bits have no checkbox here.
                for (int i = 0; i < SoldAuctionTableColumns.num_columns; i++)
                {
                    if (i == SoldAuctionTableColumns.i_id)
                    {
                        continue;
                    }
                    if (i == SoldAuctionTableColumns.i_offered)
                    {
                        continue;
                    }
                    if (i != SoldAuctionTableColumns.i_processed)
                    {
                        this.CheckedListBox_TMListingsSold.Items.Add(columns6.title[i], (options.enabled_columns.tm_sold & (((int) 1) << i)) != 0);
                    }
                }
                columns7 = new UnsoldAuctionTableColumns();
                for (int i = 0; i < UnsoldAuctionTableColumns.num_columns; i++)
                {
                    if (i != UnsoldAuctionTableColumns.i_id)
                    {
                        this.CheckedListBox_TMListingsUnsold.Items.Add(columns7.title[i], (options.enabled_columns.tm_unsold & (((int) 1) << i)) != 0);
                    }
                }
                columns8 = new WebshopOrderTableColumns();
                for (int i = 0; i < WebshopOrderTableColumns.num_columns; i++)
                {
                    // Each webshop table lists only the columns before one index: i_sale_id for
                    // orders, i_id for products and customers. That column and every later one
                    // never appear. For example, with i_sale_id at 6, columns 0 to 5 are listed.
                    if (i < WebshopOrderTableColumns.i_sale_id)
                    {
                        this.CheckedListBox_WebShopOrdersTable.Items.Add(columns8.title[i], (options.enabled_columns.webshop_orders & (((int) 1) << i)) != 0);
                    }
                }
                columns9 = new WebshopProductTableColumns();
                for (int i = 0; i < WebshopProductTableColumns.num_columns; i++)
                {
                    if (i < WebshopProductTableColumns.i_id)
                    {
                        this.CheckedListBox_WebShopProductsTable.Items.Add(columns9.title[i], (options.enabled_columns.webshop_products & (((int) 1) << i)) != 0);
                    }
                }
                columns10 = new WebshopCustomerTableColumns();
                for (int i = 0; i < WebshopCustomerTableColumns.num_columns; i++)
                {
                    if (i < WebshopCustomerTableColumns.i_id)
                    {
                        this.CheckedListBox_WebShopCustomersTable.Items.Add(columns10.title[i], (options.enabled_columns.webshop_customers & (((int) 1) << i)) != 0);
                    }
                }
            }
            if ((this.TreeView_Menu.SelectedNode.Text == NodeToString(Node.SalesNode)) || this.TreeView_Menu.Enabled)
            {
                // Sale sources come from the database. Without a loaded database, the list and its
                // add and delete buttons are disabled.
                if (options.general.database_loaded)
                {
                    dataRowArray = this.sale_sources.Select("");
                    if (dataRowArray.Length > 0)
                    {
                        for (int i = 0; i < dataRowArray.Length; i++)
                        {
                            this.ListBox_SaleSourceList.Items.Add((string) dataRowArray[i]["Label"]);
                        }
                        if (this.ListBox_SaleSourceList.Items.Count > 0)
                        {
                            this.ListBox_SaleSourceList.SelectedIndex = 0;
                        }
                        // When rows exist, the first source's label is put in the edit box and the
                        // box is enabled. With no rows, the box keeps its designer state.
                        this.TextBox_SaleSourceLabel.Text = (string) dataRowArray[0]["Label"];
                        this.TextBox_SaleSourceLabel.Enabled = true;
                    }
                }
                else
                {
                    this.ListBox_SaleSourceList.Enabled = false;
                    this.Button_SaleSourceAdd.Enabled = false;
                    this.Button_SaleSourceDelete.Enabled = false;
                }
                this.CheckBox_SaleRestockPartQuantities.Checked = options.sales.restock_part_quantities;
                // editing is held false while the three sale status colours are loaded, then
                // raised again.
                this.editing = false;
                this.CheckBox_SaleColourPending.Checked = options.sales.colour_pending_enabled;
                this.TextBox_SaleColourPending.BackColor = options.sales.colour_pending;
                this.CheckBox_SaleColourFunds.Checked = options.sales.colour_funds_enabled;
                this.TextBox_SaleColourFunds.BackColor = options.sales.colour_funds;
                this.CheckBox_SaleColourShipped.Checked = options.sales.colour_shipped_enabled;
                this.TextBox_SaleColourShipped.BackColor = options.sales.colour_shipped;
                this.editing = true;
                this.CheckBox_SaleAutoWebshop.Checked = options.sales.autoadd_webshop_enabled;
                this.TextBox_SaleAutoWebshopTotal.Text = Misc.Strings.Decimal2DollarString(options.sales.autoadd_webshop_total);
                this.TextBox_SaleAutoWebshopParts.Text = options.sales.autoadd_webshop_parts;
                this.CheckBox_SaleAutoTMBuyNow.Checked = options.sales.autoadd_tmbuynow_enabled;
                this.TextBox_SaleAutoTMBuyNowParts.Text = options.sales.autoadd_tmbuynow_parts;
                this.CheckBox_SalesShowMessages.Checked = options.sales.show_buyer_messages;
                this.CheckBox_SalesAddMessages.Checked = options.sales.add_buyer_messages;
                this.CheckBox_AutoCardUpdateShippingAddress.Checked = options.automation.update_card_address;
                this.CheckBox_AutoCombineSoldAuctions.Checked = options.automation.combine_sales;
                this.CheckBox_AutoCompleteSales.Checked = options.automation.auto_complete_sales;
            }
            if ((this.TreeView_Menu.SelectedNode.Text == NodeToString(Node.CustomerCardsNode)) || this.TreeView_Menu.Enabled)
            {
                // NewRow creates a CardsRow with the cards table's schema without adding it to the
                // table. It is given ID 0 and the stored default card values, and kept in the card
                // field.
                this.card = (databaseDataSet.CardsRow) this.cards.NewRow();
                this.card.ID = 0;
                this.card.Business = options.cards.business;
                this.card.FirstName = options.cards.first_name;
                this.card.LastName = options.cards.last_name;
                this.card.Alias = options.cards.alias;
                this.card.Address = options.cards.address;
                this.card.City = options.cards.city;
                this.card.PostCode = options.cards.post_code;
                this.card.Country = options.cards.country;
                this.card.Rural = options.cards.rural;
                this.card.Email = options.cards.email;
                this.card.Phone = options.cards.phone;
                this.card.CellPhone = options.cards.cell;
                this.card.Fax = options.cards.fax;
                this.card.Note = options.cards.note;
                this.card.Flag = options.cards.Flag;
                this.CheckBox_CardShowNewAddresses.Checked = options.cards.show_new_addresses;
            }
            if ((this.TreeView_Menu.SelectedNode.Text == NodeToString(Node.ShippingLabelsNode)) || this.TreeView_Menu.Enabled)
            {
                // The label position is stored from zero and shown from one, so a stored 0 reads
                // "1".
                this.TextBox_LabelPos.Text = "" + (options.labels.position + 1);
                this.CheckBox_LabelReversePrinting.Checked = options.labels.reverse_printing;
                // Only 30 or 16 labels per sheet select a radio button. Any other count leaves
                // both at their designer state.
                if (options.labels.num_labels == 30)
                {
                    this.RadioButton_30Labels.Checked = true;
                }
                else if (options.labels.num_labels == 0x10)
                {
                    this.RadioButton_16Labels.Checked = true;
                }
                this.TextBox_LabelMarginTop.Text = "" + options.labels.margin_top;
                this.TextBox_LabelMarginBottom.Text = "" + options.labels.margin_bottom;
                this.TextBox_LabelMarginLeft.Text = "" + options.labels.margin_left;
                this.TextBox_LabelMarginRight.Text = "" + options.labels.margin_right;
                // The line count maps to a combo index by subtracting 4, so 4 lines selects item 0
                // and 6 selects item 2. An index beyond the list, or below -1, makes the
                // assignment throw.
                this.ComboBox_LabelLines.SelectedIndex = options.labels.num_lines - 4;
            }
            if ((this.TreeView_Menu.SelectedNode.Text == NodeToString(Node.MYOBIntegrationNode)) || this.TreeView_Menu.Enabled)
            {
                // The invoice, card ID and comment formats are copied as stored, along with the
                // data file, login and tax codes.
                this.TextBox_MYOBInvoiceFormat.Text = options.myob.invoice_format;
                this.TextBox_MYOBCardIDFormat.Text = options.myob.card_format;
                this.TextBox_MYOBCommentFormat.Text = options.myob.comment_format;
                this.CheckBox_MYOBExportOrders.Checked = options.myob.export_orders;
                this.TextBox_MYOBFile.Text = options.myob.datafile;
                this.TextBox_MYOBUsername.Text = options.myob.username;
                this.TextBox_MYOBPassword.Text = options.myob.password;
                this.CheckBox_MYOBPre2007.Checked = options.myob.pre2007;
                this.TextBox_MYOBGSTCode.Text = options.myob.gst_code;
                this.TextBox_MYOBNonGSTCode.Text = options.myob.non_gst_code;
            }
            // Setting controls above may raise change events. changed is cleared afterwards so the
            // dialog opens as unmodified, and editing is left false.
            this.changed = false;
            this.editing = false;
        }
    }
}
