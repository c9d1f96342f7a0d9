/*
 * Menu and toolbar handlers of the main form. The feedback tools match Trade Me sold listings
 * against open or shipped sales, either marking those sales complete or selecting their rows in
 * the sold-auctions grid. Other handlers open dialogs for reminders, bank and address details,
 * mailing lists, database checking, logs, updates, registration and customer feedback. The toolbar
 * buttons read GetCurrentPage and the selected tab, then forward to the handler for that page.
 * Database writes lock databaseDataSet with Monitor around update_database_table and the table
 * adapter Fill, while settings dialogs edit the shared options object and persist it with
 * save_settings.
 */
using System;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Management;
using System.Web;
using CustomControls;
using CustomControls.OutlookStyleMenu;
using Misc;

namespace AuctionManager
{
	#region Main Form - Form1
    public partial class Form1 : Form
    {
        #region Page changing
        #region Find Open Sales With Feedback Tool Strip Menu Item - findOpenSalesWithFeedbackToolStripMenuItem_Click()
        /// <summary>
        /// Looks for open sales whose Trade Me listing has received feedback and, after the user
        /// confirms, sets those sales to Complete, records a history entry for each, writes the
        /// Sales table and refreshes the sales grid.
        /// </summary>
        private void findOpenSalesWithFeedbackToolStripMenuItem_Click( object sender, EventArgs e )
        {
			DataRow[] sales = null;
			DataRow[] matches = null;
			string filter = null;
			int i;
			DataRow[] trademelistings = null;
			DataRow[] cards = null;

			#region Select sales that have feedback
			// Concatenating the bool gives its text form, so the filter reads "(FBReceived =
			// True)".
			filter = "(FBReceived = " + true + ")";

			trademelistings = databaseDataSet.TMSoldListings.Select( filter );

			// Starts from an empty array rather than null, so Length can be read below even when
			// nothing matches.
			Array.Resize<DataRow>( ref sales, 0 );

			for ( i = 0; i < trademelistings.Length; i++ )
			{
				// The listing's buyer is found through the card whose Alias equals BuyerName; when
				// several cards share the alias, only the first is used.
				cards = databaseDataSet.Cards.Select("(Alias = '" + trademelistings[i]["BuyerName"] + "')");

				if ( cards.Length > 0 )
				{
					#region Find the sale that was sold on this listing

					// The wildcards make this a substring match, because a sale's Number can hold
					// several listing numbers joined by '&'. For example, listing 12345 matches a
					// sale numbered "12345 & 67890".
					filter = "(Number LIKE '*" + trademelistings[i]["Number"] + "*')";
					filter = filter + " AND (CardID = " + cards[0]["ID"] + ")";
					// Restricts the match to the buyer's own sales that have not yet reached
					// Complete.
					filter = filter + " AND (Status < '" + Sale.Status.Complete + "')";

					matches = databaseDataSet.Sales.Select( filter );

					if ( matches.Length > 0 )
					{
						// The array grows by one for each listing that finds a sale, and only the
						// first matching sale is taken.
						Array.Resize<DataRow>( ref sales, sales.Length + 1 );
						sales[sales.Length - 1] = matches[0];
					}
					#endregion
				}
			}
			#endregion

			#region Check if any sales were found
			// With no matches, the user gets a message box and no data changes.
			if ( sales.Length > 0 )
			{
				string message = sales.Length + " sales were found.\nDo you want to set the status of these sales as complete?";

				if ( MessageBox.Show(message, "Update sales based on feedback", MessageBoxButtons.YesNo) == DialogResult.Yes )
				{
					for ( i = 0; i < sales.Length; i++ )
					{
						// Status is changed on the in-memory rows first; nothing reaches the
						// database until update_database_table runs below.
						sales[i]["Status"] = Sale.Status.Complete;
						log.activity("Sale " + sales[i]["ID"] + " status set to " + Sale.StatusText.Complete + " (Trade Me feedback received).");
						add_sale_history_entry(
							"Sale Status: " + Sale.StatusText.Complete + " (Feedback Received)",
							(int)sales[i]["ID"],
							-1, true );
					}


					// The dataset lock is held across the write, so other code that locks
					// databaseDataSet cannot use it during the update.
					Monitor.Enter( databaseDataSet );

					if ( !update_database_table( databaseDataSet.Sales ) )
					{
						log.error("#0645010 - Sales update failed.");
					}

					Monitor.Exit( databaseDataSet );
					// Redraws the sales grid after the lock is released, so it shows the new
					// statuses.
					fill_sales_table(true);
				}
			}
			else
			{
				MessageBox.Show("No sales were found", "Update sales based on feedback");
			}
			#endregion
        }
        #endregion
        #region Select relevant auctions - selectAuctionsWithOpenSalesToolStripMenuItem_Click
        /// <summary>
        /// Selects every sold-auction grid row that belongs to a sale still below Complete, then
        /// brings the Trade Me page's Sold tab into view.
        /// </summary>
        private void selectAuctionsWithOpenSalesToolStripMenuItem_Click( object sender, EventArgs e )
        {
			DataRow[] cards = null;
			DataRow[] sales = null;
			int i, j, k;
			string filter = null;
			string[] value = null;

			#region Deselect all listings
			// Clears the previous selection first, so only rows matched by this run stay selected.
			for ( i = 0; i < trademe_page.SoldTMAuctionsTable.Rows.Count; i++ )
			{
				trademe_page.SoldTMAuctionsTable.Rows[i].Selected = false;
			}
			#endregion

			filter = "(Status < '" + Sale.Status.Complete + "')";
			sales = databaseDataSet.Sales.Select( filter );

			for ( j = 0; j < sales.Length; j++ )
			{
				// Any exception, such as a cast failing on a null Number or a non-string grid
				// cell, skips the rest of that sale silently and moves on to the next one.
				try
				{
					cards = databaseDataSet.Cards.Select("(ID = " + sales[j]["CardID"] + ")");

					if ( cards.Length > 0 )
					{
						for ( i = 0; i < trademe_page.SoldTMAuctionsTable.Rows.Count; i++ )
						{
							// Spaces are stripped before splitting on '&', so "123 & 456" becomes
							// "123" and "456". Each part is compared with the row's number cell.
							value = ((string)sales[j]["Number"]).Replace(" ", "").Split( '&' );

							for ( k = 0; k < value.Length; k++ )
							{
								// A row is selected only when its buyer-name cell equals the sale
								// card's Alias and its number cell equals one of the sale's
								// listing numbers.
								if ( (string)trademe_page.SoldTMAuctionsTable.Rows[i].Cells[satcinfo.label(SoldAuctionTableColumns.i_name)].Value == (string)cards[0]["Alias"]
									&& (string)trademe_page.SoldTMAuctionsTable.Rows[i].Cells[satcinfo.label(SoldAuctionTableColumns.i_number)].Value == value[k] )
								{
									trademe_page.SoldTMAuctionsTable.Rows[i].Selected = true;
								}
							}
						}
					}
				}
				catch ( Exception )
				{
				}
			}

			// Switches to the Trade Me page and its Sold tab, so the user sees the selection that
			// was just made.
			SetCurrentPage(Page.Trademe, true);
			trademe_page.TabControl_TMAuctions.SelectedTab = trademe_page.tabPageSold;
        }
        #endregion
        #region Select relevant shipped auctions - selectShippedSalesWithoutPlacedFeedbackToolStripMenuItem_Click
        /// <summary>
        /// Selects the sold-auction grid rows for sales at Shipped or later whose Trade Me listing
        /// has no feedback placed yet. Unlike the open-sales tool, it checks the listing data in
        /// TMSoldListings rather than the grid's text cells.
        /// </summary>
        private void selectShippedSalesWithoutPlacedFeedbackToolStripMenuItem_Click( object sender, EventArgs e )
        {
			DataRow[] cards = null;
			DataRow[] sales = null;
			int i, j, k, l;
			DataRow[] tmlistings = null;
			string filter = null;
			string[] value = null;

			#region Deselect all listings
			for ( i = 0; i < trademe_page.SoldTMAuctionsTable.Rows.Count; i++ )
			{
				trademe_page.SoldTMAuctionsTable.Rows[i].Selected = false;
			}
			#endregion

			// Includes every status from Shipped upward, Complete among them.
			filter = "(Status >= '" + Sale.Status.Shipped + "')";
			sales = databaseDataSet.Sales.Select( filter );

			for ( j = 0; j < sales.Length; j++ )
			{
				try
				{
					cards = databaseDataSet.Cards.Select("(ID = " + sales[j]["CardID"] + ")");

					if ( cards.Length > 0 )
					{
						value = ((string)sales[j]["Number"]).Replace(" ", "").Split( '&' );

						for ( i = 0; i < value.Length; i++ )
						{
							for ( k = 0; k < trademe_page.SoldTMAuctionsTable.Rows.Count; k++ )
							{
								// Reads the row's ID cell and looks up its TMSoldListings row, so
								// the number, buyer and FBPlaced checks use dataset values rather
								// than the displayed text.
								l = (int)trademe_page.SoldTMAuctionsTable.Rows[k].Cells[satcinfo.label(SoldAuctionTableColumns.i_id)].Value;

								tmlistings = databaseDataSet.TMSoldListings.Select("(ID = " + l + ")");

								// All four conditions must hold. A missing listing row is skipped,
								// and a failed cast on a null column throws, which ends the rest
								// of this sale's loops through the catch below.
								if (tmlistings.Length > 0
									&& (string)tmlistings[0]["Number"] == value[i]
									&& (string)tmlistings[0]["BuyerName"] == (string)cards[0]["Alias"]
									&& (bool)tmlistings[0]["FBPlaced"] == false )
								{
									trademe_page.SoldTMAuctionsTable.Rows[k].Selected = true;
								}
							}
						}
					}
				}
				catch ( Exception )
				{
				}
			}

			// As in the open-sales tool, the Sold tab is shown so the new selection is visible.
			SetCurrentPage(Page.Trademe, true);
			trademe_page.TabControl_TMAuctions.SelectedTab = trademe_page.tabPageSold;
        }
        #endregion
		#endregion
		#region Download Trade Me categories Tool Strip Menu Item - updateTrademeCategoriesToolStripMenuItem_Click()
        private void updateTrademeCategoriesToolStripMenuItem_Click( object sender, EventArgs e )
        {
			// The category download runs as a queued background task through process_que_add
			// rather than on the UI thread.
			process_que_add( new ThreadStart( get_trademe_category_list ), null, "Download Trade Me Categories", 9 );
		}
        #endregion
		#region Add Reminder Tool Strip Menu Item - addReminderToolStripMenuItem_Click()
        /// <summary>
        /// Opens a reminder dialog on a fresh Reminders row and adds the row to the table only when
        /// the user accepts it.
        /// </summary>
        private void addReminderToolStripMenuItem_Click( object sender, EventArgs e )
        {
			ReminderDialog dialog = null;

			dialog = new ReminderDialog();
			dialog.options = options;

			#region Set Reminder
			// NewRow creates a row that belongs to the table's schema but is not yet in the table,
			// so cancelling leaves the Reminders table unchanged.
			dialog.reminder = (databaseDataSet.RemindersRow)this.databaseDataSet.Reminders.NewRow();
			dialog.reminder.Text = "";
			// The default first reminder is one hour from now, so a dialog opened at 09:00
			// proposes 10:00.
			dialog.reminder.NextReminder = DateTime.Now.AddHours(1);
			dialog.reminder.Frequency = 24;
			dialog.reminder.Reschedule = false;
			dialog.reminder.HighPriority = false;
			dialog.reminder.SaleID = -1;
			dialog.reminder.PartID = -1;
			dialog.reminder.AuctionID = -1;
			dialog.reminder.ID = -1;
			// Opens the dialog ready to edit this new row.
			dialog.editing = true;
			#endregion

			if ( dialog.ShowDialog() == DialogResult.OK  )
			{
				#region Add new reminder
				// The row joins the table only after OK, and is then written through
				// update_database_table.
				this.databaseDataSet.Reminders.Rows.Add( dialog.reminder );

				Monitor.Enter( databaseDataSet );

				if ( !update_database_table( this.databaseDataSet.Reminders ) )
				{
					log.error("#0665010 - Reminders update failed.");
				}

				// Reloads Reminders from the database after the write, while the lock is still
				// held.
				RemindersTableAdapter.Fill( this.databaseDataSet.Reminders );

				Monitor.Exit( databaseDataSet );
				#endregion
			}
			else
			{
				// The table is reloaded from the database on the cancel path as well.
				Monitor.Enter( databaseDataSet );

				RemindersTableAdapter.Fill( this.databaseDataSet.Reminders );

				Monitor.Exit( databaseDataSet );
			}
		}
        #endregion
		#region View Reminder Tool Strip Menu Item - viewRemindersToolStripMenuItem_Click()
        /// <summary>
        /// Hands the live Reminders table to the dialog. On OK the edits are written to the
        /// database and the table is reloaded; on cancel it is only reloaded.
        /// </summary>
        private void viewRemindersToolStripMenuItem_Click( object sender, EventArgs e )
        {
			ViewRemindersDialog dialog = null;

			dialog = new ViewRemindersDialog();
			// The dialog gets a reference to the same table, not a copy, so its edits land
			// directly in databaseDataSet.
			dialog.reminders = this.databaseDataSet.Reminders;
			dialog.options = options;

			if ( dialog.ShowDialog() == DialogResult.OK  )
			{
				#region Update reminders
				Monitor.Enter( databaseDataSet );

				if ( !update_database_table( this.databaseDataSet.Reminders ) )
				{
					log.error("#0670010 - Reminders update failed.");
				}

				RemindersTableAdapter.Fill( this.databaseDataSet.Reminders );

				Monitor.Exit( databaseDataSet );
				#endregion
			}
			else
			{
				Monitor.Enter( databaseDataSet );

				RemindersTableAdapter.Fill( this.databaseDataSet.Reminders );

				Monitor.Exit( databaseDataSet );
			}
		}
        #endregion
		#region Bank Account Details Tool Strip Menu Item - bankAccountDetailsToolStripMenuItem_Click()
        /// <summary>
        /// Lets the user edit the bank account fields of options, and saves settings only when the
        /// dialog returns OK.
        /// </summary>
        private void bankAccountDetailsToolStripMenuItem_Click( object sender, EventArgs e )
        {
			BankAccountDialog dialog = null;

			dialog = new BankAccountDialog();
			dialog.options = options;

			if ( dialog.ShowDialog() == DialogResult.OK  )
			{
				save_settings();
			}
		}
        #endregion
		#region Address Details Tool Strip Menu Item - addressDetailsToolStripMenuItem_Click()
        /// <summary>
        /// Same pattern as the bank details handler, for the address fields of options.
        /// </summary>
        private void addressDetailsToolStripMenuItem_Click( object sender, EventArgs e )
        {
			AddressDialog dialog = null;

			dialog = new AddressDialog();
			dialog.options = options;

			if ( dialog.ShowDialog() == DialogResult.OK  )
			{
				save_settings();
			}
		}
        #endregion
		#region Mailing Lists Tool Strip Menu Item - mailingListsToolStripMenuItem_Click()
        /// <summary>
        /// Gives the mailing lists dialog the cards, lists, email templates and macro strings it
        /// needs, plus delegates for sending email and queueing background work.
        /// </summary>
        private void mailingListsToolStripMenuItem_Click( object sender, EventArgs e )
        {
			MailingListsDialog dialog = null;

			dialog = new MailingListsDialog();
			dialog.cards = this.databaseDataSet.Cards;
			dialog.mailing_lists = this.databaseDataSet.MailingLists;
			dialog.options = options;
			dialog.email_templates = this.databaseDataSet.EmailTemplates;
			dialog.macro_strings = this.macro_strings;
			// These delegates let the dialog send email and queue tasks through this form's own
			// methods.
			dialog.threadstart_send_email = new ParameterizedThreadStart( send_sale_email );
			dialog.delegate_process_que = new MailingListsDialog.queAddDelegate( process_que_add );

			if ( dialog.ShowDialog() == DialogResult.OK )
			{
				Monitor.Enter( databaseDataSet );

				if ( !update_database_table( this.databaseDataSet.MailingLists ) )
				{
					log.error("#0675010 - Mailing Lists update failed.");
				}

				MailingListsTableAdapter.Fill( this.databaseDataSet.MailingLists );

				Monitor.Exit( databaseDataSet );

				// Rebuilds the mailing list menu so it shows the lists just saved.
				load_mailing_list_menu();
			}
			else
			{
				Monitor.Enter( databaseDataSet );

				MailingListsTableAdapter.Fill( this.databaseDataSet.MailingLists );

				Monitor.Exit( databaseDataSet );
			}
		}
        #endregion
		#region Check Database Tool Strip Menu Item - checkDatabaseToolStripMenuItem_Click()
        /// <summary>
        /// Lets the user pick a database file, verifies it with a progress window open, and offers
        /// a repair when verification fails.
        /// </summary>
        private void checkDatabaseToolStripMenuItem_Click( object sender, EventArgs e )
        {
			OpenFileDialog dialog = null;
			ProgressDialog progress_form = null;

			dialog = new OpenFileDialog();
			dialog.Title = "Select Database File";
			dialog.FileName = "*.mdb";
			dialog.Filter = "Database Files (*.mdb)|*.mdb|All Files (*.*)|*.*";

			// When a database filename is already configured, the file picker opens in that file's
			// folder.
			if ( options.general.database_filename.Length > 0 )
			{
				dialog.InitialDirectory = Path.GetDirectoryName(options.general.database_filename);
			}

			if ( dialog.ShowDialog() == DialogResult.OK )
			{
				// Processes pending window messages so the closed file dialog is cleared away
				// before verification starts.
				Application.DoEvents();

				progress_form = new ProgressDialog();
				// set_major is passed as the status callback, so verify_database and
				// repair_database report progress through the progress window.
				progress_form.set_minor( "", -1 );
				progress_form.set_image( resources.image_database_load );
				progress_form.Show();

				// The connection string is built from the file the user picked, which need not be
				// the database currently in use.
				if ( verify_database( database_connection_string( dialog.FileName ), new statusDelegate( progress_form.set_major ) ) )
				{
					MyMessageBox.ShowMessage( "The database appears to be in good order.", "Database Check Complete" );
				}
				else
				{
					if ( MessageBox.Show( "The database appears to be corrupt. Do you want to try and repair it?", "Database Check Failed", MessageBoxButtons.YesNo ) == DialogResult.Yes )
					{
						if ( repair_database( database_connection_string( dialog.FileName ), new statusDelegate( progress_form.set_major ) ) )
						{
							MyMessageBox.ShowMessage( "The database was sucessfully repaired.", "Database Repair Complete" );
						}
						else
						{
							MyMessageBox.ShowMessage( "The database repair failed. It may be able to be repaired manually. See the help file for more information.", "Database Repair Failed" );
						}
					}
				}

				// The progress window is closed on every path once checking and any repair have
				// finished.
				progress_form.Close();
			}
		}
        #endregion
        private void cleanDatabaseToolStripMenuItem_Click( object sender, EventArgs e )
        {
		}
		#region Activity Log Tool Strip Menu Item - activityLogToolStripMenuItem_Click()
        /// <summary>
        /// Opens activity_log.txt from the application folder with the file type's default program;
        /// any failure is shown in a message box with the exception text.
        /// </summary>
        private void activityLogToolStripMenuItem_Click( object sender, EventArgs e )
        {
			Exception exception_save = null;

			try	// to start the file (with the default program)
			{ Process.Start(app_path + "\\" + "activity_log.txt" ); }
			catch(Exception ee1)
			{
				exception_save = ee1;
				MessageBox.Show("There was an error opening the activity log.\nError: " + exception_save.Message, "File IO Error");
			}
		}
        #endregion
		#region Error Log Tool Strip Menu Item - errorLogToolStripMenuItem_Click()
        /// <summary>
        /// Same as the activity log handler, for error_log.txt.
        /// </summary>
        private void errorLogToolStripMenuItem_Click( object sender, EventArgs e )
        {
			Exception exception_save = null;

			try	// to start the file (with the default program)
			{ Process.Start(app_path + "\\" + "error_log.txt" ); }
			catch(Exception ee1)
			{
				exception_save = ee1;
				MessageBox.Show("There was an error opening the error log.\nError: " + exception_save.Message, "File IO Error");
			}
		}
        #endregion
        #region About Tool Strip Menu Item - aboutToolStripMenuItem_Click()
        /// <summary>
        /// Shows the About dialog modally, with access to the current options.
        /// </summary>
        private void aboutToolStripMenuItem_Click( object sender, EventArgs e )
        {
            AboutDialog dialog = null;

            dialog = new AboutDialog();
			dialog.options = options;

			dialog.ShowDialog();
		}
        #endregion
		#region Software Update Tool Strip Menu Item - softwareUpdateToolStripMenuItem_Click()
        /// <summary>
        /// Passes a fixed version of "0.9.10" to the update dialog. If it returns OK, the form
        /// closes with dont_save set.
        /// </summary>
        private void softwareUpdateToolStripMenuItem_Click( object sender, EventArgs e )
        {
			SoftwareUpdateDialog dialog = null;
			AppVersion version = null;

            version = new AppVersion();
            version.SetVersion("0.9.10", "");

			dialog = new SoftwareUpdateDialog( version );
			dialog.app_path = app_path;

			if ( dialog.ShowDialog() == DialogResult.OK )
			{
				// The flag is set before Close, so it is already in place while the form is
				// closing.
				dont_save = true;
				this.Close();
			}
		}
        #endregion
		#region Register Tool Strip Menu Item - registerToolStripMenuItem_Click()
        /// <summary>
        /// When the subscription details are accepted, a licence download is requested with the
        /// argument false.
        /// </summary>
        private void registerToolStripMenuItem_Click( object sender, EventArgs e )
		{
			SubscriptionDetailsDialog dialog = null;

			dialog = new SubscriptionDetailsDialog();
			dialog.options = options;

			if ( dialog.ShowDialog() == DialogResult.OK )
			{
				download_licence( false );
			}
		}
        #endregion
		#region Customer Feedback Tool Strip Menu Item - customerFeedbackToolStripMenuItem_Click()
        /// <summary>
        /// Fills the feedback dialog with the version string, the last 50 activity and error log
        /// entries, the licence name and the profile name.
        /// </summary>
        private void customerFeedbackToolStripMenuItem_Click( object sender, EventArgs e )
        {
			CustomerFeedbackDialog dialog = null;

			dialog = new CustomerFeedbackDialog();
			dialog.version = "0.9.10";
			dialog.recent_activity = log.read_activity( 50 );
			dialog.recent_errors = log.read_error( 50 );
			dialog.user_name = options.licence.name;
			dialog.user_profile = options.general.profile_name;

			dialog.ShowDialog();
		}
        #endregion
        /// <summary>
        /// Restarts the walkthrough at the step index stored in options.help.
        /// </summary>
        private void resumeWalkthroughToolStripMenuItem_Click( object sender, EventArgs e )
        {
			walkthrough.Start( options.help.walkthrough_index );
		}

        /// <summary>
        /// Sets the stored step back to zero and saves it before resuming, so the walkthrough
        /// starts from the first step and the reset survives a restart.
        /// </summary>
        private void resetWalkthroughToolStripMenuItem_Click( object sender, EventArgs e )
        {
			options.help.walkthrough_index = 0;
			save_settings();

			resumeWalkthroughToolStripMenuItem_Click( null, null );
		}
        #region Force Exception Tool Strip Menu Item - forceExceptionToolStripMenuItem_Click()
        /// <summary>
        /// Calls the UnhandledException handler directly with a plain Exception and IsTerminating
        /// set to true.
        /// </summary>
        private void forceExceptionToolStripMenuItem_Click( object sender, EventArgs e )
		{
			UnhandledException( this, new UnhandledExceptionEventArgs( new Exception(), true ) );
		}
        #endregion
		#region Tool Strip Menu Button - toolStripButton_GoBack_Click()
        /// <summary>
        /// The Key of MainMenu's previous button is cast to a Page and used as the page to show.
        /// </summary>
        private void toolStripButton_GoBack_Click( object sender, EventArgs e )
        {
			SetCurrentPage( (Page)this.MainMenu.PreviousButton.Key, true );
		}
        #endregion
        #region Tool Strip Menu Button - toolStripButton_ViewSales_Click()
        /// <summary>
        /// Shows sales related to the selection on the current page. Sales and Auctions do nothing,
        /// and Trade Me and Webshop respond only on certain tabs.
        /// </summary>
        private void toolStripButton_ViewSales_Click( object sender, EventArgs e )
        {
			Page page = GetCurrentPage();

			switch ( page )
			{
			case Page.Dashboard:
				viewSalesFromDashboardStockAlertTable_Click( null, null );
				break;
			case Page.Sales:
				break;
			case Page.Cards:
				findSalesToolStripMenuItem_Click( null, null );
				break;
			case Page.Auctions:
				break;
			case Page.Stock:
				viewSalesToolStripMenuItem_Click( null, null );
				break;
			case Page.Trademe:
				if ( trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageSold )
				{
					ViewSaleToolStripMenuItem_Click( null, null );
				}
				break;
			case Page.Webshop:
				if ( webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageOrders )
				{
					viewSaleToolStripMenuItem_Click_1( null, null );
				}
				else if ( webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageCustomers )
				{
					viewCustomerSalesToolStripMenuItem_Click( null, null );
				}
				break;
			}
        }
        #endregion
        #region Tool Strip Menu Button - toolStripButton_ViewCards_Click()
        /// <summary>
        /// Shows the card for the current selection on the Sales page, the Trade Me Sold tab or the
        /// Webshop Customers tab; any other page or tab does nothing.
        /// </summary>
        private void toolStripButton_ViewCards_Click( object sender, EventArgs e )
        {
			Page page = GetCurrentPage();

			if ( page == Page.Sales )
			{
				viewCardToolStripMenuItem_Click( null, null );
			}
			else if ( page == Page.Trademe )
            {
				if ( trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageSold )
				{
					viewCardForSoldListingToolStripMenuItem_Click( null, null );
				}
            }
            else if ( page == Page.Webshop )
            {
				if ( webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageCustomers )
				{
					viewCustomerCardToolStripMenuItem_Click( null, null );
				}
			}
		}
        #endregion
        #region Tool Strip Menu Button - toolStripButton_ViewAuctions_Click()
        /// <summary>
        /// On the Stock page it finds auctions for the selected part; on the Trade Me page it uses
        /// the view-auction handler for the Current, Sold or Unsold tab.
        /// </summary>
        private void toolStripButton_ViewAuctions_Click( object sender, EventArgs e )
        {
			Page page = GetCurrentPage();

			if ( page == Page.Stock )
			{
				findAuctionsFromPartToolStripMenuItem_Click( null, null );
			}
			else if ( page == Page.Trademe )
            {
				if ( trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageCurrent )
				{
					viewAuctionToolStripMenuItem_Click( null, null );
				}
				else if ( trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageSold )
				{
					viewAuctionToolStripMenuItem2_Click( null, null );
				}
				else if ( trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageUnsold )
				{
					viewAuctionToolStripMenuItem1_Click( null, null );
				}
			}
		}
        #endregion
        #region Tool Strip Menu Button - toolStripButton_ViewTMListings_Click()
        /// <summary>
        /// Works only on the Sales and Auctions pages.
        /// </summary>
        private void toolStripButton_ViewTMListings_Click( object sender, EventArgs e )
        {
			Page page = GetCurrentPage();

			if ( page == Page.Sales )
			{
				LinkLabel_ViewAuction_LinkClicked( null, null );
			}
			else if ( page == Page.Auctions )
            {
				findCurrentListingsToolStripMenuItem_Click( null, null );
			}
		}
        #endregion
        #region Tool Strip Menu Button - toolStripButton_ViewWebshopOrders_Click()
        /// <summary>
        /// Forwards to the webshop view for the Sales, Cards or Stock page.
        /// </summary>
        private void toolStripButton_ViewWebshopOrders_Click( object sender, EventArgs e )
        {
			Page page = GetCurrentPage();

			if ( page == Page.Sales )
			{
				viewWebshopOrdersToolStripMenuItem_Click( null, null );
			}
			else if ( page == Page.Cards )
            {
				viewWebshopCardToolStripMenuItem_Click( null, null );
            }
            else if ( page == Page.Stock )
            {
				viewWebshopPartToolStripMenuItem_Click( null, null );
			}
		}
        #endregion
        #region Tool Strip Menu Button - toolStripButton_ViewSuppliers_Click()
        /// <summary>
        /// Acts only on the Stock page, where it opens purchase orders.
        /// </summary>
        private void toolStripButton_ViewSuppliers_Click( object sender, EventArgs e )
        {
			Page page = GetCurrentPage();

			if ( page == Page.Stock )
			{
				viewPurchaseOrdersToolStripMenuItem_Click( null, null );
			}
		}
        #endregion
        #region Tool Strip Menu Button - toolStripButton_ViewStock_Click()
        /// <summary>
        /// Forwards to a stock view that depends on the page and tab.
        /// </summary>
        private void toolStripButton_ViewStock_Click( object sender, EventArgs e )
        {
			Page page = GetCurrentPage();

			// The switch tests page minus one, so each case runs when the current page's value is
			// one more than its label.
			switch ( page-1 )
			{
			case Page.Dashboard:
				viewStockToolStripMenuItem3_Click( null, null );
				break;
			case Page.Sales:
				break;
			case Page.Cards:
				findPartToolStripMenuItem_Click( null, null );
				break;
			case Page.Auctions:
				break;
			case Page.Stock:
				if ( trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageCurrent )
				{
					viewStockToolStripMenuItem_Click( null, null );
				}
				else if ( trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageSold )
				{
					viewStockToolStripMenuItem2_Click( null, null );
				}
				else if ( trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageUnsold )
				{
					viewStockToolStripMenuItem1_Click( null, null );
				}
				break;
			case Page.Trademe:
				if ( webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageOrders )
				{
				}
				else if ( webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageProducts )
				{
					viewStockFromWebshopToolStripMenuItem_Click( null, null );
				}
				break;
			case Page.Webshop:
				viewSupplierStockToolStripMenuItem_Click( null, null );
				break;
			}
        }
        #endregion
        #region Tool Strip Menu Button - toolStripButton_ViewWebPage_Click()
        /// <summary>
        /// Opens the web page of the selected Trade Me listing from whichever of the Current, Sold
        /// or Unsold tabs is showing.
        /// </summary>
        private void toolStripButton_ViewWebPage_Click( object sender, EventArgs e )
        {
			Page page = GetCurrentPage();

			if( page == Page.Trademe )
            {
				if ( trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageCurrent )
				{
					ViewCurrentAuctionToolStripMenuItem_Click( null, null );
				}
				else if ( trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageSold )
				{
					ViewSoldAuctionToolStripMenuItem_Click( null, null );
				}
				else if ( trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageUnsold )
				{
					viewUnsoldAuctionToolStripMenuItem_Click( null, null );
				}
			}
		}
        #endregion
        #region Tool Strip Menu Button - toolStripButton_ViewReports_Click()
        /// <summary>
        /// Fills the reports page's part filter from the selected rows of the dashboard, stock or
        /// auctions table, picks the matching report tab and switches to the Reports page. With
        /// nothing selected it only shows an error.
        /// </summary>
        private void toolStripButton_ViewReports_Click( object sender, EventArgs e )
        {
			int i;
			int j;
			string[] value = null;

			Page page = GetCurrentPage();

			if( page == Page.Dashboard )
            {
				if ( dashboard_page.StockAlertTable.SelectedRows.Count == 0 )
				{
					MessageBox.Show( "Please make a selection.", "View Report Error" );
				}
				else
				{
					#region Selected Part Id's
					reports_page.Label_FilterPartsSelection.Text = "Parts: ";

					// The filter array is sized to the selection, one part number per row. Rows
					// "P1" and "P2" give the label "Parts: P1, P2".
					Array.Resize<String>( ref reports_page.reports_pns, dashboard_page.StockAlertTable.SelectedRows.Count );

					for ( i = 0; i < dashboard_page.StockAlertTable.SelectedRows.Count; i++ )
					{
						reports_page.reports_pns[i] = (string)dashboard_page.StockAlertTable.SelectedRows[i].Cells[ktcinfo.label(StockTableColumns.i_pn)].Value;

						if ( i > 0 )
						{
							reports_page.Label_FilterPartsSelection.Text = reports_page.Label_FilterPartsSelection.Text + ", ";
						}
						reports_page.Label_FilterPartsSelection.Text = reports_page.Label_FilterPartsSelection.Text + reports_page.reports_pns[i];
					}
					#endregion

					reports_page.Label_FilterPartsSelection.Text = "Parts: ";

					Array.Resize<String>( ref reports_page.reports_pns, dashboard_page.StockAlertTable.SelectedRows.Count );

					for ( i = 0; i < dashboard_page.StockAlertTable.SelectedRows.Count; i++ )
					{
						reports_page.reports_pns[i] = (string)dashboard_page.StockAlertTable.SelectedRows[i].Cells[ktcinfo.label(StockTableColumns.i_pn)].Value;

						if ( i > 0 )
						{
							reports_page.Label_FilterPartsSelection.Text = reports_page.Label_FilterPartsSelection.Text + ", ";
						}
						reports_page.Label_FilterPartsSelection.Text = reports_page.Label_FilterPartsSelection.Text + reports_page.reports_pns[i];
					}
					
					// Choosing a different tab updates the report on its own; when the tab is
					// already showing, setting it again changes nothing, so the graph is redrawn
					// directly.
					if ( reports_page.tabControlReportOptions.SelectedTab != reports_page.tabPageReportSoldParts )
					{
						reports_page.tabControlReportOptions.SelectedTab = reports_page.tabPageReportSoldParts;
					} 
					else
					{
						reports_page.update_graph( true );
					}

					SetCurrentPage( Page.Reports, true );
				}
			}
			else if( page == Page.Stock )
			{
				if ( stock_page.StockTable.SelectedRows.Count == 0 )
				{
					MessageBox.Show( "Please make a selection.", "View Report Error" );
				}
				else
				{
					#region Selected Part Id's
					reports_page.Label_FilterPartsSelection.Text = "Parts: ";

					Array.Resize<String>( ref reports_page.reports_pns, stock_page.StockTable.SelectedRows.Count );

					for ( i = 0; i < stock_page.StockTable.SelectedRows.Count; i++ )
					{
						reports_page.reports_pns[i] = (string)stock_page.StockTable.SelectedRows[i].Cells[ktcinfo.label(StockTableColumns.i_pn)].Value;

						if ( i > 0 )
						{
							reports_page.Label_FilterPartsSelection.Text = reports_page.Label_FilterPartsSelection.Text + ", ";
						}
						reports_page.Label_FilterPartsSelection.Text = reports_page.Label_FilterPartsSelection.Text + reports_page.reports_pns[i];
					}
					#endregion

					reports_page.Label_FilterPartsSelection.Text = "Parts: ";

					Array.Resize<String>( ref reports_page.reports_pns, stock_page.StockTable.SelectedRows.Count );

					for ( i = 0; i < stock_page.StockTable.SelectedRows.Count; i++ )
					{
						reports_page.reports_pns[i] = (string)stock_page.StockTable.SelectedRows[i].Cells[ktcinfo.label(StockTableColumns.i_pn)].Value;

						if ( i > 0 )
						{
							reports_page.Label_FilterPartsSelection.Text = reports_page.Label_FilterPartsSelection.Text + ", ";
						}
						reports_page.Label_FilterPartsSelection.Text = reports_page.Label_FilterPartsSelection.Text + reports_page.reports_pns[i];
					}
					
					if ( reports_page.tabControlReportOptions.SelectedTab != reports_page.tabPageReportSoldParts )
					{
						reports_page.tabControlReportOptions.SelectedTab = reports_page.tabPageReportSoldParts;
					} 
					else
					{
						reports_page.update_graph( true );
					}

					SetCurrentPage( Page.Reports, true );
				}
			}
            else if ( page == Page.Auctions )
            {
				if ( auctions_page.AuctionsTable.SelectedRows.Count == 0 )
				{
					MessageBox.Show( "Please make a selection.", "View Report Error" );
				}
				else
				{
					#region Selected Part Id's
					reports_page.Label_FilterPartsSelection.Text = "Parts: ";

					// Starts from an empty list, because an auction row can name several parts and
					// the final count is not known in advance.
					Array.Resize<String>( ref reports_page.reports_pns, 0 );
					
					for ( i = 0; i < auctions_page.AuctionsTable.SelectedRows.Count; i++ )
					{
						// The part cell is a comma-separated list with spaces removed, so "A1, B2"
						// becomes "A1" and "B2".
						value = ((string)auctions_page.AuctionsTable.SelectedRows[i].Cells[atcinfo.label(AuctionTableColumns.i_pn)].Value).Replace(" ", "").Split(',');

						for ( j = 0; j < value.Length; j++ )
						{
							// Parts already in the list are skipped. Rows "A1, B2" and "B2" give
							// ["A1","B2"] and the label "Parts: A1, B2".
							if ( Array.IndexOf<String>( reports_page.reports_pns, value[j] ) < 0 )
							{
								Array.Resize<String>( ref reports_page.reports_pns, reports_page.reports_pns.Length + 1 );
								reports_page.reports_pns[reports_page.reports_pns.Length-1] = value[j];

								// The comma goes in only once a second part has been added, so the
								// first part directly follows "Parts: ".
								if ( reports_page.reports_pns.Length > 1 )
								{
									reports_page.Label_FilterPartsSelection.Text = reports_page.Label_FilterPartsSelection.Text + ", ";
								}
			
								reports_page.Label_FilterPartsSelection.Text = reports_page.Label_FilterPartsSelection.Text + value[j];
							}
						}
					}
					#endregion
					
					// Auction selections use the scheduled-auctions report tab, not the sold-parts
					// tab.
					if ( reports_page.tabControlReportOptions.SelectedTab != reports_page.tabPageReportScheduledAuctions )
					{
						reports_page.tabControlReportOptions.SelectedTab = reports_page.tabPageReportScheduledAuctions;
					}
					else
					{
						reports_page.update_graph( true );
					}

					SetCurrentPage( Page.Reports, true );
				}
			}
		}
        #endregion
		/// <summary>
		/// Wraps each occurrence of every term in a span with class "term", replacing one term
		/// after another in array order, and returns the marked-up string.
		/// </summary>
		private string highlight( string str, string[] terms )
		{
			int i;
			string value;

			value = str;
			for ( i = 0; i < terms.Length; i++ )
			{
				value = Strings.Replace( value, terms[i], "<span class=\"term\">" + terms[i] + "</span>" );
			}

			return value;
		}
    }
	#endregion
}
