/*
 * Event handlers for the sales page of the main form. They delete selected sales together with
 * their history, sent emails and parts, save or edit the current sale, and open the related
 * Trademe sold listings, webshop orders, cards or stock on other pages. They also filter the sales
 * grid and queue a shipping label for the current sale's card. The handlers share three pieces of
 * form state. The editing flag is set around programmatic changes so the handlers that check it
 * ignore them. sale_saved and the page background (salmon while unsaved, Control once saved) track
 * unsaved edits of current_sale. Writes to the database take place inside Monitor.Enter/Exit on
 * databaseDataSet.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using System.Net.Mime;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using ICSharpCode.SharpZipLib.Zip;
namespace AuctionManager
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Deletes each selected sale, its SaleHistory rows, the EmailsSent rows those history rows
		/// refer to and its SaleParts rows, optionally restocking the parts. It then writes
		/// SaleHistory, EmailsSent, SaleParts and finally Sales. Each write runs only if the
		/// previous one succeeded.
		/// </summary>
		private void Button_SaleDelete_Click(object sender, System.EventArgs e)
		{
			ProgressDialog p_dialog;
			DataRow[] sale_rows;
			DataRow[] cpart_rows;
			DataRow[] sh_rows;
			DataRow[] emails_rows;
			string s;
			string message;
			int i, j, k;
			Color c;
			DataGridViewSelectedRowCollection selected_rows = null;
			s = null;
			sale_rows = null;
			message = null;
			p_dialog = null;
			sh_rows = null;
			emails_rows = null;
			cpart_rows = null;

			selected_rows = sales_page.SalesTable.SelectedRows;
			if (selected_rows.Count == 0)
			{
				MessageBox.Show("Please make a selection", "Selection Error");
			}
			else
			{
				s = "";
				for (i = 0; i < selected_rows.Count; i++)
				{
					// Selected grid IDs are joined into a comma list, e.g. rows with IDs 4 and 9
					// give "4,9" and the filter "ID IN (4,9)".
					int label_index = (int)selected_rows[i].Cells[stcinfo.label(SaleTableColumns.i_id)].Value;
					if (i > 0)
						s += ",";
					s += "" + label_index;
				}
				// If none of the grid IDs are found in the in-memory Sales table, only the error
				// message at the end is shown.
				sale_rows = databaseDataSet.Sales.Select("ID IN (" + s + ")");
				if (sale_rows.Length != 0)
				{
					message = "Are you sure you want to delete the selected ";
					if (sale_rows.Length > 1)
						message += sale_rows.Length + " sales?";
					else
						message += "sale?";
					if (MessageBox.Show(message, "Delete Selected Sale(s)", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						p_dialog = new ProgressDialog();
						p_dialog.set_image(resources.image_sale_remove);
						p_dialog.Show();
						
						for (i = 0; i < sale_rows.Length; i++)
						{
							// Integer division spreads the major progress over 0 to 89, e.g. three
							// sales report 0, 30 and 60.
							p_dialog.set_major("Deleting selected sales...", i * 90 / sale_rows.Length);
							sh_rows = databaseDataSet.SaleHistory.Select("(SaleID = " +
								sale_rows[i]["ID"] + ")");
							// remove sale history
							for (j = 0; j < sh_rows.Length; j++)
							{
								// History removal uses minor progress 0 to 39 and part removal 40
								// to 79, e.g. four history rows report 0, 10, 20 and 30.
								p_dialog.set_minor("Deleting associated sale history...",
														j * 40 / sh_rows.Length);
								// Each history row's EmailsSentID is read as an int, and the
								// matching EmailsSent rows are deleted with it.
								emails_rows = databaseDataSet.EmailsSent.Select("(ID = " +
									(int)sh_rows[j]["EmailsSentID"] + ")");
								for (k = 0; k < emails_rows.Length; k++)
									emails_rows[k].Delete();
								// DataRow.Delete only marks or detaches the row in the DataSet;
								// the database changes when the tables are written after the loop.
								sh_rows[j].Delete();
							}
							cpart_rows = databaseDataSet.SaleParts.Select("(SaleID = " +
								sale_rows[i]["ID"] + ")");
							// remove associated carious part orders of sale
							for (j = 0; j < cpart_rows.Length; j++)
							{
								p_dialog.set_minor("Deleting associated sale parts...",
														j * 40 / cpart_rows.Length + 40);
								// With the restock option on, each part's sold quantity is passed
								// to adjust_stock_count before its row is deleted.
								if (options.sales.restock_part_quantities)
									adjust_stock_count((int)cpart_rows[j]["PartID"],
									                   (int)cpart_rows[j]["Quantity"]);
								cpart_rows[j].Delete();
							}
							p_dialog.set_minor("Deleting sale...", 90);
							// The sale ID is read for the grid removal before Delete, because a
							// deleted DataRow can no longer be read by its current values.
							remove_sales_table_row((int)sale_rows[i]["ID"]);
							// remove sale row
							sale_rows[i].Delete();
						}
						p_dialog.set_major("Updating database...", 90);
						// The lock covers all four table writes, and every exit from the chain
						// below calls Monitor.Exit exactly once.
						Monitor.Enter(databaseDataSet);
						p_dialog.set_major("Updating database...", 92);
						p_dialog.set_minor("Updating sale history...", 10);
						// On a failed write the error is logged, the dialog closes and the tables
						// after it in the chain are not written.
						if (!update_database_table(databaseDataSet.SaleHistory))
						{
							log.error("#0725030 - Error updating the sale history table while deleting sales.");
							p_dialog.Close();
							Monitor.Exit(databaseDataSet);
						}
						else
						{
							p_dialog.set_major("Updating database...", 94);
							p_dialog.set_minor("Updating emails sent...", 30);
							if (!update_database_table(databaseDataSet.EmailsSent))
							{
								log.error("#0725040 - Error updating the sale emails sent table while deleting sales.");
								p_dialog.Close();
								Monitor.Exit(databaseDataSet);
							}
							else
							{
								p_dialog.set_major("Updating database...", 96);
								p_dialog.set_minor("Updating sale parts...", 50);
								if (!update_database_table(databaseDataSet.SaleParts))
								{
									log.error("#0725050 - Error updating the sale parts table while deleting sales.");
									p_dialog.Close();
									Monitor.Exit(databaseDataSet);
								}
								else
								{
									p_dialog.set_major("Updating database...", 98);
									p_dialog.set_minor("Updating sales...", 70);
									if (!update_database_table(databaseDataSet.Sales))
									{
										log.error("#0725060 - Error updating the sales table while deleting sales.");
										p_dialog.Close();
										Monitor.Exit(databaseDataSet);
									}
									else
									{
										// The lock is released before the UI refresh; the saved
										// flag and Control background clear the unsaved marker.
										Monitor.Exit(databaseDataSet);
										p_dialog.set_major("Refreshing...", 100);
										p_dialog.set_minor("Updating sales...", 100);
										update_current_sale();
										sale_saved = true;
										c = Color.FromKnownColor(KnownColor.Control);
										sales_page.BackColor = c;

										p_dialog.Close();
									}
								}
							}
						}
					}
				}
				else
					MessageBox.Show("There was an error getting the sale information", "Delete Sale(s) Error");
			}
		}
		/// <summary>
		/// Reuses the double-click handler, which does not read its sender or event arguments, so
		/// nulls are passed.
		/// </summary>
		private void Button_SaleEdit_Click(object sender, System.EventArgs e)
		{
			Sale_DoubleClicked(null, null);
		}
		private void Button_SaleSave_Click(object sender, System.EventArgs e)
		{
			// editing stays true during save and refresh, so SaleChanged and the selection handler
			// ignore the events this raises.
			editing = true;
			save_current_sale();
			if (current_sale != null)
			{
				// The grid row and status are updated only when a current sale exists;
				// update_current_sale runs in both cases.
				update_sale_in_table(current_sale.ID);
				Invoke(UpdateStatusBarDelegate, new object[] {"Sale Saved.", -1 });
				sale_saved = true;
				Color c;
				c = Color.FromKnownColor(KnownColor.Control);
				sales_page.BackColor = c;
			}
			else
				Invoke(UpdateStatusBarDelegate, new object[] { "No Sale to Save.", -1 });
			update_current_sale();
			editing = false;
		}
		private void SaleChanged(object sender, System.EventArgs e)
		{
			// Changes are ignored while editing is set or the sales grid has focus, so only edits
			// to the detail controls mark the sale unsaved.
			if (!editing)
			{
				if (!sales_page.SalesTable.Focused)
				{
					if (current_sale != null)
					{
						Invoke(UpdateStatusBarDelegate, new object[] { "Sale Changed.", -1 });
						sale_saved = false;
						Color c;
						// A salmon background is the visible unsaved marker that the save paths
						// reset to Control.
						c = Color.FromKnownColor(KnownColor.Salmon);
						sales_page.BackColor = c;
					}
				}
			}
		}
		private void SalesTable_SelectionChanged(object sender, System.EventArgs e)
		{
			// Skipped during programmatic updates and while the form is being disposed. editing is
			// held true for the rest of the handler, so a re-entrant call from the prompt or save
			// does nothing.
			if (!editing && !Disposing)
			{
				editing = true;
				if (!sale_saved)
				{
					// Unsaved changes of the current sale are either saved or discarded by
					// reloading before update_current_sale switches to the new selection.
					if (MessageBox.Show("Do you want to save your changes?", "Sale not saved", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						save_current_sale();
						Invoke(UpdateStatusBarDelegate, new object[] {"Sale Saved.", -1 });
					}
					else
						reload_current_sale();
					sale_saved = true;
					Color c;
					c = Color.FromKnownColor(KnownColor.Control);
					sales_page.BackColor = c;
				}
				update_current_sale();
				SetCurrentPage(GetCurrentPage(), true);
				editing = false;
			}
		}
		
		/// <summary>
		/// Builds one TMSoldListings filter from the selected Trademe sales and shows the matches
		/// on the Trademe sold tab. A sale whose Number is "123 &amp; 456" and whose card alias is
		/// "bob" adds "((Number IN (123,456)) AND (BuyerName = 'bob'))". Clauses from several sales
		/// are joined with OR.
		/// </summary>
		private void LinkLabel_ViewAuction_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string s;
			DataRow[] sale_rows;
			DataRow[] card_rows;
			string[] split;
			int i, j;
			DataRow[] tm_rows;
			DataGridViewSelectedRowCollection selected_rows = null;
			s = null;
			sale_rows = null;
			card_rows = null;
			tm_rows = null;
			split = null;

			selected_rows = sales_page.SalesTable.SelectedRows;
			if (selected_rows.Count == 0)
				MessageBox.Show("Please make a selection.", "View Sold Listing Error");
			else
			{
				s = "";
				for (i = 0; i < selected_rows.Count; i++)
				{
					sale_rows = databaseDataSet.Sales.Select("ID = " +
										selected_rows[i].Cells[stcinfo.label(SaleTableColumns.i_id)].Value);
					if (sale_rows.Length != 0)
					{
						// Sales with an empty Number or a source other than Trademe add no clause.
						if ((((string)sale_rows[0]["Number"]).Length != 0) &&
							(((int)sale_rows[0]["Source"]) == Sale.Source.Trademe))
						{
							if (s.Length != 0)
								s += " OR ";
							s += "((Number IN (";
							// Spaces are removed before splitting on '&', so "123 & 456" yields
							// "123" and "456".
							split = ((string)sale_rows[0]["Number"]).Replace(" ", "").Split(new char[] { '&' });
							for (j = 0; j < split.Length; j++)
							{
								if (j > 0)
									s += ",";
								s += "" + split[j];
							}
							s += "))";
							// Limit selection to correct card by alias
							card_rows = databaseDataSet.Cards.Select("ID = " + sale_rows[0]["CardID"]);
							if (card_rows.Length != 0)
								s += " AND (BuyerName = '" + ("" + card_rows[0]["Alias"]).Replace("'", "''") + "')";
							s += ")";
						}
					}
				}
				if (s.Length == 0)
					MessageBox.Show("No sale data could be found for the selected sale(s)",
									"View Sold Listing Error");
				else
				{
					tm_rows = databaseDataSet.TMSoldListings.Select(s);
					if (tm_rows.Length != 0)
					{
						// editing is held while the filter text is set programmatically, so
						// handlers that check it ignore the change.
						editing = true;
						trademe_page.TextBox_TmAuctionsFilter.Text = "Custom (View Sold Listings)";
						fill_TM_sold_listings_table(tm_rows, s, true);
						editing = false;
						SetCurrentPage(Page.Trademe, true);
						trademe_page.TabControl_TMAuctions.SelectedTab = trademe_page.tabPageSold;
					}
					else
						MessageBox.Show("No sold listings were found from the selected sale(s)",
										"View Sold Listing Error");
				}
			}
		}
		/// <summary>
		/// Collects the listing numbers of every selected webshop sale into one "Number IN (...)"
		/// filter on WebshopOrders, with no buyer check. For example, "12&amp;13" and "20" give
		/// "Number IN (12,13,20)".
		/// </summary>
		private void viewWebshopOrdersToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string s;
			DataRow[] drs;
			int i, j;
			DataGridViewSelectedRowCollection selected_rows = null;
			s = null;
			drs = null;
			string[] split;

			selected_rows = sales_page.SalesTable.SelectedRows;
			if (selected_rows.Count == 0)
				MessageBox.Show("Please make a selection.", "View Webshop Order Error");
			else
			{
				s = "";
				for (i = 0; i < selected_rows.Count; i++)
				{
					drs = databaseDataSet.Sales.Select("ID = " +
										selected_rows[i].Cells[stcinfo.label(SaleTableColumns.i_id)].Value);
					if (drs.Length != 0)
					{
						if ((((string)drs[0]["Number"]).Length != 0) &&
							(((int)drs[0]["Source"]) == Sale.Source.Webshop))
						{
							split = ((string)drs[0]["Number"]).Replace(" ", "").Split(new char[] { '&' });
							for (j = 0; j < split.Length; j++)
							{
								if (s.Length != 0)
									s += ",";
								s += "" + split[j];
							}
						}
					}
				}
				if (s.Length == 0)
					MessageBox.Show("No sale data could be found for the selected sale(s)",
									"View Webshop Order Error");
				else
				{
					s = "Number IN (" + s + ")";
					drs = databaseDataSet.WebshopOrders.Select(s);
					if (drs.Length != 0)
					{
						// Unlike the Trademe view, the page and tab are switched before the filter
						// text is set under editing.
						fill_webshop_orders_table(drs, s, true);
						SetCurrentPage(Page.Webshop, true);
						webshop_page.TabControl_WebShop.SelectedTab = webshop_page.tabPageOrders;
						editing = true;
						webshop_page.TextBox_WebshopFilter.Text = "Custom (View Webshop Orders)";
						editing = false;
					}
					else
						MessageBox.Show("No webshop orders could be matched to the selected sales",
										"View Webshop Orders Error");
				}
			}
		}
		/// <summary>
		/// Opens the current sale's tracking page in a preview dialog. The shipping method's
		/// TrackingURL has each "&lt;#&gt;" replaced by the tracking number.
		/// </summary>
		private void LinkLabel_Track_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			PreviewDialog preview_dialog = null;
			DataRow[] shipping_method = null;
			shipping_method = databaseDataSet.ShippingMethods.Select("ID = " +
												current_sale.ShippingMethodID);
			// "as string" turns a DBNull URL into null, so a missing URL, a missing method row or
			// an empty tracking number all do nothing.
			if ((shipping_method.Length != 0) && ((shipping_method[0]["TrackingURL"] as string) != null) &&
				(current_sale.TrackingNumber.Length > 0))
			{
				preview_dialog = new PreviewDialog();
				preview_dialog.url = ((string)shipping_method[0]["TrackingURL"]).Replace("<#>", current_sale.TrackingNumber);
				preview_dialog.title = "Tracking " + current_sale.TrackingNumber + " (" + preview_dialog.url + ")";
				preview_dialog.options = options;
				preview_dialog.ShowDialog();
			}
		}
		private void Sale_DoubleClicked(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Editing requires exactly one selected row.
			if (sales_page.SalesTable.SelectedRows.Count != 1)
				MessageBox.Show("Please make a single selection", "Edit Sale Error");
			else
			{
				// Pending changes are saved or discarded first, so the dialog starts from a
				// settled current_sale.
				if (!sale_saved)
				{
					if (MessageBox.Show("Do you want to save your changes first?", "Sale not saved", MessageBoxButtons.YesNo) == DialogResult.Yes)
						save_current_sale();
					else
						reload_current_sale();
					sale_saved = true;
					Color c;
					c = Color.FromKnownColor(KnownColor.Control);
					sales_page.BackColor = c;
				}

				// The dialog edits current_sale directly and receives the shared data tables, so
				// its changes are what the OK branch writes.
				sale_dialog = new EditSaleDialog();
				sale_dialog.sale = current_sale;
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
				sale_dialog.webshop_orders = databaseDataSet.WebshopOrders;
				sale_dialog.webshop_order_status = databaseDataSet.WebshopOrderStatus;
				sale_dialog.trademe_feedback = databaseDataSet.TMFeedback;
				sale_dialog.trademe_sold_listings = databaseDataSet.TMSoldListings;
				sale_dialog.options = options;
				sale_dialog.macro_strings = macro_strings;
				// These delegates let the dialog call back into the form for history, card
				// updates, stock, logging and queueing. The thread starts hand it the form's
				// label, email, order-status and feedback workers.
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

				if (sale_dialog.ShowDialog() == DialogResult.OK)
				{
					Monitor.Enter(databaseDataSet);
					// Each write failure here is only logged; the remaining writes still run,
					// unlike the stop-on-failure chain in the delete handler.
					if (!update_database_table(current_sale))
						log.error("#0125005 - There was an error saving sale " +
										current_sale.ID + " to the database.");
					if (!update_database_table(databaseDataSet.SaleParts))
						log.error("#0125010 - There was an error updating the sale parts table in the database.");
					if (!update_database_table(databaseDataSet.Stock))
						log.error("#0125015 - There was an error updating the stock table in the database.");
					Monitor.Exit(databaseDataSet);
					log.activity("Sale saved from sale dialog. Card ID: " + current_sale.CardID);
					fill_stock_alert_table();
					Invoke(UpdateStatusBarDelegate, new object[] { "Sale Saved.", -1 });
					sale_saved = true;
					Color c;
					c = Color.FromKnownColor(KnownColor.Control);
					sales_page.BackColor = c;
				}
				// The Cards table is written whether or not the dialog returned OK.
				Monitor.Enter(databaseDataSet);
				if (update_database_table(databaseDataSet.Cards))
				{
					// Update the cards table and shipping history in the form
					// in case the card's sale details changed.
					update_card_in_table(current_sale.CardID);
				}
				else
					log.error("#0740020 - Card update failed when sale dialog was closed.");
				Monitor.Exit(databaseDataSet);
				// Refreshes every sales grid row tied to the sale's card, then reloads the current
				// sale, saves settings and redraws the page.
				update_sales_in_table_with_card(current_sale.CardID);
				update_current_sale();
				save_settings();
				SetCurrentPage(GetCurrentPage(), false);
			}
		}
		/// <summary>
		/// Collects the CardID of each selected sale into an "ID IN (...)" filter on Cards.
		/// Duplicates are harmless, e.g. two sales of card 7 give "ID IN (7,7)" and select one
		/// card.
		/// </summary>
		private void viewCardToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string s;
			int i;
			DataGridViewSelectedRowCollection selected_rows = null;
			s = null;

			selected_rows = sales_page.SalesTable.SelectedRows;
			if (selected_rows.Count == 0)
				MessageBox.Show("Please make a selection", "View Card Error");
			else
			{
				s = "";
				for (i = 0; i < selected_rows.Count; i++)
				{
					DataRow[] cards_rows = databaseDataSet.Sales.Select("ID = " +
										selected_rows[i].Cells[stcinfo.label(SaleTableColumns.i_id)].Value);
					if (cards_rows.Length != 0)
					{
						if (s.Length != 0)
							s += ",";
						s += "" + cards_rows[0]["CardID"];
					}
				}
				if (s.Length == 0)
					MessageBox.Show("No card data could be found for the selected sale(s)", "View Card Error");
				else
				{
					s = "ID IN (" + s + ")";
					DataRow[] card_rows = databaseDataSet.Cards.Select(s);
					if (card_rows.Length != 0)
					{
						// Here the filter text is set before the table is filled and the page
						// switched.
						editing = true;
						cards_page.TextBox_CardFilter.Text = "Cards From Selected Sales";
						editing = false;
						fill_cards_table(card_rows, s, true);
						SetCurrentPage(Page.Cards, true);
					}
					else
						MessageBox.Show("There is no card assigned to the selected sale", "View Card Error");
				}
			}
		}
		/// <summary>
		/// Gathers the PartID of every SaleParts row of each selected sale into an "ID IN (...)"
		/// filter on Stock. Sales without parts contribute nothing.
		/// </summary>
		private void viewStockToolStripMenuItem3_Click(object sender, System.EventArgs e)
		{
			string s;
			int i, j;
			DataGridViewSelectedRowCollection selected_rows = null;
			s = null;
			DataRow[] stock_rows;
			DataRow[] sale_part_rows = null;
			stock_rows = null;

			selected_rows = sales_page.SalesTable.SelectedRows;
			if (selected_rows.Count == 0)
				MessageBox.Show("Please make a selection", "View Part Error");
			else
			{
				s = "";
				for (j = 0; j < selected_rows.Count; j++)
				{
					sale_part_rows = databaseDataSet.SaleParts.Select("SaleID = " +
										selected_rows[j].Cells[stcinfo.label(SaleTableColumns.i_id)].Value);
					for (i = 0; i < sale_part_rows.Length; i++)
					{
						if (s.Length != 0)
							s += ",";
						s += "" + sale_part_rows[i]["PartID"] + "";
					}
				}
				if (s.Length == 0)
					MessageBox.Show("No sale part data could be found for the selected sale(s)", "View Part Error");
				else
				{
					s = "ID IN (" + s + ")";
					stock_rows = databaseDataSet.Stock.Select(s);
					if (stock_rows.Length != 0)
					{
						editing = true;
						stock_page.TextBox_StockFilter.Text = "Custom (View Sale Parts)";
						// The product group combo is reset to its first entry while editing is
						// held, alongside the custom filter text.
						stock_page.ComboBox_ProductGroup.SelectedIndex = 0;
						editing = false;
						fill_stock_table(stock_rows, s, true);
						SetCurrentPage(Page.Stock, true);
					}
					else
						MessageBox.Show("No parts were found for the selected sale", "View Part Error");
				}
			}
		}

		private void TextBox_SaleFilter_TextChanged(object sender, System.EventArgs e)
		{
			// The empty branch ignores programmatic text changes. While the timer runs, or before
			// filterDelegate has ever been set, the timer is restarted and this handler is stored
			// in filterDelegate. Filtering happens only on a call arriving with the timer stopped
			// and filterDelegate already set.
			if (editing);
			else if (filter_timer.Enabled || (filterDelegate == null))
			{
				filter_timer.Stop();
				filterDelegate = new eventDelegate(TextBox_SaleFilter_TextChanged);
				filter_timer.Start();
			}
			else
			{
				// An unsaved sale is resolved through the selection handler's prompt before the
				// grid is refilled.
				if (!sale_saved)
					SalesTable_SelectionChanged(null, null);
				fill_sales_table(sales_search_expression(sales_page.TextBox_SaleFilter.Text, true), true);
				SetCurrentPage(GetCurrentPage(), true);
				set_count_status();
			}
		}
		private void Button_ClearSalesFilter_Click(object sender, System.EventArgs e)
		{
			// Clearing non-empty text raises TextChanged, which refilters; when the text is
			// already empty, the handler is called directly so the table is still refilled.
			if (sales_page.TextBox_SaleFilter.Text.Length != 0)
				sales_page.TextBox_SaleFilter.Text = "";
			else
				TextBox_SaleFilter_TextChanged(null, null);
		}
		private void Button_SaleMoreFilterOptions_Click(object sender, System.EventArgs e)
		{
			ChooseDateRange chose_date_range = null;

			chose_date_range = new ChooseDateRange();
			Point point;
			// PointToScreen(Point.Empty) is the button's top-left corner on screen, so the popup
			// opens 4 pixels below it.
			Point screenPoint = sales_page.Button_SaleMoreFilterOptions.PointToScreen(Point.Empty);
			point = new Point(screenPoint.X, screenPoint.Y + 4);
			chose_date_range.Location = point;
			chose_date_range.date_from = options.sales.filter_date_from;
			chose_date_range.date_to = options.sales.filter_date_to;
			// The stored filter bits are narrowed to short for the dialog; the date range and bits
			// are written back to options only on OK, followed by a refill using the current text.
			chose_date_range.filter_bits = (short)options.sales.filter_bits;
			if (chose_date_range.ShowDialog() == DialogResult.OK)
			{
				options.sales.filter_date_from = chose_date_range.date_from;
				options.sales.filter_date_to = chose_date_range.date_to;
				options.sales.filter_bits = chose_date_range.filter_bits;
				fill_sales_table(sales_search_expression(sales_page.TextBox_SaleFilter.Text, true), true);
			}
		}
		/// <summary>
		/// Builds an editable shipping label from the current sale's card, warns if a similar label
		/// is already queued, queues it and reports a rural address. A business card gives its
		/// LastName plus an "Attn:" contact line; otherwise FirstName and LastName. Address, city
		/// with postcode and country follow on their own lines.
		/// </summary>
		private void Button_SaleShippingLabel_Click(object sender, System.EventArgs e)
		{
			DataRow[] cards_rows = null;
			EditLabelDialog edit_label_dialog = null;
			ShippingLabel[] labels;
			string[] lines;
			int i;
			string s;
			DataRow[] addrkw_rows;
			string ts;
			ShippingLabel[] cl;
			object[] result;
			string xx = null;
			result = null;
			cl = null;
			s = null;
			char[] charseparator;
			string message = null;
			lines = null;
			labels = null;
			ts = null;
			addrkw_rows = null;
			// Get the card information, exit if no card present
			cards_rows = databaseDataSet.Cards.Select("ID = " + current_sale.CardID);
			if (cards_rows.Length == 0)
			{
				MessageBox.Show("No card information was found!", "Send Email");
				return;
			}
			edit_label_dialog = new EditLabelDialog();
			if ((bool)cards_rows[0]["Business"])
			{
				edit_label_dialog.label = (string)cards_rows[0]["LastName"];
				if (((string)cards_rows[0]["Contact"]).Length != 0)
					edit_label_dialog.label += "\r\nAttn: " + cards_rows[0]["Contact"];
			}
			else
			{
				if (((string)cards_rows[0]["FirstName"]).Length != 0)
					edit_label_dialog.label = (string)cards_rows[0]["FirstName"] + " ";
				edit_label_dialog.label += (string)cards_rows[0]["LastName"];
			}
			edit_label_dialog.label += "\r\n" + (string)cards_rows[0]["Address"];
			// The city line (with postcode) and the country line are added only when City or
			// Country is non-empty.
			if (((string)cards_rows[0]["City"]).Length != 0)
				edit_label_dialog.label += "\r\n" + (string)cards_rows[0]["City"] + " " + (string)cards_rows[0]["PostCode"];
			if (((string)cards_rows[0]["Country"]).Length != 0)
				edit_label_dialog.label += "\r\n" + (string)cards_rows[0]["Country"];
			edit_label_dialog.options = options;

			if (edit_label_dialog.ShowDialog() != DialogResult.OK)
				return;

			// For the duplicate check, text is uppercased and stripped of spaces and newlines, so
			// "John Smith\r\n1 Main St" becomes "JOHNSMITH1MAINST".
			ts = Misc.Strings.RemoveChars(edit_label_dialog.label.ToUpper()," " + Environment.NewLine);
			// Only the first item returned for key 5, the same key passed to attention_que_add
			// below, is searched for labels.
			result = attention_que.get_items(5);
			if (result.Length != 0)
			{
				cl = (ShippingLabel[])result[0];
				for (i = 0; i < cl.Length; i++)
				{
					s = cl[i].name + cl[i].address;
					s = Misc.Strings.RemoveChars(s.ToUpper(), " " + Environment.NewLine);
					// A match in either direction counts as a duplicate. Yes ends the search and
					// continues; No abandons the label.
					if (s.Contains(ts) || ts.Contains(s))
					{
						message = "It appears that label already exists in the que. Do you still want to add it?";
						if (MessageBox.Show(message, "Label already found in que",
							MessageBoxButtons.YesNo) == DialogResult.Yes)
							break;
						else
							return;
					}
				}
			}
			charseparator = new char[] { '\n' };
			// After removing carriage returns, the first line becomes the name and the rest are
			// rejoined with \r\n as the address; a single-line label leaves the address unset.
			lines = edit_label_dialog.label.Replace("\r", "").Split(charseparator);
			Array.Resize(ref labels, 1);
			labels[0] = new ShippingLabel();
			if (lines.Length > 0)
				labels[0].name = lines[0];
			if (lines.Length > 1)
			{
				labels[0].address = "";
				for (i = 1; i < lines.Length; i++)
				{
					if (i > 1)
						labels[0].address += "\r\n";
					labels[0].address += lines[i];
				}
			}
			// With one label this gives "Print 1 Shipping Labels".
			xx = "Print # Shipping Labels".Replace("#", "" + labels.Length);
			attention_que_add(new ParameterizedThreadStart(que_shipping_labels), labels, xx, 5);
			xx = labels[0].name + "\r\n" + labels[0].address + "\r\n";
			// Keywords are checked in table order, case-sensitively, against the name and address.
			// The first contained keyword shows its message. Otherwise, a Rural-flagged card
			// triggers the flag message on the first non-matching keyword. An empty keyword table
			// skips both checks.
			addrkw_rows = databaseDataSet.RuralDeliveryKeywords.Select();
			for (i = 0; i < addrkw_rows.Length; i++)
			{
				if (xx.Contains((string)addrkw_rows[i]["Keyword"]))
				{
					MessageBox.Show("This address has been detected as rural based on the\n" +
						"keyword '" + addrkw_rows[i]["Keyword"] + "'",
						"Rural Delivery Address Detected");
					break;
				}
				else
				{
					if ((bool)cards_rows[0]["Rural"])
					{
						MessageBox.Show("This address is flagged as rural.", "Rural Delivery Address Detected");
						break;
					}
				}
			}
		}
	}
}
