/*
 * Routes toolbar, menu, tray, balloon-tip and popup events to the program's pages, dialogs and the
 * shared database data set. search_goto is the entry point for "key:ids" requests: it fills the
 * matching page's table with those IDs and switches to that page. Dialog-driven actions (new sale,
 * purchase order from stock alerts, reminder edit) follow the same order. The dialog edits rows in
 * databaseDataSet, each changed table is written back under Monitor on databaseDataSet and
 * refilled, then rows that carry a -1 parent ID are repointed to the ID the database assigned.
 * Balloon handlers run off the UI thread and Invoke back to it for queue items.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using Misc;
using CustomControls;
using TaskbarPopup = CustomControls.TaskbarPopup;

using MessageBox = System.Windows.Forms.MessageBox;

namespace AuctionManager
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Parses a request such as "S:4,7;C:2": segments split on ';', each into a key and an ID
		/// list on ':'. Segments without exactly one ':' and unknown keys are ignored. Segments run
		/// in order, so with the example sales are filled with ID IN (4,7), then cards with ID IN
		/// (2), and the form ends on the Cards page. The ID list is placed into the filter
		/// expression unchanged.
		/// </summary>
		public void search_goto(string message)
		{
			string[] page_str = null;
			string[] args = null;
			ReminderDialog reminderDialog = null;
			int i;
			DataRow[] rows = null;
			args = message.Split(new char[] {';'});
			for (i = 0;i < args.Length;i++)
			{
				page_str = args[i].Split(new char[] {':'});
				if (page_str.Length == 2)
				{
					if (page_str[0] == "S") //sales
					{
						// editing is true only while the caption is assigned, so any handler run
						// by that text change sees it set.
						editing = true;
						sales_page.TextBox_SaleFilter.Text = "Search Results";
						editing = false;
						fill_sales_table("ID IN (" + page_str[1] + ")", true);
						this.SetCurrentPage(Page.Sales, true);
					}
					else if (page_str[0] == "C") //cards
					{
						editing = true;
						cards_page.TextBox_CardFilter.Text = "Search Results";
						editing = false;
						fill_cards_table("ID IN (" + page_str[1] + ")", true);
						this.SetCurrentPage(Page.Cards, true);
					}
					else if (page_str[0] == "A") //auctions
					{
						editing = true;
						auctions_page.TextBox_AuctionFilter.Text = "Search Results";
						editing = false;
						// Resetting the product group to its first entry keeps the group choice
						// from narrowing the ID search; the stock branch does the same.
						auctions_page.ComboBox_ProductGroup.SelectedIndex = 0;
						fill_auctions_table("ID IN (" + page_str[1] + ")", true);
						this.SetCurrentPage(Page.Auctions, true);
					}
					else if (page_str[0] == "TC") //current trademe auctions
					{
						editing = true;
						trademe_page.TextBox_TmAuctionsFilter.Text = "Search Results";
						editing = false;
						fill_TM_current_listings_table("ID IN (" + page_str[1] + ")", true);
						this.SetCurrentPage(Page.Trademe, true);
						trademe_page.TabControl_TMAuctions.SelectedTab = trademe_page.tabPageCurrent;
					}
					else if (page_str[0] == "TS") //sold trademe auctions
					{
						editing = true;
						trademe_page.TextBox_TmAuctionsFilter.Text = "Search Results";
						editing = false;
						fill_TM_sold_listings_table("ID IN (" + page_str[1] + ")", true);
						this.SetCurrentPage(Page.Trademe, true);
						trademe_page.TabControl_TMAuctions.SelectedTab = trademe_page.tabPageSold;
					}
					else if (page_str[0] == "TU") //unsold trademe auctions
					{
						editing = true;
						trademe_page.TextBox_TmAuctionsFilter.Text = "Search Results";
						editing = false;
						fill_TM_unsold_listings_table("ID IN (" + page_str[1] + ")", true);
						this.SetCurrentPage(Page.Trademe, true);
						trademe_page.TabControl_TMAuctions.SelectedTab = trademe_page.tabPageUnsold;
					}
					else if (page_str[0] == "K")  //stock
					{
						editing = true;
						stock_page.TextBox_StockFilter.Text = "Search Results";
						editing = false;
						stock_page.ComboBox_ProductGroup.SelectedIndex = 0;
						fill_stock_table("ID IN (" + page_str[1] + ")", true);
						this.SetCurrentPage(Page.Stock, true);
					}
					else if (page_str[0] == "WO") //webshop orders
					{
						// Here the table is filled and the tab selected before the caption is
						// written; the result is the same caption on the shared webshop filter
						// box.
						fill_webshop_orders_table("ID IN (" + page_str[1] + ")", true);
						this.SetCurrentPage(Page.Webshop, true);
						webshop_page.TabControl_WebShop.SelectedTab = webshop_page.tabPageOrders;

						editing = true;
						webshop_page.TextBox_WebshopFilter.Text = "Search Results";
						editing = false;
					}
					else if (page_str[0] == "WC") //webshop customers
					{
						fill_webshop_customers_table("ID IN (" + page_str[1] + ")", true);
						this.SetCurrentPage(Page.Webshop, true);
						webshop_page.TabControl_WebShop.SelectedTab = webshop_page.tabPageCustomers;

						editing = true;
						webshop_page.TextBox_WebshopFilter.Text = "Search Results";
						editing = false;
					}
					else if (page_str[0] == "R") //reminders
					{
						// Only the first matching reminder is opened, even when several IDs are
						// given.
						rows = databaseDataSet.Reminders.Select("ID IN (" + page_str[1] + ")");
						if (rows.Length > 0)
						{
							reminderDialog = new ReminderDialog();
							reminderDialog.options = options;
							reminderDialog.reminder = (databaseDataSet.RemindersRow)rows[0];

							// The dialog works directly on the reminder row. OK writes the row to
							// the database, and either way the Reminders table is refilled from
							// the database so cancelled edits do not stay in memory.
							reminderDialog.editing = true;
							if (reminderDialog.ShowDialog() == DialogResult.OK)
							{
								Monitor.Enter(databaseDataSet);
								if (!update_database_table(databaseDataSet.Reminders))
									log.error("#0680030 - Reminders update failed.");

								RemindersTableAdapter.Fill(databaseDataSet.Reminders);
								Monitor.Exit(databaseDataSet);
							}
							else
							{
								Monitor.Enter(databaseDataSet);
								RemindersTableAdapter.Fill(databaseDataSet.Reminders);
								Monitor.Exit(databaseDataSet);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns a fixed version string to the caller, ignoring the message.
		/// </summary>
		public string browser_get_version(string message)
		{
			string result = "0.9.10";

			return result;
		}
		/// <summary>
		/// Starts the same software update as the menu item and returns an empty string.
		/// </summary>
		public string browser_software_update(string message)
		{
			softwareUpdateToolStripMenuItem_Click(null, null);
			string result = "";

			return result;
		}

		private void toolStripTextBox_Search_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter in the search box runs the same search as the Go button.
			if (e.KeyChar == '\r')
			{
				toolStripButton_SearchGo_Click(null, null);
			}
		}

		private void Button_Info_Click(object sender, EventArgs e)
		{
			HintDialog hint_dialog = null;

			hint_dialog = new HintDialog();

			// The case labels are compared with the current page value minus one, so each label
			// matches when the current page is the member valued one above it. For example,
			// Hints.sales is shown when the page value is Page.Dashboard + 1.
			Page page = GetCurrentPage();
			page = page - 1;

			switch(page)
			{
			case Page.Dashboard:
				hint_dialog.hints = Hints.sales;
				break;
			case Page.Sales:
				hint_dialog.hints = Hints.cards;
				break;
			case Page.Cards:
				hint_dialog.hints = Hints.auctions;
				break;
			case Page.Auctions:
				hint_dialog.hints = Hints.stock;
				break;
			// The hint set depends on which Trade Me tab is selected. If none of the three
			// matches, hints stay unset and the dialog opens with its defaults.
			case Page.Stock:
				if(trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageCurrent)
					hint_dialog.hints = Hints.trademe_current;
				else if(trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageSold)
					hint_dialog.hints = Hints.trademe_sold;
				else if(trademe_page.TabControl_TMAuctions.SelectedTab == trademe_page.tabPageUnsold)
					hint_dialog.hints = Hints.trademe_unsold;
				break;
			case Page.Trademe:
				if(webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageOrders)
					hint_dialog.hints = Hints.webshop_orders;
				else if(webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageProducts)
					hint_dialog.hints = Hints.webshop_products;
				else if(webshop_page.TabControl_WebShop.SelectedTab == webshop_page.tabPageCustomers)
					hint_dialog.hints = Hints.webshop_customers;
				break;
			// These two cases set no hints.
			case Page.Webshop:
				break;
			case Page.Suppliers:
				break;
			case Page.Browser:
				hint_dialog.hints = Hints.reports;
				break;
			}
			hint_dialog.ShowDialog();
		}

		private void Button_NetConnection_Click(object sender, EventArgs e)
		{
			string msg = null;

			// When online, the user may switch to offline mode. When offline, a click always goes
			// back online and starts a background connection check, unless a check thread is still
			// running.
			if (options.general.has_internet)
			{
				msg = "An internet connection is currently active.\nDo you want to enable offline mode?";
				if (MessageBox.Show(msg, "Internet status", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					set_offline_mode(true);
				}
			}
			else
			{
				set_offline_mode(false);

				if (!checkForInternetThread.IsAlive)
				{
					checkForInternetThread = new Thread(new ThreadStart(check_for_internet_thread));
					checkForInternetThread.Priority = ThreadPriority.Normal;
					checkForInternetThread.IsBackground = true;
					checkForInternetThread.Start();
				}
			}
			// Runs on every path so the status display matches the final mode.
			set_system_status();
		}

		private void menu_button_changed(object sender, EventArgs e)
		{
			// Changing page ends a visible walkthrough; its current popup index is saved so it can
			// resume from the help menu.
			if (walkthrough.Visible)
			{
				MessageBox.Show("The walkthrough will now close as the page is changing.\nYou can resume the walkthrough in the help menu at any time.", "Walkthrough Warning");
				options.help.walkthrough_index = walkthrough.PopupIndex;
				walkthrough.Stop();
			}
			// The selected menu button's Key is used directly as a Page value.
			int code = ((CustomControls.OutlookStyleMenu.OutlookStyleMenu)sender).SelectedButton.Key;
			this.SetCurrentPage((Page)code, false);
		}

		private void showHideColumnsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OptionsDialog options_dialog = null;

			options_dialog = new OptionsDialog();
			// Opens the options dialog at the visible-columns node, with the tab picked by which
			// menu item raised the event. A sender that matches none of them leaves the dialog's
			// default tab.
			options_dialog.visible_node = OptionsDialog.Node.VisibleColumnsNode;
			if (sender == showHideSaleColumnsToolStripMenuItem)
				options_dialog.visible_tab = OptionsDialog.Tab.Sales;
			else if (sender == showHideCardColumnsToolStripMenuItem)
				options_dialog.visible_tab = OptionsDialog.Tab.Cards;
			else if (sender == showHideAuctionColumnsToolStripMenuItem)
				options_dialog.visible_tab = OptionsDialog.Tab.Auctions;
			else if (sender == showHideStockColumnsToolStripMenuItem)
				options_dialog.visible_tab = OptionsDialog.Tab.Stock;
			else if (sender == showHideCurrentTMColumnsToolStripMenuItem)
				options_dialog.visible_tab = OptionsDialog.Tab.TradeMeCurrent;
			else if (sender == showHideSoldTMColumnsToolStripMenuItem)
				options_dialog.visible_tab = OptionsDialog.Tab.TradeMeSold;
			else if (sender == showHideUnsoldTMColumnsToolStripMenuItem)
				options_dialog.visible_tab = OptionsDialog.Tab.TradeMeUnsold;
			else if (sender == showHideWebshopOrdersColumnsToolStripMenuItem)
				options_dialog.visible_tab = OptionsDialog.Tab.WebshopOrders;
			else if (sender == showHideWebshopProductsColumnsToolStripMenuItem)
				options_dialog.visible_tab = OptionsDialog.Tab.WebshopProducts;
			else if (sender == showHideWebshopCustomersColumnsToolStripMenuItem)
				options_dialog.visible_tab = OptionsDialog.Tab.WebshopCustomers;
			options_dialog.options = options;
			// Settings are saved and column visibility reapplied only on OK.
			if (options_dialog.ShowDialog() == DialogResult.OK)
			{
				save_settings();
				update_visible_columns();
			}
		}

		private void Form1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == 116) //f5
			{
				Page page = GetCurrentPage();
				// F5 refreshes the current page by rerunning its filter handlers with null
				// arguments, using the same minus-one page offset as the info button. Offset 6
				// refreshes both the supplier and purchase order filters. An offset with no case
				// leaves the key unhandled.
				switch ((int)page-1)
				{
				case 0:
					TextBox_SaleFilter_TextChanged(null, null);
					e.Handled = true;
					break;
				case 1:
					TextBox_CardFilter_TextChanged(null, null);
					e.Handled = true;
					break;
				case 2:
					TextBox_AuctionFilter_TextChanged(null, null);
					e.Handled = true;
					break;
				case 3:
					TextBox_StockFilter_TextChanged(null, null);
					e.Handled = true;
					break;
				case 4:
					TextBox_TmAuctionsFilter_TextChanged(null, null);
					e.Handled = true;
					break;
				case 5:
					TextBox_WebshopFilter_TextChanged(null, null);
					e.Handled = true;
					break;
				case 6:
					TextBox_SupplierFilter_TextChanged(null, null);
					TextBox_PurchaseOrderFilter_TextChanged(null, null);
					e.Handled = true;
					break;
				case 7:
					browser_page.webBrowser.Refresh();
					e.Handled = true;
					break;
				case 8:
					reports_page.update_graph(true);
					e.Handled = true;
					break;
				}
			}
		}

		private void notifyRestore_Clicked(object sender, EventArgs e)
		{
			// Restores the window to window_state only when it is hidden, so an already visible
			// window is not changed.
			if (!Visible)
			{
				ShowInTaskbar = true;
				Visible = true;
				this.WindowState = window_state;
				this.BringToFront();
			}
		}

		private void notifyHideWhenMinimized_Clicked(object sender, EventArgs e)
		{
			// The checkbox value is stored at once, but the window is hidden or shown only if it
			// is currently minimized; otherwise the setting applies at the next minimize.
			options.general.hide_when_minimized = notifyHideWhenMinimizedToolStripMenuItem.Checked;
			if (this.WindowState == FormWindowState.Minimized)
			{
				if (options.general.hide_when_minimized)
				{
					ShowInTaskbar = false;
					Visible = false;
				}
				else
				{
					ShowInTaskbar = true;
					Visible = true;
				}
			}
		}

		private void notifyIcon_BalloonTipClicked(object sender, EventArgs e)
		{
			Thread thread = null;

			// The balloon action runs on a new thread, so the handlers it may call use Invoke to
			// reach the UI.
			if (baloon_tip_function != null)
			{
				thread = new Thread(baloon_tip_function);
				thread.Start();
			}
		}

		/// <summary>
		/// Runs every attention queue item with ID 3 whose Parameter equals p, marshalled to the UI
		/// thread. The other balloon handlers below follow the same scan with their own ID.
		/// </summary>
		private void balloonTip_newTMSale(object p)
		{
			int i;

			// The loop does not stop at the first match, so several items with the same ID and
			// parameter are all executed.
			for (i = 0;i < attention_que.items.Length;i++)
			{
				if ((attention_que.items[i].ID == 3) && (attention_que.items[i].Parameter == p))
				{
					Invoke(new intDelegate(attention_que_execute_item), new object[] { i });
				}
			}
		}

		private void balloonTip_newWebshopSale(object p)
		{
			int i;

			for (i = 0;i < attention_que.items.Length;i++)
			{
				if ((attention_que.items[i].ID == 4) && (attention_que.items[i].Parameter == p))
				{
					Invoke(new intDelegate(attention_que_execute_item), new object[] { i });
				}
			}
		}

		private void balloonTip_newFeedback(object p)
		{
			int i;

			for (i = 0;i < attention_que.items.Length;i++)
			{
				if ((attention_que.items[i].ID == 2) && (attention_que.items[i].Parameter == p))
				{
					Invoke(new intDelegate(attention_que_execute_item), new object[] { i });
				}
			}
		}

		private void balloonTip_TMQuestions(object p)
		{
			int i;

			for (i = 0;i < attention_que.items.Length;i++)
			{
				if ((attention_que.items[i].ID == 1) && (attention_que.items[i].Parameter == p))
				{
					Invoke(new intDelegate(attention_que_execute_item), new object[] { i });
				}
			}
		}

		private void balloonTip_Reminder(object p)
		{
			int i;

			for (i = 0;i < attention_que.items.Length;i++)
			{
				if ((attention_que.items[i].ID == 8) && (attention_que.items[i].Parameter == p))
				{
					Invoke(new intDelegate(attention_que_execute_item), new object[] { i });
				}
			}
		}

		/// <summary>
		/// Needs no queue lookup; it opens registration directly.
		/// </summary>
		private void balloonTip_Licence(object p)
		{
			registerToolStripMenuItem_Click(null, null);
		}

		private void balloonTip_CardFlagged(object p)
		{
			int i;

			for (i = 0;i < attention_que.items.Length;i++)
			{
				if ((attention_que.items[i].ID == 11) && (attention_que.items[i].Parameter == p))
				{
					Invoke(new intDelegate(attention_que_execute_item), new object[] { i });
				}
			}
		}

		private void TaskbarPopup_MessageClick(object sender, TaskbarPopup.MessageEventArgs e)
		{
			Thread thread = null;
			// The action thread starts only when both the ThreadStart and its parameter are set,
			// but the message is removed from the popup in every case.
			if ((e.ThreadStart != null) && (e.ThreadStartParameter != null))
			{
				thread = new Thread(e.ThreadStart);
				thread.Start(e.ThreadStartParameter);
			}
			taskbarPopup.RemoveMessage(e.ID, e.ThreadStartParameter);
		}

		private void TaskbarPopup_CloseClick(object sender, EventArgs e)
		{
			taskbarPopup.ClearMessages();
		}

		private void StockAlertTable_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Requires exactly one selected row; the ID is then read from CurrentRow.
			if (dashboard_page.StockAlertTable.SelectedRows.Count != 1)
			{
				MessageBox.Show("Please make a single selection", "Edit Part Error");
			}
			else
			{
				int id = (int)dashboard_page.StockAlertTable.CurrentRow.Cells[ktcinfo.label(StockTableColumns.i_id)].Value;
				do_edit_stock_item(id);
			}
		}

		private void viewSalesFromDashboardStockAlertTable_Click(object sender, EventArgs e)
		{
			string sqlexpression = null;
			int i;
			int x;
			DataGridViewSelectedRowCollection rows = null;
			DataRow[] srows = null;

			rows = dashboard_page.StockAlertTable.SelectedRows;

			if (rows.Count == 0)
			{
				MessageBox.Show("Please make a selection.", "View Sale Error");
			}
			else
			{
				sqlexpression = "";
				// Builds an OR filter from the selected parts, e.g. IDs 5 and 9 give "(PartID = 5)
				// OR (PartID = 9)".
				for (x = 0;x < rows.Count;x++)
				{
					if (sqlexpression.Length != 0)
						sqlexpression = sqlexpression + " OR ";

					sqlexpression = sqlexpression + "(PartID = " + (int)rows[x].Cells[ktcinfo.label(StockTableColumns.i_id)].Value + ")";
				}

				srows = databaseDataSet.SaleParts.Select(sqlexpression);

				sqlexpression = "";
				// A second OR filter is built from the SaleID of each matching sale part. A sale
				// containing two selected parts appears twice, which does not change the OR
				// result.
				for (i = 0;i < srows.Length;i++)
				{
					if (sqlexpression.Length != 0)
						sqlexpression = sqlexpression + " OR ";

					sqlexpression = sqlexpression + "(ID = " + (int)srows[i]["SaleID"] + ")";
				}

				// An empty filter means no sale uses any selected part, so the sales page is left
				// as it was.
				if (sqlexpression.Length != 0)
				{
					editing = true;
					sales_page.TextBox_SaleFilter.Text = "Custom (Sales With Selected Parts)";
					fill_sales_table(sqlexpression, true);
					editing = false;

					SetCurrentPage(Page.Sales, true);
				}
				else
				{
					MessageBox.Show("None of the selected parts have been added to a sale", "View Sales");
				}

			}
		}

		private void createPurchaseOrderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			decimal exchange_rate = 1;
			int dec_zero = 0;
			EditPurchaseOrderDialog dialog = null;
			DataRow row = null;
			int i;
			DataRow[] rows1, rows2, tmprows1, tmprows2;
			int newpoid;
			decimal newpotot;

			//get the supplier information
			rows1 = this.databaseDataSet.Suppliers.Select("ID = " + (int)((ToolStripItem)sender).Tag);
			if (rows1.Length == 0)
			{
				log.error("#1080002 - No supplier information was found while creating a purchase order from the stock alert table for supplier ID " + (int)((ToolStripItem)sender).Tag + ".");
				MessageBox.Show("No supplier information was found!", "Create Purchase Order Error");
				return;
			}

			//get the exchange rate

			decimal exchange_rate2 = exchange_rate;
			tmprows1 = this.databaseDataSet.Currencies.Select("ID = " + rows1[0]["CurrencyID"]);
			if (tmprows1.Length != 0)
			{
				exchange_rate2 = (decimal)tmprows1[0]["ExchangeRate"];
			}

			//inisialize the dialog
			dialog = new EditPurchaseOrderDialog();

			dialog.purchase_order = (databaseDataSet.PurchaseOrdersRow)this.databaseDataSet.PurchaseOrders.NewRow();
			// ID -1 marks the order as not yet saved. The order is added to PurchaseOrders only
			// after the dialog returns OK.
			dialog.purchase_order.ID = -1;
			dialog.purchase_order.Date = DateTime.Now.Date;
			dialog.purchase_order.SupplierID = (int)rows1[0]["ID"];
			dialog.purchase_order.SupplierInvoiceNo = "";
			dialog.purchase_order.CurrencyID = -1;
			dialog.purchase_order.ExchangeRate = exchange_rate2;
			dialog.purchase_order.Subtotal = dec_zero;
			dialog.purchase_order.Shipping = dec_zero;
			dialog.purchase_order.Total = dec_zero;
			dialog.purchase_order.Note = "";

			dialog.purchase_order_parts = databaseDataSet.PurchaseOrderParts;
			dialog.suppliers = databaseDataSet.Suppliers;
			dialog.stock = databaseDataSet.Stock;
			dialog.options = options;
			dialog.delegate_log_error = new EditPurchaseOrderDialog.stringDelegate(log_error);
			//get the stock to order with
			rows2 = this.databaseDataSet.Stock.Select(stock_alert_expression() + " AND (SupplierID = " + rows1[0]["ID"] + ")", "PartNumber ASC");

			if (rows2.Length == 0)
			{
				MessageBox.Show("There are no parts to order from the selected supplier", "Create Purchase Order");
			}
			else
			{
				newpotot = dec_zero;
				for (i = 0;i < rows2.Length;i++)
				{
					row = databaseDataSet.PurchaseOrderParts.NewRow();
					// Temporary part IDs run 0, -1, -2, and PurchaseOrderID -1 marks the rows as
					// belonging to the unsaved order. The rows are added to the shared table so
					// the dialog can show them.
					row["ID"] = 0 - i;
					row["PartID"] = (int)rows2[i]["ID"];
					row["Description"] = Ddb.GetValue(rows2[i],"Description",databaseDataSet.Stock);
					row["Quantity"] = Ddb.GetValue(rows2[i], "MOQ", databaseDataSet.Stock);
					row["Price"] = Ddb.GetValue(rows2[i],"SupplierPrice",databaseDataSet.Stock);

					// Each part is ordered at its MOQ, so the subtotal is price times MOQ summed;
					// e.g. 2.50 × 4 plus 1.00 × 10 gives 20.00. The cast to decimal and int must
					// match the column types.
					newpotot = newpotot + ((decimal)row["Price"] * (int)row["Quantity"]);

					row["PurchaseOrderID"] = -1;
					databaseDataSet.PurchaseOrderParts.Rows.Add(row);
				}

				dialog.purchase_order.Subtotal = newpotot;
				dialog.purchase_order.Total = newpotot;


				// The suppliers page is shown with this supplier selected before the dialog opens.
				SetCurrentPage(Page.Suppliers, true);
				select_row(suppliers_page.SuppliersTable, sutcinfo.label(SuppliersTableColumns.i_id), (int)rows1[0]["ID"]);

				if (dialog.ShowDialog() == DialogResult.OK)
				{
					this.databaseDataSet.PurchaseOrders.Rows.Add(dialog.purchase_order);
					Monitor.Enter(databaseDataSet);
					if (update_database_table(databaseDataSet.PurchaseOrders))
					{
						log.activity("A new purchase order (" + dialog.purchase_order.ID + ") was created for supplier '" + rows1[0]["Name"] + "'");
					}
					else
					{
						log.error("#1065010 - Purchase order update failed while adding a new purchase order.");
					}
					// After the refill, the largest ID is taken as the new order's ID, and parts
					// still marked -1 are repointed to it before they are saved.
					PurchaseOrdersTableAdapter.Fill(databaseDataSet.PurchaseOrders);
					newpoid = Module1.GetLastId(databaseDataSet.PurchaseOrders, "ID");

					tmprows2 = databaseDataSet.PurchaseOrderParts.Select("PurchaseOrderID = " + -1);
					for (i = 0; i < tmprows2.Length; i++)
						tmprows2[i]["PurchaseOrderID"] = newpoid;


					if (!update_database_table(databaseDataSet.PurchaseOrderParts))
						log.error("#1065012 - There was an error updating the purchase order parts table in the database.");

					PurchaseOrderPartsTableAdapter.Fill(databaseDataSet.PurchaseOrderParts);
					Monitor.Exit(databaseDataSet);
					log.activity("Purchase order " + newpoid + " created.");
					fill_purchase_orders_table(true);
				}
				else
				{
					// On cancel, refilling from the database drops the placeholder part rows added
					// above.
					PurchaseOrderPartsTableAdapter.Fill(databaseDataSet.PurchaseOrderParts);
				}
			}
		}

		private void Button_SaleAdd_Click(object sender, EventArgs e)
		{
			decimal dec_zero = 0;
			int i;
			DataRow[] rows;
			object[] p = null;
			int cardid = 0;
			Color c1;

			// An unsaved current sale is saved or reloaded first, so the new sale dialog starts
			// from a consistent Sales table and the page loses its unsaved colour.
			if (!sale_saved)
			{
				if (MessageBox.Show("Do you want to save your changes first?", "Sale not saved", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					save_current_sale();
				}
				else
				{
					reload_current_sale();
				}

				sale_saved = true;

				c1 = Control.DefaultBackColor;
				sales_page.BackColor = c1;
			}

			sale_dialog = new EditSaleDialog();
			// The new row uses -1 for ID, CardID and DayID as "not set" markers. Shipping method
			// and source come from the sales options.
			sale_dialog.sale = (databaseDataSet.SalesRow)this.databaseDataSet.Sales.NewRow();
			sale_dialog.sale.CardID = -1;
			sale_dialog.sale.Label = "";
			sale_dialog.sale.Number = "";
			sale_dialog.sale.TrackingNumber = "";
			sale_dialog.sale.Subtotal = dec_zero;
			sale_dialog.sale.Total = dec_zero;
			sale_dialog.sale.ShippingCost = dec_zero;
			sale_dialog.sale.Status = Sale.Status.Pending;
			sale_dialog.sale.ShippingMethodID = options.sales.default_shipping_method;
			sale_dialog.sale.Source = options.sales.default_source;
			sale_dialog.sale.Date = DateTime.Now.Date;
			sale_dialog.sale.Flag = false;
			sale_dialog.sale.DayID = -1;
			sale_dialog.sale.ID = -1;

			sale_dialog.sales = databaseDataSet.Sales;
			sale_dialog.cards = databaseDataSet.Cards;
			sale_dialog.sale_parts = databaseDataSet.SaleParts;
			sale_dialog.shipping_methods = databaseDataSet.ShippingMethods;
			sale_dialog.sale_sources = databaseDataSet.SaleSource;
			sale_dialog.sale_history = databaseDataSet.SaleHistory;
			sale_dialog.emails_sent = databaseDataSet.EmailsSent;
			sale_dialog.email_templates = databaseDataSet.EmailTemplates;
			sale_dialog.stock = databaseDataSet.Stock;
			sale_dialog.built_stock = databaseDataSet.BuiltStock;
			sale_dialog.webshop_orders = this.databaseDataSet.WebshopOrders;
			sale_dialog.webshop_order_status = this.databaseDataSet.WebshopOrderStatus;
			sale_dialog.trademe_feedback = databaseDataSet.TMFeedback;
			sale_dialog.trademe_sold_listings = databaseDataSet.TMSoldListings;

			sale_dialog.options = options;
			sale_dialog.macro_strings = macro_strings;

			// The dialog is given delegates and thread starts so it can log, update cards, adjust
			// stock, queue items and start labels, emails, order status updates and feedback
			// through this form.
			sale_dialog.delegate_add_history = new EditSaleDialog.addHistoryDelegate(add_sale_history_entry);
			sale_dialog.delegate_update_cards = new EditSaleDialog.voidDelegate(do_card_database_update);
			sale_dialog.delegate_adjust_stock_count = new EditSaleDialog.adjustStockCountDelegate(adjust_stock_count);
			sale_dialog.delegate_log_activity = new EditSaleDialog.stringDelegate(log_activity);
			sale_dialog.delegate_log_error = new EditSaleDialog.stringDelegate(log_error);
			sale_dialog.delegate_attn_que = new EditSaleDialog.queAddDelegate(attention_que_add);
			sale_dialog.delegate_process_que = new EditSaleDialog.queAddDelegate(process_que_add);

			sale_dialog.threadstart_shipping_label = new ParameterizedThreadStart(que_shipping_labels);
			sale_dialog.threadstart_send_email = new ParameterizedThreadStart(send_sale_email);
			sale_dialog.threadstart_update_order_status = new ParameterizedThreadStart(update_webshop_order_status);
			sale_dialog.threadstart_place_feedback = new ParameterizedThreadStart(place_feedback);

			// cardid keeps -1 if the dialog is cancelled and is used at the end to refresh sales
			// for that card.
			cardid = sale_dialog.sale.CardID;

			if (sale_dialog.ShowDialog() == DialogResult.OK)
			{
				editing = true;
				cardid = sale_dialog.sale.CardID;

				Monitor.Enter(databaseDataSet);
				// If the Sales write fails, both tables are reloaded and the method returns while
				// still holding no lock, skipping the card save and page refresh below.
				if (!update_database_table(databaseDataSet.Sales))
				{
					log.error("#0720010 - Sale update failed.");
					SalesTableAdapter.Fill(databaseDataSet.Sales);
					SalePartsTableAdapter.Fill(databaseDataSet.SaleParts);
					Monitor.Exit(databaseDataSet);
					return;
				}
				else
				{
					SalesTableAdapter.Fill(databaseDataSet.Sales);
					// The largest Sales ID after the refill is taken as the new sale, and sale
					// parts stored with SaleID -1 are moved to it.
					int saleid = Module1.GetLastId(databaseDataSet.Sales, "ID");
					log.activity("Sale " + saleid + " added to the database");

					rows = databaseDataSet.SaleParts.Select("SaleID = -1");
					for (i = 0;i < rows.Length;i++)
					{
						rows[i]["SaleID"] = saleid;
					}

					if (!update_database_table(databaseDataSet.SaleParts))
						log.error("#0125010 - There was an error updating the sale parts table in the database.");

					SalePartsTableAdapter.Fill(databaseDataSet.SaleParts);
					Monitor.Exit(databaseDataSet);
					fill_stock_alert_table();

					add_sales_table_row(saleid);

					select_row(sales_page.SalesTable, stcinfo.label(SaleTableColumns.i_id), saleid);
					p = new object[] { "Sale Saved.", -1 };
					// The status bar is updated through the UpdateStatusBarDelegate with Invoke.
					Invoke(UpdateStatusBarDelegate, p);

					sale_saved = true;

					c1 = Control.DefaultBackColor;
					sales_page.BackColor = c1;
				}

				editing = false;
			}

			// Cards are written whether the dialog was accepted or cancelled, since the dialog may
			// change card rows either way.
			Monitor.Enter(databaseDataSet);
			if (!update_database_table(databaseDataSet.Cards))
			{
				log.error("#0740020 - Card update failed when sale dialog was closed.");
			}
			Monitor.Exit(databaseDataSet);

			update_sales_in_table_with_card(cardid);
			update_current_sale();
			save_settings();
			// Reselecting the current page redraws it with the updated data.
			SetCurrentPage(GetCurrentPage(), false);
		}
	}
}
