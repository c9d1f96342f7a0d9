/*
 * Loads an OLE DB database file into the typed `databaseDataSet` and then builds the form's
 * display tables, menus and enabled commands from it. `load_database` points every table adapter
 * at one connection string and fills each table in turn, reporting progress through
 * `status_updater`. If a fill fails, it offers one repair and at most one retry. On success it
 * calls `load_tables`, which copies the loaded data into `tablesDataSet` and the pages' grids on
 * the UI thread. `setup_window` restores the saved window and splitter layout from
 * `options.general`. The `update_*_in_table` methods rebuild a single display row from its source
 * row after a record changes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.Mail;
using System.Security;
using System.IO.Ports;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Management;

using CustomControls;



namespace AuctionManager
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Returns true only when every Fill succeeds, on the first pass or after a successful
		/// repair. Returns false when the file is missing, the user declines the repair, the repair
		/// fails, or the second pass fails. Every final status message is sent with a progress
		/// value of -1, while the loading steps send values from 1 up to 89.
		/// </summary>
		private bool load_database( string ddb_file, statusDelegate status_updater )
		{
			// Set by each catch block. Together with `first_time`, it decides whether the fill
			// loop runs again.
			bool retry = false;
			string cnstr = null;
			string err_str = null;
			string err_title = null;
			OleDbException odb_ex = null;
			Exception ex = null;
			
			// A missing file returns before `database_loaded` is touched, so the flag keeps
			// whatever value it had.
			if( !File.Exists( ddb_file) )
			{
				Invoke( status_updater, "Database file does not exist.", -1 );
				return false;
			}

			// Cleared before any loading so that every failure path below returns with the flag
			// false. It is set back to true only at the end of a full load.
			options.general.database_loaded = false;
			// A single connection string is shared by every adapter and is also handed to
			// `repair_database`, so the repair works on the same file.
			cnstr = database_connection_string( ddb_file );
			Invoke( status_updater, "Loading database...", 1 );

			// Every adapter must be pointed at the file before its Fill below runs. A table added
			// to the dataset needs a line here as well as a Fill call in the loop.
			CardsTableAdapter.Connection.ConnectionString = cnstr;
			EmailsSentTableAdapter.Connection.ConnectionString = cnstr;
			EmailTemplatesTableAdapter.Connection.ConnectionString = cnstr;
			SalesTableAdapter.Connection.ConnectionString = cnstr;
			SaleHistoryTableAdapter.Connection.ConnectionString = cnstr;
			ShippingMethodsTableAdapter.Connection.ConnectionString = cnstr;
			TMShippingOptionsTableAdapter.Connection.ConnectionString = cnstr;
			AuctionScheduledTimesTableAdapter.Connection.ConnectionString = cnstr;
			AuctionsTableAdapter.Connection.ConnectionString = cnstr;
			AuctionShippingOptionsTableAdapter.Connection.ConnectionString = cnstr;
			ImagesTableAdapter.Connection.ConnectionString = cnstr;
			TMFeedbackTableAdapter.Connection.ConnectionString = cnstr;
			StockTableAdapter.Connection.ConnectionString = cnstr;
			BuiltStockTableAdapter.Connection.ConnectionString = cnstr;
			SalePartsTableAdapter.Connection.ConnectionString = cnstr;
			ListingHistoryTableAdapter.Connection.ConnectionString = cnstr;
			TMCurrentListingsTableAdapter.Connection.ConnectionString = cnstr;
			TMSoldListingsTableAdapter.Connection.ConnectionString = cnstr;
			TMUnsoldListingsTableAdapter.Connection.ConnectionString = cnstr;
			WebshopOrdersTableAdapter.Connection.ConnectionString = cnstr;
			WebshopProductsTableAdapter.Connection.ConnectionString = cnstr;
			WebshopCustomersTableAdapter.Connection.ConnectionString = cnstr;
			WebshopOrderProductsTableAdapter.Connection.ConnectionString = cnstr;
			TMCategoriesTableAdapter.Connection.ConnectionString = cnstr;
			SaleSourceTableAdapter.Connection.ConnectionString = cnstr;
			RemindersTableAdapter.Connection.ConnectionString = cnstr;
			MailingListsTableAdapter.Connection.ConnectionString = cnstr;
			ProductGroupsTableAdapter.Connection.ConnectionString = cnstr;
			RuralDeliveryKeywordsTableAdapter.Connection.ConnectionString = cnstr;
			WebshopOrderStatusTableAdapter.Connection.ConnectionString = cnstr;
			CurrenciesTableAdapter.Connection.ConnectionString = cnstr;
			SuppliersTableAdapter.Connection.ConnectionString = cnstr;
			PurchaseOrdersTableAdapter.Connection.ConnectionString = cnstr;
			PurchaseOrderPartsTableAdapter.Connection.ConnectionString = cnstr;
			CrashReportsTableAdapter.Connection.ConnectionString = cnstr;
			AttentionQueItemsTableAdapter.Connection.ConnectionString = cnstr;

			// `err_str` and `err_title` start empty and are filled only by a catch block.
			bool first_time = true;
			err_str = "";
			err_title = "";
			// At most two passes run. The first pass runs because `first_time` is true. If it
			// fails and the repair succeeds, `retry` stays true and `first_time` becomes false, so
			// the loop runs once more. A failure on that second pass takes the else branch and
			// returns false.
			while( first_time || retry )
			{
				// Reset at the top of each pass so that only a failure in this pass can cause
				// another one.
				retry = false;

				try
				{
					// Each table is filled in this fixed order, with a rising progress value after
					// each one. An exception from any Fill skips the remaining tables and leaves
					// the earlier ones partly loaded until the Clear below.
					CardsTableAdapter.Fill( databaseDataSet.Cards );
					Invoke( status_updater, "Loading database...", 4 );
					EmailsSentTableAdapter.Fill( databaseDataSet.EmailsSent );
					Invoke( status_updater, "Loading database...", 6 );
					EmailTemplatesTableAdapter.Fill( databaseDataSet.EmailTemplates );
					Invoke( status_updater, "Loading database...", 8 );
					SalesTableAdapter.Fill( databaseDataSet.Sales );
					Invoke( status_updater, "Loading database...", 10 );
					SaleHistoryTableAdapter.Fill( databaseDataSet.SaleHistory );
					Invoke( status_updater, "Loading database...", 13 );
					ShippingMethodsTableAdapter.Fill( databaseDataSet.ShippingMethods );
					Invoke( status_updater, "Loading database...", 15 );
					TMShippingOptionsTableAdapter.Fill( databaseDataSet.TMShippingOptions );
					Invoke( status_updater, "Loading database...", 18 );
					AuctionScheduledTimesTableAdapter.Fill( databaseDataSet.AuctionScheduledTimes );
					Invoke( status_updater, "Loading database...", 20 );
					AuctionsTableAdapter.Fill( databaseDataSet.Auctions );
					Invoke( status_updater, "Loading database...", 23 );
					AuctionShippingOptionsTableAdapter.Fill( databaseDataSet.AuctionShippingOptions );
					Invoke( status_updater, "Loading database...", 25 );
					ImagesTableAdapter.Fill( databaseDataSet.Images );
					Invoke( status_updater, "Loading database...", 28 );
					TMFeedbackTableAdapter.Fill( databaseDataSet.TMFeedback );
					Invoke( status_updater, "Loading database...", 30 );
					StockTableAdapter.Fill( databaseDataSet.Stock );
					Invoke( status_updater, "Loading database...", 33 );
					BuiltStockTableAdapter.Fill( databaseDataSet.BuiltStock );
					Invoke( status_updater, "Loading database...", 36 );
					SalePartsTableAdapter.Fill( databaseDataSet.SaleParts );
					Invoke( status_updater, "Loading database...", 39 );
					ListingHistoryTableAdapter.Fill( databaseDataSet.ListingHistory );
					Invoke( status_updater, "Loading database...", 42 );
					TMCurrentListingsTableAdapter.Fill( databaseDataSet.TMCurrentListings );
					Invoke( status_updater, "Loading database...", 45 );
					TMSoldListingsTableAdapter.Fill( databaseDataSet.TMSoldListings );
					Invoke( status_updater, "Loading database...", 48 );
					TMUnsoldListingsTableAdapter.Fill( databaseDataSet.TMUnsoldListings );
					Invoke( status_updater, "Loading database...", 51 );
					WebshopOrdersTableAdapter.Fill( databaseDataSet.WebshopOrders );
					Invoke( status_updater, "Loading database...", 54 );
					WebshopProductsTableAdapter.Fill( databaseDataSet.WebshopProducts );
					Invoke( status_updater, "Loading database...", 57 );
					WebshopCustomersTableAdapter.Fill( databaseDataSet.WebshopCustomers );
					Invoke( status_updater, "Loading database...", 60 );
					WebshopOrderProductsTableAdapter.Fill( databaseDataSet.WebshopOrderProducts );
					Invoke( status_updater, "Loading database...", 63 );
					TMCategoriesTableAdapter.Fill( databaseDataSet.TMCategories );
					Invoke( status_updater, "Loading database...", 66 );
					SaleSourceTableAdapter.Fill( databaseDataSet.SaleSource );
					Invoke( status_updater, "Loading database...", 69 );
					RemindersTableAdapter.Fill( databaseDataSet.Reminders );
					Invoke( status_updater, "Loading database...", 71 );
					MailingListsTableAdapter.Fill( databaseDataSet.MailingLists );
					Invoke( status_updater, "Loading database...", 73 );
					ProductGroupsTableAdapter.Fill( databaseDataSet.ProductGroups );
					Invoke( status_updater, "Loading database...", 75 );
					RuralDeliveryKeywordsTableAdapter.Fill( databaseDataSet.RuralDeliveryKeywords );
					Invoke( status_updater, "Loading database...", 77 );
					WebshopOrderStatusTableAdapter.Fill( databaseDataSet.WebshopOrderStatus );
					Invoke( status_updater, "Loading database...", 79 );
					CurrenciesTableAdapter.Fill( databaseDataSet.Currencies );
					Invoke( status_updater, "Loading database...", 81 );
					SuppliersTableAdapter.Fill( databaseDataSet.Suppliers );
					Invoke( status_updater, "Loading database...", 83 );
					PurchaseOrdersTableAdapter.Fill( databaseDataSet.PurchaseOrders );
					Invoke( status_updater, "Loading database...", 85 );
					PurchaseOrderPartsTableAdapter.Fill( databaseDataSet.PurchaseOrderParts );
					Invoke( status_updater, "Loading database...", 87 );
					CrashReportsTableAdapter.Fill( databaseDataSet.CrashReports );
					Invoke( status_updater, "Loading database...", 89 );
					// The last table has no progress report after it. `load_tables` goes on to
					// report its own values from 86 to 98.
					AttentionQueItemsTableAdapter.Fill( databaseDataSet.AttentionQueItems );
				}
				catch( OleDbException ex1 )
				{
					// The provider's error collection is inspected to choose a message. The full
					// exception text is always logged first.
					odb_ex = ex1;
					log.error( "#0105100 - Error loading the database '" + ddb_file + "'. - " + odb_ex.ToString() );
					// With no provider errors in the collection, the whole exception text becomes
					// the message, under title 103.
					if( odb_ex.Errors.Count == 0 )
					{
						err_str = odb_ex.ToString();
						err_title = "Database format error 103";
					}
					else
					{
						// These two provider messages point to a missing parameter or a missing
						// table or query, which is reported as a format mismatch (101). Any other
						// first error is shown as-is under 102.
						if( odb_ex.Errors[0].Message == "No value given for one or more required parameters." || odb_ex.Errors[0].Message.Contains( "cannot find the input table or query" ) )
						{
							err_str = "The data base is not compatible with the currently required format." + "\n" + "Error: " + odb_ex.Message;
							err_title = "Database format error 101";
						}
						else
						{
							err_str = odb_ex.Errors[0].Message;
							err_title = "Database format error 102";
						}
					}
					retry = true;
				}
				catch( InvalidOperationException ex1 )
				{
					ex = ex1;
					log.error( "#0105105 - Error loading the database '" + ddb_file + "'. - " + ex.ToString() );
					err_str = "There was an error loading the database. Part of the database is most likely corrupted." + "\n" + "Error: " + ex.Message;
					err_title = "Database error 104";
					retry = true;
				}
				catch( Exception ex1 )
				{
					ex = ex1;
					log.error( "#0105110 - Error loading the database '" + ddb_file + "'. - " + ex.ToString() );
					err_str = "There was an error loading the database." + "\n" + "Error: " + ex.Message;
					err_title = "Database error 105";
					retry = true;
				}


				// Any failure on either pass leads here. Both passes end either in a retry or in a
				// return.
				if( retry )
				{
					// Make sure we clear the database where anything was loaded.
					databaseDataSet.Clear();

					// On the first failure, the specific message built in the catch is replaced by
					// a general repair prompt, so the detailed text reaches only the log. It is
					// shown to the user only if the second pass also fails.
					if( first_time )
					{
						err_str = "It appears the database is outdated or corrupt." + "\n" + "This can be normal ";
						err_str += "if you have just performed a software update and new database features ";
						err_str += "have been added to the release.\n Do you want to try repairing the database?\n";
						err_str += "(Note: If you choose No, the database will not be loaded)";
						err_title = "Database Error";

						// If the user answers Yes and `repair_database` returns true, control
						// falls through with `retry` still true. The loop then clears `first_time`
						// and runs the fills again.
						if( MyMessageBox.ShowMessage( err_str, err_title, MessageBoxButtons.YesNo ) == DialogResult.Yes )
						{
							// Let Windows process all messages prior to performing the repair as it can take a long time.
							Application.DoEvents();

							// Try repairing the database and retry load.
							if( repair_database( cnstr, status_updater ) )
							{
								// Notify the user that the repair succeeded.
								MyMessageBox.ShowMessage( "The repair was successful.", "Database Repair Successful" );
							}
							else
							{
								// Notify the user that the repair failed.
								MyMessageBox.ShowMessage( "The repair failed. No database will be loaded.", "Database Repair Failed" );

								// Reset all the tables so no errors are caused elsewhere in the system.
								load_tables( status_updater );

								// Done.
								Invoke( status_updater, "Database repair failed.", -1 );
								// Before returning, `load_tables` runs on the just-cleared
								// dataset, so the display tables are rebuilt empty rather than
								// left stale.
								return false;
							}
						}
						else
						{
							// Reset all the tables so no errors are caused elsewhere in the system.
							load_tables( status_updater );

							// Done.
							Invoke( status_updater, "Database Not Loaded.", -1 );
							// The user declined the repair. The database stays unloaded, and
							// `database_loaded` remains false.
							return false;
						}
					}
					else
					{
						// This is the second failure, after a repair. Here the specific error
						// message from the catch block is shown, because it is no longer replaced
						// by the repair prompt.
						MyMessageBox.ShowMessage( err_str, err_title );

						// Reset all the tables so no errors are caused elsewhere in the system.
						load_tables( status_updater );

						// Done.
						Invoke( status_updater, "Database Not Loaded.", -1 );
						return false;
					}
				}

				// Set first time to false at the end to indicate we can move on to the next case.
				first_time = false;
			}

			// Load the tables data.
			load_tables( status_updater );

			// Load the product groups.
			editing = true;
			// `editing` is raised only for the duration of this call and lowered straight after
			// it.
			load_product_groups();
			editing = false;

			// Done.
			Invoke( status_updater, "Database Loaded.", -1 );
			// The flag is set only after the tables and product groups are loaded, so it stays
			// false on every failure path above.
			options.general.database_loaded = true;
			// These commands are turned on only after a successful load. No failure path above
			// touches them.
			importToolStripMenuItem.Enabled = true;
			exportToolStripMenuItem.Enabled = true;
			settingsToolStripMenuItem.Enabled = true;
			toolStripButton1.Enabled = true;
			toolStripButton_EmailTemplates.Enabled = true;
			emailTemplatesToolStripMenuItem.Enabled = true;
			toolStripButton_TMFeedback.Enabled = true;
			informationToolStripMenuItem.Enabled = true;
			trademeFeedbackToolStripMenuItem.Enabled = true;
			toolStripButton_ShippingOptions.Enabled = true;
			trademeShippingOptionsToolStripMenuItem.Enabled = true;
			ruralDeliveryNotificationsToolStripMenuItem.Enabled = true;
			currenciesToolStripMenuItem.Enabled = true;
			findOpenSalesWithFeedbackToolStripMenuItem.Enabled = true;
			selectAuctionsWithOpenSalesToolStripMenuItem.Enabled = true;
			selectShippedSalesWithoutPlacedFeedbackToolStripMenuItem.Enabled = true;
			updateTrademeCategoriesToolStripMenuItem.Enabled = true;
			remindersToolStripMenuItem.Enabled = true;
			viewRemindersToolStripMenuItem.Enabled = true;
			mailingListsToolStripMenuItem.Enabled = true;
			sales_page.Button_SaleAdd.Enabled = true;
			sales_page.Button_SaleDelete.Enabled = true;
			sales_page.Button_SaleEdit.Enabled = true;
			sales_page.Button_SaleSave.Enabled = true;
			cards_page.Button_CardAdd.Enabled = true;
			cards_page.Button_CardDelete.Enabled = true;
			cards_page.Button_CardEdit.Enabled = true;
			cards_page.Button_CardSendEmail.Enabled = true;
			auctions_page.Button_LoadAuction.Enabled = true;
			auctions_page.Button_CopyAuction.Enabled = true;
			auctions_page.Button_NewAuction.Enabled = true;
			auctions_page.Button_DeleteAuction.Enabled = true;
			auctions_page.Button_EditAuction.Enabled = true;
			auctions_page.ComboBox_ProductGroup.Enabled = true;
			stock_page.ComboBox_ProductGroup.Enabled = true;
			stock_page.Button_Analyse.Enabled = true;
			stock_page.Button_NewStock.Enabled = true;
			stock_page.Button_CopyStock.Enabled = true;
			stock_page.Button_EditStock.Enabled = true;
			stock_page.Button_DeleteStock.Enabled = true;
			trademe_page.Button_TMUpdate.Enabled = true;
			suppliers_page.Button_NewSupplier.Enabled = true;
			suppliers_page.Button_EditSupplier.Enabled = true;
			suppliers_page.Button_CopySupplier.Enabled = true;
			suppliers_page.Button_DeleteSupplier.Enabled = true;
			suppliers_page.Button_NewPurchaseOrder.Enabled = true;
			suppliers_page.Button_EditPurchaseOrder.Enabled = true;
			suppliers_page.Button_CopyPurchaseOrder.Enabled = true;
			suppliers_page.Button_DeletePurchaseOrder.Enabled = true;
			webshop_page.Button_WebshopUpdate.Enabled = true;

			// Highlights the products tab when any webshop product row has Changed set to true.
			// When none match, the tab colour is left as it is.
			if( databaseDataSet.WebshopProducts.Select( "Changed = true" ).Length != 0 )
			{
				Color clr = Color.Salmon;
				webshop_page.tabPageProducts.BackColor = clr;
			}

			return true;
		}


		/// <summary>
		/// Rebuilds every display table from `databaseDataSet`, then rebuilds the menus that depend
		/// on it and refreshes the reports graph. It is also called with an empty dataset after a
		/// failed load, so each table is reset to empty.
		/// </summary>
		private void load_tables( statusDelegate status_updater )
		{
			// This is so we have loaded the shipping products before loading the sales.
			sales_page.load_shipping_methods();

			// Each fill method runs through `Control.Invoke`, so it executes on the form's UI
			// thread even when the caller does not. Each one receives false as its argument.
			Invoke( new boolDelegate( fill_sales_table ), false );
			Invoke( status_updater, "Loading database (Filling the sales table)...", 86 );
			Invoke( new boolDelegate( fill_cards_table ), false );
			Invoke( status_updater, "Loading database (Filling the cards table)...", 87 );
			Invoke( new boolDelegate( fill_auctions_table ), false );
			Invoke( status_updater, "Loading database (Filling the auctions table)...", 88 );
			Invoke( new boolDelegate( fill_stock_table ), false );
			Invoke( status_updater, "Loading database (Filling the stock table)...", 89 );
			Invoke( new boolDelegate( fill_TM_current_listings_table ), false );
			Invoke( status_updater, "Loading database (Filling the Trade Me current listings table)...", 90 );
			Invoke( new boolDelegate( fill_TM_sold_listings_table ), false );
			Invoke( status_updater, "Loading database (Filling the Trade Me sold listings table)...", 91 );
			Invoke( new boolDelegate( fill_TM_unsold_listings_table ), false );
			Invoke( status_updater, "Loading database (Filling the Trade Me unsold listings table)...", 92 );
			Invoke( new boolDelegate( fill_webshop_orders_table ), false );
			Invoke( status_updater, "Loading database (Filling the " + options.webshop.name + " orders table)...", 93 );
			Invoke( new boolDelegate( fill_webshop_products_table ), false );
			Invoke( status_updater, "Loading database (Filling the " + options.webshop.name + " products table)...", 94 );
			Invoke( new boolDelegate( fill_webshop_customers_table ), false );
			Invoke( status_updater, "Loading database (Filling the " + options.webshop.name + " customers table)...", 95 );
			// The stock alert fill takes no argument, so it uses the parameterless delegate.
			Invoke( new voidDelegate( fill_stock_alert_table ) );
			Invoke( status_updater, "Loading database (Filling the stock alert table)...", 96 );
			Invoke( new boolDelegate( fill_suppliers_table ), false );
			Invoke( status_updater, "Loading database (Filling the suppliers table)...", 97 );
			Invoke( new boolDelegate( fill_purchase_orders_table ), false );
			Invoke( status_updater, "Loading database (Filling the purchase orders table)...", 98 );

			// These menus are built only after the tables above are filled.
			Invoke( new voidDelegate( load_place_feedback_menu ) );
			Invoke( new voidDelegate( load_create_purchase_order_menu ) );
			Invoke( new voidDelegate( load_mailing_list_menu ) );
			Invoke( new voidDelegate( load_set_webshop_status_menu ) );

			// `reports_page.editing` is raised only while the sale sources load, and lowered
			// before the graph is updated.
			reports_page.editing = true;
			Invoke( new voidDelegate( load_sale_sources ) );
			reports_page.editing = false;

			reports_page.update_graph( false );

			select_row( suppliers_page.PurchaseOrdersTable, -1 );
		}


		/// <summary>
		/// Applies the saved window layout. A value of zero or less for a size, position or
		/// splitter leaves the designer's value unchanged.
		/// </summary>
		private void setup_window()
		{
			Exception ex = null;

			// A saved top or left position only takes effect with `StartPosition` set to Manual,
			// so either positive value switches it.
			if( options.general.window_top > 0 )
			{
				this.StartPosition = FormStartPosition.Manual;
				this.Top = options.general.window_top;
			}

			if( options.general.window_left > 0 )
			{
				this.StartPosition = FormStartPosition.Manual;
				this.Left = options.general.window_left;
			}

			if( options.general.window_width > 0 )
			{
				this.Width = options.general.window_width;
			}

			if( options.general.window_height > 0 )
			{
				this.Height = options.general.window_height;
			}

			// If both maximized and minimized are saved as true, the minimized assignment comes
			// last and wins.
			if( options.general.window_maximized )
			{
				this.WindowState = FormWindowState.Maximized;
			}

			if( options.general.window_minimized )
			{
				this.WindowState = FormWindowState.Minimized;
			}

			// Setting `SplitterDistance` to a value that does not fit the current size can throw.
			// The error is logged and the remaining layout is still applied.
			if( options.general.window_splitter_main > 0 )
			{
				try
				{
				SplitContainer_Main.SplitterDistance = options.general.window_splitter_main;
			}
				catch( Exception ex1 )
				{
					ex = ex1;
					log.error( "#0110002 - The main splitter distance could not be set - " + ex.Message );
				}
			}

			if( options.general.window_splitter_sale > 0 )
			{
				try
				{
				// The saved sale splitter value is a width measured from the right edge. For
				// example, with a container width of 1000 and a saved value of 300, the distance
				// becomes 700.
				sales_page.SplitContainer_Sale.SplitterDistance = sales_page.SplitContainer_Sale.Width -  options.general.window_splitter_sale;
			}
				catch( Exception ex1 )
				{
					ex = ex1;
					log.error( "#0110005 - The sale splitter distance could not be set - " + ex.Message );
				}
				// The panel width is stored even when setting the splitter distance above threw an
				// exception.
				sales_page.sale_panel.width = options.general.window_splitter_sale;
			}

			// The details panel is explicitly made visible before opening, so an expanded panel
			// always shows its contents.
			if( options.general.sale_panel_collapsed )
			{
				sales_page.sale_panel.close();
			}
			else
			{
				sales_page.Panel_SaleDetails.Visible = true;
				sales_page.sale_panel.open();
			}

			if( options.general.stock_alert_splitter > 0 )
			{
				// The stock alert splitter is measured from the bottom edge. For example, a height
				// of 600 and a saved value of 200 give a distance of 400. This assignment has no
				// try block.
				dashboard_page.SplitContainer_StockAlert.SplitterDistance = dashboard_page.SplitContainer_StockAlert.Height - options.general.stock_alert_splitter;
			}

			// Re-applies the currently selected page with a true flag once the layout above has
			// been set.
			SetCurrentPage( GetCurrentPage(), true );
		}


		/// <summary>
		/// Rebuilds the display row for sale `id` from its dataset row by calling `sales_table_row`
		/// and copying every column by label. Nothing changes unless both rows exist, and only the
		/// first match of each is used. The current sale view is refreshed only when it shows this
		/// sale and `sale_saved` is true.
		/// </summary>
		private void update_sale_in_table( int id )
		{
			int i;
			DataRow[] rows1 = null;
			DataRow[] rows2 = null;
			DataRow new_row = null;

			rows1 = databaseDataSet.Sales.Select( "ID = '" + id + "'" );
			// The display table's ID column name comes from `stcinfo`, and it is bracketed because
			// labels may contain spaces.
			rows2 = tablesDataSet.Tables[ "Sales" ].Select( "[" + stcinfo.label( SaleTableColumns.i_id ) + "] = '" + id + "'" );

			if( rows2.Length != 0 && rows1.Length != 0 )
			{
				new_row = sales_table_row( rows1[ 0 ] );

				for( i = 0; i < ( int )SaleTableColumns.num_columns; i++ )
				{
					rows2[ 0 ][ stcinfo.label( i ) ] = new_row[ stcinfo.label( i ) ];
				}

				sales_page.SalesTable.Refresh();
			}

			if( current_sale != null && current_sale.ID == id && sale_saved )
			{
				update_current_sale();
			}
		}


		/// <summary>
		/// Rebuilds the display row of every sale whose `CardID` is `cid`. Sales that have no
		/// display row are skipped. The grid is refreshed once after the loop, even if nothing
		/// matched.
		/// </summary>
		private void update_sales_in_table_with_card( int cid )
		{
			int i, j;
			DataRow[] rows1 = null;
			DataRow[] rows2 = null;
			DataRow new_row = null;

			rows1 = databaseDataSet.Sales.Select( "CardID = " + cid );

			for( j = 0; j < rows1.Length; j++ )
			{
				rows2 = tablesDataSet.Tables[ "Sales" ].Select( "[" + stcinfo.label( SaleTableColumns.i_id ) + "] = '" + rows1[j]["ID"] + "'" );

				if( rows2.Length != 0 )
				{
					new_row = sales_table_row( rows1[ j ] );

					for( i = 0; i < ( int )SaleTableColumns.num_columns; i++ )
					{
						rows2[ 0 ][ stcinfo.label( i ) ] = new_row[ stcinfo.label( i ) ];
					}
				}
			}

			sales_page.SalesTable.Refresh();
		}


		/// <summary>
		/// Copies each card column from a freshly built `cards_table_row` into the first matching
		/// display row. A card with no display row is ignored.
		/// </summary>
		private void update_card_in_table( DataRow card )
		{
			int i;
			DataRow[] rows1 = null;
			DataRow new_row = null;
			string sel_str = null;

			sel_str = "([" + ctcinfo.label(CardTableColumns.i_id) + "] = '" + card["ID"] + "')";
			rows1 = tablesDataSet.Tables["Cards"].Select( sel_str );

			if( rows1.Length != 0 )
			{
				new_row = cards_table_row( card );

				for( i = 0;  i < ( int )CardTableColumns.num_columns; i++ )
				{
					rows1[ 0 ][ ctcinfo.label( i ) ] = new_row[ ctcinfo.label(i) ];
				}

				cards_page.CardsTable.Refresh();
			}
		}


		/// <summary>
		/// Looks up card `cid` and delegates to the `DataRow` overload. An unknown id does nothing.
		/// </summary>
		private void update_card_in_table( int cid )
		{
			DataRow[] rows = null;

			rows = databaseDataSet.Cards.Select( "ID = " + cid );

			if( rows.Length != 0 )
			{
				update_card_in_table( rows[0] );
			}
		}


		/// <summary>
		/// Works like `update_sale_in_table`, but for auctions, and it has no current-record
		/// refresh afterwards. Both the dataset row and the display row must exist for anything to
		/// change.
		/// </summary>
		private void update_auction_in_table( int id )
		{
			int i;
			DataRow[] rows = null;
			DataRow[] table_rows = null;
			DataRow new_row = null;

			rows = databaseDataSet.Auctions.Select( "[ID] = '" + id + "'" );
			table_rows =  tablesDataSet.Tables[ "Auctions" ].Select( "[" + atcinfo.label( AuctionTableColumns.i_id ) + "] = '" + id + "'" );

			if( table_rows.Length != 0 && rows.Length != 0 )
			{
				new_row = auctions_table_row( rows[ 0 ] );

				for( i = 0; i < ( int )AuctionTableColumns.num_columns; i++ )
				{
					table_rows[ 0 ][ atcinfo.label( i ) ] = new_row[ atcinfo.label( i ) ];
				}
				
				auctions_page.AuctionsTable.Refresh();
			}
		}
	}
}
