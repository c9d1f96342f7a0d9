/*
 * Menu, key and selection handlers on the main form that act on the selected rows of the stock
 * grid and of the current, sold and unsold listing grids. Bulk stock edits write into the
 * in-memory dataset's Stock table, save that table to the database while holding a Monitor lock on
 * the dataset, and then refresh each affected grid row by ID. The listing handlers do one of three
 * things: open a listing page in the embedded browser; build a DataTable Select filter from the
 * selection and show the matching sales, cards, parts or auction templates on another page; or add
 * background jobs through process_que_add. Before writing a caption into another page's filter
 * box, they set the shared editing flag to true and clear it afterwards, so handlers that check
 * the flag return early instead of re-filtering.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using AuctionManager;
using System.Data.SqlTypes;

namespace AuctionManager
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Sets the MOQ column of every selected stock row to one value typed into a dialog. The
		/// dialog is prefilled only when all the selected rows show the same MOQ.
		/// </summary>
		private void orderQuantityToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			DataGridViewSelectedRowCollection collection = null;
			TextInputDialog dialog = null;
			string value = null;
			int stock_id = 0;
			DataRow[] rows = null;
			collection = this.stock_page.StockTable.SelectedRows;
			// With nothing selected, no dialog is shown.
			if (collection.Count == 0)
				return;
			dialog = new TextInputDialog();
			dialog.Text = "Edit Order Quantity Value";
			dialog.Label.Text = "Enter Order Quantity Value";
			value = "";
			int indx3 = 0;
			// Each row's MOQ text is compared with the first row's, and the loop breaks at the
			// first difference, so indx3 reaches Count only when all rows agree. For example, MOQs
			// 5, 5, 5 prefill "5", while 5, 10 break at index 1 and leave the box empty.
			while (indx3 < collection.Count)
			{
				if (indx3 == 0)
				{
					// Prepending "" turns the cell value into text, so numbers and empty cells are
					// compared as strings.
					value = "" + collection[indx3].Cells[this.ktcinfo.label(StockTableColumns.i_moq)].Value;
				}
				if ("" + collection[indx3].Cells[this.ktcinfo.label(StockTableColumns.i_moq)].Value != value)
					break;
				checked { ++indx3; }
			}
			if (indx3 == collection.Count)
			{
				dialog.TextBox.Text = value;
			}
			if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// The bound Count - 1 + 1 is simply Count, so every selected row is visited.
				for (int i = 0; i < checked(collection.Count - 1 + 1); i = checked(i + 1))
				{
					// The grid's ID cell must hold an int for this cast to succeed; the ID is then
					// used to find the backing dataset row.
					stock_id = (int)collection[i].Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value;
					rows = this.databaseDataSet.Stock.Select("ID = '" + stock_id + "'");
					if (rows.Length != 0)
					{
						// The same text from the dialog is converted and written to each matched
						// row; rows whose ID is not found in Stock are skipped.
						rows[0]["MOQ"] = (object)Misc.Strings.ToInt(dialog.TextBox.Text);
					}
				}
				// The lock serialises the save with any other code that locks the same dataset
				// object.
				Monitor.Enter((object)this.databaseDataSet);
				// The whole Stock table is passed rather than only the edited rows.
				if (!this.update_database_table((DataTable)this.databaseDataSet.Stock))
				{
					// A failed save is only logged; the in-memory values stay changed and the rows
					// below are still refreshed.
					this.log.error("#0875010 - Stock part update failed (set selected order quantities).");
				}
				Monitor.Exit((object)this.databaseDataSet);
				// Each grid row is refreshed by ID only after the save, so the grid reflects the
				// dataset as it stands after the update.
				for (int index = 0; index < checked(collection.Count - 1 + 1); index = checked(index + 1))
				{
					this.update_part_in_table((int)collection[index].Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value);
				}
			}
		}

		/// <summary>
		/// Assigns one product group to every selected stock row, using a combo box that lists the
		/// group labels. The combo box is preset when all the selected rows already share a group.
		/// </summary>
		private void groupToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			DataGridViewSelectedRowCollection collection = null;
			TextInputDialog dialog = null;
			string value = null;
			DataRow[] groups = null;
			int group_id = -1;
			int stock_id = 0;
			DataRow[] rows = null;
			value = null;
			groups = null;
			rows = null;
			collection = this.stock_page.StockTable.SelectedRows;
			if (collection.Count == 0)
				return;
			dialog = new TextInputDialog();
			dialog.Text = "Edit Product Group";
			dialog.Label.Text = "Choose Product Group:";
			dialog.show_text = false;
			dialog.show_combo = true;
			// An empty filter selects every group, sorted by the Order column, so the combo box
			// lists the labels in that order.
			groups = this.databaseDataSet.ProductGroups.Select("", "Order ASC");
			for (int i = 0; i < groups.Length; i = checked(i + 1))
			{
				dialog.ComboBox_List.Items.Add((string)groups[i]["Label"]);
			}
			value = "";
			int indx4 = 0;
			while (indx4 < collection.Count)
			{
				if (indx4 == 0)
				{
					// The grid's group cell holds the label text, and that text is what gets
					// compared across rows and used as the preset.
					value = (string)collection[indx4].Cells[this.ktcinfo.label(StockTableColumns.i_group)].Value;
				}
				if ((string)collection[indx4].Cells[this.ktcinfo.label(StockTableColumns.i_group)].Value != value)
					break;
				checked { ++indx4; }
			}
			if (indx4 == collection.Count)
			{
				dialog.ComboBox_List.Text = value;
			}
			if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// The chosen label is looked up again to get its ID; single quotes are doubled so
				// the label can sit inside a quoted filter literal.
				groups = this.databaseDataSet.ProductGroups.Select("Label = '" + dialog.ComboBox_List.Text.Replace("'", "''") + "'");
				// If no group has that label, for example when text not in the list is typed,
				// group_id stays -1 and -1 is written to every selected row.
				if (groups.Length != 0)
				{
					group_id = (int)groups[0]["ID"];
				}
				for (int i = 0; i < checked(collection.Count - 1 + 1); i = checked(i + 1))
				{
					stock_id = (int)collection[i].Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value;
					rows = this.databaseDataSet.Stock.Select("ID = '" + stock_id + "'");
					if (rows.Length != 0)
					{
						rows[0]["GroupID"] = (object)group_id;
					}
				}
				Monitor.Enter((object)this.databaseDataSet);
				if (!this.update_database_table((DataTable)this.databaseDataSet.Stock))
				{
					// Same save-then-refresh order as the MOQ handler: a failure is logged and the
					// rows are still refreshed.
					this.log.error("#0880010 - Stock part update failed (set selected group).");
				}
				Monitor.Exit((object)this.databaseDataSet);
				for (int index = 0; index < checked(collection.Count - 1 + 1); index = checked(index + 1))
				{
					this.update_part_in_table((int)collection[index].Cells[this.ktcinfo.label(StockTableColumns.i_id)].Value);
				}
			}
		}

		/// <summary>
		/// Lets the user type into the stock grid to drive its filter box.
		/// </summary>
		private void StockTable_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only Ctrl on its own is caught here, so key presses made while Ctrl alone is held
			// fall through to shortcuts; Ctrl combined with other modifiers does not match.
			if (Control.ModifierKeys == Keys.Control)
				return;
			switch (e.KeyChar)
			{
				// Enter moves the selection to the next grid row.
				case '\r':
					Misc.Data.SelectNextRow(stock_page.StockTable, false);
					break;
				// Escape clears the filter text and resets the group combo box to its first entry.
				case '\u001b':
					stock_page.TextBox_StockFilter.Text = "";
					stock_page.ComboBox_ProductGroup.SelectedIndex = 0;
					break;
				// Backspace trims one character from the end of the filter and does nothing when
				// the filter is already empty.
				case '\b':
					if (!(stock_page.TextBox_StockFilter.Text.Length == 0))
					{
						stock_page.TextBox_StockFilter.Focus();
						stock_page.TextBox_StockFilter.Text = stock_page.TextBox_StockFilter.Text.Substring(0, stock_page.TextBox_StockFilter.Text.Length - 1);
					}
					break;
				// Any other character replaces the filter text with just that character and moves
				// focus to the box. The caret goes to the end, so later keystrokes land in the box
				// and are appended.
				default:
					stock_page.TextBox_StockFilter.Focus();
					stock_page.TextBox_StockFilter.Text = "" + e.KeyChar;
					stock_page.TextBox_StockFilter.SelectionLength = 0;
					stock_page.TextBox_StockFilter.SelectionStart = stock_page.TextBox_StockFilter.Text.Length;
					break;
			}
		}

		/// <summary>
		/// Re-filters the stock grid when the product group combo box changes. The last entry is
		/// treated as a command that opens the group editor.
		/// </summary>
		private void ComboBox_StockProductGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EditProductGroups dialog = null;
			// Returns early while other handlers are setting filter controls programmatically.
			if (editing)
				return;
			int index2 = stock_page.ComboBox_ProductGroup.SelectedIndex;
			if (index2 < 0)
				return;
			if (index2 == stock_page.ComboBox_ProductGroup.Items.Count - 1)
			{
				dialog = new EditProductGroups();
				// The editor is given the live ProductGroups table, so its changes are made
				// directly in the dataset.
				dialog.product_groups = this.databaseDataSet.ProductGroups;
				if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					Monitor.Enter((object)this.databaseDataSet);
					if (!this.update_database_table((DataTable)this.databaseDataSet.ProductGroups))
					{
						this.log.error("#0885010 - Product groups update failed.");
					}
					// After saving, the table is refilled from the database inside the same lock.
					// The combo box is then rebuilt from the refilled table.
					this.ProductGroupsTableAdapter.Fill(this.databaseDataSet.ProductGroups);
					Monitor.Exit((object)this.databaseDataSet);
					this.load_product_groups();
				}
				else
				{
					// On cancel, the table is still refilled from the database, because the dialog
					// worked on the live table.
					Monitor.Enter((object)this.databaseDataSet);
					this.ProductGroupsTableAdapter.Fill(this.databaseDataSet.ProductGroups);
					Monitor.Exit((object)this.databaseDataSet);
				}
				// Moving back to the first entry keeps the edit command from staying selected.
				stock_page.ComboBox_ProductGroup.SelectedIndex = 0;
			}
			// Re-applies the current filter text together with the newly chosen group.
			this.fill_stock_table(this.stock_search_expression(stock_page.TextBox_StockFilter.Text, true), true);
			this.set_count_status();
		}

		/// <summary>
		/// Opens the single selected current listing in the embedded browser. The listing number is
		/// read from the grid's current row.
		/// </summary>
		private void ViewCurrentAuctionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string number = null;
			if (trademe_page.CurrentTMAuctionsTable.SelectedRows.Count == 0)
			{
				MessageBox.Show("Please make a selection.", "Selection Error");
				return;
			}
			else if (trademe_page.CurrentTMAuctionsTable.SelectedRows.Count > 1)
			{
				MessageBox.Show("Please make a single selection", "Selection Error");
				return;
			}
			number = (string)trademe_page.CurrentTMAuctionsTable.CurrentRow.Cells[this.catcinfo.label(CurrentAuctionTableColumns.i_number)].Value;
			// The listing number is appended to the listing URL without any change.
			this.browser_page.web_browser_navigate("www.trademe.co.nz/Browse/Listing.aspx?id=" + number);
			this.SetCurrentPage(global::Page.Browser, true);
		}

		/// <summary>
		/// Shows the sales recorded for the selected sold listings. For each listing, it finds the
		/// card whose Alias equals the listing's name cell and matches sales by that card and by
		/// listing number.
		/// </summary>
		private void ViewSaleToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string exp = null;
			DataGridViewSelectedRowCollection collection = null;
			string number = null;
			string name = null;
			DataRow[] card_rows = null;
			DataRow[] rows = null;
			number = null;
			name = null;
			card_rows = null;
			rows = null;
			if (trademe_page.SoldTMAuctionsTable.SelectedRows.Count == 0)
			{
				MessageBox.Show("Please make a selection.", "Selection Error");
				return;
			}
			collection = trademe_page.SoldTMAuctionsTable.SelectedRows;
			exp = "";
			for (int indx2 = 0; indx2 < checked(collection.Count - 1 + 1); indx2 = checked(indx2 + 1))
			{
				number = (string)collection[indx2].Cells[this.satcinfo.label(SoldAuctionTableColumns.i_number)].Value;
				name = (string)collection[indx2].Cells[this.satcinfo.label(SoldAuctionTableColumns.i_name)].Value;
				// Only the first card whose Alias matches is used; listings with no matching card
				// add nothing to the filter.
				card_rows = this.databaseDataSet.Cards.Select("Alias = '" + ("" + name).Replace("'", "''") + "'");
				if (!(card_rows.Length == 0))
				{
					if (!(exp.Length == 0))
					{
						exp = exp + " OR ";
					}
					// For example, card ID 12 and listing number 123 give "((CardID = 12) AND
					// (Number LIKE '*123*'))", which matches any sale of that card whose Number
					// contains 123 anywhere.
					exp = exp + "((CardID = " + card_rows[0]["ID"] + ") AND (Number LIKE '*" + number + "*'))";
				}
			}
			// When no selected listing matched a card, rows stays null and the final else branch
			// shows the message.
			if (!(exp.Length == 0))
			{
				rows = this.databaseDataSet.Sales.Select(exp);
			}
			if (!(rows == null))
			{
				if (rows.Length != 0)
				{
					editing = true;
					sales_page.TextBox_SaleFilter.Text = "Custom (Sales for selected listings)";
					editing = false;
					// The expression is passed along with the rows so the sales page knows the
					// filter it is showing.
					this.fill_sales_table(rows, exp, true);
					this.SetCurrentPage(global::Page.Sales, true);
				}
				else
				{
					MessageBox.Show("No sale was found for the selected sold listing(s)", "View Sale Error");
				}
			}
			else
			{
				MessageBox.Show("No sale was found for the selected sold listing(s)", "View Sale Error");
			}
		}

		/// <summary>
		/// Shows the cards whose Alias equals the name on any selected sold listing. For example,
		/// names a and b'c give "(Alias = 'a') OR (Alias = 'b''c')".
		/// </summary>
		private void viewCardForSoldListingToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string exp = null;
			DataGridViewSelectedRowCollection collection = null;
			string name = null;
			DataRow[] rows = null;
			if (trademe_page.SoldTMAuctionsTable.SelectedRows.Count == 0)
			{
				MessageBox.Show("Please make a selection.", "Selection Error");
				return;
			}
			collection = trademe_page.SoldTMAuctionsTable.SelectedRows;
			exp = "";
			for (int i = 0; i < checked(collection.Count - 1 + 1); i = checked(i + 1))
			{
				name = (string)collection[i].Cells[this.satcinfo.label(SoldAuctionTableColumns.i_name)].Value;
				if (!(exp.Length == 0))
				{
					exp = exp + " OR ";
				}
				// Prepending "" turns a null name into an empty string before its quotes are
				// doubled.
				name = ("" + name).Replace("'", "''");
				exp = exp + "(Alias = '" + name + "')";
			}
			if (!(exp.Length == 0))
			{
				rows = this.databaseDataSet.Cards.Select(exp);
				if (rows.Length != 0)
				{
					editing = true;
					cards_page.TextBox_CardFilter.Text = "Custom (Cards for selected listings)";
					editing = false;
					this.fill_cards_table(rows, exp, true);
					this.SetCurrentPage(global::Page.Cards, true);
				}
				else
				{
					MessageBox.Show("No card was found for the selected sold listing(s)", "View Card Error");
				}
			}
		}

		/// <summary>
		/// Opens one selected sold listing in the browser, taking the listing number from the
		/// TMSoldListings row that matches the grid's ID cell. If no row has that ID, nothing
		/// happens.
		/// </summary>
		private void ViewSoldAuctionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			DataRow[] rows = null;
			int id = 0;
			if (trademe_page.SoldTMAuctionsTable.SelectedRows.Count == 0)
			{
				MessageBox.Show("Please make a selection.", "Selection Error");
				return;
			}
			else if (trademe_page.SoldTMAuctionsTable.SelectedRows.Count > 1)
			{
				MessageBox.Show("Please select a single sold listing to view", "View Listing Error");
				return;
			}
			id = (int)trademe_page.SoldTMAuctionsTable.SelectedRows[0].Cells[this.satcinfo.label(SoldAuctionTableColumns.i_id)].Value;
			rows = this.databaseDataSet.TMSoldListings.Select("(ID = " + id + ")");
			if (!(rows.Length == 0))
			{
				browser_page.web_browser_navigate("www.trademe.co.nz/Browse/Listing.aspx?id=" + rows[0]["Number"]);
				this.SetCurrentPage(global::Page.Browser, true);
			}
		}

		/// <summary>
		/// Reuses the sold grid's double-click handler, passing null for both arguments.
		/// </summary>
		private void viewDetailsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.trademe_page.SoldTMAuctionsTable_CellDoubleClick(null, null);
		}

		/// <summary>
		/// Flips the FBReceived flag of the sold grid's current row after a yes/no prompt. Only
		/// that one row changes, even when several rows are selected.
		/// </summary>
		private void toggleFeedbackReceivedToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string text = null;
			DataRow[] rows = null;
			if (trademe_page.SoldTMAuctionsTable.SelectedRows.Count == 0)
			{
				MessageBox.Show("Please make a selection.", "Selection Error");
				return;
			}
			int id = (int)trademe_page.SoldTMAuctionsTable.CurrentRow.Cells[this.satcinfo.label(SoldAuctionTableColumns.i_id)].Value;
			rows = this.databaseDataSet.TMSoldListings.Select("(ID = " + id + ")");
			if (rows.Length != 0)
			{
				bool value = (bool)rows[0]["FBReceived"];
				text = "Are you sure you want to change the feedback status to ";
				// The prompt names the state being switched to: a currently true flag produces
				// "...to not received?".
				if (value)
				{
					text = text + "not ";
				}
				text = text + "received?";
				if (MessageBox.Show(text, "Change Feedback Received State", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
				{
					rows[0]["FBReceived"] = (object)(!value);
					Monitor.Enter((object)this.databaseDataSet);
					// Only this one row is passed to the save.
					if (!this.update_database_table(rows[0]))
					{
						this.log.error("#0895010 - Trade Me sold listings update failed.");
					}
					Monitor.Exit((object)this.databaseDataSet);
					// Refreshes the grid row after the save attempt, whether or not the save
					// succeeded.
					this.update_sold_listing_in_table(id);
				}
			}
		}

		/// <summary>
		/// Same flow as the feedback-received toggle, applied to the FBPlaced column.
		/// </summary>
		private void toggleFeedbackPlacedToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string text = null;
			DataRow[] rows = null;
			if (trademe_page.SoldTMAuctionsTable.SelectedRows.Count == 0)
			{
				MessageBox.Show("Please make a selection.", "Selection Error");
				return;
			}
			int id = (int)trademe_page.SoldTMAuctionsTable.CurrentRow.Cells[this.satcinfo.label(SoldAuctionTableColumns.i_id)].Value;
			rows = this.databaseDataSet.TMSoldListings.Select("(ID = " + id + ")");
			if (rows.Length != 0)
			{
				bool value = (bool)rows[0]["FBPlaced"];
				text = "Are you sure you want to change the feedback status to ";
				if (value)
				{
					text = text + "not ";
				}
				text = text + "placed?";
				if (MessageBox.Show(text, "Change Feedback Placed State", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
				{
					rows[0]["FBPlaced"] = (object)(!value);
					Monitor.Enter((object)this.databaseDataSet);
					if (!this.update_database_table(rows[0]))
					{
						this.log.error("#0900010 - Trade Me sold listings update failed.");
					}
					Monitor.Exit((object)this.databaseDataSet);
					this.update_sold_listing_in_table(id);
				}
			}
		}

		/// <summary>
		/// Opens one selected unsold listing in the browser, using the Number stored in
		/// TMUnsoldListings for the grid row's ID.
		/// </summary>
		private void viewUnsoldAuctionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			DataRow[] rows = null;
			int id = 0;
			if (trademe_page.UnsoldTMAuctionsTable.SelectedRows.Count == 0)
			{
				MessageBox.Show("Please make a selection.", "Selection Error");
				return;
			}
			else if (trademe_page.UnsoldTMAuctionsTable.SelectedRows.Count > 1)
			{
				MessageBox.Show("Please make a single selection", "View Listing Error");
				return;
			}
			id = (int)trademe_page.UnsoldTMAuctionsTable.CurrentRow.Cells[this.uatcinfo.label(UnsoldAuctionTableColumns.i_id)].Value;
			rows = this.databaseDataSet.TMUnsoldListings.Select("(ID = " + id + ")");
			if (!(rows.Length == 0))
			{
				browser_page.web_browser_navigate("www.trademe.co.nz/Browse/Listing.aspx?id=" + rows[0]["Number"]);
				this.SetCurrentPage(global::Page.Browser, true);
			}
		}

		/// <summary>
		/// A double-click runs the view handler, so the same selection checks apply.
		/// </summary>
		private void CurrentTMAuctionsTable_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			this.ViewCurrentAuctionToolStripMenuItem_Click(null, null);
		}

		private void UnsoldTMAuctionsTable_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			this.viewUnsoldAuctionToolStripMenuItem_Click(null, null);
		}

		/// <summary>
		/// Queues downloads of the current, sold and unsold listings, in that order, but only when
		/// a database is loaded.
		/// </summary>
		private void Button_TMUpdate_Click(object sender, System.EventArgs e)
		{
			if (options.general.database_loaded == false)
			{
				MessageBox.Show("No database is loaded. Please load a database before updating the Trade Me listings.", "Database Error");
				return;
			}
			this.process_que_add(new ThreadStart(this.download_current_listings), null, "Downloading Current Listings", 1);
			this.process_que_add(new ThreadStart(this.download_sold_listings), null, "Downloading Sold Listings", 2);
			this.process_que_add(new ThreadStart(this.download_unsold_listings), null, "Downloading Unsold Listings", 3);
		}

		/// <summary>
		/// Each force handler queues one download and, unlike the update button, does not check
		/// whether a database is loaded.
		/// </summary>
		private void forceCurrentUpdateToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.process_que_add(new ThreadStart(this.download_current_listings), null, "Downloading Current Listings", 1);
		}

		private void forceSoldUpdateToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.process_que_add(new ThreadStart(this.download_sold_listings), null, "Downloading Sold Listings", 2);
		}

		private void forceUnsoldUpdateToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.process_que_add(new ThreadStart(this.download_unsold_listings), null, "Downloading Unsold Listings", 3);
		}

		/// <summary>
		/// Re-applies the page that is currently shown when the listings tab changes.
		/// </summary>
		private void TabControl_TMAuctions_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetCurrentPage(GetCurrentPage(), true);
		}

		/// <summary>
		/// Shared by several menu items. Each item's Tag holds the ID of a TMFeedback row, whose
		/// Text and Type are applied to every selected sold listing. One place_feedback job is
		/// queued per listing.
		/// </summary>
		private void placeFeedbackToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			DataRow[] feedback = null;
			string buyer_message = null;
			string exp = null;
			DataGridViewSelectedRowCollection collection = null;
			DataRow[] rows = null;
			DataRow row = null;
			string desc = null;
			ToolStripItem item = null;
			feedback = null;
			buyer_message = null;
			exp = null;
			collection = null;
			rows = null;
			int index = 0;
			int shipping = 0;
			row = null;
			desc = null;
			item = (ToolStripItem)sender;
			// Tag must hold an int; a missing feedback row ends the handler quietly.
			feedback = this.databaseDataSet.TMFeedback.Select("ID = " + (int)item.Tag);
			if (feedback.Length == 0)
				return;
			buyer_message = (string)feedback[0]["Text"];
			shipping = (int)feedback[0]["Type"];
			exp = "";
			collection = trademe_page.SoldTMAuctionsTable.SelectedRows;
			// Builds an OR of ID tests, for example IDs 4 and 9 give "(ID = 4) OR (ID = 9)". An
			// empty selection leaves the expression empty, and the handler returns.
			for (int indx2 = 0; indx2 < collection.Count; indx2 = checked(indx2 + 1))
			{
				index = (int)collection[indx2].Cells[this.satcinfo.label(SoldAuctionTableColumns.i_id)].Value;
				if (indx2 > 0)
				{
					exp = exp + " OR ";
				}
				exp = exp + "(ID = " + index + ")";
			}
			if (exp.Length == 0)
				return;
			rows = this.databaseDataSet.TMSoldListings.Select(exp);
			for (int i2 = 0; i2 < rows.Length; i2 = checked(i2 + 1))
			{
				// Clone gives an empty table with the same schema, and CopyRow is given that
				// table. The job's Shipping and BuyerMessage values are set on the row CopyRow
				// returns.
				row = Module1.CopyRow(rows[i2], this.databaseDataSet.TMSoldListings.Clone());
				// The feedback Type is stored as text in the Shipping column.
				row["Shipping"] = (object)("" + shipping);
				row["BuyerMessage"] = (object)buyer_message;
				desc = "Place Feedback on " + row["BuyerName"];
				process_que_add(new ParameterizedThreadStart(this.place_feedback), (object)row, desc, 7);
			}
		}

		/// <summary>
		/// Queues a promote_tm_listing job for each selected current listing. The promotion code
		/// depends on which of the five menu items sent the click, and any other sender leaves it
		/// at 0.
		/// </summary>
		private void promoteTMListingToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			int promotion = 0;
			string search_expression = null;
			DataGridViewSelectedRowCollection collection = null;
			int listingnum = 0;
			DataRow[] listings = null;
			object[] data = null;
			ToolStripMenuItem item = null;
			search_expression = null;
			collection = null;
			listings = null;
			data = null;
			item = (ToolStripMenuItem)sender;
			promotion = 0;
			// The codes are powers of two, 1, 2, 4, 8 and 16, one per menu item.
			if (sender == this.promoteTMListingToolStripMenuItem1)
			{
				promotion = 1;
			}
			else if (sender == this.promoteTMListingToolStripMenuItem2)
			{
				promotion = 2;
			}
			else if (sender == this.promoteTMListingToolStripMenuItem3)
			{
				promotion = 4;
			}
			else if (sender == this.promoteTMListingToolStripMenuItem4)
			{
				promotion = 8;
			}
			else if (sender == this.promoteTMListingToolStripMenuItem5)
			{
				promotion = 16;
			}

			search_expression = "";
			collection = trademe_page.CurrentTMAuctionsTable.SelectedRows;
			for (int index2 = 0; index2 < checked(collection.Count - 1 + 1); index2 = checked(index2 + 1))
			{
				if (index2 > 0)
				{
					search_expression = search_expression + " OR ";
				}
				listingnum = (int)collection[index2].Cells[this.catcinfo.label(CurrentAuctionTableColumns.i_id)].Value;
				search_expression = search_expression + "(ID = " + listingnum + ")";
			}
			if (search_expression.Length == 0)
				return;
			// Only selected IDs that exist in TMCurrentListings produce jobs.
			listings = this.databaseDataSet.TMCurrentListings.Select(search_expression);
			for (int i2 = 0; i2 < listings.Length; i2 = checked(i2 + 1))
			{
				// The job gets a two-element array holding the listing row and then the promotion
				// code.
				data = new object[1 + 1];
				data[0] = (object)listings[i2];
				data[1] = (object)promotion;
				this.process_que_add(new ParameterizedThreadStart(this.promote_tm_listing), data, "Promote Listing " + (string)listings[i2]["Number"], 16);
			}
		}

		/// <summary>
		/// Shows the stock parts named by the selected current listings. A listing's part number
		/// cell may hold several comma-separated parts.
		/// </summary>
		private void viewStockToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string exp = null;
			char[] charArray = new char[] { ','};
			string[] pn_groups = null;
			DataGridViewSelectedRowCollection collection = null;

			collection = trademe_page.CurrentTMAuctionsTable.SelectedRows;
			if (collection.Count == 0)
			{
				MessageBox.Show("Please make a selection.", "Selection Error");
				return;
			}
			exp = "";
			for (int i = 0; i < checked(collection.Count - 1 + 1); i = checked(i + 1))
			{
				// Spaces are removed before splitting, so "AB1, CD 2" becomes AB1 and CD2 and
				// yields "(PartNumber = 'AB1') OR (PartNumber = 'CD2')".
				pn_groups = ((string)collection[i].Cells[this.catcinfo.label(CurrentAuctionTableColumns.i_pn)].Value).Replace(" ", "").Split(charArray);
				for (int index2 = 0; index2 < checked(pn_groups.Length - 1 + 1); index2 = checked(index2 + 1))
				{
					if (!(exp.Length == 0))
					{
						exp = exp + " OR ";
					}
					exp = exp + "(PartNumber = '" + pn_groups[index2].Replace("'", "''") + "')";
				}
			}
			if (!(exp.Length == 0))
			{
				// editing is held across both control changes so neither the filter box nor the
				// combo box handler re-filters. fill_stock_table then applies the custom
				// expression instead.
				editing = true;
				stock_page.TextBox_StockFilter.Text = "Custom (View Selected Parts)";
				stock_page.ComboBox_ProductGroup.SelectedIndex = 0;
				editing = false;
				this.fill_stock_table(exp, true);
				this.SetCurrentPage(global::Page.Stock, true);
			}
			else
			{
				MessageBox.Show("There are no parts that match the part number for the selected listing(s)", "View Parts");
			}
		}

		/// <summary>
		/// Same part lookup as the current-listing version, reading the sold grid's part number
		/// column.
		/// </summary>
		private void viewStockToolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			string exp = null;
			char[] charArray = new char[] { ','};
			string[] pn_groups = null;
			DataGridViewSelectedRowCollection collection = null;
			collection = trademe_page.SoldTMAuctionsTable.SelectedRows;
			if (collection.Count == 0)
			{
				MessageBox.Show("Please make a selection.", "Selection Error");
				return;
			}
			exp = "";
			for (int i = 0; i < checked(collection.Count - 1 + 1); i = checked(i + 1))
			{
				pn_groups = ((string)collection[i].Cells[this.satcinfo.label(SoldAuctionTableColumns.i_pn)].Value).Replace(" ", "").Split(charArray);
				for (int index2 = 0; index2 < checked(pn_groups.Length - 1 + 1); index2 = checked(index2 + 1))
				{
					if (!(exp.Length == 0))
					{
						exp = exp + " OR ";
					}
					exp = exp + "(PartNumber = '" + pn_groups[index2].Replace("'", "''") + "')";
				}
			}
			if (!(exp.Length == 0))
			{
				editing = true;
				stock_page.TextBox_StockFilter.Text = "Custom (View Selected Parts)";
				stock_page.ComboBox_ProductGroup.SelectedIndex = 0;
				editing = false;
				this.fill_stock_table(exp, true);
				this.SetCurrentPage(global::Page.Stock, true);
			}
			else
			{
				MessageBox.Show("There are no parts that match the part number for the selected listing(s)", "View Parts");
			}
		}

		/// <summary>
		/// Same part lookup again, reading the unsold grid's part number column.
		/// </summary>
		private void viewStockToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			string exp = null;
			char[] charArray = new char[] { ',' };
			string[] pn_groups = null;
			DataGridViewSelectedRowCollection collection = null;
			collection = trademe_page.UnsoldTMAuctionsTable.SelectedRows;
			if (collection.Count == 0)
			{
				MessageBox.Show("Please make a selection.", "Selection Error");
				return;
			}
			exp = "";
			for (int i = 0; i < checked(collection.Count - 1 + 1); i = checked(i + 1))
			{
				pn_groups = ((string)collection[i].Cells[this.uatcinfo.label(UnsoldAuctionTableColumns.i_pn)].Value).Replace(" ", "").Split(charArray);
				for (int index2 = 0; index2 < checked(pn_groups.Length - 1 + 1); index2 = checked(index2 + 1))
				{
					if (!(exp.Length == 0))
					{
						exp = exp + " OR ";
					}
					exp = exp + "(PartNumber = '" + pn_groups[index2].Replace("'", "''") + "')";
				}
			}
			if (!(exp.Length == 0))
			{
				editing = true;
				stock_page.TextBox_StockFilter.Text = "Custom (View Selected Parts)";
				stock_page.ComboBox_ProductGroup.SelectedIndex = 0;
				editing = false;
				this.fill_stock_table(exp, true);
				this.SetCurrentPage(global::Page.Stock, true);
			}
			else
			{
				MessageBox.Show("There are no parts that match the part number for the selected listing(s)", "View Parts");
			}
		}

		/// <summary>
		/// Shows the auction templates that get_auction matches to each selected current listing by
		/// number and title. Listings that match no template are skipped.
		/// </summary>
		private void viewAuctionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string exp = null;
			DataGridViewSelectedRowCollection collection = null;
			string number = null;
			string title = null;
			DataRow auction = null;
			DataRow[] rows = null;

			if (trademe_page.CurrentTMAuctionsTable.SelectedRows.Count == 0)
			{
				MessageBox.Show("Please make a selection.", "Selection Error");
				return;
			}
			collection = trademe_page.CurrentTMAuctionsTable.SelectedRows;
			exp = "";
			for (int indx2 = 0; indx2 < checked(collection.Count - 1 + 1); indx2 = checked(indx2 + 1))
			{
				number = (string)collection[indx2].Cells[this.catcinfo.label(CurrentAuctionTableColumns.i_number)].Value;
				title = (string)collection[indx2].Cells[this.catcinfo.label(CurrentAuctionTableColumns.i_title)].Value;
				auction = this.get_auction(number, title);
				if (!(auction == null))
				{
					if (!(exp.Length == 0))
					{
						exp = exp + ",";
					}
					exp = exp + "" + auction["ID"];
				}
			}
			if (!(exp.Length == 0))
			{
				// The collected IDs become an IN list, for example 3 and 7 give "ID IN (3,7)".
				exp = "ID IN (" + exp + ")";
				rows = this.databaseDataSet.Auctions.Select(exp);
				if (!(rows.Length == 0))
				{
					editing = true;
					auctions_page.TextBox_AuctionFilter.Text = "Custom (Selected Auction Templates)";
					// The combo box is reset while editing is set, so its change handler does not
					// run a filter of its own.
					auctions_page.ComboBox_ProductGroup.SelectedIndex = 0;
					editing = false;
					this.fill_auctions_table(rows, exp, true);
					this.SetCurrentPage(global::Page.Auctions, true);
				}
				else
				{
					MessageBox.Show("There are no auctions that match the selected listing(s)", "View Auction Template Error");
				}
			}
			else
			{
				MessageBox.Show("No Auction Templates could be matched to the selected listings.", "View Auction Template Error");
			}
		}
	}
}
