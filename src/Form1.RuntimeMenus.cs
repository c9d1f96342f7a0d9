/*
 * Keeps Form1's in-memory data set, the database and the menus built at run time in step. Most
 * methods find rows in databaseDataSet with DataTable.Select filter strings and change them. They
 * then hold the data set's monitor while update_database_table writes the change back, and log
 * either an activity or a numbered error. The menu loaders clear a drop-down and refill it with
 * one item per table row. Each item's Tag holds the row ID, so one shared click handler can tell
 * which row was picked. Display refreshes such as fill_auctions_table and update_sale_in_table run
 * after the monitor is released.
 */
using System;
using Drawing = System.Drawing;
using System.Web;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Management;
using System.Threading;
using Misc;

using CustomControls;

using MyDebug = System.Diagnostics.Debug;

namespace AuctionManager 
{
		public partial class Form1 : Form
	{
		/// <summary>
		/// Looks the row up again by ID and works on that copy. A Frequency of zero or less deletes
		/// the schedule. Otherwise Time moves forward in Frequency-minute steps until it is later
		/// than now: for example, 09:00 with Frequency 60 at 11:30 becomes 12:00. Then the owning
		/// auction's NextSchedule is set to the earliest enabled time it has.
		/// </summary>
		private void update_scheduled_time(DataRow sched_time)
		{
			int i;
			DataRow[] rows = databaseDataSet.AuctionScheduledTimes.Select("ID = " + sched_time["ID"]);
			if(rows.Length == 0)
			{
				log.error("#0001005 - No scheduled time could be found for ID '" + sched_time["ID"] + "' while updating the scheduled time.");
				return;
			}

			/* Wait for lock */
			int sched_id = (int)rows[0]["ID"];
			// The auction ID and the time are read before the lock is taken, because a row that
			// has been deleted can no longer be read.
			object auction_id = rows[0]["AuctionID"];
			DateTime sched_new_time = (DateTime)rows[0]["Time"];
			Monitor.Enter(databaseDataSet);
			try
			{
			if((int)rows[0]["Frequency"] <= 0)
			{
				rows[0].Delete();
				log.activity("Scheduled time " + sched_id + " deleted");
			}
			else
			{
				/* update the scheduled time for the next occurance */
				DateTime new_time = (DateTime)rows[0]["Time"];
				// A time equal to now also moves forward. The loop ends because this branch only
				// runs for a positive Frequency.
				while(DateTime.Compare(DateTime.Now, new_time) >= 0)
				{
					new_time = new_time.AddMinutes((int)rows[0]["Frequency"]);
				}

				rows[0]["Time"] = new_time;
				sched_new_time = new_time;
			}
			// The deleted or changed row is passed while the lock is still held.
			if(!update_database_table(rows[0]))
			{
				log.error("#0001010 - Auction scheduled time update failed. (update scheduled time).");
			}
			}
			finally
			{
			Monitor.Exit(databaseDataSet);
			}

			// If the auction is gone, the method returns here, after the schedule change has
			// already been saved.
			DataRow[] auction_rows = databaseDataSet.Auctions.Select("ID = " + auction_id);
			if(auction_rows.Length == 0)
			{
				log.error("#0001015 - No auction could be found for Auction ID '" + auction_id + "' while updating the scheduled time.");
				return;
			}

			/* Wait for lock */
			Monitor.Enter(databaseDataSet);

			/* update the auction with the latest times */
			DataRow[] times = databaseDataSet.AuctionScheduledTimes.Select("AuctionID = " + (int)auction_rows[0]["ID"]);
			// This is the sentinel value. If the auction has no enabled times, NextSchedule is set
			// to DateTime.MaxValue.
			DateTime earliest_time = DateTime.MaxValue;
			for(i=0; i<times.Length; i++)
			{
				// Select leaves out deleted rows by default, so a one-off time that was just
				// removed plays no part. Disabled times are skipped.
				if(DateTime.Compare(earliest_time, (DateTime)times[i]["Time"]) > 0 && (bool)times[i]["Enabled"])
				{
					earliest_time = (DateTime)times[i]["Time"];
				}
			}

			auction_rows[0]["NextSchedule"] = earliest_time;

			if(!update_database_table(auction_rows[0]))
			{
				log.error("#00010020 - Auction update failed when updating the scheduled time.");
			}

			Monitor.Exit(databaseDataSet);

			// The auction list is refreshed only after the monitor is released.
			fill_auctions_table(true);
			log.activity("Scheduled time " + sched_id + " for auction " + auction_rows[0]["ID"] + " was updated to " + sched_new_time);
		}

		/// <summary>
		/// Rebuilds the good, neutral and bad feedback submenus from TMFeedback. Any Type other
		/// than Bad or Neutral goes under good.
		/// </summary>
		private void load_place_feedback_menu()
		{
			int i;
			ToolStripMenuItem new_item;
			DataRow[] listings;
			string menu_text;

			new_item = null;
			goodFeedbackToolStripMenuItem.DropDownItems.Clear();
			neutralFeedbackToolStripMenuItem.DropDownItems.Clear();
			badFeedbackToolStripMenuItem.DropDownItems.Clear();

			listings = databaseDataSet.TMFeedback.Select();
			for(i=0; i<listings.Length; i++)
			{
				menu_text = (string)listings[i]["Text"];
				// Text longer than 50 characters is cut to 48 and given an ellipsis, so at most 51
				// characters are shown.
				if(menu_text.Length > 50)
				{
					menu_text = menu_text.Substring(0, 48) + "...";
				}

				new_item = new ToolStripMenuItem();
				// All items share one handler, and the Tag carries the feedback ID.
				new_item.Click += new System.EventHandler(this.placeFeedbackToolStripMenuItem_Click);
				new_item.Text = menu_text;
				new_item.Tag = listings[i]["ID"];

				if((int)listings[i]["Type"] == (int)TradeMe.FeedbackType.Bad)
				{
					badFeedbackToolStripMenuItem.DropDownItems.Add(new_item);
				}
				else if((int)listings[i]["Type"] == (int)TradeMe.FeedbackType.Neutral)
				{
					neutralFeedbackToolStripMenuItem.DropDownItems.Add(new_item);
				}
				else
				{
					goodFeedbackToolStripMenuItem.DropDownItems.Add(new_item);
				}
			}

			// A submenu with no entries is disabled, so it cannot open empty.
			if(goodFeedbackToolStripMenuItem.DropDownItems.Count != 0)
			{
				goodFeedbackToolStripMenuItem.Enabled = true;
			}
			else
			{
				goodFeedbackToolStripMenuItem.Enabled = false;
			}

			if(neutralFeedbackToolStripMenuItem.DropDownItems.Count != 0)
			{
				neutralFeedbackToolStripMenuItem.Enabled = true;
			}
			else
			{
				neutralFeedbackToolStripMenuItem.Enabled = false;
			}

			if(badFeedbackToolStripMenuItem.DropDownItems.Count != 0)
			{
				badFeedbackToolStripMenuItem.Enabled = true;
			}
			else
			{
				badFeedbackToolStripMenuItem.Enabled = false;
			}
		}


		/// <summary>
		/// Adds one item per supplier, with the supplier ID in Tag. Unlike the other loaders, it
		/// never disables the parent menu when there are no suppliers.
		/// </summary>
		private void load_create_purchase_order_menu()
		{
			int i;
			ToolStripMenuItem item;
			DataRow[] suppliers;

			item = null;

			createPurchaseOrderToolStripMenuItem.DropDownItems.Clear();
			suppliers = databaseDataSet.Suppliers.Select();
			for(i=0; i<suppliers.Length; i++)
			{
				item = new ToolStripMenuItem();
				item.Click += new System.EventHandler(this.createPurchaseOrderToolStripMenuItem_Click);
				item.Text = Strings.CapLength((string)suppliers[i]["Name"], 50, "...");
				item.Tag = suppliers[i]["ID"];
				createPurchaseOrderToolStripMenuItem.DropDownItems.Add(item);
			}
		}


		/// <summary>
		/// Builds two parallel menus from the same mailing lists. One item appears in each menu per
		/// list, labelled with the number of comma-separated entries in Cards, and both menus end
		/// with a create-new item.
		/// </summary>
		private void load_mailing_list_menu()
		{
			int i;
			DataRow[] lists;
			ToolStripMenuItem new_item1, new_item2, new_item3, new_item4;
			string[] shortNames;

			new_item4 = null;
			new_item3 = null;
			new_item2 = null;
			new_item1 = null;

			addToMailingListToolStripMenuItem.DropDownItems.Clear();
			addCardToMailingListToolStripMenuItem.DropDownItems.Clear();

			lists = databaseDataSet.MailingLists.Select();
			for(i=0; i<lists.Length; i++)
			{
				// The count is whatever Split returns, so "12,15" gives 2 and "12,15," gives 3.
				shortNames = ((string)lists[i]["Cards"]).Split(',');

				/* for some reason when ((string)lists[i]["Cards"]) is "" then it splits it into 1 entry of "" */
				if(((string)lists[i]["Cards"]).Length == 0)
				{
					Array.Resize(ref shortNames, 0);
				}

				new_item4 = new ToolStripMenuItem();
				new_item4.Click += new System.EventHandler(this.addToMailingListToolStripMenuItem_Click);
				new_item4.Text = lists[i]["Label"] + " (" + shortNames.Length + ")";
				new_item4.Tag = (int)lists[i]["ID"];
				addToMailingListToolStripMenuItem.DropDownItems.Add(new_item4);

				new_item3 = new ToolStripMenuItem();
				new_item3.Click += new System.EventHandler(this.addCardToMailingListToolStripMenuItem_Click);
				new_item3.Text = lists[i]["Label"] + " (" + shortNames.Length + ")";
				new_item3.Tag = (int)lists[i]["ID"];
				addCardToMailingListToolStripMenuItem.DropDownItems.Add(new_item3);
			}

			/* add final option to create a new list */
			new_item2 = new ToolStripMenuItem();
			new_item2.Click += new System.EventHandler(this.addToMailingListToolStripMenuItem_Click);
			new_item2.Text = "New Mailing List...";
			// A Tag of -1 sets this item apart from the list items, whose Tags hold list IDs as
			// int.
			new_item2.Tag = -1;
			addToMailingListToolStripMenuItem.DropDownItems.Add(new_item2);

			new_item1 = new ToolStripMenuItem();
			new_item1.Click += new System.EventHandler(this.addCardToMailingListToolStripMenuItem_Click);
			new_item1.Text = "New Mailing List...";
			new_item1.Tag = -1;
			addCardToMailingListToolStripMenuItem.DropDownItems.Add(new_item1);
		}

		/// <summary>
		/// The monitor is held while the status rows are read and the items are built. It is
		/// released before the Enabled flag is set.
		/// </summary>
		private void load_set_webshop_status_menu()
		{
			int i;
			ToolStripMenuItem new_item;
			string menu_text;

			/* Wait for lock */
			Monitor.Enter(databaseDataSet);
			DataRow[] webshop_order_status_list = databaseDataSet.WebshopOrderStatus.Select();

			new_item = null;
			setWebshopOrderStatusToolStripMenuItem.DropDownItems.Clear();
			for(i=0; i<webshop_order_status_list.Length; i++)
			{
				menu_text = (string)webshop_order_status_list[i]["Name"];
				// The same truncation as the feedback menu applies: over 50 characters becomes 48
				// plus an ellipsis.
				if(menu_text.Length > 50)
				{
					menu_text = menu_text.Substring(0, 48) + "...";
				}

				new_item = new ToolStripMenuItem();
				new_item.Click += new System.EventHandler(this.setWebshopOrderStatusToolStripMenuItem_Click);
				new_item.Text = menu_text;
				new_item.Tag = webshop_order_status_list[i]["ID"];
				setWebshopOrderStatusToolStripMenuItem.DropDownItems.Add(new_item);
			}
			Monitor.Exit(databaseDataSet);

			if(setWebshopOrderStatusToolStripMenuItem.DropDownItems.Count != 0)
			{
				setWebshopOrderStatusToolStripMenuItem.Enabled = true;
			}
			else
			{
				setWebshopOrderStatusToolStripMenuItem.Enabled = false;
			}
		}

		/// <summary>
		/// Rows with a negative ID are ignored. Otherwise the first num_columns columns are copied
		/// by position into the matching TMUnsoldListings row, so the column order of both rows
		/// must follow UnsoldAuctionTableColumns. If no row matches, nothing is copied, but the
		/// table is still saved and the display refreshed.
		/// </summary>
		private void update_unsold_listing(DataRow row)
		{
			int i;
			DataRow[] unsold_listing;
			if((int)row["ID"] < 0)
			{
				return;
			}

			unsold_listing = databaseDataSet.TMUnsoldListings.Select("(ID = "+ row["ID"] +")");
			if(unsold_listing.Length != 0)
			{
				for(i=0; i<(int)UnsoldAuctionTableColumns.num_columns; i++)
				{
					unsold_listing[0][i] = row[i];
				}
			}

			Monitor.Enter(databaseDataSet);
			// The whole table is passed to the save, not just the one row.
			if(!update_database_table(databaseDataSet.TMUnsoldListings))
			{
				log.error("#0002001 - Trade Me unsold listings update failed.");
			}
			Monitor.Exit(databaseDataSet);
			update_unsold_listing_in_table((int)row["ID"]);
		}

		/// <summary>
		/// Looks up the card under the monitor and formats it with the DataRow overload.
		/// </summary>
		private string get_card_name(int card_id)
		{
			string card_name;
			DataRow[] cards = null;

			card_name = null;

			Monitor.Enter(databaseDataSet);
			cards = databaseDataSet.Cards.Select("ID = "+ card_id);

			// This is the default returned, after an error is logged, when no card has that ID.
			card_name = "[Card Not Found!]";
			if(cards.Length != 0)
			{
				card_name = get_card_name(cards[0]);
			}
			else
			{
				log.error("#0010001 - The card was not found for ID " + card_id);
			}

			Monitor.Exit(databaseDataSet);

			return(card_name);
		}

		/// <summary>
		/// Picks a display name in this order. A business uses LastName alone. A card with both
		/// names gives "First Last". A card with only LastName gives that. Anything else falls back
		/// to Alias, so FirstName "Ann" with an empty LastName shows the alias.
		/// </summary>
		private string get_card_name(DataRow card)
		{
			string card_name;
			card_name = null;

			if(Ddb.GetBoolValue(card, "Business"))
			{
				card_name = Ddb.GetStrValue(card, "LastName");
			}
			else if(Ddb.GetStrValue(card, "FirstName").Length != 0 && 
      						Ddb.GetStrValue(card, "LastName").Length != 0)
			{
				card_name =
         						Ddb.GetStrValue(card, "FirstName") +" "+
         						Ddb.GetStrValue(card, "LastName");
			}
			else if(Ddb.GetStrValue(card, "LastName").Length != 0)
			{
				 card_name = Ddb.GetStrValue(card, "LastName");
			}
			else
			{
				card_name = Ddb.GetStrValue(card, "Alias");
			}

			return card_name;
		}

		/// <summary>
		/// Marks as Complete every sale that belongs to the buyer named in the row and carries its
		/// auction number. For each sale it saves, refreshes the display and adds a history entry.
		/// </summary>
		private void close_sale(DataRow row)
		{
			int i;
			string search_str;
			DataRow[] sale;
			DataRow[] card;

			/* find the card with the alias */
			card = null;
			// Single quotes are doubled so that the name stays inside the filter's string literal.
			// Only the first card with a matching alias is used.
			search_str = "(Alias = '"+ Convert.ToString(row["BuyerName"]).Replace("'", "''") +"')";

			card = databaseDataSet.Cards.Select(search_str);
			if(card.Length == 0)
			{
				log.error("#0011001 - The card was not found for auction " + row["Number"]);
				return;
			}

			/* find the sale code on the purchase */
			search_str = "(Number LIKE '*"+ Convert.ToString(row["Number"]).Replace("'", "''") +"*') AND (CardID = "+ card[0]["ID"] +")";

			sale = null;
			sale = databaseDataSet.Sales.Select(search_str);
			if(sale.Length == 0)
			{
				log.error("#0011003 - No sales were found from buyer "+ card[0]["Alias"] + " for auction " + row["Number"]);
				return;
			}

			for(i=0; i<sale.Length; i++)
			{
				/* close the sale */
				sale[i]["Status"] = Sale.Status.Complete;

				/* Wait for lock */
				Monitor.Enter(databaseDataSet);
				if(update_database_table(sale[i]))
				{
					log.activity("Sale "+ sale[i]["ID"] +" status set to "+ sales_page.ComboBox_SaleStatus.SelectedItem +" (Trade Me feedback received).");
				}
				else
				{
					log.error("#0011005 - Sale update failed while closing sale from feedback received.");
				}
				Monitor.Exit(databaseDataSet);
				// This runs outside the monitor, once per sale, whether or not the save above
				// succeeded.
				update_sale_in_table((int)sale[i]["ID"]);
				add_sale_history_entry("Sale Status: " + Sale.StatusText.Complete + " (Feedback Received)", (int)sale[i]["ID"], -1, true);

				log.activity("Sale "+ sale[i]["ID"] + " (for buyer "+ card[0]["Alias"] +") status set to complete");
			}
		}

		/// <summary>
		/// Adds a part to a sale. A built part is expanded recursively into its components instead
		/// of being added itself. The quantity is multiplied by SellQuantity at each level.
		/// </summary>
		private void add_part_to_sale(int sale_id, DataRow part, int quantity, decimal subtotal)
		{
			int i, new_quantity;
			DataRow new_row;
			DataRow[] built_part_parts;
			DataRow[] sub_parts;
			new_row = null;

			/* if part is a built part */
			if((bool)part["IsBuilt"])
			{
				// This flag only turns off once a component has been found, so the whole subtotal
				// lands on the first existing component and later ones get 0.
				bool first_part = true;
				built_part_parts = databaseDataSet.BuiltStock.Select("BuiltID = "+ part["ID"]);
				for(i=0; i<built_part_parts.Length; i++)
				{
					/* find each part that makes up the built part and add it too. */
					sub_parts = databaseDataSet.Stock.Select("ID = "+ built_part_parts[i]["PartID"]);

					/* check that the part was found */
					if(sub_parts.Length != 0)
					{
						// For example, with quantity 2, SellQuantity 3 and a component Quantity of
						// 4, the component is added with 24. The recursive call then multiplies
						// that by the component's own SellQuantity.
						new_quantity = quantity * (int)part["SellQuantity"];
						/* apply all the subtotal to the first part in the part */
						if(first_part)
						{
							add_part_to_sale(sale_id, sub_parts[0], new_quantity * (int)built_part_parts[i]["Quantity"], subtotal);
							first_part = false;
						}
						else
						{
							add_part_to_sale(sale_id, sub_parts[0], new_quantity * (int)built_part_parts[i]["Quantity"], 0);
						}
					}
				}
			}
			else  /* part is type basic part. */
			{
				new_row = databaseDataSet.SaleParts.NewRow();

				new_quantity = quantity * (int)part["SellQuantity"];

				new_row["PartID"] = (int)part["ID"];
				new_row["Description"] = part["Description"];
				new_row["Quantity"] = new_quantity;
				new_row["SaleID"] = sale_id;
				// The unit price spreads the subtotal over the units. For example, a subtotal of
				// 30 with quantity 2 and SellQuantity 5 gives 10 units at 3. A quantity of zero
				// makes the decimal division throw.
				new_row["Price"] = subtotal / (decimal)new_quantity;

				// The row is added to the table before the save, and the whole SaleParts table is
				// written.
				databaseDataSet.SaleParts.Rows.Add(new_row);

				Monitor.Enter(databaseDataSet);
				if(update_database_table(databaseDataSet.SaleParts))
				{
					log_activity("Part "+ (int)part["ID"] +" was added to sale "+ sale_id +" with quantity "+ new_quantity +" and price "+ subtotal / (decimal)new_quantity +".");
					// Stock is reduced only when the save succeeds.
					adjust_stock_count((int)part["ID"], -new_quantity);
				}
				else
				{
					log.error("#0013005 - Sale Part update failed. Sale="+ sale_id +", Part="+ (int)part["ID"] +".");
				}
				Monitor.Exit(databaseDataSet);
			}
		}

		/* returns an array of the part numbers given */
		private DataRow[] part_numbers_from_string(string pn)
		{
			// Spaces are removed and the text is split on commas, and one ORed filter is built.
			// For example, "A1, B2" becomes (PartNumber = 'A1') OR (PartNumber = 'B2'). Rows come
			// back in table order, not input order, and an empty input returns an empty array.
			int i;
			DataRow[] parts;
			string search_str;
			string[] part_numbers;

			part_numbers = null;
			search_str = null;

			parts = new DataRow[0];

			/* empty check */
			if(pn.Length == 0)
			{
				return parts;
			}

			/* if multiple part numbers split the string */
			pn = pn.Replace(" ", "");
			part_numbers = pn.Split(',');
			/* search for all the parts */
			for(i=0; i<part_numbers.Length; i++)
			{
				if(i > 0)
				{
					search_str += " OR ";
				}
				search_str += "(PartNumber = '" + part_numbers[i].Replace("'", "''") + "')";
			}

			parts = databaseDataSet.Stock.Select(search_str);
			return parts;
		}
	
	}
}
