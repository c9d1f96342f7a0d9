/*
 * Menu and button handlers that act on selected rows of the cards and auctions grids, working
 * against the shared databaseDataSet. Cards can be used to find matching webshop customers by
 * email or to add their IDs to a mailing list. Auctions can be queued for loading, created,
 * copied, edited singly or in bulk, and deleted along with their shipping options, scheduled times
 * and images. Every database write runs inside lock (databaseDataSet) through
 * update_database_table. When a method relies on the database to assign a new ID, the table is
 * refilled before Module1.GetLastId reads that ID.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Security.Permissions;
using System.Collections.Generic;


namespace AuctionManager
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds one DataTable.Select expression over WebshopCustomers from the emails of the
		/// selected card rows. If any customers match, it shows them on the webshop customers tab;
		/// otherwise it reports that none were found.
		/// </summary>
		private void viewWebshopCardToolStripMenuItem_Click(object sender, EventArgs e)
		{
			String filter;
            int i;
            DataGridViewSelectedRowCollection viewCardsSelected = null;
            DataRow[] results;
            filter = null;
			results = null;
			viewCardsSelected = cards_page.CardsTable.SelectedRows;
            if (viewCardsSelected.Count == 0)
            {
                MessageBox.Show("Please make a selection.", "View Webshop Customers Error");
            }
            else
			{
				// The clauses are joined with OR, so two selected cards produce "(Email = 'a') OR
				// (Email = 'b')" and a customer matching either card is returned.
				filter = "";
				for (i = 0; i < viewCardsSelected.Count; i++)
                {
                    if (i > 0)
                        filter += " OR ";
                    // Each apostrophe is doubled so the email stays a single quoted literal in the
                    // Select expression; a value with one apostrophe becomes two apostrophes
                    // inside the quotes.
                    filter += "(Email = '" + Convert.ToString(viewCardsSelected[i].Cells[ctcinfo.label(CardTableColumns.i_email)].Value).Replace("'", "''") + "')";
                }
				// The same filter string is also passed to fill_webshop_customers_table along with
				// the matched rows.
				results = databaseDataSet.WebshopCustomers.Select(filter);
				if (results.Length != 0)
				{
					this.fill_webshop_customers_table(results, filter, true);
					SetCurrentPage(Page.Webshop, true);
					webshop_page.TabControl_WebShop.SelectedTab = webshop_page.tabPageCustomers;
					// editing is raised while the filter text is set from code, so handlers that
					// test it (as AuctionsTable_SelectionChanged does) return early.
					editing = true;
					webshop_page.TextBox_WebshopFilter.Text = "Webshop Customers From Selected Cards";
					editing = false;
				}
				else
					MessageBox.Show("No webshop customers were found for the selected card(s).", "View Webshop Customers Error");
			}
		}

		/// <summary>
		/// Adds the IDs of the selected cards to a mailing list whose Cards column holds
		/// comma-separated card IDs. The list is either an existing one or a new one named through
		/// a dialog. The list table is then saved, refilled and the mailing list menu rebuilt.
		/// </summary>
		private void addToMailingListToolStripMenuItem_Click(object sender, EventArgs e)
		{
            DataRow[] results;
            String cards, mailing_list_label;
            DataGridViewSelectedRowCollection list_cards = null;
            int i, id;
            TextInputDialog tid = null;
            results = null;
            cards = null;
            mailing_list_label = null;
            // The clicked menu item's Tag holds the mailing list ID as a boxed int; -1 marks the
            // item that creates a new list.
            id = (int)((ToolStripItem)sender).Tag;
            list_cards = cards_page.CardsTable.SelectedRows;
            if (list_cards.Count == 0)
                MessageBox.Show("Please make a selection.", "Add to Mailing List Error");
            else
			{
				// Cancelling the label dialog returns before anything is saved.
				if (id == -1)
				{
					tid = new TextInputDialog();
					tid.Label.Text = "Enter a label for the mailing list:";
					tid.Text = "New Mailing List Label";
					if (tid.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						// Array.Resize on the null array creates a one-element array, so the new
						// row travels through the same results variable and passes the Length
						// check below.
						Array.Resize(ref results, 1);
						results[0] = databaseDataSet.MailingLists.NewRow();
						results[0]["Label"] = tid.TextBox.Text;
                        cards = "";
                        for (i = 0; i < list_cards.Count; i++)
						{
                            if (cards.Length != 0)
                                cards += ",";
                            // Card IDs are joined with commas and no spaces, for example "3,7,12"
                            // for three selected cards.
                            cards += "" + list_cards[i].Cells[ctcinfo.label(CardTableColumns.i_id)].Value;
						}
						results[0]["Cards"] = cards;
						// A new list starts with LastTemplate set to -1.
						results[0]["LastTemplate"] = -1;
						databaseDataSet.MailingLists.Rows.Add(results[0]);
					}
					else
						return;
                }
				else
				{
					// For an existing list, only card IDs not already present are appended; with
					// Cards "4,9" and selected cards 9 and 12, the result is "4,9,12".
					results = databaseDataSet.MailingLists.Select("ID = " + id);
					if (results.Length != 0)
					{
						cards = (String)results[0]["Cards"];
						// IDs are compared as strings after splitting on commas, so they must
						// match the stored text exactly.
						String[] mailing_list_cards = cards.Split(new char[] {','});
                        for (i = 0; i < list_cards.Count; i++)
                        {
                            if (Array.IndexOf(mailing_list_cards, "" + list_cards[i].Cells[ctcinfo.label(CardTableColumns.i_id)].Value) == -1)
							{
                                if (cards.Length != 0)
                                    cards += ",";
                                cards += "" + list_cards[i].Cells[ctcinfo.label(CardTableColumns.i_id)].Value;
							}
						}
						results[0]["Cards"] = cards;
                    }
                }
                // results is empty only when no list matched the Tag ID in the existing-list
                // branch; the new-list branch always holds one row here.
                if (results.Length != 0)
                {
                    // After saving, the table is refilled whether or not the save succeeded, and
                    // the menu is rebuilt from the refilled data.
                    lock (databaseDataSet)
                    {
                        if (!update_database_table(databaseDataSet.MailingLists))
                            log.error("#0780020 - Mailing Lists update failed from add cards to mailing list (cards).");
                        MailingListsTableAdapter.Fill(databaseDataSet.MailingLists);
                    }
                    load_mailing_list_menu();
                }
                else
                {
                    log.error("#0780030 - No mailing lists were found to match the id " + id + " (cards)");
                    MessageBox.Show("There was an error getting the mailing list data!");
                }
            }
		}

		/// <summary>
		/// Records the current grid row index in selected_auctions_index, but only while the image
		/// column is visible and at least one row is selected; it does nothing while editing is
		/// set.
		/// </summary>
		private void AuctionsTable_SelectionChanged(object sender, EventArgs e)
		{
            if (editing)
				return;
			if (auctions_page.AuctionsTable.Columns[atcinfo.label(AuctionTableColumns.i_image)].Visible == true)
			{
				if (auctions_page.AuctionsTable.SelectedRows.Count != 0)
				{
					selected_auctions_index = auctions_page.AuctionsTable.CurrentRow.Index;
				}
			}
		}

		/// <summary>
		/// Queues a load_auction job for each selected auction. It first asks for confirmation when
		/// the load would go past the free listing limit, and again per auction when its stock is
		/// below minimum.
		/// </summary>
		private void Button_LoadAuction_Click(object sender, EventArgs e)
		{
            DataRow[] auctions;
            object[] parameters;
            int j, aid;
            DataGridViewSelectedRowCollection LoadAuctionSelected = null;
            auctions = null;
            bool result;
            String auction_title;
            parameters = null;
            if (auctions_page.AuctionsTable.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please make a single selection.", "Load Auction Error");
                return;
            }
            LoadAuctionSelected = auctions_page.AuctionsTable.SelectedRows;
            // The check counts every selected row, so with 8 current listings, 3 selected rows and
            // a limit of 10, 11 > 10 triggers the Yes/No prompt, and No cancels the whole batch.
            if ((options.trademe.current_listings + LoadAuctionSelected.Count) > options.trademe.max_free_listings && MessageBox.Show("Max free listings has been reached" + "\x0A" + "Are you sure you want to load the selected auction(s).", "Load Auction", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
			for (j = 0; j < LoadAuctionSelected.Count; j++)
			{
				aid = (int)LoadAuctionSelected[j].Cells[atcinfo.label(AuctionTableColumns.i_id)].Value;
				auctions = databaseDataSet.Auctions.Select("ID = " + aid);
				if (auctions.Length != 0)
				{
					result = true;
					// The stock prompt only appears when the auction has PauseOnMinimum set and
					// stock_low_check reports the part number as low; answering No skips just this
					// auction.
					if ((bool)auctions[0]["PauseOnMinimum"] && stock_low_check((String)auctions[0]["PartNumber"]))
						if (MessageBox.Show("The stock is below the minimum for '" + auctions[0]["Name"] + "', are you sure you want to load this auction?", "Load Auction", MessageBoxButtons.YesNo) == DialogResult.No)
							result = false;
					if (result)
					{
						auction_title = "Load " + Misc.Strings.CapLength((String)auctions[0]["Title"], 50);
						// The job receives the auction ID, null and true, and its queue label is
						// "Load " followed by the title passed through CapLength with 50.
						Array.Resize(ref parameters, 3);
						parameters[0] = (int)auctions[0]["ID"];
						parameters[1] = null;
						parameters[2] = true;
						this.process_que_add(new System.Threading.ParameterizedThreadStart(load_auction), parameters, auction_title, 10);
						// Resetting to null makes the next Array.Resize allocate a fresh array, so
						// each queued job keeps its own parameters rather than sharing one array.
						parameters = null;
					}
				}
			}
		}

		/// <summary>
		/// Opens EditAuctionDialog on a new Auctions row filled with defaults, and adds the row to
		/// the table if the dialog returns OK. Once the save succeeds, child rows are repointed to
		/// the new database ID and the grid gains a row. Shipping option and product group tables
		/// are saved afterwards on both OK and cancel.
		/// </summary>
		private void Button_NewAuction_Click(object sender, EventArgs e)
		{
			EditAuctionDialog edit;
			DataRow[] auctions;
			int id, auctions_id, i;
			object[] parameters;
			bool saved;
			edit = new AuctionManager.EditAuctionDialog();
			edit.auction = (databaseDataSet.AuctionsRow)databaseDataSet.Auctions.NewRow();
			edit.auction.Subtitle = "";
			edit.auction.SubtitleEnabled = false;
			edit.auction.PartNumber = "";
            edit.auction.FixedPrice = (decimal)0.00;
			edit.auction.FixedPriceEnabled = false;
			edit.auction.Promotions = 0;
			edit.auction.PaymentOptions = 0;
			edit.auction.PaymentOther = "";
			edit.auction.SendBuyerEmail = false;
			// ID -1 stands for an auction not yet saved; child rows created by the dialog before
			// saving are found by this ID after the save.
			edit.auction.ID = -1;
			edit.auction.Name = "";
			edit.auction.Title = "";
			edit.auction.Description = "";
			edit.auction.StartPrice = (decimal)0.00;
			edit.auction.ReservePrice = (decimal)0.00;
			edit.auction.BuyNowPrice = (decimal)0.00;
			edit.auction.BrandNew = false;
			edit.auction.Duration = 7;
			edit.auction.PickupOption = 0;
			edit.auction.ShippingOption = 0;
			edit.auction.Category = "0-";
			// DateTime.MaxValue as NextSchedule leaves the new auction with no pending scheduled
			// time until one is set.
			edit.auction.NextSchedule = DateTime.MaxValue;
			edit.auction.ListingCount = 0;
			edit.auction.FixedPriceDuration = 7;
			edit.auction.FixedPriceUnsoldOnly = true;
			edit.auction.PauseOnMinimum = true;
			edit.auction.RelistWhenSold = false;
			edit.auction.RelistMaxListings = 1;
			edit.auction.PartQuantity = 1;
			edit.auction.SellingAllParts = false;
			edit.tm_shipping_options = databaseDataSet.TMShippingOptions;
			edit.shipping_methods = databaseDataSet.ShippingMethods;
			edit.auction_shipping_options = databaseDataSet.AuctionShippingOptions;
			edit.auctions = databaseDataSet.Auctions;
			edit.auction_scheduled_times = databaseDataSet.AuctionScheduledTimes;
			edit.images = databaseDataSet.Images;
			edit.categories = databaseDataSet.TMCategories;
			edit.stock = databaseDataSet.Stock;
			edit.product_groups = databaseDataSet.ProductGroups;
			edit.options = options;
			// The dialog receives the shared tables themselves, so any rows it adds or changes in
			// them are present in databaseDataSet after it closes.
			if (edit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// id is read after the dialog closes, so it is the value the auction row held when
				// the dialog finished.
				databaseDataSet.Auctions.Rows.Add(edit.auction);
				id = edit.auction.ID;
				lock (databaseDataSet)
				{
					// The refill only happens on success, so Module1.GetLastId below reads the ID
					// the database assigned.
					saved = update_database_table(databaseDataSet.Auctions);
					if (saved)
						AuctionsTableAdapter.Fill(databaseDataSet.Auctions);
					else
					{
						// On failure the child tables the dialog can change are refilled from the
						// database.
						log.error("#0785010 - Auctions table update failed while adding a new auction.");
						AuctionShippingOptionsTableAdapter.Fill(databaseDataSet.AuctionShippingOptions);
						AuctionScheduledTimesTableAdapter.Fill(databaseDataSet.AuctionScheduledTimes);
						ImagesTableAdapter.Fill(databaseDataSet.Images);
					}
				}
				if (saved)
				{
					// Shipping options, scheduled times and images that still carry the old id are
					// moved to the new ID before update_database_for_auction is called.
					auctions_id = Module1.GetLastId(databaseDataSet.Auctions, "ID");
					auctions = databaseDataSet.AuctionShippingOptions.Select("AuctionID = " + id);
					for (i = 0; i < auctions.Length; i++)
						auctions[i]["AuctionID"] = auctions_id;
					auctions = databaseDataSet.AuctionScheduledTimes.Select("AuctionID = " + id);
					for (i = 0; i < auctions.Length; i++)
						auctions[i]["AuctionID"] = auctions_id;
					auctions = databaseDataSet.Images.Select("AuctionID = " + id);
					for (i = 0; i < auctions.Length; i++)
						auctions[i]["AuctionID"] = auctions_id;
					// The status bar is updated through Invoke with the UpdateStatusBarDelegate
					// and a message plus -1.
					this.update_database_for_auction();
					this.add_auctions_table_row(auctions_id);
					parameters = new object[2];
					parameters[0] = "Auction Saved.";
					parameters[1] = -1;
					this.Invoke(UpdateStatusBarDelegate, parameters);
				}
			}
			// These two tables are saved even when the dialog was cancelled, so changes the dialog
			// made to them are stored either way.
			lock (databaseDataSet)
			{
				if (!update_database_table(databaseDataSet.TMShippingOptions))
					log.error("#0785020 - TMShippingOptions table update failed while adding a new auction.");
				if (!update_database_table(databaseDataSet.ProductGroups))
					log.error("#0785022 - ProductGroups table update failed while adding a new auction.");
			}
		}

		/// <summary>
		/// Duplicates the single selected auction as a new row whose title ends in "_Duplicate". It
		/// saves and refills Auctions to learn the new ID, then copies the shipping options,
		/// scheduled times and images to that ID, saving each child table in turn. It finally adds
		/// the copy to the grid and selects it.
		/// </summary>
		private void Button_CopyAuction_Click(object sender, EventArgs e)
		{
			databaseDataSet.AuctionsRow curr_auction, auction;
			DataRow[] curr_auctions;
			int id, i, auctions_id;
			DataRow new_row;
			curr_auction = null;
			auction = null;
			curr_auctions = null;
			new_row = null;

			// Exactly one selected row is required, because the ID is read from CurrentRow.
			if (auctions_page.AuctionsTable.SelectedRows.Count != 1)
			{
				MessageBox.Show("Please make a single selection", "Copy Auction Error");
				return;
			}
			id = (int)auctions_page.AuctionsTable.CurrentRow.Cells[atcinfo.label(AuctionTableColumns.i_id)].Value;
			curr_auctions = databaseDataSet.Auctions.Select("ID = " + id);
			if (curr_auctions.Length == 0)
			{
				MessageBox.Show("An error occured while getting the auction details.", "Copy Auction Error");
				log.error("#0790010 - An error occured while getting the auction details. (copy auction) (aid: " + id + ")");
			}
			else
			{
				curr_auction = (databaseDataSet.AuctionsRow)curr_auctions[0];
				int old_auction_id = curr_auction.ID;
				auction = (databaseDataSet.AuctionsRow)databaseDataSet.Auctions.NewRow();
				// -1 marks the row as new until the database assigns an ID.
				auction.ID = -1;
				auction.Subtitle = curr_auction.Subtitle;
				auction.SubtitleEnabled = curr_auction.SubtitleEnabled;
				auction.FixedPrice = curr_auction.FixedPrice;
				auction.FixedPriceEnabled = curr_auction.FixedPriceEnabled;
				auction.FixedPriceDuration = curr_auction.FixedPriceDuration;
				auction.FixedPriceUnsoldOnly = curr_auction.FixedPriceUnsoldOnly;
				auction.Promotions = curr_auction.Promotions;
				auction.PaymentOptions = curr_auction.PaymentOptions;
				auction.PaymentOther = curr_auction.PaymentOther;
				auction.SendBuyerEmail = curr_auction.SendBuyerEmail;
				auction.Name = curr_auction.Name;
				// The title is capped at 50 characters after the suffix is added; a 45-character
				// title becomes 55 and is cut back to 50, which can cut off part of the suffix.
				auction.Title = curr_auction.Title + "_Duplicate";
				if (auction.Title.Length > 50)
					auction.Title = auction.Title.Substring(0, 50);
				auction.StartPrice = curr_auction.StartPrice;
				auction.ReservePrice = curr_auction.ReservePrice;
				auction.BuyNowPrice = curr_auction.BuyNowPrice;
				auction.BrandNew = curr_auction.BrandNew;
				auction.Duration = curr_auction.Duration;
				auction.PickupOption = curr_auction.PickupOption;
				auction.ShippingOption = curr_auction.ShippingOption;
				auction.Category = curr_auction.Category;
				auction.NextSchedule = curr_auction.NextSchedule;
				// ListingCount starts at 0 for the copy; every other listed field is copied as-is.
				auction.ListingCount = 0;
				auction.SellingAllParts = curr_auction.SellingAllParts;
				auction.PartNumber = curr_auction.PartNumber;
				auction.PartQuantity = curr_auction.PartQuantity;
				auction.PauseOnMinimum = curr_auction.PauseOnMinimum;
				auction.RelistWhenSold = curr_auction.RelistWhenSold;
				auction.RelistMaxListings = curr_auction.RelistMaxListings;
				auction.GroupID = curr_auction.GroupID;
				auction.Description = curr_auction.Description;
				// If this save fails the method returns, and no child rows are copied.
				databaseDataSet.Auctions.Rows.Add(auction);
				lock (databaseDataSet)
				{
					if (!update_database_table(databaseDataSet.Auctions))
					{
						log.error("#0790020 - Auction update failed. (copy auction).");
						return;
					}
					AuctionsTableAdapter.Fill(databaseDataSet.Auctions);
				}
				// The ID is read after the refill above, so it belongs to the copy just saved
				// rather than the original.
				auctions_id = Module1.GetLastId(databaseDataSet.Auctions, "ID");
				// The original's child rows are found by its saved ID, and each is copied as a new
				// row pointing at the copy.
				curr_auctions = databaseDataSet.AuctionShippingOptions.Select("AuctionID = " + old_auction_id);
				for (i = 0; i < curr_auctions.Length; i++)
				{
					new_row = databaseDataSet.AuctionShippingOptions.NewRow();
					new_row["AuctionID"] = auctions_id;
					new_row["ShippingOptionID"] = curr_auctions[i]["ShippingOptionID"];
					databaseDataSet.AuctionShippingOptions.Rows.Add(new_row);
				}
				// Each child table is saved and then refilled, whether or not the save succeeded.
				lock (databaseDataSet)
				{
					if (!update_database_table(databaseDataSet.AuctionShippingOptions))
						log.error("#0790030 - Auction shipping options update failed. (copy auction).");
					AuctionShippingOptionsTableAdapter.Fill(databaseDataSet.AuctionShippingOptions);
				}
				curr_auctions = databaseDataSet.AuctionScheduledTimes.Select("AuctionID = " + old_auction_id);
				for (i = 0; i < curr_auctions.Length; ++i)
				{
					new_row = databaseDataSet.AuctionScheduledTimes.NewRow();
					new_row["AuctionID"] = auctions_id;
					new_row["Time"] = curr_auctions[i]["Time"];
					new_row["Enabled"] = curr_auctions[i]["Enabled"];
					new_row["Frequency"] = curr_auctions[i]["Frequency"];
					databaseDataSet.AuctionScheduledTimes.Rows.Add(new_row);
				}
				lock (databaseDataSet)
				{
					if (!update_database_table(databaseDataSet.AuctionScheduledTimes))
						log.error("#0790040 - Auction scheduled times update failed. (copy auction).");
					AuctionScheduledTimesTableAdapter.Fill(databaseDataSet.AuctionScheduledTimes);
				}
				curr_auctions = databaseDataSet.Images.Select("AuctionID = " + old_auction_id);
                for (i = 0; i < curr_auctions.Length; ++i)
				{
					new_row = databaseDataSet.Images.NewRow();
					new_row["AuctionID"] = auctions_id;
					new_row["Image"] = curr_auctions[i]["Image"];
					new_row["PhotoID"] = curr_auctions[i]["PhotoID"];
					new_row["Filename"] = curr_auctions[i]["Filename"];
					databaseDataSet.Images.Rows.Add(new_row);
				}
				lock (databaseDataSet)
				{
					if (!update_database_table(databaseDataSet.Images))
						log.error("#0790050 - Images update failed. (copy auction).");
					ImagesTableAdapter.Fill(databaseDataSet.Images);
				}
				// The new grid row is added and then selected by its ID column.
				add_auctions_table_row(auctions_id);
				select_row(auctions_page.AuctionsTable, atcinfo.label(AuctionTableColumns.i_id), auctions_id);
			}
		}

		/// <summary>
		/// Opens EditAuctionDialog directly on the selected auction's row, so the dialog's changes
		/// land in the table row itself. On OK it saves that single row, and the grid row is
		/// refreshed and the status bar updated even when the save fails.
		/// </summary>
		private void Button_EditAuction_Click(object sender, EventArgs e)
		{
			DataRow[] auctions;
			int id;
			EditAuctionDialog edit;
			object[] parameters;
			bool saved;
			edit = null;
			auctions = null;
			if (auctions_page.AuctionsTable.SelectedRows.Count != 1)
				MessageBox.Show("Please make a single selection", "Edit Auction Error");
			else
			{
				id = (int)auctions_page.AuctionsTable.CurrentRow.Cells[atcinfo.label(AuctionTableColumns.i_id)].Value;
				auctions = databaseDataSet.Auctions.Select("ID = " + id);
				if (auctions.Length == 0)
					MessageBox.Show("An error occured while getting the auction details.", "Edit Auction Error");
				else
				{
					edit = new AuctionManager.EditAuctionDialog();
					// No copy is made; cancelling the dialog relies on the dialog itself not
					// having written to the row.
					edit.auction = (databaseDataSet.AuctionsRow)auctions[0];
					edit.tm_shipping_options = databaseDataSet.TMShippingOptions;
					edit.shipping_methods = databaseDataSet.ShippingMethods;
					edit.auction_shipping_options = databaseDataSet.AuctionShippingOptions;
					edit.auctions = databaseDataSet.Auctions;
					edit.auction_scheduled_times = databaseDataSet.AuctionScheduledTimes;
					edit.images = databaseDataSet.Images;
					edit.categories = databaseDataSet.TMCategories;
					edit.stock = databaseDataSet.Stock;
					edit.product_groups = databaseDataSet.ProductGroups;
					edit.options = options;
					if (edit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						lock (databaseDataSet)
						{
							// This overload is given the single row rather than the whole table.
							saved = update_database_table(auctions[0]);
						}
						if (saved)
						{
							update_database_for_auction();
						}
						else
							log.error("#0792020 - Auction table update failed.");
						// The grid is refreshed from the in-memory row, so it shows the edited
						// values even if the database save failed.
						update_auction_in_table(id);
						parameters = new object[2];
						parameters[0] = "Auction Saved.";
						parameters[1] = -1;
						this.Invoke(UpdateStatusBarDelegate, parameters);
					}
				}
			}
		}

		/// <summary>
		/// Bulk edit for several selected auctions; a single selection is passed on to
		/// Button_EditAuction_Click. The selected rows are merged into one new row in which each
		/// column keeps the shared value or becomes DBNull. After the dialog, only non-DBNull
		/// columns are written back to every selected row.
		/// </summary>
		private void editAuctionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			EditAuctionDialog edit;
			DataRow[] auctions;
			string aids;
			int i, j;
			databaseDataSet.AuctionsRow edit_box;
			object obj;
			object[] parameters;
			DataGridViewSelectedRowCollection EditAuctionsSelected = null;
			auctions = null;
			edit_box = null;
			obj = null;
			edit = null;
			if (auctions_page.AuctionsTable.SelectedRows.Count < 1)
				MessageBox.Show("Please make a selection", "Edit Auctions Error");
			else if (auctions_page.AuctionsTable.SelectedRows.Count == 1)
				this.Button_EditAuction_Click(null, null);
			else
			{
				// Selected IDs are joined as "1,5,8" for a Select "ID IN (...)" expression.
				aids = "";
                EditAuctionsSelected = auctions_page.AuctionsTable.SelectedRows;
                for (i = 0; i < EditAuctionsSelected.Count; i++)
				{
					if (aids.Length != 0)
						aids += ",";
					aids += "" + EditAuctionsSelected[i].Cells[atcinfo.label(AuctionTableColumns.i_id)].Value;
				}
				auctions = databaseDataSet.Auctions.Select("ID IN (" + aids + ")");
				if (auctions.Length == 0)
					MessageBox.Show("No data was found for the selected auctions", "Edit Auctions Error");
				else
				{
					// edit_box is created with NewRow but never added to the table; it only
					// carries merged values to and from the dialog.
					edit_box = (databaseDataSet.AuctionsRow)databaseDataSet.Auctions.NewRow();
					for (i = 0; i < databaseDataSet.Auctions.Columns.Count; i++)
					{
						obj = auctions[0][i];
						for (j = 1; j < auctions.Length; j++)
						{
							// A column becomes DBNull once any row differs from the first; with
							// Durations 7 and 7 it stays 7, with 7 and 10 it becomes DBNull.
							if (!obj.Equals(auctions[j][i]))
							{
								obj = DBNull.Value;
								break;
							}
						}
						// Columns are set by index, so edit_box and the selected rows share the
						// same column order.
						edit_box[i] = obj;
					}
					edit = new AuctionManager.EditAuctionDialog();
					edit.auction = edit_box;
					edit.tm_shipping_options = databaseDataSet.TMShippingOptions;
					edit.shipping_methods = databaseDataSet.ShippingMethods;
					edit.auction_shipping_options = databaseDataSet.AuctionShippingOptions;
					edit.auctions = databaseDataSet.Auctions;
					edit.auction_scheduled_times = databaseDataSet.AuctionScheduledTimes;
					edit.images = databaseDataSet.Images;
					edit.categories = databaseDataSet.TMCategories;
					edit.stock = databaseDataSet.Stock;
					edit.product_groups = databaseDataSet.ProductGroups;
					edit.options = options;
					// editing_multiple tells the dialog it is editing a merged row.
					edit.editing_multiple = true;
					if (edit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						// A column the user leaves as DBNull is left untouched in each auction, so
						// differing values survive the edit.
						for (i = 0; i < databaseDataSet.Auctions.Columns.Count; i++)
						{
							if (edit_box[i] != DBNull.Value)
							{
								for (j = 0; j < auctions.Length; j++)
									auctions[j][i] = edit_box[i];
							}
						}
						lock (databaseDataSet)
						{
							if (!update_database_table(databaseDataSet.Auctions))
								log.error("#0793020 - Auction table update failed.");
						}
						// Each changed auction's grid row is refreshed after the save attempt,
						// whatever its result.
						for (i = 0; i < auctions.Length; i++)
							update_auction_in_table((int)auctions[i]["ID"]);
						parameters = new object[2];
						parameters[0] = "Auctions Saved.";
						parameters[1] = -1;
						this.Invoke(UpdateStatusBarDelegate, parameters);
					}
				}
			}
		}

		/// <summary>
		/// Deletes the selected auctions after a Yes/No prompt, first marking each auction's
		/// shipping options, scheduled times and images for deletion, then the auction row. The
		/// tables are then saved children first and Auctions last, with the first failure logged,
		/// the progress dialog closed and the method returned from.
		/// </summary>
		private void Button_DeleteAuction_Click(object sender, EventArgs e)
		{
			ProgressDialog progress_dialog;
			DataRow[] auctions, auction_rows;
			int i;
			string question, in_string;
			DataGridViewSelectedRowCollection DeleteAuctionSelected = null;
			in_string = null;
			auction_rows = null;
			question = null;
			progress_dialog = null;
			auctions = null;
            DeleteAuctionSelected = auctions_page.AuctionsTable.SelectedRows;
            if (DeleteAuctionSelected.Count == 0)
                MessageBox.Show("Please make a selection", "Selection Error");
            else
            {
                // IDs are joined into an "ID IN (...)" list; the prompt then uses the number of
                // rows actually found, for example "the selected 3 auctions?".
                in_string = "";
                for (i = 0; i < DeleteAuctionSelected.Count; i++)
                {
                    int aid = (int)DeleteAuctionSelected[i].Cells[atcinfo.label(AuctionTableColumns.i_id)].Value;
                    if (i > 0)
                        in_string += ",";
                    in_string += "" + aid;
                }
                // Only auctions found in the dataset are deleted, so selected IDs missing from the
                // table are skipped.
                auctions = databaseDataSet.Auctions.Select("ID IN (" + in_string + ")");
                if (auctions.Length != 0)
                {
                    question = "Are you sure you want to delete the selected ";
                    if (auctions.Length > 1)
                        question += auctions.Length + " auctions?";
                    else
                        question += "auction?";
                    if (MessageBox.Show(question, "Delete Selected Auction(s)", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        progress_dialog = new AuctionManager.ProgressDialog();
                        progress_dialog.set_image(resources.image_auction_remove);
                        progress_dialog.Show();
                        // Row.Delete only marks rows in the dataset; nothing reaches the database
                        // until the update calls below.
                        for (i = 0; i < auctions.Length; i++)
                        {
                            // The major bar covers 0 to 90 across the auctions; with 3 auctions, i
                            // = 1 gives 30.
                            progress_dialog.set_major("Deleting selected auctions...", (i * 90) / auctions.Length);
                            auction_rows = databaseDataSet.AuctionShippingOptions.Select("AuctionID = " + auctions[i]["ID"]);
                            for (int j = 0; j < auction_rows.Length; j++)
                            {
                                // The minor bar is split into three ranges: shipping options 0 to
                                // 30, schedules 30 to 60 and images 60 to 100, each scaled by j
                                // over that table's row count.
                                progress_dialog.set_minor("Deleting associated auction shipping options...", (j * 30) / auction_rows.Length);
                                auction_rows[j].Delete();
                            }
                            auction_rows = databaseDataSet.AuctionScheduledTimes.Select("AuctionID = " + (int)auctions[i]["ID"]);
                            for (int j = 0; j < auction_rows.Length; j++)
                            {
                                progress_dialog.set_minor("Deleting associated auction schedules...", (j * 30) / auction_rows.Length + 30);
                                auction_rows[j].Delete();
                            }
                            auction_rows = databaseDataSet.Images.Select("AuctionID = " + (int)auctions[i]["ID"]);
                            for (int j = 0; j < auction_rows.Length; j++)
                            {
                                progress_dialog.set_minor("Deleting associated auction images...", (j * 40) / auction_rows.Length + 60);
                                auction_rows[j].Delete();
                            }
                            // The grid row is removed before the auction row is marked deleted,
                            // while its ID can still be read.
                            this.remove_auctions_table_row((int)auctions[i]["ID"]);
                            auctions[i].Delete();
                        }
                        // From here the major bar goes from 92 to 100 in steps, one per table
                        // saved.
                        progress_dialog.set_major("Updating database...", 92);
                        lock (databaseDataSet)
                        {
                            progress_dialog.set_major("Updating database...", 94);
                            progress_dialog.set_minor("Updating shipping options...", 20);
                            // Child tables are saved before Auctions, so child deletions reach the
                            // database before their parent auction's.
                            if (!this.update_database_table(databaseDataSet.AuctionShippingOptions))
                            {
                                log.error("#0800020 - Error updating the auction shipping options table while deleting auctions.");
                                progress_dialog.Close();
                                return;
                            }
                            progress_dialog.set_major("Updating database...", 96);
                            progress_dialog.set_minor("Updating shedules...", 40);
                            if (!this.update_database_table(databaseDataSet.AuctionScheduledTimes))
                            {
                                log.error("#0800030 - Error updating the auction scheduled times table while deleting auctions.");
                                progress_dialog.Close();
                                return;
                            }
                            progress_dialog.set_major("Updating database...", 98);
                            progress_dialog.set_minor("Updating images...", 60);
                            if (!this.update_database_table(databaseDataSet.Images))
                            {
                                log.error("#0800040 - Error updating the images table while deleting auctions.");
                                progress_dialog.Close();
                                return;
                            }
                            progress_dialog.set_major("Updating database...", 100);
                            progress_dialog.set_minor("Updating auctions...", 80);
                            // Auctions goes last; a failure in any earlier table returns before
                            // this point and leaves the auctions themselves unsaved.
                            if (!this.update_database_table(databaseDataSet.Auctions))
                            {
                                log.error("#0800050 - Error updating the auctions table while deleting auctions.");
                                progress_dialog.Close();
                                return;
                            }
                        }
                        progress_dialog.Close();
                    }
                }
                else
                    MessageBox.Show("There was an error getting the auction information", "Delete Auction(s) Error");
            }
		}
	}
}
