/*
 * Builds the main form and provides the generic save path that writes edits in any typed table of
 * databaseDataSet back to the database. The constructor keeps the first command-line argument and
 * hooks the process-wide exception handlers, disposing the form if any of that setup throws. The
 * update_database_table overloads take either one DataRow or a whole DataTable. They pick the
 * matching typed table adapter by comparing table names against the tables of databaseDataSet,
 * then call that adapter's Update. A failed write is tried a second time only when
 * check_can_retry_database_update allows it; otherwise the table is refilled from the database
 * through the same adapter and false is returned.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace AuctionManager
{
	public partial class Form1 : Form
	{
		#region Main Form

		/// <summary>
		/// Takes the process command-line arguments; only the first element is kept, in input_arg,
		/// and any further ones are ignored.
		/// </summary>
		public Form1(string[] args)
		{
			// Stays true until every setup step below has finished, so the finally block can tell
			// an exception apart from normal completion without catching it.
			bool fail = true;
			try
			{
				// Creates the designer controls and components; it runs first so they exist before
				// anything else in the form touches them.
				InitializeComponent();

				// With no arguments input_arg becomes the empty string rather than null, so later
				// code can compare it without a null check. A null args array would throw here
				// instead, and the finally block would dispose the form.
				if(args.Length > 0)
				{
					input_arg = args[0];
				}
				else
				{
					input_arg = "";
				}

				// The first handler is registered for the whole application domain and sees
				// exceptions escaping any thread. The second covers exceptions raised during
				// Windows Forms message handling on UI threads.
				AppDomain.CurrentDomain.UnhandledException += UnhandledException;
				Application.ThreadException += ThreadException;
				// Kept as the last statement of the try so that an exception at any earlier step
				// leaves fail set to true.
				fail = false;
			}
			finally
			{
				// The exception still propagates to whoever constructed the form; this block only
				// releases the partly built form before it does.
				if(fail == true)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Releases the designer's component container. The field can be null, so it is checked
		/// before Dispose is called.
		/// </summary>
		private void _componentsDispose()
		{
			if(components != null)
			{
				this.components.Dispose();
			}
		}

		#region File Handling

		#region File Updating

		/// <summary>
		/// Writes one row's pending change through the adapter for its table and returns true only
		/// when that write succeeded. On failure the owning table is reloaded from the database and
		/// false is returned. When show_message is true, a non-retryable error is also shown to the
		/// user. An unknown table name returns false without any reload.
		/// </summary>
		private bool update_database_table(DataRow row, bool show_message)
		{
			// Holds the latest exception from an Update attempt, so it can be logged and shown
			// once retrying stops.
			Exception error = null;
			// Holds only an exception thrown by the refill step, which is logged and not rethrown.
			Exception last_error = null;

			// Allows at most two write attempts, and the counter doubles as the exit signal.
			// Example: the first Update throws and a retry is allowed, so do_loop goes from 0 to 1
			// and Update runs again. If that also throws with retry allowed, do_loop reaches 2 and
			// control falls through to the refill. A non-retryable failure sets do_loop to 9, the
			// increment makes it 10, and the loop ends at once.
			for(int do_loop = 0; do_loop < 2; do_loop++)
			{
				// The try sits inside the loop so an exception from the first attempt still leaves
				// the second attempt able to run.
				try
				{
					// Each branch matches the row's table by name against a table of
					// databaseDataSet and hands the row to the adapter bound to that table. A new
					// table needs a branch here, one in the refill chain below, and the same pair
					// in the DataTable overload.
					if(row.Table.TableName == databaseDataSet.Sales.TableName)
					{
						// Passing a single row sends only that row's pending insert, update or
						// delete, not the other changes in its table.
						SalesTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.Cards.TableName)
					{
						CardsTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.EmailsSent.TableName)
					{
						EmailsSentTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.EmailTemplates.TableName)
					{
						EmailTemplatesTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.Auctions.TableName)
					{
						AuctionsTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.ShippingMethods.TableName)
					{
						ShippingMethodsTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.TMFeedback.TableName)
					{
						TMFeedbackTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.TMShippingOptions.TableName)
					{
						TMShippingOptionsTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.AuctionScheduledTimes.TableName)
					{
						AuctionScheduledTimesTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.AuctionShippingOptions.TableName)
					{
						AuctionShippingOptionsTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.Images.TableName)
					{
						ImagesTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.Stock.TableName)
					{
						StockTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.BuiltStock.TableName)
					{
						BuiltStockTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.SaleParts.TableName)
					{
						SalePartsTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.ListingHistory.TableName)
					{
						ListingHistoryTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.SaleHistory.TableName)
					{
						SaleHistoryTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.TMCurrentListings.TableName)
					{
						TMCurrentListingsTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.TMSoldListings.TableName)
					{
						TMSoldListingsTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.TMUnsoldListings.TableName)
					{
						TMUnsoldListingsTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.WebshopCustomers.TableName)
					{
						WebshopCustomersTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.WebshopOrders.TableName)
					{
						WebshopOrdersTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.WebshopProducts.TableName)
					{
						WebshopProductsTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.WebshopOrderProducts.TableName)
					{
						WebshopOrderProductsTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.TMCategories.TableName)
					{
						TMCategoriesTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.SaleSource.TableName)
					{
						SaleSourceTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.Reminders.TableName)
					{
						RemindersTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.MailingLists.TableName)
					{
						MailingListsTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.ProductGroups.TableName)
					{
						ProductGroupsTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.RuralDeliveryKeywords.TableName)
					{
						RuralDeliveryKeywordsTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.WebshopOrderStatus.TableName)
					{
						WebshopOrderStatusTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.Currencies.TableName)
					{
						CurrenciesTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.Suppliers.TableName)
					{
						SuppliersTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.PurchaseOrders.TableName)
					{
						PurchaseOrdersTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.PurchaseOrderParts.TableName)
					{
						PurchaseOrderPartsTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.CrashReports.TableName)
					{
						CrashReportsTableAdapter.Update(row);
					}
					else if(row.Table.TableName == databaseDataSet.AttentionQueItems.TableName)
					{
						// Branch order does not change which adapter runs, because the tables of
						// one data set have distinct names.
						AttentionQueItemsTableAdapter.Update(row);
					}
					else
					{
						// With no matching adapter there is nothing to write with or reload from,
						// so the method returns at once: no retry, no message box and no refill.
						log.error("#0241001 - No table adapter is included for the update for table '" + row.Table.TableName + "'.");
						return false;
					}
					// Reached only when the matching Update call returned without throwing.
					return true;
				}
				catch(System.Threading.ThreadAbortException)
				{
					//do nothing. This is done on purpose.
					return false;
				}
				catch(Exception tError)
				{
					// Thread aborts are caught separately above, so they are neither logged nor
					// retried and they skip the refill; every other exception lands here.
					error = tError;

					// When check_can_retry_database_update says a retry is possible, nothing is
					// logged on this pass and the loop simply runs Update again.
					if(check_can_retry_database_update() == false)
					{
						// The log receives the full exception text including the stack trace,
						// while the message box below shows only the exception message.
						log.error("#0241002 - The database table update failed for table '" + row.Table.TableName + "'. Error: " + error.ToString());

						// When false, the failure is kept out of the UI but is still written to
						// the log above.
						if(show_message == true)
						{
							MessageBox.Show("An unrecoverable error occured while updating table " + row.Table.TableName + " in the database.\nPlease ensure that the database file exists and is not currently in use.\nError: " + error.Message);
						}
						// Any value of 2 or more ends the loop after its increment, skipping the
						// second attempt and going straight to the refill.
						do_loop = 9;
					}
				}
			}

			//reload the table data instead
			try
			{
				// Reached after both attempts failed, or after one failure that could not be
				// retried. It re-reads the row's table from the database through the matching
				// adapter, so the in-memory table again reflects stored data. The cast to the
				// generated table type is needed because Fill takes the typed table.
				if(row.Table.TableName == databaseDataSet.Sales.TableName)
				{
					// Fills the same table object the row belongs to, so any code holding a
					// reference to that table sees the reloaded rows.
					SalesTableAdapter.Fill((databaseDataSet.SalesDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.Cards.TableName)
				{
					CardsTableAdapter.Fill((databaseDataSet.CardsDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.EmailsSent.TableName)
				{
					EmailsSentTableAdapter.Fill((databaseDataSet.EmailsSentDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.EmailTemplates.TableName)
				{
					EmailTemplatesTableAdapter.Fill((databaseDataSet.EmailTemplatesDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.Auctions.TableName)
				{
					AuctionsTableAdapter.Fill((databaseDataSet.AuctionsDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.ShippingMethods.TableName)
				{
					ShippingMethodsTableAdapter.Fill((databaseDataSet.ShippingMethodsDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.TMFeedback.TableName)
				{
					TMFeedbackTableAdapter.Fill((databaseDataSet.TMFeedbackDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.TMShippingOptions.TableName)
				{
					TMShippingOptionsTableAdapter.Fill((databaseDataSet.TMShippingOptionsDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.AuctionScheduledTimes.TableName)
				{
					AuctionScheduledTimesTableAdapter.Fill((databaseDataSet.AuctionScheduledTimesDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.AuctionShippingOptions.TableName)
				{
					AuctionShippingOptionsTableAdapter.Fill((databaseDataSet.AuctionShippingOptionsDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.Images.TableName)
				{
					ImagesTableAdapter.Fill((databaseDataSet.ImagesDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.Stock.TableName)
				{
					StockTableAdapter.Fill((databaseDataSet.StockDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.BuiltStock.TableName)
				{
					BuiltStockTableAdapter.Fill((databaseDataSet.BuiltStockDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.SaleParts.TableName)
				{
					SalePartsTableAdapter.Fill((databaseDataSet.SalePartsDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.ListingHistory.TableName)
				{
					ListingHistoryTableAdapter.Fill((databaseDataSet.ListingHistoryDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.SaleHistory.TableName)
				{
					SaleHistoryTableAdapter.Fill((databaseDataSet.SaleHistoryDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.TMCurrentListings.TableName)
				{
					TMCurrentListingsTableAdapter.Fill((databaseDataSet.TMCurrentListingsDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.TMSoldListings.TableName)
				{
					TMSoldListingsTableAdapter.Fill((databaseDataSet.TMSoldListingsDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.TMUnsoldListings.TableName)
				{
					TMUnsoldListingsTableAdapter.Fill((databaseDataSet.TMUnsoldListingsDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.WebshopCustomers.TableName)
				{
					WebshopCustomersTableAdapter.Fill((databaseDataSet.WebshopCustomersDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.WebshopOrders.TableName)
				{
					WebshopOrdersTableAdapter.Fill((databaseDataSet.WebshopOrdersDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.WebshopProducts.TableName)
				{
					WebshopProductsTableAdapter.Fill((databaseDataSet.WebshopProductsDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.WebshopOrderProducts.TableName)
				{
					WebshopOrderProductsTableAdapter.Fill((databaseDataSet.WebshopOrderProductsDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.TMCategories.TableName)
				{
					TMCategoriesTableAdapter.Fill((databaseDataSet.TMCategoriesDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.SaleSource.TableName)
				{
					SaleSourceTableAdapter.Fill((databaseDataSet.SaleSourceDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.Reminders.TableName)
				{
					RemindersTableAdapter.Fill((databaseDataSet.RemindersDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.MailingLists.TableName)
				{
					MailingListsTableAdapter.Fill((databaseDataSet.MailingListsDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.ProductGroups.TableName)
				{
					ProductGroupsTableAdapter.Fill((databaseDataSet.ProductGroupsDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.RuralDeliveryKeywords.TableName)
				{
					RuralDeliveryKeywordsTableAdapter.Fill((databaseDataSet.RuralDeliveryKeywordsDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.WebshopOrderStatus.TableName)
				{
					WebshopOrderStatusTableAdapter.Fill((databaseDataSet.WebshopOrderStatusDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.Currencies.TableName)
				{
					CurrenciesTableAdapter.Fill((databaseDataSet.CurrenciesDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.Suppliers.TableName)
				{
					SuppliersTableAdapter.Fill((databaseDataSet.SuppliersDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.PurchaseOrders.TableName)
				{
					PurchaseOrdersTableAdapter.Fill((databaseDataSet.PurchaseOrdersDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.PurchaseOrderParts.TableName)
				{
					PurchaseOrderPartsTableAdapter.Fill((databaseDataSet.PurchaseOrderPartsDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.CrashReports.TableName)
				{
					CrashReportsTableAdapter.Fill((databaseDataSet.CrashReportsDataTable)row.Table);
				}
				else if(row.Table.TableName == databaseDataSet.AttentionQueItems.TableName)
				{
					// There is no else branch here, because a table name with no adapter has
					// already returned false in the write loop.
					AttentionQueItemsTableAdapter.Fill((databaseDataSet.AttentionQueItemsDataTable)row.Table);
				}
			}
			catch(Exception tError)
			{
				// A refill failure is only logged. The method returns false either way, so a
				// caller cannot tell a reloaded table from one whose reload also failed.
				last_error = tError;
				// The #0241 prefix on this and the other codes in this overload marks the
				// single-row path; the table overload uses #0240.
				log.error("#02410012 - Reloading table '" + row.Table.TableName + "' failed. Error: " + last_error.ToString());
			}

			// Every path reaching this point means the row was not written, whether or not the
			// refill succeeded.
			return false;
		}

		/// <summary>
		/// Shorthand that always shows the message box when a row write fails in a way that cannot
		/// be retried.
		/// </summary>
		private bool update_database_table(DataRow row)
		{
			// The result is passed straight through: true only when the row was written.
			bool done = update_database_table(row, true);
			return done;
		}

		/// <summary>
		/// Same flow as the DataRow overload, but the whole typed table goes to Update, so every
		/// added, modified and deleted row in it is written in one call. A failure reloads that
		/// table in place. Codes starting #0240 in the log identify this path.
		/// </summary>
		private bool update_database_table(DataTable table, bool show_message)
		{
			// Latest Update exception, kept for the log entry and the message box once retrying
			// stops.
			Exception error = null;
			// Exception from the refill step only; it is logged and swallowed.
			Exception last_error = null;

			// The same two-attempt loop as the row overload: a retry is allowed only when the
			// retry check agrees, and setting the counter to 9 forces the exit.
			for(int do_loop = 0; do_loop < 2; do_loop++)
			{
				// Placing the try inside the loop lets an exception in the first attempt still
				// fall through to a second attempt.
				try
				{
					// The name comparison selects both the adapter and the typed table class for
					// the cast. A table whose name matches a databaseDataSet table but whose type
					// differs would fail the cast and be handled like any other update exception.
					if(table.TableName == databaseDataSet.Sales.TableName)
					{
						// Update on the typed table sends every pending change in it, not only the
						// row being edited.
						SalesTableAdapter.Update((databaseDataSet.SalesDataTable)table);
					}
					else if(table.TableName == databaseDataSet.Cards.TableName)
					{
						CardsTableAdapter.Update((databaseDataSet.CardsDataTable)table);
					}
					else if(table.TableName == databaseDataSet.EmailsSent.TableName)
					{
						EmailsSentTableAdapter.Update((databaseDataSet.EmailsSentDataTable)table);
					}
					else if(table.TableName == databaseDataSet.EmailTemplates.TableName)
					{
						EmailTemplatesTableAdapter.Update((databaseDataSet.EmailTemplatesDataTable)table);
					}
					else if(table.TableName == databaseDataSet.Auctions.TableName)
					{
						AuctionsTableAdapter.Update((databaseDataSet.AuctionsDataTable)table);
					}
					else if(table.TableName == databaseDataSet.ShippingMethods.TableName)
					{
						ShippingMethodsTableAdapter.Update((databaseDataSet.ShippingMethodsDataTable)table);
					}
					else if(table.TableName == databaseDataSet.TMFeedback.TableName)
					{
						TMFeedbackTableAdapter.Update((databaseDataSet.TMFeedbackDataTable)table);
					}
					else if(table.TableName == databaseDataSet.TMShippingOptions.TableName)
					{
						TMShippingOptionsTableAdapter.Update((databaseDataSet.TMShippingOptionsDataTable)table);
					}
					else if(table.TableName == databaseDataSet.AuctionScheduledTimes.TableName)
					{
						AuctionScheduledTimesTableAdapter.Update((databaseDataSet.AuctionScheduledTimesDataTable)table);
					}
					else if(table.TableName == databaseDataSet.AuctionShippingOptions.TableName)
					{
						AuctionShippingOptionsTableAdapter.Update((databaseDataSet.AuctionShippingOptionsDataTable)table);
					}
					else if(table.TableName == databaseDataSet.Images.TableName)
					{
						ImagesTableAdapter.Update((databaseDataSet.ImagesDataTable)table);
					}
					else if(table.TableName == databaseDataSet.Stock.TableName)
					{
						StockTableAdapter.Update((databaseDataSet.StockDataTable)table);
					}
					else if(table.TableName == databaseDataSet.BuiltStock.TableName)
					{
						BuiltStockTableAdapter.Update((databaseDataSet.BuiltStockDataTable)table);
					}
					else if(table.TableName == databaseDataSet.SaleParts.TableName)
					{
						SalePartsTableAdapter.Update((databaseDataSet.SalePartsDataTable)table);
					}
					else if(table.TableName == databaseDataSet.ListingHistory.TableName)
					{
						ListingHistoryTableAdapter.Update((databaseDataSet.ListingHistoryDataTable)table);
					}
					else if(table.TableName == databaseDataSet.SaleHistory.TableName)
					{
						SaleHistoryTableAdapter.Update((databaseDataSet.SaleHistoryDataTable)table);
					}
					else if(table.TableName == databaseDataSet.TMCurrentListings.TableName)
					{
						TMCurrentListingsTableAdapter.Update((databaseDataSet.TMCurrentListingsDataTable)table);
					}
					else if(table.TableName == databaseDataSet.TMSoldListings.TableName)
					{
						TMSoldListingsTableAdapter.Update((databaseDataSet.TMSoldListingsDataTable)table);
					}
					else if(table.TableName == databaseDataSet.TMUnsoldListings.TableName)
					{
						TMUnsoldListingsTableAdapter.Update((databaseDataSet.TMUnsoldListingsDataTable)table);
					}
					else if(table.TableName == databaseDataSet.WebshopCustomers.TableName)
					{
						WebshopCustomersTableAdapter.Update((databaseDataSet.WebshopCustomersDataTable)table);
					}
					else if(table.TableName == databaseDataSet.WebshopOrders.TableName)
					{
						WebshopOrdersTableAdapter.Update((databaseDataSet.WebshopOrdersDataTable)table);
					}
					else if(table.TableName == databaseDataSet.WebshopProducts.TableName)
					{
						WebshopProductsTableAdapter.Update((databaseDataSet.WebshopProductsDataTable)table);
					}
					else if(table.TableName == databaseDataSet.WebshopOrderProducts.TableName)
					{
						WebshopOrderProductsTableAdapter.Update((databaseDataSet.WebshopOrderProductsDataTable)table);
					}
					else if(table.TableName == databaseDataSet.TMCategories.TableName)
					{
						TMCategoriesTableAdapter.Update((databaseDataSet.TMCategoriesDataTable)table);
					}
					else if(table.TableName == databaseDataSet.SaleSource.TableName)
					{
						SaleSourceTableAdapter.Update((databaseDataSet.SaleSourceDataTable)table);
					}
					else if(table.TableName == databaseDataSet.Reminders.TableName)
					{
						RemindersTableAdapter.Update((databaseDataSet.RemindersDataTable)table);
					}
					else if(table.TableName == databaseDataSet.MailingLists.TableName)
					{
						MailingListsTableAdapter.Update((databaseDataSet.MailingListsDataTable)table);
					}
					else if(table.TableName == databaseDataSet.ProductGroups.TableName)
					{
						ProductGroupsTableAdapter.Update((databaseDataSet.ProductGroupsDataTable)table);
					}
					else if(table.TableName == databaseDataSet.RuralDeliveryKeywords.TableName)
					{
						RuralDeliveryKeywordsTableAdapter.Update((databaseDataSet.RuralDeliveryKeywordsDataTable)table);
					}
					else if(table.TableName == databaseDataSet.WebshopOrderStatus.TableName)
					{
						WebshopOrderStatusTableAdapter.Update((databaseDataSet.WebshopOrderStatusDataTable)table);
					}
					else if(table.TableName == databaseDataSet.Currencies.TableName)
					{
						CurrenciesTableAdapter.Update((databaseDataSet.CurrenciesDataTable)table);
					}
					else if(table.TableName == databaseDataSet.Suppliers.TableName)
					{
						SuppliersTableAdapter.Update((databaseDataSet.SuppliersDataTable)table);
					}
					else if(table.TableName == databaseDataSet.PurchaseOrders.TableName)
					{
						PurchaseOrdersTableAdapter.Update((databaseDataSet.PurchaseOrdersDataTable)table);
					}
					else if(table.TableName == databaseDataSet.PurchaseOrderParts.TableName)
					{
						PurchaseOrderPartsTableAdapter.Update((databaseDataSet.PurchaseOrderPartsDataTable)table);
					}
					else if(table.TableName == databaseDataSet.CrashReports.TableName)
					{
						CrashReportsTableAdapter.Update((databaseDataSet.CrashReportsDataTable)table);
					}
					else if(table.TableName == databaseDataSet.AttentionQueItems.TableName)
					{
						// Last adapter in the chain; like the branches above it, it has a twin in
						// the refill chain and in the row overload that must be kept in step.
						AttentionQueItemsTableAdapter.Update((databaseDataSet.AttentionQueItemsDataTable)table);
					}
					else
					{
						// An unmatched table returns false at once, with no retry, no message box
						// and no refill.
						log.error("#0240001 - No table adapter is included for the update for table '" + table.TableName + "'.");
						return false;
					}
					// Reached only when the matching Update call completed without throwing.
					return true;
				}
				catch(System.Threading.ThreadAbortException)
				{
					//do nothing. This is done on purpose.
					return false;
				}
				catch(Exception tError)
				{
					// Every exception except a thread abort arrives here and is kept for
					// reporting.
					error = tError;

					// When a retry is allowed, nothing is reported on this pass and the loop runs
					// the same Update again.
					if(check_can_retry_database_update() == false)
					{
						// The full exception text, including the stack trace, is logged before the
						// user sees anything.
						log.error("#0240002 - The database table update failed for table '" + table.TableName + "'. Error: " + error.ToString());

						// When false, the user is not told, but the log entry above is still
						// written.
						if(show_message == true)
						{
							// Shows only the exception message, not the stack trace, together with
							// the name of the table that failed.
							MessageBox.Show("An unrecoverable error occured while updating table " + table.TableName + " in the database.\nPlease ensure that the database file exists and is not currently in use.\nError: " + error.Message);
						}
						// Ends the loop after its increment, so no second attempt is made.
						do_loop = 9;
					}
				}
			}

			//reload the table data instead
			try
			{
				// Reached after the write attempts have given up. It reloads the passed table from
				// the database through the matching adapter, so its rows again reflect what is
				// stored.
				if(table.TableName == databaseDataSet.Sales.TableName)
				{
					// Fills the very table object that was passed in, so callers that keep using
					// it see the reloaded rows.
					SalesTableAdapter.Fill((databaseDataSet.SalesDataTable)table);
				}
				else if(table.TableName == databaseDataSet.Cards.TableName)
				{
					CardsTableAdapter.Fill((databaseDataSet.CardsDataTable)table);
				}
				else if(table.TableName == databaseDataSet.EmailsSent.TableName)
				{
					EmailsSentTableAdapter.Fill((databaseDataSet.EmailsSentDataTable)table);
				}
				else if(table.TableName == databaseDataSet.EmailTemplates.TableName)
				{
					EmailTemplatesTableAdapter.Fill((databaseDataSet.EmailTemplatesDataTable)table);
				}
				else if(table.TableName == databaseDataSet.Auctions.TableName)
				{
					AuctionsTableAdapter.Fill((databaseDataSet.AuctionsDataTable)table);
				}
				else if(table.TableName == databaseDataSet.ShippingMethods.TableName)
				{
					ShippingMethodsTableAdapter.Fill((databaseDataSet.ShippingMethodsDataTable)table);
				}
				else if(table.TableName == databaseDataSet.TMFeedback.TableName)
				{
					TMFeedbackTableAdapter.Fill((databaseDataSet.TMFeedbackDataTable)table);
				}
				else if(table.TableName == databaseDataSet.TMShippingOptions.TableName)
				{
					TMShippingOptionsTableAdapter.Fill((databaseDataSet.TMShippingOptionsDataTable)table);
				}
				else if(table.TableName == databaseDataSet.AuctionScheduledTimes.TableName)
				{
					AuctionScheduledTimesTableAdapter.Fill((databaseDataSet.AuctionScheduledTimesDataTable)table);
				}
				else if(table.TableName == databaseDataSet.AuctionShippingOptions.TableName)
				{
					AuctionShippingOptionsTableAdapter.Fill((databaseDataSet.AuctionShippingOptionsDataTable)table);
				}
				else if(table.TableName == databaseDataSet.Images.TableName)
				{
					ImagesTableAdapter.Fill((databaseDataSet.ImagesDataTable)table);
				}
				else if(table.TableName == databaseDataSet.Stock.TableName)
				{
					StockTableAdapter.Fill((databaseDataSet.StockDataTable)table);
				}
				else if(table.TableName == databaseDataSet.BuiltStock.TableName)
				{
					BuiltStockTableAdapter.Fill((databaseDataSet.BuiltStockDataTable)table);
				}
				else if(table.TableName == databaseDataSet.SaleParts.TableName)
				{
					SalePartsTableAdapter.Fill((databaseDataSet.SalePartsDataTable)table);
				}
				else if(table.TableName == databaseDataSet.ListingHistory.TableName)
				{
					ListingHistoryTableAdapter.Fill((databaseDataSet.ListingHistoryDataTable)table);
				}
				else if(table.TableName == databaseDataSet.SaleHistory.TableName)
				{
					SaleHistoryTableAdapter.Fill((databaseDataSet.SaleHistoryDataTable)table);
				}
				else if(table.TableName == databaseDataSet.TMCurrentListings.TableName)
				{
					TMCurrentListingsTableAdapter.Fill((databaseDataSet.TMCurrentListingsDataTable)table);
				}
				else if(table.TableName == databaseDataSet.TMSoldListings.TableName)
				{
					TMSoldListingsTableAdapter.Fill((databaseDataSet.TMSoldListingsDataTable)table);
				}
				else if(table.TableName == databaseDataSet.TMUnsoldListings.TableName)
				{
					TMUnsoldListingsTableAdapter.Fill((databaseDataSet.TMUnsoldListingsDataTable)table);
				}
				else if(table.TableName == databaseDataSet.WebshopCustomers.TableName)
				{
					WebshopCustomersTableAdapter.Fill((databaseDataSet.WebshopCustomersDataTable)table);
				}
				else if(table.TableName == databaseDataSet.WebshopOrders.TableName)
				{
					WebshopOrdersTableAdapter.Fill((databaseDataSet.WebshopOrdersDataTable)table);
				}
				else if(table.TableName == databaseDataSet.WebshopProducts.TableName)
				{
					WebshopProductsTableAdapter.Fill((databaseDataSet.WebshopProductsDataTable)table);
				}
				else if(table.TableName == databaseDataSet.WebshopOrderProducts.TableName)
				{
					WebshopOrderProductsTableAdapter.Fill((databaseDataSet.WebshopOrderProductsDataTable)table);
				}
				else if(table.TableName == databaseDataSet.TMCategories.TableName)
				{
					TMCategoriesTableAdapter.Fill((databaseDataSet.TMCategoriesDataTable)table);
				}
				else if(table.TableName == databaseDataSet.SaleSource.TableName)
				{
					SaleSourceTableAdapter.Fill((databaseDataSet.SaleSourceDataTable)table);
				}
				else if(table.TableName == databaseDataSet.Reminders.TableName)
				{
					RemindersTableAdapter.Fill((databaseDataSet.RemindersDataTable)table);
				}
				else if(table.TableName == databaseDataSet.MailingLists.TableName)
				{
					MailingListsTableAdapter.Fill((databaseDataSet.MailingListsDataTable)table);
				}
				else if(table.TableName == databaseDataSet.ProductGroups.TableName)
				{
					ProductGroupsTableAdapter.Fill((databaseDataSet.ProductGroupsDataTable)table);
				}
				else if(table.TableName == databaseDataSet.RuralDeliveryKeywords.TableName)
				{
					RuralDeliveryKeywordsTableAdapter.Fill((databaseDataSet.RuralDeliveryKeywordsDataTable)table);
				}
				else if(table.TableName == databaseDataSet.WebshopOrderStatus.TableName)
				{
					WebshopOrderStatusTableAdapter.Fill((databaseDataSet.WebshopOrderStatusDataTable)table);
				}
				else if(table.TableName == databaseDataSet.Currencies.TableName)
				{
					CurrenciesTableAdapter.Fill((databaseDataSet.CurrenciesDataTable)table);
				}
				else if(table.TableName == databaseDataSet.Suppliers.TableName)
				{
					SuppliersTableAdapter.Fill((databaseDataSet.SuppliersDataTable)table);
				}
				else if(table.TableName == databaseDataSet.PurchaseOrders.TableName)
				{
					PurchaseOrdersTableAdapter.Fill((databaseDataSet.PurchaseOrdersDataTable)table);
				}
				else if(table.TableName == databaseDataSet.PurchaseOrderParts.TableName)
				{
					PurchaseOrderPartsTableAdapter.Fill((databaseDataSet.PurchaseOrderPartsDataTable)table);
				}
				else if(table.TableName == databaseDataSet.CrashReports.TableName)
				{
					CrashReportsTableAdapter.Fill((databaseDataSet.CrashReportsDataTable)table);
				}
				else if(table.TableName == databaseDataSet.AttentionQueItems.TableName)
				{
					// No else is needed here, since unmatched names already returned inside the
					// write loop.
					AttentionQueItemsTableAdapter.Fill((databaseDataSet.AttentionQueItemsDataTable)table);
				}
			}
			catch(Exception tError)
			{
				// The reload error is only logged; the method goes on to return false either way.
				last_error = tError;
				log.error("#02400012 - Reloading table '" + table.TableName + "' failed. Error: " + last_error.ToString());
			}

			// Every path reaching this point means the table's changes were not written, whether
			// or not the reload worked.
			return false;
		}

		/// <summary>
		/// Shorthand for the table overload that always shows the message box on a failure that
		/// cannot be retried.
		/// </summary>
		private bool update_database_table(DataTable table)
		{
			// The result is passed straight through: true only when the table's pending changes
			// were written.
			bool done = update_database_table(table, true);
			return done;
		}


		#endregion

		#endregion

		#endregion
	}
}
