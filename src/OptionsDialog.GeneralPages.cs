/*
 * When the dialog closes with accepted changes, the values on each settings page are copied from
 * their controls into the shared options object and the sale-source and shipping-method tables.
 * The settings tree works with a hidden tab control: choosing a node moves that tab page's
 * controls into a scrolling panel, and the previous page's controls go back to their tab page. The
 * other handlers change profile passwords, preview the email header and footer with macros filled
 * in, insert links or macro text into the focused template box, and add shipping methods through a
 * wizard. They share the changed and editing flags, current_menu_index and the options object, and
 * most of them set changed so that closing knows there is something to save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Management;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Net.Sockets;

namespace AuctionManager {
  public partial class OptionsDialog : Form {

    /// <summary>
    /// Does nothing unless changed is set, so a close with no edits writes nothing back whatever
    /// the DialogResult. A cancelled close with edits asks for confirmation. Any other close copies
    /// each page's controls into options, one region per settings page, all inside one pass.
    /// </summary>
    private void OptionsDialog_FormClosing( object sender, FormClosingEventArgs e ) {
      int a;
      string sql;
      int k;
      DataRow row;
      DataRow[] rows, posted, select_ids;

      sql = null;
      posted = null;
      row = null;
      select_ids = null;

      if ( changed ) {
        if ( this.DialogResult == DialogResult.Cancel ) {
          // Answering Cancel sets e.Cancel, which keeps the dialog open. Answering OK lets the
          // close go ahead and skips every region below, so the edits are dropped.
          if ( MessageBox.Show( "You will lose your changes. Are you sure?", "Cancel Changes", MessageBoxButtons.OKCancel ) == DialogResult.Cancel )
            e.Cancel = true;
        }
        else {
          #region General
          // Each region runs when its node is the selected one OR when the tree is enabled. An
          // enabled tree therefore saves every page, and a disabled tree saves only the page whose
          // node text matches. SelectedNode.Text is read before Enabled is tested, so a node must
          // be selected here.
          if ( TreeView_Menu.SelectedNode.Text == NodeToString( Node.GeneralNode ) || TreeView_Menu.Enabled ) {
            options.general.profile_name = TextBox_ProfileName.Text;
            options.general.ddb_backup_days = Misc.Strings.ToInt( TextBox_DatabaseBackupDays.Text );
            options.general.ddb_backup_enable = CheckBox_DatabaseBackup.Checked;
            options.general.test_mode = CheckBox_GeneralTestMode.Checked;
            options.help.walkthrough_enabled = CheckBox_GeneralLearnerMode.Checked;
            options.general.browser_homepage = TextBox_BrowserHomePage.Text;

            // Sum maps to 1 and average maps to 2. If neither button is checked the method is 0,
            // so the third choice never keeps an older value.
            if ( RadioButton_StockCountSum.Checked )
              options.general.stock_count_check_method = 1;
            else if ( RadioButton_StockCountAverage.Checked )
              options.general.stock_count_check_method = 2;
            else
              options.general.stock_count_check_method = 0;

            // The text is parsed as a double and then narrowed to float for storage.
            options.general.tax_rate = (float)Misc.Strings.ToDouble( TextBox_GeneralTaxRate.Text );

            options.general.crash_auto_submit = CheckBox_AutoCrashReports.Checked;
            options.general.crash_attach_logs = CheckBox_CrashReportLogFiles.Checked;
          }
          #endregion
          #region Shipping Methods
          if ( TreeView_Menu.SelectedNode.Text == NodeToString( Node.ShippingMethodsNode ) || TreeView_Menu.Enabled ) {
            // The shipping list's selection handler is called directly, with null sender and args,
            // instead of copying fields here. That handler therefore has to accept null arguments.
            ListBox_ShippingMethods_SelectedIndexChanged( null, null );
          }
          #endregion
          #region Sounds And Alerts
          if ( TreeView_Menu.SelectedNode.Text == NodeToString( Node.SoundsAndAlertsNode ) || TreeView_Menu.Enabled ) {
            options.sounds.new_sale_file = TextBox_AuctionSoldSound.Text;
            options.sounds.new_sale_enabled = CheckBox_AuctionSoldSound.Checked;
            options.sounds.new_feedback_file = TextBox_NewFeedbackSound.Text;
            options.sounds.new_feedback_enabled = CheckBox_NewFeedbackSound.Checked;
            options.sounds.reminder_due_file = TextBox_ReminderSound.Text;
            options.sounds.reminder_due_enabled = CheckBox_ReminderSound.Checked;
            options.sounds.question_received_file = TextBox_QuestionSound.Text;
            options.sounds.question_received_enabled = CheckBox_QuestionSound.Checked;

            options.alerts.balloontip_enabled = CheckBox_AlertBalloonTips.Checked;
          }
          #endregion
          #region Downloading Data
          if ( TreeView_Menu.SelectedNode.Text == NodeToString( Node.DownloadingNode ) || TreeView_Menu.Enabled ) {
            options.general.retry_process_items = CheckBox_DownloadingAutoRetryEnable.Checked;
            options.general.retry_process_items_period = Misc.Strings.ToInt( TextBox_DownloadingAutoRetryPeriod.Text );
          }
          #endregion
          #region Email
          if ( TreeView_Menu.SelectedNode.Text == NodeToString( Node.EmailNode ) || TreeView_Menu.Enabled ) {
            options.email.host = TextBox_EmailHost.Text;
            options.email.port = Misc.Strings.ToInt( TextBox_EmailPort.Text );
            options.email.username = TextBox_EmailUsername.Text;
            options.email.password = TextBox_EmailPassword.Text;
            options.email.enable_ssl = CheckBox_EmailSSL.Checked;
            options.email.name = TextBox_EmailName.Text;
            options.email.address = TextBox_EmailAddress.Text;
            options.email.start = TextBox_EmailStart.Text;
            options.email.end = TextBox_EmailEnd.Text;

            options.automation.send_shipping_email = CheckBox_AutoSendShippingEmails.Checked;
            options.automation.send_reminder_email = CheckBox_AutoSendReminderEmails.Checked;
            options.automation.send_reminder_email_days = Misc.Strings.ToInt( TextBox_ReminderEmailDays.Text );
          }
          #endregion
          #region Auctions
          if ( TreeView_Menu.SelectedNode.Text == NodeToString( Node.AuctionsNode ) || TreeView_Menu.Enabled ) {
            options.auction.end = TextBox_AuctionText.Text;
            options.auction.end_enabled = CheckBox_AuctionText.Checked;

            options.auction.colour_loadingtoday_enabled = CheckBox_AuctionsColourLoadingToday.Checked;
            // Colours are read from each text box's BackColor, so the box serves as the swatch
            // that shows the stored colour.
            options.auction.colour_loadingtoday = TextBox_AuctionsColourLoadingToday.BackColor;
            options.auction.colour_cannotload_enabled = CheckBox_AuctionsColourCannotLoad.Checked;
            options.auction.colour_cannotload = TextBox_AuctionsColourCannotLoad.BackColor;

            options.automation.enable_auction_scheduling = CheckBox_EnableAuctionSchedules.Checked;

            options.auction.trickle_feed_enabled = CheckBox_AuctionsTrickleFeed.Checked;
            options.auction.trickle_feed_minutes = Misc.Strings.ToInt( TextBox_AuctionsTrickleFeedMinutes.Text );
            options.auction.check_balance = CheckBox_AuctionIgnoreNegativeBalance.Checked;
            options.auction.update_schedule_if_skipped = CheckBox_UpdateScheduleIfSkipped.Checked;

            // If none of the three buttons is checked, max_free_listing_option keeps whatever
            // value it had before.
            if ( RadioButton_MaxFreeListings1.Checked )
              options.auction.max_free_listing_option = ListingOption.MaxFreeListing;
            else if ( RadioButton_MaxFreeListings2.Checked )
              options.auction.max_free_listing_option = ListingOption.ExceedMax;
            else if ( RadioButton_MaxFreeListings3.Checked )
              options.auction.max_free_listing_option = ListingOption.QuantityToMax;

            options.automation.enable_place_feedback = CheckBox_EnablePlaceFeedback.Checked;
            // Single quotes are doubled so that the combo text becomes a valid filter literal. For
            // example, buyer's gives Text = 'buyer''s'. The first matching row's ID is stored.
            // Text that matches no row, such as typed free text, stores -1.
            posted = trademe_feedback.Select( "Text = '" + ComboBox_AutoPlaceFeedback.Text.Replace( "'", "''" ) + "'" );
            if ( posted.Length > 0 )
              options.automation.place_feedback_id = (int)posted[0]["ID"];
            else
              options.automation.place_feedback_id = -1;

            options.automation.enable_automatic_fpo = CheckBox_EnableAutomaticFPO.Checked;
            options.automation.scheduler_enabled = CheckBox_EnableScheduler.Checked;
            options.automation.scheduler_username = TextBox_SchedulerUsername.Text;
            options.automation.scheduler_password = TextBox_SchedulerPassword.Text;
          }
          #endregion
          #region Trade Me
          if ( TreeView_Menu.SelectedNode.Text == NodeToString( Node.TrademeNode ) || TreeView_Menu.Enabled ) {
            options.trademe.auto_update = CheckBox_TMListingsUpdate.Checked;
            options.trademe.update_interval = Misc.Strings.ToInt( TextBox_TMListingsInterval.Text );
            options.trademe.auto_update_categories = CheckBox_TMCategoriesUpdate.Checked;
            options.trademe.update_categories_interval = Misc.Strings.ToInt( TextBox_TMCategoriesInterval.Text );
            options.trademe.username = TextBox_TrademeUsername.Text;
            options.trademe.password = TextBox_TrademePassword.Text;
            options.trademe.startup_login = CheckBox_TrademeStartupLogin.Checked;
            options.trademe.auto_clean_unsold = CheckBox_TrademeCleanUnsold.Checked;
            // The balance string goes through DollarString2Decimal. The local d lives only in this
            // block, which is why the Sales region can declare its own d.
            Decimal d = Misc.Strings.DollarString2Decimal( TextBox_TrademeWarnBalance.Text );
            options.trademe.balance_warning = d;
            options.trademe.enable_balance_warning = CheckBox_TrademeWarnBalance.Checked;

            // True only when the reserve option is checked. Any other checked option in that group
            // stores false.
            options.trademe.use_reserve_as_fpo_when_smaller = RadioButton_TrademeOfferReserve.Checked;

            options.trademe.colour_currentclosing_enabled = CheckBox_TrademeColourCurrentClosing.Checked;
            options.trademe.colour_currentclosing = TextBox_TrademeColourCurrentClosing.BackColor;
            options.trademe.colour_currentbid_enabled = CheckBox_TrademeColourCurrentBids.Checked;
            options.trademe.colour_currentbid = TextBox_TrademeColourCurrentBids.BackColor;
            options.trademe.colour_currentquestions_enabled = CheckBox_TrademeColourCurrentQuestions.Checked;
            options.trademe.colour_currentquestions = TextBox_TrademeColourCurrentQuestions.BackColor;
            options.trademe.colour_soldaddress_enabled = CheckBox_TrademeColourSoldAddress.Checked;
            options.trademe.colour_soldaddress = TextBox_TrademeColourSoldAddress.BackColor;
            options.trademe.colour_soldfeedback_enabled = CheckBox_TrademeColourSoldFeedback.Checked;
            options.trademe.colour_soldfeedback = TextBox_TrademeColourSoldFeedback.BackColor;
            options.trademe.colour_unsoldexpired_enabled = CheckBox_TrademeColourUnsoldExpired.Checked;
            options.trademe.colour_unsoldexpired = TextBox_TrademeColourUnsoldExpired.BackColor;
          }
          #endregion
          #region Web Shop
          if ( TreeView_Menu.SelectedNode.Text == NodeToString( Node.WebshopNode ) || TreeView_Menu.Enabled ) {
            options.webshop.enabled = CheckBox_WebShopEnable.Checked;
            options.webshop.name = TextBox_WebShopName.Text;
            options.webshop.admin_login_url = TextBox_WebShopAdminLoginURL.Text;
            options.webshop.admin_username = TextBox_WebshopAdminUsername.Text;
            options.webshop.admin_password = TextBox_WebshopAdminPassword.Text;
            options.webshop.download_order_days = Misc.Strings.ToInt( TextBox_WebshopOrderDays.Text );
            options.webshop.download_customer_days = Misc.Strings.ToInt( TextBox_WebshopCustomerDays.Text );
            options.webshop.auto_update_enabled = CheckBox_WebshopUpdate.Checked;
            options.webshop.auto_update_interval = Misc.Strings.ToInt( TextBox_WebshopInterval.Text );
            options.webshop.oscom_ddb_server = TextBox_WebShopOscomServer.Text;
            options.webshop.oscom_ddb_name = TextBox_WebShopOscomName.Text;
            options.webshop.oscom_ddb_username = TextBox_WebShopOscomUsername.Text;
            options.webshop.oscom_ddb_password = TextBox_WebShopOscomPassword.Text;
            options.webshop.update_quantities = CheckBox_WebShopManageProductQuantities.Checked;
            options.webshop.update_quantities_daily = RadioButton_WebshopProductDay.Checked;
            options.webshop.update_quantities_minuterate = Misc.Strings.ToInt( TextBox_WebshopProductMinute.Text );
            options.webshop.update_quantities_daytime = DateTimePicker_WebshopProductDay.Value;
            options.webshop.slave_local_quantities = CheckBox_WebshopProductSlaveLocal.Checked;
            options.webshop.update_order_status = CheckBox_WebshopUpdateOrderStatus.Checked;
            options.webshop.set_sale_status = CheckBox_WebshopSetSaleStatus.Checked;
            options.webshop.colour_pending_enabled = CheckBox_WebshopColourPending.Checked;
            options.webshop.colour_processing_enabled = CheckBox_WebshopColourProcessing.Checked;
            options.webshop.colour_delivered_enabled = CheckBox_WebshopColourDelivered.Checked;
            options.webshop.colour_pending = TextBox_WebshopColourPending.BackColor;
            options.webshop.colour_processing = TextBox_WebshopColourProcessing.BackColor;
            options.webshop.colour_delivered = TextBox_WebshopColourDelivered.BackColor;
            options.webshop.preview_css_filename = TextBox_WebShopPreviewCSSFile.Text;
            options.webshop.admin_login_url = TextBox_WebShopAdminLoginURL.Text;
          }
          #endregion
          #region Visible Columns
          if ( TreeView_Menu.SelectedNode.Text == NodeToString( Node.VisibleColumnsNode ) || TreeView_Menu.Enabled ) {
            // Each column mask is cleared first, and then bit i is set for every checked item
            // index i. For example, checked indices 0, 2 and 3 give 1|4|8 = 13. C# takes int shift
            // counts modulo 32, so only the first 32 items map to distinct bits.
            options.enabled_columns.sales = 0;
            for ( int i = 0; i < CheckedListBox_SalesTable.CheckedIndices.Count; i++ )
              options.enabled_columns.sales |= ( 1 << CheckedListBox_SalesTable.CheckedIndices[i] );

            options.enabled_columns.cards = 0;
            for ( int i = 0; i < CheckedListBox_CardsTable.CheckedIndices.Count; i++ )
              options.enabled_columns.cards |= ( 1 << CheckedListBox_CardsTable.CheckedIndices[i] );

            options.enabled_columns.auctions = 0;
            for ( int i = 0; i < CheckedListBox_AuctionsTable.CheckedIndices.Count; i++ )
              options.enabled_columns.auctions |= ( 1 << CheckedListBox_AuctionsTable.CheckedIndices[i] );

            options.enabled_columns.stock = 0;
            for ( int i = 0; i < CheckedListBox_StockTable.CheckedIndices.Count; i++ )
              options.enabled_columns.stock |= ( 1 << CheckedListBox_StockTable.CheckedIndices[i] );

            options.enabled_columns.tm_current = 0;
            for ( int i = 0; i < CheckedListBox_TMListingsCurrent.CheckedIndices.Count; i++ )
              options.enabled_columns.tm_current |= ( 1 << CheckedListBox_TMListingsCurrent.CheckedIndices[i] );

            options.enabled_columns.tm_sold = 0;
            for ( int i = 0; i < CheckedListBox_TMListingsSold.CheckedIndices.Count; i++ )
              options.enabled_columns.tm_sold |= ( 1 << CheckedListBox_TMListingsSold.CheckedIndices[i] );

            options.enabled_columns.tm_unsold = 0;
            for ( int i = 0; i < CheckedListBox_TMListingsUnsold.CheckedIndices.Count; i++ )
              options.enabled_columns.tm_unsold |= ( 1 << CheckedListBox_TMListingsUnsold.CheckedIndices[i] );

            options.enabled_columns.webshop_orders = 0;
            for ( int i = 0; i < CheckedListBox_WebShopOrdersTable.CheckedIndices.Count; i++ )
              options.enabled_columns.webshop_orders |= ( 1 << CheckedListBox_WebShopOrdersTable.CheckedIndices[i] );

            options.enabled_columns.webshop_products = 0;
            for ( int i = 0; i < CheckedListBox_WebShopProductsTable.CheckedIndices.Count; i++ )
              options.enabled_columns.webshop_products |= ( 1 << CheckedListBox_WebShopProductsTable.CheckedIndices[i] );

            options.enabled_columns.webshop_customers = 0;
            for ( int i = 0; i < CheckedListBox_WebShopCustomersTable.CheckedIndices.Count; i++ )
              options.enabled_columns.webshop_customers |= ( 1 << CheckedListBox_WebShopCustomersTable.CheckedIndices[i] );
          }
          #endregion
          #region Sales
          if ( TreeView_Menu.SelectedNode.Text == NodeToString( Node.SalesNode) || TreeView_Menu.Enabled ) {
            // sql gathers the list positions as a comma-separated ID list, for example "0,1,2",
            // for the delete filter below.
            sql = "";
            // The sale_sources table is only touched once a database is loaded. The colour and
            // automation settings below are saved either way.
            if ( options.general.database_loaded ) {
              // loop through the sale sources list and save any changes
              for ( a = 0; a < ListBox_SaleSourceList.Items.Count; a++ ) {
                // Row IDs are list positions, so the item at index a is stored with ID a. An
                // existing row has its label overwritten, and a missing row is added. Reordering
                // the list therefore relabels IDs rather than moving rows.
                select_ids = sale_sources.Select( "ID = " + a );
                if ( select_ids.Length > 0 )
                  select_ids[0]["Label"] = ListBox_SaleSourceList.Items[a].ToString();
                else {
                  row = sale_sources.NewRow();
                  row["ID"] = a;
                  row["Label"] = ListBox_SaleSourceList.Items[a].ToString();
                  sale_sources.Rows.Add( row );
                }

                if ( sql.Length > 0 )
                  sql += ",";
                // Concatenating with "" turns the int into its decimal text for the ID list.
                sql += "" + a;
              }

              // An empty list leaves sql empty, so no rows are deleted. Clearing the list entirely
              // keeps the existing sources.
              if ( sql.Length > 0 ) {
                // now delete any source ids that aren't in our list
                rows = sale_sources.Select( "ID NOT IN (" + sql + ")" );
                for ( k = 0; k < rows.Length; k++ )
                  rows[k].Delete();
              }
            }

            options.sales.restock_part_quantities = CheckBox_SaleRestockPartQuantities.Checked;

            options.sales.colour_pending_enabled = CheckBox_SaleColourPending.Checked;
            options.sales.colour_funds_enabled = CheckBox_SaleColourFunds.Checked;
            options.sales.colour_shipped_enabled = CheckBox_SaleColourShipped.Checked;
            options.sales.colour_pending = TextBox_SaleColourPending.BackColor;
            options.sales.colour_funds = TextBox_SaleColourFunds.BackColor;
            options.sales.colour_shipped = TextBox_SaleColourShipped.BackColor;

            options.sales.autoadd_webshop_enabled = CheckBox_SaleAutoWebshop.Checked;
            Decimal d = Misc.Strings.DollarString2Decimal( TextBox_SaleAutoWebshopTotal.Text );
            options.sales.autoadd_webshop_total = d;
            options.sales.autoadd_webshop_parts = TextBox_SaleAutoWebshopParts.Text;
            options.sales.autoadd_tmbuynow_enabled = CheckBox_SaleAutoTMBuyNow.Checked;
            options.sales.autoadd_tmbuynow_parts = TextBox_SaleAutoTMBuyNowParts.Text;
            options.sales.show_buyer_messages = CheckBox_SalesShowMessages.Checked;
            options.sales.add_buyer_messages = CheckBox_SalesAddMessages.Checked;

            options.automation.update_card_address = CheckBox_AutoCardUpdateShippingAddress.Checked;
            options.automation.combine_sales = CheckBox_AutoCombineSoldAuctions.Checked;
            options.automation.auto_complete_sales = CheckBox_AutoCompleteSales.Checked;
          }
          #endregion
          #region Customer Cards
          if ( TreeView_Menu.SelectedNode.Text == NodeToString( Node.CustomerCardsNode ) || TreeView_Menu.Enabled ) {
            // These values come from the card object rather than from controls, so the page's
            // edits must already be held in card when the dialog closes.
            options.cards.business = card.Business;
            options.cards.first_name = card.FirstName;
            options.cards.last_name = card.LastName;
            options.cards.alias = card.Alias;
            options.cards.address = card.Address;
            options.cards.city = card.City;
            options.cards.post_code = card.PostCode;
            options.cards.country = card.Country;
            options.cards.rural = card.Rural;
            options.cards.email = card.Email;
            options.cards.phone = card.Phone;
            options.cards.cell = card.CellPhone;
            options.cards.fax = card.Fax;
            options.cards.note = card.Note;
            options.cards.Flag = card.Flag;

            options.cards.show_new_addresses = CheckBox_CardShowNewAddresses.Checked;
          }
          #endregion
          #region Shipping Labels
          if ( TreeView_Menu.SelectedNode.Text == NodeToString( Node.ShippingLabelsNode ) || TreeView_Menu.Enabled ) {
            // Only the 16-label option gives 16. The 30-label option and the unchecked fallback
            // both give 30.
            if ( RadioButton_30Labels.Checked )
              options.labels.num_labels = 30;
            else if ( RadioButton_16Labels.Checked )
              options.labels.num_labels = 16;
            else
              options.labels.num_labels = 30;

            options.labels.reverse_printing = CheckBox_LabelReversePrinting.Checked;
            // The user types a 1-based position and it is stored 0-based. With 16 labels, "5"
            // becomes 4, "17" becomes 16 and is reset to 0 because it is past the sheet, and "0"
            // becomes -1 and is reset to 0.
            options.labels.position = Misc.Strings.ToInt( TextBox_LabelPos.Text ) - 1;
            if ( options.labels.position < 0 || options.labels.position >= options.labels.num_labels )
              options.labels.position = 0;
            options.labels.margin_top = Misc.Strings.ToInt( TextBox_LabelMarginTop.Text );
            options.labels.margin_bottom = Misc.Strings.ToInt( TextBox_LabelMarginBottom.Text );
            options.labels.margin_left = Misc.Strings.ToInt( TextBox_LabelMarginLeft.Text );
            options.labels.margin_right = Misc.Strings.ToInt( TextBox_LabelMarginRight.Text );
            // Combo index 0 means 4 lines, so index 2 gives 6. With no selection, SelectedIndex is
            // -1 and the result is 3.
            options.labels.num_lines = ComboBox_LabelLines.SelectedIndex + 4;
          }
          #endregion
          #region MYOB
          if ( TreeView_Menu.SelectedNode.Text == NodeToString( Node.MYOBIntegrationNode ) || TreeView_Menu.Enabled ) {
            options.myob.invoice_format = TextBox_MYOBInvoiceFormat.Text;
            options.myob.card_format = TextBox_MYOBCardIDFormat.Text;
            options.myob.comment_format = TextBox_MYOBCommentFormat.Text;
            options.myob.export_orders = CheckBox_MYOBExportOrders.Checked;

            options.myob.datafile = TextBox_MYOBFile.Text;
            options.myob.username = TextBox_MYOBUsername.Text;
            options.myob.password = TextBox_MYOBPassword.Text;
            options.myob.pre2007 = CheckBox_MYOBPre2007.Checked;

            options.myob.gst_code = TextBox_MYOBGSTCode.Text;
            options.myob.non_gst_code = TextBox_MYOBNonGSTCode.Text;
          }
          #endregion
        }
      }
    }

    private void Button_DatabaseSelect_Click( object sender, EventArgs e ) {
    }

    /// <summary>
    /// Turns the selected tree node into a tab page index by counting the pages of all earlier
    /// top-level nodes and adding the child's own index. A top-level node with no children still
    /// counts as one page. Only two levels are handled: the parent's Index is used as the top-level
    /// position.
    /// </summary>
    private void TreeView_Menu_AfterSelect( object sender, TreeViewEventArgs e ) {
      int x1, i, n;
      Control[] ctrls = null;

      // A child node uses its parent's position as x1 and its own index as the offset. A top-level
      // node uses its own position with offset 0.
      TreeNode parent = TreeView_Menu.SelectedNode.Parent;
      if ( parent != null ) {
        x1 = parent.Index;
        n = TreeView_Menu.SelectedNode.Index;
      }
      else {
        x1 = TreeView_Menu.SelectedNode.Index;
        n = 0;
      }

      // we calculate the tab by adding the node counts of PREVIOUS nodes to the selected node index
      for ( i = 0; i < x1; i++ ) {
        // dont forget to include a node that has no subnodes
        int count = TreeView_Menu.Nodes[i].GetNodeCount( true );
        // Example: top-level nodes A with no children, B with 3 children, then C. Selecting C's
        // child at index 1 gives x1 = 2 and n = 1. Adding A counts as 1 (n = 2), and adding B's 3
        // gives n = 5, so tab page 5 is shown.
        if ( count == 0 )
          count = 1;
        n += count;
      }

      // An index past the last tab page leaves the panel showing the current page.
      if ( n >= tabControl.TabPages.Count )
        return;

      // give it back to the current tab
      Point pt = new Point( 0, 0 );
      // The scroll is reset before swapping so the next page starts at its top-left corner.
      Panel_Tabs.AutoScrollPosition = pt;
      // Array.Resize on a null reference creates a new array of the requested length. The controls
      // are copied into it because adding a control to another parent removes it from the
      // collection being read.
      Array.Resize<Control>( ref ctrls, Panel_Tabs.Controls.Count );
      Panel_Tabs.Controls.CopyTo( ctrls, 0 );
      // current_menu_index still names the page that was shown, so its controls are moved out of
      // the panel back onto that tab page before the index changes.
      tabControl.TabPages[current_menu_index].Controls.AddRange( ctrls );
      // get everything from the new page
      current_menu_index = n;
      // After the index moves to the new page, that page's controls are copied out and moved into
      // the visible panel.
      Array.Resize<Control>( ref ctrls, tabControl.TabPages[current_menu_index].Controls.Count );
      tabControl.TabPages[current_menu_index].Controls.CopyTo( ctrls, 0 );
      Panel_Tabs.Controls.AddRange( ctrls );

      if ( tabControl.TabPages[current_menu_index] == tabPageEmailHeader ) {
        // editing is raised around the preview refresh so that EmailStart_TextChanged redraws
        // without setting changed. Just opening the page is not counted as an edit.
        editing = true;
        EmailStart_TextChanged( null, null );
        editing = false;

        // The create-link menu item is shown on the email page and hidden on the MYOB page. Every
        // other page leaves its visibility as it was.
        createLinkToolStripMenuItem.Visible = true;
      }
      else if ( tabControl.TabPages[current_menu_index] == tabPageMYOB ) {
        createLinkToolStripMenuItem.Visible = false;
      }
    }

    // this is a pretty basic password system, it's not real encrypted
    // done primarily as a simple deterrent
    private void Button_ProfileChangePassword_Click( object sender, EventArgs e ) {
      // One TextInputDialog is shown up to twice: first to check the current password when one is
      // set, then to take the new one. A wrong current password, or cancelling the first prompt,
      // ends the handler without any change.
      TextInputDialog input = null;

      input = new TextInputDialog();
      input.TextBox.UseSystemPasswordChar = true;
      // An empty stored password skips verification and goes straight to the new-password prompt.
      // profile_password must not be null, since its Length is read.
      if ( options.general.profile_password.Length > 0 ) {
        input.Label.Text = "Enter current password:";
        input.Text = "Password for " + options.general.profile_name;
        if ( input.ShowDialog() == DialogResult.OK ) {
          if ( input.TextBox.Text != options.general.profile_password ) {
            MessageBox.Show( "That password is incorrect.", "Incorrect password" );
            return;
          }
        }
        else
          return;
      }

      input.Label.Text = "Enter new password:";
      input.Text = "Password for " + options.general.profile_name;
      if ( input.ShowDialog() == DialogResult.OK ) {
        // Accepting an empty entry stores an empty password, which the label check below turns
        // back into "Set Password".
        options.general.profile_password = input.TextBox.Text;
        MessageBox.Show( "Your password has been changed.", "Password Changed" );
        changed = true;
      }
      else
        MessageBox.Show( "Your password has not been changed.", "Password Change Cancelled" );

      // The button text is refreshed on every path that gets this far, including a cancelled
      // second prompt, and always reflects whether a password is set.
      if ( options.general.profile_password.Length > 0 )
        Button_ProfileChangePassword.Text = "Change Password";
      else
        Button_ProfileChangePassword.Text = "Set Password";
    }

    private void Button_ResetWalkthrough_Click( object sender, EventArgs e ) {
      // The index is written straight into options rather than held in a control. Setting changed
      // makes FormClosing ask for confirmation on Cancel, even though the index has already been
      // reset.
      options.help.walkthrough_index = 0;
      changed = true;
    }

    /// <summary>
    /// Rebuilds the HTML preview from the header and footer boxes. Macros and values are filled in
    /// through ReplaceMacrosAndValues, with null for its second and third arguments, and a fixed
    /// placeholder sits where the email body would go. TreeView_Menu_AfterSelect also calls it,
    /// with editing set so the refresh is not counted as a change.
    /// </summary>
    private void EmailStart_TextChanged( object sender, EventArgs e ) {
      string s;
      string rtn = null;

      s = null;

      // The browser is blanked and Module1.Sleep is called before the new document is built and
      // assigned.
      webBrowser_EmailStart.DocumentText = "";
      Module1.Sleep( 15 );
      // Line breaks become <br> and each pair of spaces becomes two &nbsp;, so the preview keeps
      // the typed layout. For example, "a  b\r\nc" becomes "a&nbsp;&nbsp;b<br>c".
      rtn = TextBox_EmailStart.Text.Replace( "\r\n", "<br>" ).Replace( "  ", "&nbsp;&nbsp;" );
      s = Module1.ReplaceMacrosAndValues( macro_strings, null, null, shipping_methods, sale_sources, options, rtn );
      s += "[Email Body Will Insert Here]";
      rtn = TextBox_EmailEnd.Text.Replace( "\r\n", "<br>" ).Replace( "  ", "&nbsp;&nbsp;" );
      s += Module1.ReplaceMacrosAndValues( macro_strings, null, null, shipping_methods, sale_sources, options, rtn );
      webBrowser_EmailStart.DocumentText = s;

      // When editing is set, the preview is redrawn but changed is left alone.
      if ( editing )
        return;
      changed = true;
    }

    /// <summary>
    /// Wraps the selected text of whichever email box has focus in an anchor tag, with the
    /// selection used both as the link target and as the visible text. Nothing happens when neither
    /// box is focused.
    /// </summary>
    private void htmlTextCreateLink_Clicked( object sender, EventArgs e ) {
      string s;
      string sel = null;

      s = null;

      if ( TextBox_EmailStart.Focused ) {
        sel = TextBox_EmailStart.SelectedText;
        if ( sel.Length >= 7 ) {
          if ( sel.Substring( 0, 7 ) != "http://" )
            sel = "http://" + sel;
        }
        // The right-hand SelectedText is read before the assignment, so the link text is the
        // original selection, not the prefixed one.
        TextBox_EmailStart.SelectedText = "<a href=\"" + sel + "\">" + TextBox_EmailStart.SelectedText + "</a>";
      }
      else if ( TextBox_EmailEnd.Focused ) {
        s = TextBox_EmailEnd.SelectedText;
        if ( s.Length >= 7 ) {
          if ( s.Substring( 0, 7 ) != "http://" )
            s = "http://" + s;
        }
        // Same wrapping for the footer box, using s in place of sel.
        TextBox_EmailEnd.SelectedText = "<a href=\"" + s + "\">" + TextBox_EmailEnd.SelectedText + "</a>";
      }
    }

    /// <summary>
    /// Replaces the selection in the focused template box with the clicked menu item's text,
    /// checking the three boxes in a fixed order. When none of them is focused nothing is inserted.
    /// A sender that is not a ToolStripMenuItem throws InvalidCastException on the cast.
    /// </summary>
    private void AddMacro_Clicked( object sender, EventArgs e ) {
      if ( TextBox_EmailStart.Focused )
        TextBox_EmailStart.SelectedText = ( ( ToolStripMenuItem )sender ).Text;
      else if ( TextBox_EmailEnd.Focused )
        TextBox_EmailEnd.SelectedText = ( ( ToolStripMenuItem )sender ).Text;
      else if ( TextBox_MYOBCommentFormat.Focused )
        TextBox_MYOBCommentFormat.SelectedText = ( ( ToolStripMenuItem )sender ).Text;
    }

    /// <summary>
    /// Behaves exactly like AddMacro_Clicked: it inserts the clicked item's text into whichever of
    /// the same three boxes has focus.
    /// </summary>
    private void InsertValue_Clicked( object sender, EventArgs e ) {
      if ( TextBox_EmailStart.Focused )
        TextBox_EmailStart.SelectedText = ( ( ToolStripMenuItem )sender ).Text;
      else if ( TextBox_EmailEnd.Focused )
        TextBox_EmailEnd.SelectedText = ( ( ToolStripMenuItem )sender ).Text;
      else if ( TextBox_MYOBCommentFormat.Focused )
        TextBox_MYOBCommentFormat.SelectedText = ( ( ToolStripMenuItem )sender ).Text;
    }

    /// <summary>
    /// The wizard gets a detached row from shipping_methods.NewRow. The row is only added to the
    /// table when the wizard returns OK, so cancelling leaves the table unchanged.
    /// </summary>
    private void Button_AddShippingMethod_Click( object sender, EventArgs e ) {
      ShippingMethodWizard smw = null;

      smw = new ShippingMethodWizard();
      smw.resources = resources;
      smw.email_templates = email_templates;
      smw.shipping_method = shipping_methods.NewRow();

      if ( smw.ShowDialog() == DialogResult.OK ) {
        changed = true;
        shipping_methods.Rows.Add( smw.shipping_method );
        if ( smw.use_as_default ) {
          // Rows.Add appends at the end, so the last row is the method just added. Its ID becomes
          // the default shipping method, and the default radio button is cleared.
          options.sales.default_shipping_method = ( int )shipping_methods.Rows[shipping_methods.Rows.Count - 1]["ID"];
          RadioButton_ShippingMethodDefault.Checked = false;
        }

        // After the list is reloaded, its last entry is selected, and the label box is focused
        // with all of its text selected so that typing replaces it.
        load_shipping_method_list();
        if ( ListBox_ShippingMethods.Items.Count > 0 ) {
          ListBox_ShippingMethods.SelectedIndex = ListBox_ShippingMethods.Items.Count - 1;
          TextBox_ShippingMethodLabel.Focus();
          TextBox_ShippingMethodLabel.SelectionStart = 0;
          TextBox_ShippingMethodLabel.SelectionLength = TextBox_ShippingMethodLabel.Text.Length;
        }
      }
    }
  }
}
