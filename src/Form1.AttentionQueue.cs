/*
 * Handles work items taken from the application's attention and process queues. It keeps webshop
 * product quantities in line with local stock, in either direction, and marks shipped sales
 * complete once a courier tracking page shows a delivered term. It also walks the user through
 * dialogs for new feedback, new Trade Me and webshop sales, questions, shipping labels, buyer
 * messages and changed card addresses. These handlers run away from the UI thread, so grid
 * refreshes and status updates go through Invoke, and saves of the shared databaseDataSet happen
 * between Monitor.Enter and Monitor.Exit on that dataset. A handler that leaves work undone sets
 * attention_que.failed, often after rewriting its queue item to hold only the leftovers.
 */
using System;
using System.Net;
using System.Data;
using System.Diagnostics;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using System.Resources;
using System.Net.NetworkInformation;
using MySql.Data.MySqlClient;

namespace AuctionManager
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Works in one of two modes, chosen by slave_local_quantities: copy webshop quantities
		/// into the local Stock table, or push locally computed stock counts to the remote MySQL
		/// products table. In both modes update_quantities_lastupdate is stamped when the run
		/// finishes without an early return.
		/// </summary>
		void update_webshop_product_quantities()
		{
            string connectionString;
			object[] paramsToPass2;

            connectionString = null;

			// Returns before any progress is shown, so the status line is left untouched.
			if (!options.general.database_loaded) // DB_INIT
				return;

			// Check whether we need to calculate the stock or not.
			if (options.webshop.slave_local_quantities)
			{
				int count;
				bool changed;
				DataRow[] prods;
				DataRow[] stocks;

				changed = false;
				// An empty filter selects every row.
				prods = databaseDataSet.WebshopProducts.Select("");
				for (count = 0; count < prods.Length; count++)
				{
					// Only the first Stock row with the part number is updated; any further rows
					// with the same part number keep their old count.
					stocks = databaseDataSet.Stock.Select("PartNumber = '" + prods[count]["PartNumber"] + "'");
					if (stocks.Length != 0)
					{
						// changed becomes true whenever a matching Stock row exists, even if the
						// count was already equal, so the Stock table is saved whenever any
						// webshop product has a local row.
						stocks[0]["Count"] = (int)prods[count]["Quantity"];
						changed = true;
					}
				}
				if (changed)
				{
					// The dataset is locked while saving because other queue handlers read and
					// write the same tables.
					Monitor.Enter(databaseDataSet);
					if (!update_database_table(databaseDataSet.Stock))
					{
						log.error("#0569010 - Stock update failed. (update product quantities).");
						process_que.set_error("Stock update failed.");
						// This early return skips both the timestamp and the final status reset at
						// the end of the method.
						Monitor.Exit(databaseDataSet);
						return;
					}
					Monitor.Exit(databaseDataSet);
				}
				// In this mode the timestamp is set without checking process_que.ItemFailed,
				// unlike the remote branch.
				DateTime now;
				now = DateTime.Now; 
				options.webshop.update_quantities_lastupdate = now;
			}
			else
			{
				MySqlConnection mysql_ddb;
				MySqlException mysql_e;
				DataSet data_set;
                MySqlDataAdapter adapter;

                mysql_ddb = null;
                mysql_e = null;
                data_set = null;
                adapter = null;

				bool changed;
				object[] paramsToPass;
				Exception e;
                MySqlCommandBuilder comb;
                DataRow[] prods;
				int count;
				int new_quantity;
				DataRow[] temp;

                e = null;
				prods = null;

				changed = false;
				// Both the command timeout and the connection timeout are set to 30 seconds.
				connectionString = "SERVER=" + options.webshop.oscom_ddb_server + ";";
				connectionString += "DATABASE=" + options.webshop.oscom_ddb_name + ";";
				connectionString += "UID=" + options.webshop.oscom_ddb_username + ";";
				connectionString += "PASSWORD=" + options.webshop.oscom_ddb_password + ";";
				connectionString += "DEFAULT COMMAND TIMEOUT=" + 30 + ";";
				connectionString += "CONNECTION TIMEOUT=" + 30 + ";";

				try
				{
					paramsToPass = new object[] { "Updating " + options.webshop.name + " product quantities...", 1 };
					// Status updates are pairs of text and percent; the method clears the status
					// with an empty text and -1 when it finishes or fails.
					Invoke(UpdateQueStatusDelegate, paramsToPass);

					mysql_ddb = new MySqlConnection(connectionString);
                    mysql_ddb.Open();
				}
				catch (MySqlException me)
				{
					mysql_e = me;
					paramsToPass2 = new object[] { "", -1 };
					Invoke(UpdateQueStatusDelegate, paramsToPass2);
					process_que.set_error("Connection Failed (" + mysql_e.Message + ")");
					log.error("#0559020 - Connection Failed (" + mysql_e.Message + ")");
					return;
				}

				data_set = new DataSet();

				try
				{
					paramsToPass = new object[] { "Updating " + options.webshop.name + " product quantities...", 5 };
					Invoke(UpdateQueStatusDelegate, paramsToPass);

					// The whole remote products table is loaded into data_set, and the command
					// builder derives an UPDATE from the SELECT. That derivation needs a primary
					// key in the result, and if it throws, the catch below reports it.
					adapter = new MySqlDataAdapter("SELECT * FROM products", mysql_ddb);
					adapter.Fill(data_set, "products");
					comb = new MySqlCommandBuilder(adapter);
					adapter.UpdateCommand = comb.GetUpdateCommand();
				}
				catch (Exception e2)
				{
					e = e2;
					paramsToPass2 = new object[] { "", -1 };
					Invoke(UpdateQueStatusDelegate, paramsToPass2);
					process_que.set_error("Connection Failed (1) (" + e.Message + ")");
					log.error("#0559030 - Connection Failed (1) (" + e.Message + ")");
					return;
				}

				prods = databaseDataSet.WebshopProducts.Select("");
				for (count = 0; count < prods.Length; count++)
				{
					// Maps the loop onto 10 to 89 percent with integer maths; with 4 products and
					// count 2 the progress is 2*80/4+10 = 50.
					paramsToPass = new object[] { "Updating " + options.webshop.name + " product quantities...", (count * 80 / prods.Length) + 10 };
					Invoke(UpdateQueStatusDelegate, paramsToPass);

					// The target quantity is whatever Module1.GetStockCount returns for the part
					// number under the configured stock count check method.
					new_quantity = Module1.GetStockCount((string)prods[count]["PartNumber"], databaseDataSet.Stock, options.general.stock_count_check_method, true);

					// Only products whose quantity differs are touched. The local row always
					// changes, but the remote row is edited only when exactly one row has
					// products_id equal to the local ID.
					if (new_quantity != (int)prods[count]["Quantity"])
					{
						prods[count]["Quantity"] = new_quantity;
						temp = data_set.Tables["products"].Select("products_id = " + prods[count]["ID"]);
						if (temp.Length == 1)
							temp[0]["products_quantity"] = new_quantity;
						changed = true;
					}
				}

				// A failed local save is only logged, and the remote update below is still
				// attempted.
				if (changed)
				{
					Monitor.Enter(databaseDataSet);
					if (!update_database_table(databaseDataSet.WebshopProducts))
						log.error("#0569040 - Webshop products update failed (update product quantities).");
					Monitor.Exit(databaseDataSet);

					try
					{
						// Sends every modified row of the products table through the generated
						// UPDATE command.
						adapter.Update(data_set, "products");
					}
					catch (Exception e2)
					{
						e = e2;
						paramsToPass2 = new object[] { "", -1 };
						Invoke(UpdateQueStatusDelegate, paramsToPass2);
						process_que.set_error("Connection Failed (" + e.Message + ")\n" + e.ToString());
						log.error("#0559050 - Connection Failed (" + e.Message + ")");
						return;
					}

					object[] paramsToPass4 = new object[1];
					paramsToPass4[0] = false;			// Don't force a save
					// Refreshes the webshop products grid on the UI thread so it shows the new
					// quantities.
					Invoke(new boolDelegate(fill_webshop_products_table), paramsToPass4);
				}

				paramsToPass = new object[] { "Updating " + options.webshop.name + " product quantities...", 100 };
				Invoke(UpdateQueStatusDelegate, paramsToPass);

				mysql_ddb.Close();

				// The timestamp is left unchanged when the running process queue item has been
				// marked failed.
				if (process_que.ItemFailed == false)
				{
					DateTime now;
					now = DateTime.Now; 
					options.webshop.update_quantities_lastupdate = now;
				}
			}

			// Clears the status line; both branches reach this point unless they returned early.
			paramsToPass2 = new object[] { "", -1 };
			Invoke(UpdateQueStatusDelegate, paramsToPass2);
		}

		/// <summary>
		/// Marks shipped, non-Trade Me sales older than two days as Complete when their courier
		/// tracking page contains the shipping method's delivered search term. Each such sale is
		/// then saved, logged, given a history entry and refreshed in the sales grid.
		/// </summary>
		void do_auto_complete_sales_check()
		{
		    int count;
		    DataRow[] sales;
		    DataRow[] methods, sales_array;
		    int count2;
		    object[] paramsToPass;
		    string sql_strings;
		    string tracking_url;
		    string search_string;
		    CookieContainer cookies;
		    string url;
			global::WebInterface wi_here;
		    DataRow[] sales_here;

		    sales = null;
		    sales_array = null;
		    methods = null;
		    sql_strings = null;
		    tracking_url = null;
		    search_string = null;
		    cookies = null;
			url = null;
			wi_here = null;
			
		    if (!options.general.database_loaded)		// DB_INIT
		        return;

		    paramsToPass = new object[] { "Checking for delivered sales...", 1 };
		    Invoke(UpdateQueStatusDelegate, paramsToPass);

		    DateTime limit_date;
		    // Sales shipped within the last two days are not checked yet.
		    limit_date = DateTime.Now.AddDays( -2 );

		    sql_strings = "(Status = " + (int)global::Sale.Status.Shipped + ")";
		    sql_strings += " AND (Date < " + Misc.Expression.DateTime(limit_date) + ")";
		    sql_strings += " AND (Source <> " + (int)global::Sale.Source.Trademe + ")";

		    // Copies of the matching rows are taken under the lock, so the slow network checks
		    // below work on a snapshot without holding the dataset.
		    Monitor.Enter(databaseDataSet);
		    sales = databaseDataSet.Sales.Select(sql_strings);
		    Array.Resize<DataRow>(ref sales_array, sales.Length);
		    for(count = 0; count < sales_array.Length; count++)
		        sales_array[count] = Module1.CopyRow(sales[count], databaseDataSet.Sales);
		    Monitor.Exit(databaseDataSet);

		    for (count2 = 0; count2 < sales_array.Length; count2++)
		    {
		        // With 4 sales and count2 1 the progress is 1*100/4 = 25.
		        paramsToPass = new object[] { "Checking for delivered sales...", count2 * 100 / sales_array.Length };
		        Invoke(UpdateQueStatusDelegate, paramsToPass);

		        // Sales whose shipping method is missing, has no tracking URL or has no delivered
		        // search term are skipped.
		        methods = databaseDataSet.ShippingMethods.Select("ID = " + sales_array[count2]["ShippingMethodID"]);

		        if (methods.Length == 0)
		            continue;

		        if (Misc.Ddb.GetStrValue(methods[0], "TrackingURL") == "")
		            continue;

		        if (Misc.Ddb.GetStrValue(methods[0], "DeliveredSearchTerm") == "")
		            continue;

		        // Every <#> in the method's tracking URL template is replaced by the sale's
		        // tracking number.
		        tracking_url = Misc.Ddb.GetStrValue(methods[0], "TrackingURL").Replace("<#>", Misc.Ddb.GetStrValue(sales_array[count2], "TrackingNumber"));
		        search_string = Misc.Ddb.GetStrValue(methods[0], "DeliveredSearchTerm");

		        cookies = new CookieContainer();

		        wi_here = new global::WebInterface(20000, cookies);

				url = tracking_url;
		        WebInterface.get(url, true);

		        // Polls the static busy flag every 10 ms, posting a progress value halfway into
		        // this sale's slice; with 4 sales and count2 1 that is 25 + 50/4 = 37.
		        while (WebInterface.busy)
		        {
		            paramsToPass = new object[] { "Checking for delivered sales...", count2 * 100 / sales_array.Length + 50 / sales_array.Length };
		            Invoke(UpdateQueStatusDelegate, paramsToPass);
		            Module1.Sleep(10);
		        }

		        // On a fetch error the sale is skipped and stays Shipped, so it is checked again
		        // on the next run.
		        if (WebInterface.error)
		        {
					log.error("#0562020 - Failed while getting the tracking page '" + url + "' for sale " + sales_array[count2]["ID"]);
		            continue;
		        }

		        // Adds the size of the downloaded page to the traffic counter shown in the quick
		        // info menu.
		        quick_info.update_traffic(WebInterface.response_data.Length, quick_info.menuitems[4].state);

				// The delivered term is searched for in the raw response text with a
				// case-sensitive search.
				if (WebInterface.response_data.IndexOf(search_string) > 0)
				{
					// The live row is looked up again by ID because sales_array holds detached
					// copies; if the sale has gone, it is skipped.
					sales_here = databaseDataSet.Sales.Select("ID = " + sales_array[count2]["ID"]);

					if (sales_here.Length == 0)
						continue;

					Monitor.Enter(databaseDataSet);
					sales_here[0]["Status"] = (int)Sale.Status.Complete;
					// A failed save records an error on the process queue item, but the loop
					// carries on with the next sale.
					if (update_database_table(sales_here[0]) == false)
					{
						Monitor.Exit(databaseDataSet);
						log.error("#0562030 - Sales update failed for sale '" + sales_array[count2]["ID"] + "'.");
						process_que.set_error("Sales table update failed.");
					}
					else
					{
						log.activity("Sale " + sales_here[0]["ID"] + " (#" + sales_here[0]["Number"] + ") status set to " + Sale.StatusText.Complete + " (Delivery detected).");
                        Monitor.Exit(databaseDataSet);
						// The history entry is added only after the lock has been released.
						add_sale_history_entry("Sale Status: " + Sale.StatusText.Complete + " (Delivery detected)", (int)sales_here[0]["ID"], -1, true);
					}

                    object[] paramsToPass3 = new object[1];
                    paramsToPass3[0] = (int)sales_array[count2]["ID"];
                    // The grid row is refreshed whether or not the save succeeded.
                    Invoke(new intDelegate(update_sale_in_table), paramsToPass3);
                }
		    }

		    DateTime new_time;

		    new_time = DateTime.Now;
		    // The run time is stamped even if some sales failed or were skipped.
		    options.automation.last_auto_complete_sales_time = new_time;
		}

		/// <summary>
		/// param is the array of auctions with feedback. The dialog returns three flag arrays
		/// indexed like that array: to_close, to_delete_local and to_delete.
		/// </summary>
		private void process_new_feedback(object param)
		{
			DataRow[] auctions;
			int count;
			int count2;
			DataRow[] rows;
			object[] paramsToPass;
			bool changed;
			object[] paramsToPass2;
			string que_name;
			string[] TMNumbers = null;

			que_name = null;

			auctions = (DataRow[])param;

			log.error("process_new_feedback - Checkpoint #2");

			// The dialog is kept in the attentionQueDlg field while it is open and cleared again
			// at the end, also when the user cancels.
			attentionQueDlg = new ProcessFeedbackDialog();
			((ProcessFeedbackDialog)attentionQueDlg).auctions = auctions;
			((ProcessFeedbackDialog)attentionQueDlg).options = options;

			if (attentionQueDlg.ShowDialog() == DialogResult.OK)
			{
				for (count = 0; count < ((ProcessFeedbackDialog)attentionQueDlg).to_close.Length; count++)
				{
					if (((ProcessFeedbackDialog)attentionQueDlg).to_close[count])
					{
						paramsToPass = new object[1];
						paramsToPass[0] = auctions[count];
						// close_sale runs on the UI thread once for each flagged auction.
						Invoke(new datarowDelegate(close_sale), paramsToPass);
					}
				}
				changed = false;
				for (count = 0; count < ((ProcessFeedbackDialog)attentionQueDlg).to_delete_local.Length; count++)
				{
					if (((ProcessFeedbackDialog)attentionQueDlg).to_delete_local[count])
					{
						// Flagged listings are matched by ID in the local sold listings table and
						// marked deleted; the deletions are saved together below.
						rows = databaseDataSet.TMSoldListings.Select("(ID = " + auctions[count]["ID"] + ")");
						if (rows.Length != 0)
						{
							rows[0].Delete();
							changed = true;
						}
					}
				}
				if (changed)
				{
					Monitor.Enter(databaseDataSet);
					if (!update_database_table(databaseDataSet.TMSoldListings))
						log.error("#0570010 - Sold Listings update failed.");
					Monitor.Exit(databaseDataSet);

					paramsToPass2 = new object[1];
					paramsToPass2[0] = true;
					Invoke(new boolDelegate(fill_TM_sold_listings_table), paramsToPass2);
				}
				int total = 0;
				for (count2 = 0; count2 < ((ProcessFeedbackDialog)attentionQueDlg).to_delete.Length; count2++)
				{
					if (((ProcessFeedbackDialog)attentionQueDlg).to_delete[count2])
					{
						// The array grows by one per flagged entry; flags true, false, true give
						// the numbers of auctions 0 and 2, total 2, and the queue name "Remove 2
						// Sold Listings".
						Array.Resize<string>(ref TMNumbers, total + 1);
						TMNumbers[total] = (string)auctions[count2]["Number"];
						total++;
					}
				}
				if (total != 0)
				{
					que_name = "Remove " + total + " Sold Listings";
					// Remote removal is handed to the process queue as one item with the value 5.
					process_que_add(new ParameterizedThreadStart(remove_sold_listings), TMNumbers, que_name, 5);
				}
			}
			else
			{
				// Cancelling keeps the item in the attention queue.
				attention_que.failed = true;
			}
			attentionQueDlg = null;
		}

		/// <summary>
		/// param holds the new Trade Me sale rows. Each sale is paired with its existing auction,
		/// or with a blank placeholder auction. Sales the user gives a part number, and does not
		/// ignore, are added to the database; the rest are written back into the attention queue
		/// item.
		/// </summary>
		private void process_new_trademe_sales(object param)
		{
			DataRow[] tm_sales;
			int count;
			NewSalesDialog dialog;
			int count2;
			ProgressDialog progress_dialog;
			DataRow[] new_tm_sales;
			DataRow[] new_auctions = null;
			object[] paramsToPass;
			QueItem qi;
			string qi_name;

			dialog = null;
			new_tm_sales = null;
			progress_dialog = null;
			qi = null;
			qi_name = null;

			tm_sales = (DataRow[])param;

			Array.Resize<DataRow>(ref new_auctions, tm_sales.Length);
			for (count = 0; count < tm_sales.Length; count++)
			{
				// get_auction is called with the listing number and title; when it returns null, a
				// new detached row with an empty part number and SellingAllParts false stands in
				// so the dialog has an auction to show.
				new_auctions[count] = get_auction((string)tm_sales[count]["Number"], (string)tm_sales[count]["Title"]);
				if (new_auctions[count] == null)
				{
					new_auctions[count] = databaseDataSet.Auctions.NewRow();
					new_auctions[count]["PartNumber"] = "";
					new_auctions[count]["SellingAllParts"] = false;
				}
				// Every sale's PartNumber is cleared, so only part numbers filled in by the dialog
				// count as assigned.
				tm_sales[count]["PartNumber"] = "";
			}

			dialog = new NewSalesDialog();
			dialog.trademe_sales = tm_sales;
			dialog.stock = databaseDataSet.Stock;
			dialog.auctions = new_auctions;
			dialog.options = options;
			dialog.tick_image = resources.image_tick;
			dialog.cross_image = resources.image_cross;

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				Array.Resize<DataRow>(ref new_tm_sales, 0);

				// The progress dialog is shown modelessly and driven from this thread.
				progress_dialog = new ProgressDialog();
				progress_dialog.set_image(resources.image_sale_add);
				progress_dialog.set_minor("", 0);
				progress_dialog.Show();

				for (count2 = 0; count2 < tm_sales.Length; count2++)
				{
					// With 5 sales and count2 3 the major progress is 60.
					progress_dialog.set_major("Creating new Trade Me sales", (count2 * 100 / tm_sales.Length));
					if (((string)tm_sales[count2]["PartNumber"]).Length != 0 && !dialog.sales_ignored[count2])
					{
						paramsToPass = new object[2];
						paramsToPass[0] = tm_sales[count2];
						paramsToPass[1] = new statusDelegate(progress_dialog.set_minor);
						// The sale is added on the UI thread, and progress_dialog.set_minor is
						// passed along so add_tm_sale_to_database can report sub-progress.
						Invoke(new newTrademeSaleDelegate(add_tm_sale_to_database), paramsToPass);
					}
					else
					{
						// Leftover sales are collected by growing the array by one and copying in
						// that single row.
						Array.Resize<DataRow>(ref new_tm_sales, new_tm_sales.Length + 1);
						Array.Copy(tm_sales, count2, new_tm_sales, new_tm_sales.Length - 1, 1);
					}
				}

				progress_dialog.Close();

				if (new_tm_sales.Length != 0)
				{
					int index;
					// The leftovers replace the contents of attention queue item 3, which keeps
					// its thread start and ID; two leftovers give the name "2 New Trademe Sales".
					index = attention_que.get_index(3);		// Index 3 is for new Trademe sales
					qi = (QueItem)attention_que.items[index];
					qi_name = "# New Trademe Sales".Replace("#", "" + new_tm_sales.Length);
					attention_que.update(qi.Threadstart, new_tm_sales, qi_name, qi.ID);
					Invoke(new voidDelegate(update_attention_que_list));

					// Marks the item as not finished, and a taskbar popup with message index 3
					// announces the leftovers.
					attention_que.failed = true;

					paramsToPass = new object[2];
					paramsToPass[0] = 3;		// AlertMessage index
					paramsToPass[1] = new_tm_sales;
					Invoke(new intObjectDelegate(load_taskbar_popup_message), paramsToPass);
				}
			}
			else
			{
				attention_que.failed = true;
			}
		}

		/// <summary>
		/// Works like the Trade Me version, but selected_parts from the dialog holds one int array
		/// per webshop sale. A sale is kept for later if any entry is negative or the sale is
		/// ignored; otherwise it is added with its parts.
		/// </summary>
		private void process_new_webshop_sales(object param)
		{
			DataRow[] webshop_sales;
			NewSalesDialog dialog;
			int count;
			ProgressDialog progress_dialog;
			int count2;
			int[][] parts;
			DataRow[] new_web_sales;
			object[] paramsToPass;
			QueItem qi;
			string qi_name;
			
			webshop_sales = null;
			dialog = null;
			progress_dialog = null;
			parts = null;
			new_web_sales = null;
			qi = null;
			qi_name = null;

			webshop_sales = (DataRow[])param;

			dialog = new NewSalesDialog();
			dialog.webshop_sales = webshop_sales;
			dialog.options = options;
			dialog.webshop_customers = databaseDataSet.WebshopCustomers;
			dialog.webshop_order_products = databaseDataSet.WebshopOrderProducts;
			dialog.webshop_products = databaseDataSet.WebshopProducts;
			dialog.stock = databaseDataSet.Stock;
			dialog.tick_image = resources.image_tick;
			dialog.cross_image = resources.image_cross;

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				Array.Resize<DataRow>(ref new_web_sales, 0);

				parts = dialog.selected_parts;

				progress_dialog = new ProgressDialog();
				progress_dialog.set_image(resources.image_sale_add);
				progress_dialog.set_minor("", 0);
				progress_dialog.Show();

				for (count2 = 0; count2 < webshop_sales.Length; count2++)
				{
					progress_dialog.set_major("Creating new " + options.webshop.name + " sales", (count2 * 100 / webshop_sales.Length));
					// The loop breaks at the first negative entry, so the count check after it
					// tells whether every part was valid. Parts 4, 7 end with count 2 and the sale
					// is added; parts 4, -1 break at count 1 and the sale is kept. An empty parts
					// array never enters the loop, so count stays 0 and the sale is added.
					for (count = 0; count < parts[count2].Length; count++)
					{
						if (parts[count2][count] < 0 || dialog.sales_ignored[count2])
						{
							Array.Resize<DataRow>(ref new_web_sales, new_web_sales.Length + 1);
							Array.Copy(webshop_sales, count2, new_web_sales, new_web_sales.Length - 1, 1);
							// Here failed is set for each kept sale, and no taskbar popup is
							// raised for the leftovers.
							attention_que.failed = true;
							break;
						}
					}
					if (count == parts[count2].Length)
					{
						paramsToPass = new object[3];
						paramsToPass[0] = webshop_sales[count2];
						paramsToPass[1] = parts[count2];
						paramsToPass[2] = new statusDelegate(progress_dialog.set_minor);
						Invoke(new newWebshopSaleDelegate(add_webshop_sale_to_database), paramsToPass);
					}
				}

				progress_dialog.Close();

				if (new_web_sales.Length != 0)
				{
					int index;
					// Leftovers are written back into attention queue item 4 under a name such as
					// "3 New Webshop Sales".
					index = attention_que.get_index(4);
					qi = (QueItem)attention_que.items[index];
					qi_name = "# New Webshop Sales".Replace("#", "" + new_web_sales.Length);
					attention_que.update(qi.Threadstart, new_web_sales, qi_name, qi.ID);
					Invoke(new voidDelegate(update_attention_que_list));
				}
			}
			else
			{
				attention_que.failed = true;
			}
		}

		/// <summary>
		/// The PartNumber column of each question listing carries the question text into the
		/// dialog, and the answer text back out to post_listing_answer.
		/// </summary>
		private void process_questions(object param)
		{
			ProcessQuestionsDialog dialog;
			int count;
			DataRow[] questions = null;
			int count2;
			int total_unanswered_questions;
			DataRow[] Unanswered_Questions;
			Exception e;
			string[] parts = null;

			dialog = null;
			Unanswered_Questions = null;

			questions = (DataRow[])param;

			// If a PartNumber cannot be cast to string, an error is shown and the method returns
			// without setting attention_que.failed.
			try
			{
				Array.Resize<string>(ref parts, questions.Length);
				for (count = 0; count < questions.Length; count++)
					parts[count] = (string)questions[count]["PartNumber"];
			}
			catch (Exception e2)
			{
				e = e2;
				MessageBox.Show("An error occured\n" + e.ToString());
				log.error("#0575010 - An error occured while processing the questions");
				return;
			}

			dialog = new ProcessQuestionsDialog();
			dialog.listings = questions;
			dialog.questions = parts;
			dialog.options = options;
			dialog.cards = databaseDataSet.Cards;
			dialog.auctions = databaseDataSet.Auctions;
			dialog.stock = databaseDataSet.Stock;

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				total_unanswered_questions = 0;
				Array.Resize<DataRow>(ref Unanswered_Questions, 0);
				for (count2 = 0; count2 < dialog.answers.Length; count2++)
				{
					// Each non-empty answer is stored in the row's PartNumber and queued as a
					// separate post-answer item named after the listing number.
					if (dialog.answers[count2] != null && dialog.answers[count2].Length != 0)
					{
						questions[count2]["PartNumber"] = (string)dialog.answers[count2];
						process_que_add(new ParameterizedThreadStart(post_listing_answer), questions[count2], "Post Answer for " + questions[count2]["Number"], (int)QueItems.TMSendAnswer);
					}
					else
					{
						Array.Resize<DataRow>(ref Unanswered_Questions, total_unanswered_questions + 1);
						Unanswered_Questions[total_unanswered_questions] = questions[count2];
						total_unanswered_questions++;
					}
				}
				if (total_unanswered_questions != 0)
				{
					MessageBox.Show("" + total_unanswered_questions + " answers were blank and have not been submitted", "Process Questions Info");
					object[] paramsToPass2 = new object[4];
					paramsToPass2[0] = new ParameterizedThreadStart(process_questions);
					paramsToPass2[1] = Unanswered_Questions;
					paramsToPass2[2] = "" + Unanswered_Questions.Length + " Unanswered Questions";
					paramsToPass2[3] = 1;
					// Blank answers are re-added as a new attention item handled by this same
					// method, with the value 1 and a name such as "2 Unanswered Questions", and
					// the current item is marked failed.
					Invoke(new queAddDelegate(attention_que_add), paramsToPass2);

					attention_que.failed = true;
				}
			}
			else
			{
				attention_que.failed = true;
			}
		}

		// Print shipping labels from a shipping labels que
		private void que_shipping_labels(object param)
		{
			// param is the array of labels held by attention queue item 5. Labels that fail to
			// print, or remain after a cancel, are written back into that item.
			PrintLabelsDialog dialog;
			ShippingLabel[] labels = null;
			bool too_many_labels;
			dialog = null;
			int index;
			string temp = null;
			string qi_name;
			qi_name = null;
			labels = (ShippingLabel[])param;

			// An empty array shows an error and returns without setting attention_que.failed.
			if (labels.Length == 0)
			{
				MessageBox.Show("There are no shipping labels contained in the que item", "Shipping labels que item error");
				log.error("#0580010 - The shipping labels parameter is invalid");
				return;
			}
				
			dialog = new PrintLabelsDialog();
			dialog.options = options;
			dialog.macro_strings = macro_strings;
			dialog.labels = labels;
			dialog.shipping_methods = databaseDataSet.ShippingMethods;
			dialog.email_templates = databaseDataSet.EmailTemplates;
			dialog.webshop_order_status = databaseDataSet.WebshopOrderStatus;
			dialog.cards = databaseDataSet.Cards;
			dialog.sale_sources = databaseDataSet.SaleSource;
				
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				if (dialog.labels.Length != 0)
				{
					too_many_labels = false;
					// Only a warning is given, and printing goes ahead. Forward printing starts at
					// position and needs position plus count to fit, so position 28, 5 labels and
					// 30 per sheet give 33 > 30. Reverse printing counts down, so position 3 with
					// 5 labels gives 3 < 4.
					if (options.labels.reverse_printing == false && options.labels.position + dialog.labels.Length > options.labels.num_labels)
						too_many_labels = true;
						
					if (options.labels.reverse_printing == true && options.labels.position < dialog.labels.Length - 1)
						too_many_labels = true;
						
					if (too_many_labels)
						MessageBox.Show("Printing these labels requires a second sheet.", "Print Labels Warning");
						
					// The labels written back are dialog.labels, so any changes made in the dialog
					// are kept; if item 5 cannot be found, the failure is only logged.
					if (print_shipping_labels(dialog.labels) == false)
					{
						// Failed, requeue
						index = attention_que.get_index(5);
						if (index >= 0)
						{
							qi_name = "Print # Shipping Labels".Replace("#", "" + dialog.labels.Length);
							attention_que.update(((QueItem)attention_que.items[index]).Threadstart, dialog.labels, qi_name, 5);
							Invoke(new voidDelegate(update_attention_que_list));
							attention_que.failed = true;
						}
						else log.error("#0577010 - The shipping label item was not found in the que so it could not be updated.");
					}
				}
				else
				{
					MessageBox.Show("There are no labels to print!", "Print Shipping Labels");
				}
			}
			else if (dialog.labels.Length != 0)
			{
				// Failed, write it back out again
				index = attention_que.get_index(5);
				// A cancelled dialog that still holds labels is written back the same way as a
				// failed print.
				if (index >= 0)
				{
					temp = "Print # Shipping Labels".Replace("#", "" + dialog.labels.Length);
					attention_que.update(((QueItem)attention_que.items[index]).Threadstart, dialog.labels, temp, 5);
					Invoke(new voidDelegate(update_attention_que_list));
					attention_que.failed = true;
				}
				else log.error("#0577012 - The shipping label item was not found in the que so it could not be updated.");
			}
		}

		/// <summary>
		/// param must be a two-element array holding the sale ID (int) and the message text
		/// (string). OK ends the item, Abort opens the sale, and any other result keeps the item
		/// queued.
		/// </summary>
		private void process_new_message(object param)
		{
			ProcessMessagesDialog dialog;
			object[] parts = null;
			DataRow[] sales;
			int sale_id;
			object[] paramsToPass;
			string message = null;

			sales = null;
			dialog = null;

			parts = (object[])param;
			if (parts.Length != 2)
			{
				log.error("#0584005 - A parameter length of " + parts.Length + " is invalid.");
				MessageBox.Show("An incorrect parameter length was detected.", "View Buyer Message Error");
				return;
			}

			sale_id = (int)parts[0];
			message = (string)parts[1];

			// The lock covers the sale lookup and the card name read, and is released before the
			// modal dialog so other handlers are not blocked while it is open.
			Monitor.Enter(databaseDataSet);
			sales = databaseDataSet.Sales.Select("ID = " + sale_id);
			if (sales.Length == 0)
			{
				log.error("#0584010 - Sale could not be found for ID '" + sale_id + "' when viewing a new buyer message.");
				MessageBox.Show("The sale details could not be found.", "View Buyer Message Error");
				Monitor.Exit(databaseDataSet);
				return;
			}
			dialog = new ProcessMessagesDialog();
			dialog.sale_title = (string)sales[0]["Label"];
			dialog.buyer_name = get_card_name((int)sales[0]["CardID"]);
			dialog.message = message;
			Monitor.Exit(databaseDataSet);
			dialog.ShowDialog();

			if (dialog.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				// Everything is fine, remove from the attention que
			}
			else if (dialog.DialogResult == System.Windows.Forms.DialogResult.Abort)
			{
				// Show this sale
				paramsToPass = new object[1];
				paramsToPass[0] = sale_id;
				// Opening the sale still counts as handled, so the item is not marked failed.
				Invoke(new intDelegate(show_sale), paramsToPass);
			}
			else attention_que.failed = true;
		}

		/// <summary>
		/// param is a card ID. The card is edited as a copy, and the dialog is shown again until
		/// the edit passes the duplicate check or the user cancels.
		/// </summary>
		private void process_new_address(object param)
		{
			CardDialog dialog;
			string SQLarg;
			DataRow[] cards = null;
			dialog = null;
			SQLarg = null;
			object[] paramsToPass;
			bool exit;
			object[] paramsToPass2;
			int card_ID;
			DataRow[] temp2;

			card_ID = (int)param;
			cards = databaseDataSet.Cards.Select("ID = " + card_ID);
			if (cards.Length == 0)
			{
				MessageBox.Show("The card details were not found", "Card address que item error");
				log.error("#0585010 - The card details were not found for card " + card_ID);
				return;
			}

			dialog = new CardDialog();
			// Editing a copy keeps the stored row unchanged when the user cancels.
			dialog.card = (databaseDataSet.CardsRow)Module1.CopyRow(cards[0], databaseDataSet.Cards);

			exit = false;
			while (exit == false)
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					// A duplicate is another card, with a different ID, that has the same email or
					// the same first name, last name and address; EscapeChars prepares the values
					// for the filter expression.
					SQLarg = "((Email = '" + Misc.Expression.EscapeChars(dialog.card.Email) + "')";
					SQLarg += " OR ((FirstName = '" + Misc.Expression.EscapeChars(dialog.card.FirstName) + "')";
					SQLarg += " AND (LastName = '" + Misc.Expression.EscapeChars(dialog.card.LastName) + "')";
					SQLarg += " AND (Address = '" + Misc.Expression.EscapeChars(dialog.card.Address) + "')))";
					SQLarg += " AND (ID <> " + dialog.card.ID + ")";
					temp2 = databaseDataSet.Cards.Select(SQLarg);
					if (temp2.Length != 0)
					{
						// The loop shows the dialog again with the user's edits still in the copy.
						MessageBox.Show("This card already exists. You cannot have two cards with the same email, or Name / Address combination. Please edit the card.", "Duplicate card error");
					}
					else
					{
						// Changes have been made, so save them
						exit = true;
						// The accepted edits are copied back into the stored row before it is
						// saved.
						Module1.CopyRow(dialog.card, cards[0], databaseDataSet.Cards);

						Monitor.Enter(databaseDataSet);
						if (update_database_table(cards[0]) == false)
						{
							// A failed save is only logged; the grids and status bar are still
							// updated.
							log.error("#0585020 - Card update failed while processing a new address.");
						}
						Monitor.Exit(databaseDataSet);

						// Update the table viewer
						paramsToPass = new object[1];
						paramsToPass[0] = dialog.card;
						Invoke(new datarowDelegate(update_card_in_table), paramsToPass);

						// Update any sales
						paramsToPass2 = new object[1];
						paramsToPass2[0] = dialog.card.ID;
						Invoke(new intDelegate(update_sales_in_table_with_card), paramsToPass2);

						// Update the status bar
						paramsToPass = new object[2];
						paramsToPass[0] = "Card Saved.";
						paramsToPass[1] = -1;
						Invoke(UpdateStatusBarDelegate, paramsToPass);
					}
				}
				else
				{
					// Cancelling keeps the item queued and leaves the loop.
					attention_que.failed = true;
					exit = true;
				}
			}
		}
	}
}
