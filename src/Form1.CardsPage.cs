/*
 * Implements the card-page and sale-page actions of the main form: putting sales' cards on mailing
 * lists, adding, editing and deleting cards with duplicate checks, filtering cards, listing a
 * card's sales, flagging a sale, and composing emails. Each database write goes through
 * update_database_table while a Monitor lock is held on databaseDataSet, and the grids are then
 * refreshed with helpers such as update_card_in_table and update_sales_in_table_with_card. Each
 * email is built as a copied EmailTemplates row and queued through process_que_add to
 * send_sale_email. The queued argument array holds a sale copy or null, the template copy, a
 * history text and the attachments. The sale handlers read and change the shared current_sale,
 * sale_saved and editing fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;
using System.Security.Permissions;

namespace AuctionManager
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// The menu item's Tag selects the target. -1 creates a new list, and any other value is
		/// taken as the ID of an existing MailingLists row. Each selected sale's CardID is stored
		/// in the list's Cards column as comma-separated text.
		/// </summary>
		private void addCardToMailingListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DataRow[] rows = null;
            string cards = null;
			string s = null;
			DataGridViewSelectedRowCollection collection = null;
			TextInputDialog td = null;

			collection = sales_page.SalesTable.SelectedRows;
			if (collection.Count == 0)
			{
				MessageBox.Show("Please make a selection.", "Add Card to Mailing List Error");
				return;
			}
			if (((Int32)(((ToolStripItem)sender).Tag)) == (-1))
			{ // New mailing list, not mailing_list menu item
				td = new TextInputDialog();
				td.Label.Text = "Enter a label for the mailing list:";
				td.Text = "New Mailing List Label";
				if (td.ShowDialog() != DialogResult.OK)
					return;
				// The new row is put in rows so that the shared save step at the end, which tests
				// rows.Length, handles both branches.
				Array.Resize(ref rows, 1);
				rows[0] = databaseDataSet.MailingLists.NewRow();
				rows[0]["Label"] = td.TextBox.Text;
				cards = "";
				// Card IDs are appended in selection order. For example, selected sales with
				// CardIDs 4 and 9 give "4,9". A sale ID not found in Sales adds nothing.
				for (int i = 0; i < collection.Count; i++)
				{
					Int32 id = (Int32)(collection[i].Cells[stcinfo.label(SaleTableColumns.i_id)].Value);
					DataRow[] r = databaseDataSet.Sales.Select("ID = " + id);
					if (r.Length > 0)
					{
						if (cards.Length > 0)
							cards += ",";
						cards += ("" + r[0]["CardID"]);
					}
				}
				rows[0]["Cards"] = cards;
				rows[0]["LastTemplate"] = (-1);
				databaseDataSet.MailingLists.Rows.Add(rows[0]);
			} else
			{ // Existing mailing list, mailing list menu item
				// Here the Tag is an existing list's ID. If no row matches, rows stays empty and
				// the else branch at the end reports the error.
				rows = databaseDataSet.MailingLists.Select("ID = " + (Int32)((ToolStripItem)sender).Tag);
				if (rows.Length > 0)
				{
					cards = (String)rows[0]["Cards"];
					// Only card IDs not already in the stored list are appended. For example,
					// Cards "3,7" with selected CardIDs 7 and 12 becomes "3,7,12".
					String[] parts = cards.Split(new char[]{','});
					for (int i = 0; i < collection.Count; i++)
					{
						Int32 id = (Int32)(collection[i].Cells[stcinfo.label(SaleTableColumns.i_id)].Value);
						DataRow[] r = databaseDataSet.Sales.Select("ID = " + id);
						if (r.Length > 0)
						{
                            s = "" + r[0]["CardID"];
                            if (Array.IndexOf(parts, s) == (-1))
							{
								if (cards.Length > 0)
									cards += ",";
								cards += s;
							}
						}
					}
					rows[0]["Cards"] = cards;
				}
			}
			// rows can be empty only when the existing-list lookup found nothing, because the
			// new-list branch always fills one slot.
			if (rows.Length > 0)
			{
                // The lock covers both the save and the reload of MailingLists. Other code locking
                // databaseDataSet then never sees the table between the two steps. The menu is
                // rebuilt from the refreshed table afterwards.
                System.Threading.Monitor.Enter(databaseDataSet);
				if (update_database_table(databaseDataSet.MailingLists) == false)
                    log.error("#0760030 - Mailing Lists update failed from add cards to mailing list (sales).");
				MailingListsTableAdapter.Fill(databaseDataSet.MailingLists);
                System.Threading.Monitor.Exit(databaseDataSet);
				load_mailing_list_menu();
			} else
			{
				log.error("#0760040 - No mailing lists were found to match the id " + (Int32)((ToolStripItem)sender).Tag + " (sales)");
				MessageBox.Show("There was an error getting the mailing list data!");
			}
		}
		/// <summary>
		/// Starts a new card prefilled with the defaults in options.cards. The dialog is shown
		/// again until it is cancelled or a unique card with an email is saved. A failed save also
		/// ends the loop.
		/// </summary>
		private void Button_CardAdd_Click(object sender, EventArgs e)
		{
			databaseDataSet.CardsRow row = null;
			String query;
			CardDialog c_dialog = null;
            bool result;
			Int32 c;
			DataRow[] rows = null;
            int new_card_id;
			
			query = null;
			row = (databaseDataSet.CardsRow)databaseDataSet.Cards.NewRow();
			row.FirstName = options.cards.first_name;
			row.LastName = options.cards.last_name;
			row.Contact = options.cards.contact;
			row.Alias = options.cards.alias;
			row.Business = options.cards.business;
			row.Address = options.cards.address;
			row.City = options.cards.city;
			row.PostCode = options.cards.post_code;
			row.Country = options.cards.country;
            row.Rural = options.cards.rural;
			row.Email = options.cards.email;
			row.Phone = options.cards.phone;
			row.CellPhone = options.cards.cell;
			row.Fax = options.cards.fax;
			row.Rural = options.cards.rural;
			row.Note = options.cards.note;
			
			result = false;
			while (result == false)
			{
				// Every pass gives the dialog the same row object, so the user's entries are still
				// there when it reopens after a rejection.
				c_dialog = new CardDialog();
				c_dialog.card = row; // Create a new card to use as a default
				if (c_dialog.ShowDialog() != DialogResult.OK)
				{
					result = true;
					continue;
				}
				if (c_dialog.card.Email.Length == 0)
				{
					MessageBox.Show("You must enter an email address for the card.", "Card error");
					continue;
				}
				// A card is treated as a duplicate when its email matches, or when first name,
				// last name and address all match another card. Values are escaped with
				// EscapeChars before being quoted in the DataTable expression.
				query =   "(Email = '" + Misc.Expression.EscapeChars(c_dialog.card.Email) + "')";
                query += " OR (";
                query +=    "(FirstName = '" + Misc.Expression.EscapeChars(c_dialog.card.FirstName) + "')";
                query +=    " AND (LastName = '" + Misc.Expression.EscapeChars(c_dialog.card.LastName) + "')";
                query +=    " AND (Address = '" + Misc.Expression.EscapeChars(c_dialog.card.Address) + "')";
                query += ")";
				rows = databaseDataSet.Cards.Select(query);
				if (rows.Length > 0)
				{
					MessageBox.Show("This card has already been created. You cannot create another card with the same email, or Name / Address combination. Please edit the card.", "Duplicate card error");
					continue;
				}
				// result is set before saving, so the loop ends after this pass whether or not the
				// save works.
				result = true;
				// The row joins the Cards table only here, after the checks. Rejected or cancelled
				// attempts therefore leave no row behind.
				databaseDataSet.Cards.AddCardsRow(row);

                System.Threading.Monitor.Enter(databaseDataSet);
                // On failure the lock is released before leaving the loop, and the grid is not
                // updated.
                if (update_database_table(row) == false)
                {
                    log.error("#0762010 - Card update failed while adding a new card.");
                    System.Threading.Monitor.Exit(databaseDataSet);
                    break;
                }
                // Workaround for the new row in the data table being converted to 0 (int32)
                // after calling Update on the table adapter
                CardsTableAdapter.Fill(databaseDataSet.Cards);
                System.Threading.Monitor.Exit(databaseDataSet);

				// The new card's ID is read from the refilled table rather than from row. A grid
				// row is then added for it and made current.
				new_card_id = Module1.GetLastId(databaseDataSet.Cards, "ID");
				add_cards_table_row(new_card_id);
				// The new card's grid row is found by its ID, and its first cell becomes the
				// current cell so that the row is selected.
				for (c = 0; c < cards_page.CardsTable.Rows.Count; c++)
				{
                    if ((int)cards_page.CardsTable.Rows[c].Cells[ctcinfo.label(CardTableColumns.i_id)].Value == new_card_id)
					{
						cards_page.CardsTable.CurrentCell = cards_page.CardsTable[0, c];
						break;
					}
			}
		}
		}
		/// <summary>
		/// Builds an "ID IN (...)" filter from the selected grid rows. For example, IDs 5 and 8
		/// give "ID IN (5,8)". After confirmation it removes the grid rows, marks the DataRows
		/// deleted, saves the table, and refreshes the sales that showed those cards.
		/// </summary>
		private void Button_CardDelete_Click(object sender, EventArgs e)
		{
			DataRow[] rows = null;
			Int32 i;
			String s;
            String s2;
			DataGridViewSelectedRowCollection collection = null;
			Int32 card_id;
			
			s2 = null;
			rows = null;
			s = null;
            int[] removed_ids = null;
            ProgressDialog p_dialog = null;
			
			collection = cards_page.CardsTable.SelectedRows;
			if (collection.Count == 0)
			{
				MessageBox.Show("Please make a selection", "Selection Error");
				return;
			}
			s2 = "";
			for (i = 0; i < collection.Count; i++)
			{
				card_id = (Int32)(collection[i].Cells[ctcinfo.label(CardTableColumns.i_id)].Value);
				if (i > 0)
					s2 += (",");
				s2 += (card_id);
			}
			rows = databaseDataSet.Cards.Select("ID IN (" + s2 + ")");
			if (rows.Length == 0)
			{
				MessageBox.Show("There was an error getting the card information", "Delete Card(s) Error");
				return;
			}
			
			s = "Are you sure you want to delete the selected ";
			// The prompt uses the count of matched rows, for example "delete the selected 3
			// cards?", and uses the singular form for one card.
			if (rows.Length > 1)
				s += (rows.Length + " cards?");
			else
				s += ("card?");
			if (MessageBox.Show(s, "Delete Selected Card(s)", MessageBoxButtons.YesNo) == DialogResult.No)
				return;

            // IDs are copied before Delete, because a deleted DataRow's current values can no
            // longer be read. The refresh loop further down needs these IDs.
            Array.Resize(ref removed_ids, rows.Length);
            p_dialog = new ProgressDialog();
            p_dialog.set_image(resources.image_card_remove);
            p_dialog.set_minor("", -1);
            p_dialog.Show();

            for (i = 0; i < rows.Length; i++)
            {
                // The deletion loop covers 0 to 90 percent of the bar. With 3 rows it shows 0, 30
                // and 60, then 95 for the save and 100 for the refresh.
                p_dialog.set_major("Deleting selected cards...", (i * 90) / rows.Length);
                removed_ids[i] = (int)rows[i]["ID"];
                remove_cards_table_row((int)rows[i]["ID"]);
				// Delete only marks the row. The database removal happens when
				// update_database_table runs below.
				rows[i].Delete();
            }

            p_dialog.set_major("Updating database...", 95);
            System.Threading.Monitor.Enter(databaseDataSet);
            if (update_database_table(databaseDataSet.Cards) == false)
				log.error("#0770010 - Error updating the cards table while deleting a card.");
            System.Threading.Monitor.Exit(databaseDataSet);

            p_dialog.set_major("Refreshing...", 100);
            // Sales are refreshed only after the save, one call per removed card ID.
            for (i = 0; i < removed_ids.Length; i++)
            {
                update_sales_in_table_with_card(removed_ids[i]);
            }

            p_dialog.Close();
		}
		/// <summary>
		/// Both event arguments are passed as null. EditCard ignores them and works from the grid's
		/// current row.
		/// </summary>
		private void Button_CardEdit_Click(object sender, EventArgs e)
		{
			EditCard(null, null);
		}
		/// <summary>
		/// EditCard has the cell-event signature, so it can also handle grid cell events. It needs
		/// exactly one selected row but reads the ID from CurrentRow.
		/// </summary>
		private void EditCard(object sender, DataGridViewCellEventArgs e)
		{
            String s;
            CardDialog c_dialog = null;
			DataRow[] rows = null;
			Int32 id;
            bool result;
			DataRow[] search = null;
			
			c_dialog = null;
			s = null;
			rows = null;
			if (cards_page.CardsTable.SelectedRows.Count != 1)
			{
				MessageBox.Show("Please make a single selection", "Edit Card Error");
				return;
			}
			id = (Int32)(cards_page.CardsTable.CurrentRow.Cells[ctcinfo.label(CardTableColumns.i_id)].Value);
			
			rows = databaseDataSet.Cards.Select("ID = " + id);
			if (rows.Length == 0)
			{
				MessageBox.Show("An error occured while getting the card details.", "Edit Card Error");
				return;
			}
			
			c_dialog = new CardDialog();
			// The dialog edits a copy of the card. Cancelled or rejected edits therefore never
			// touch the table, and the copy is written back only after the duplicate check.
			c_dialog.card = (databaseDataSet.CardsRow)Module1.CopyRow(rows[0], databaseDataSet.Cards);
		
			result = false;
			while (result == false)
			{
				if (c_dialog.ShowDialog() != DialogResult.OK)
				{
					result = true;
					continue;
				}
                // This is the same duplicate rule as for adding a card, except that the card's own
                // ID is excluded. For example, card 12 keeping its own email is not a duplicate.
                // Unlike adding, there is no required-email check here.
                s =   "((Email = '" + Misc.Expression.EscapeChars(c_dialog.card.Email) + "')";
                s +=  " OR (";
                s +=     "(FirstName = '" + Misc.Expression.EscapeChars(c_dialog.card.FirstName) + "')";
                s +=     " AND (LastName = '" + Misc.Expression.EscapeChars(c_dialog.card.LastName) + "')";
                s +=     " AND (Address = '" + Misc.Expression.EscapeChars(c_dialog.card.Address) + "')";
                s +=  "))";
				s += " AND (ID <> " + c_dialog.card.ID + ")";
				search = databaseDataSet.Cards.Select(s);
				if (search.Length != 0)
				{
					MessageBox.Show("This card already exists. You cannot have two cards with the same email, or Name / Address combination. Please edit the card.", "Duplicate card error");
					continue;
				}
				result = true;
				Module1.CopyRow(c_dialog.card, rows[0], databaseDataSet.Cards);

                System.Threading.Monitor.Enter(databaseDataSet);
                // A failed save is only logged. The card and sales grids are still refreshed from
                // rows[0] while the lock is held.
                if (update_database_table(rows[0]) == false)
                    log.error("#0765010 - Card update failed while editing from the cards page.");

                update_card_in_table(rows[0]);
				update_sales_in_table_with_card((Int32)rows[0]["ID"]);
                System.Threading.Monitor.Exit(databaseDataSet);
			}
		}

		/// <summary>
		/// Sends a one-off email to a single selected card with no sale attached. The dialog's
		/// subject, recipient and body are copied into a new EmailTemplates row, and the send is
		/// queued with an empty history text.
		/// </summary>
		private void Button_CardSendEmail_Click(object sender, EventArgs e)
		{
			SendMailDialog email_dialog = null;
			DataRow email_row = null;
			DataRow[] rows = null;
            object[] args = null;
            String name = null;
			DataGridViewSelectedRowCollection collection = null;
				
			rows = null;
			email_dialog = null;
			name = null;
			email_row = null;
            args = null;

			collection = cards_page.CardsTable.SelectedRows;
			if (collection.Count != 1)
			{
				MessageBox.Show("Please make a single selection", "Selection Error");
				return;
			}
			rows = databaseDataSet.Cards.Select("ID = " + collection[0].Cells[ctcinfo.label(CardTableColumns.i_id)].Value);
			if (rows.Length == 0)
			{
				MessageBox.Show("There was an error getting the card information", "Send Email Error");
				return;
			}
			email_dialog = new SendMailDialog();
			email_dialog.options = options;
			email_dialog.email_templates = databaseDataSet.EmailTemplates;
			email_dialog.sale = null;
			email_dialog.card = (databaseDataSet.CardsRow)rows[0];
			email_dialog.shipping_methods = databaseDataSet.ShippingMethods;
			email_dialog.sale_sources = databaseDataSet.SaleSource;
            email_dialog.macro_strings = macro_strings;
			if (email_dialog.ShowDialog() != DialogResult.OK)
				return;
			name = "";
			// The name is used only in the queue label. It is "First Last", or just the last name
			// when the first name is empty. For example, "" and "Smith" give "Smith".
			if (((String)rows[0]["FirstName"]).Length > 0)
				name = ((String)rows[0]["FirstName"] + " ");
            name += ("" + rows[0]["LastName"]);
            email_row = databaseDataSet.EmailTemplates.NewRow();
            // The ID stays -1 unless a template was picked. template_index is applied to the
            // templates sorted by Label in ascending order.
            email_row["ID"] = -1;
            if (email_dialog.template_index >= 0)
                email_row["ID"] = email_dialog.email_templates.Select("", "Label ASC")[email_dialog.template_index]["ID"];

            email_row["Subject"] = email_dialog.subject;
			email_row["ToName"] = email_dialog.to_name;
			email_row["ToEmail"] = email_dialog.to_email;
            // The body is wrapped in the configured options.email.start and options.email.end text
            // before it is queued.
            email_row["Body"] = options.email.start + (email_dialog.body) + options.email.end;

			Array.Resize(ref args, 4);
            args[0] = null; // sale row will be null when called from this button
            args[1] = Module1.CopyRow(email_row, databaseDataSet.EmailTemplates); // Clone the dynamic email_row
            args[2] = "";
            args[3] = email_dialog.attachments;
            process_que_add(new System.Threading.ParameterizedThreadStart(send_sale_email), args, "Send email to " + name, 15);
		}
		/// <summary>
		/// Clearing a non-empty box raises TextChanged itself. If the box is already empty, the
		/// handler is called directly so the table is still refilled.
		/// </summary>
		private void Button_ClearCardsFilter_Click(object sender, EventArgs e)
		{
			if (cards_page.TextBox_CardFilter.Text.Length > 0)
				cards_page.TextBox_CardFilter.Text = "";
			else
				TextBox_CardFilter_TextChanged(null, null);
		}
		/// <summary>
		/// The refill is delayed with filter_timer. A call made while the timer runs, or before any
		/// filterDelegate exists, only restarts the timer, records this handler and returns. The
		/// table is refilled only when the handler is called with the timer stopped and a delegate
		/// already recorded. Text changes made with editing set are ignored.
		/// </summary>
		private void TextBox_CardFilter_TextChanged(object sender, EventArgs e)
		{
			if (editing)
				return;
			if ((filter_timer.Enabled) || (filterDelegate == null))
			{
				filter_timer.Stop();
				filterDelegate = new eventDelegate(TextBox_CardFilter_TextChanged);
				filter_timer.Start();
				return;
			}
			fill_cards_table(cards_search_expression(cards_page.TextBox_CardFilter.Text), true);
			set_count_status();
		}
		private void findSalesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			String s;
			Int32 i;
			DataGridViewSelectedRowCollection collection = null;
			
			collection = cards_page.CardsTable.SelectedRows;
			if (collection.Count == 0)
			{
				MessageBox.Show("Please make a selection.", "View Sale Error");
				return;
			}
			s = "";
			// Builds an OR chain over the selected cards. For example, IDs 5 and 8 give "(CardID =
			// 5) OR (CardID = 8)".
			for (i = 0; i < collection.Count; i++)
			{
				if (i > 0)
					s += (" OR ");
				s += ("(CardID = " + (Int32)(collection[i].Cells[ctcinfo.label(CardTableColumns.i_id)].Value) + ")");
			}
			DataRow[] rows = databaseDataSet.Sales.Select(s);
			if (rows.Length == 0)
			{
				MessageBox.Show("No sales were found for the selected card(s).", "View Sales Error");
				return;
			}
			// editing is raised around the change to the filter text, which is the flag that makes
			// handlers such as TextBox_CardFilter_TextChanged return early. The sales table is
			// then filled from the rows found here.
			editing = true;
			sales_page.TextBox_SaleFilter.Text = "Sales From Selected Cards";
			editing = false;
			fill_sales_table(rows, s, true);
			SetCurrentPage(Page.Sales, true);
		}
		/// <summary>
		/// Toggles the follow-up flag on current_sale and sets the menu caption to the opposite
		/// action. The sale is then marked unsaved and the page background turns salmon until it is
		/// saved elsewhere.
		/// </summary>
		private void flagForFollowupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (sales_page.SalesTable.SelectedRows.Count != 1)
			{
				MessageBox.Show("Please make a single selection", "Flag for Followup Error");
				return;
			}
			if (sales_page.SalesTable.SelectedRows.Count > 1)
			{
				MessageBox.Show("Please make a single selection", "Selection Error");
				return;
			}
			if (current_sale.Flag)
			{
				current_sale.Flag = false;
                flagForFollowupToolStripMenuItem.Text = "Flag For Follow-up";
			} else
			{
				current_sale.Flag = true;
                flagForFollowupToolStripMenuItem.Text = "Follow-up Complete";
            }
			update_sale_in_table(current_sale.ID);
			sale_saved = false;
			sales_page.BackColor = Color.Salmon;
		}

		/// <summary>
		/// The user may save the sale first. If they decline, the email still uses current_sale as
		/// it stands. The history text records whether a template was used and whether the dialog
		/// changed its text.
		/// </summary>
		private void Button_SalesSendEmail_Click(object sender, EventArgs e)
		{
			SendMailDialog email_dialog = null;
			DataRow email_row = null;
			DataRow[] cards = null;
            object[] args = null;
            String name = null;

            cards = null;
			email_dialog = null;
			name = null;
			email_row = null;
            args = null;
			
			if (sale_saved == false)
			{
				if (MessageBox.Show("Do you want to save your changes first?", "Sale not saved", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					save_current_sale();
					sale_saved = true;
					sales_page.BackColor = Control.DefaultBackColor;
				}
			}
			// The recipient card is found from the sale's CardID. The dialog is shown only if that
			// card exists.
			cards = databaseDataSet.Cards.Select("ID = " + current_sale.CardID);
			if (cards.Length == 0)
			{
				MessageBox.Show("The card information was not found!", "Send Email");
				return;
			}
			email_dialog = new SendMailDialog();
			email_dialog.options = options;
			email_dialog.email_templates = databaseDataSet.EmailTemplates;
			email_dialog.sale = current_sale;
			email_dialog.card = (databaseDataSet.CardsRow)cards[0];
			email_dialog.shipping_methods = databaseDataSet.ShippingMethods;
			email_dialog.sale_sources = databaseDataSet.SaleSource;
            email_dialog.macro_strings = macro_strings;
			if (email_dialog.ShowDialog() != DialogResult.OK)
				return;

            name = "";
            if (((String)cards[0]["FirstName"]).Length > 0)
                name = ((String)cards[0]["FirstName"] + " ");
            name += ("" + cards[0]["LastName"]);
            email_row = databaseDataSet.EmailTemplates.NewRow();
            email_row["ID"] = -1;
            if (email_dialog.template_index >= 0)
                email_row["ID"] = email_dialog.email_templates.Select("", "Label ASC")[email_dialog.template_index]["ID"];

            email_row["Subject"] = email_dialog.subject;
            email_row["ToName"] = email_dialog.to_name;
            email_row["ToEmail"] = email_dialog.to_email;
            email_row["Body"] = options.email.start + (email_dialog.body) + options.email.end;

			Array.Resize(ref args, 4);
			args[0] = Module1.CopyRow(current_sale, databaseDataSet.Sales); // Clone the sale rows and send that to the thread function, as the original could change while sending and overwrite a new email merge!
            args[1] = Module1.CopyRow(email_row, databaseDataSet.EmailTemplates); // Clone the dynamic email_row
            args[2] = "";
            // For example, an unchanged template labelled "Invoice" gives "Email Sent (Invoice)",
            // and an edited one gives "Custom Email Sent (Based on Invoice)". Without a template
            // the text is "Custom Email Sent".
            if (email_dialog.template_index >= 0)
            {
                if (email_dialog.changed == true)
                    args[2] = "Custom Email Sent (Based on " + email_dialog.email_templates.Select("", "Label ASC")[email_dialog.template_index]["Label"] + ")";
                else
                    args[2] = "Email Sent (" + email_dialog.email_templates.Select("", "Label ASC")[email_dialog.template_index]["Label"] + ")";
            } else
                args[2] = "Custom Email Sent";
            args[3] = email_dialog.attachments;
            process_que_add(new System.Threading.ParameterizedThreadStart(send_sale_email), args, "Send email to " + name, 15);
		}
/// <summary>
/// A null sender marks a call made from code rather than from the button. In that case, each step
/// that would prompt the user logs an error and returns instead. The steps run in order: save,
/// shipping method, tracking number, shipped status, template, card. The template is then merged
/// with the sale and card before queueing.
/// </summary>
private void Button_SalesSendShippingEmail_Click(object sender, EventArgs e)
		{
			DataRow[] shippingmethod = null;
			DataRow[] templates = null;
			DataRow[] cards = null;
			String s = null;
            Int32 template_idx;
            TextInputDialog text_input = null;
			String tracking_url;
            object[] args = null;
			String name = null;
			String q;
			String editbox;

			if (sale_saved == false)
			{
				if (sender != null)
				{ // Sent from user... should not happen unless the email is being sent from some other function directly rather than the Send Shipping Email button
					if (MessageBox.Show("Do you want to save your changes first?", "Sale not saved", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						save_current_sale();
						sale_saved = true;
						sales_page.BackColor = Control.DefaultBackColor;
						// After saving, current_sale is refreshed so the checks below read the
						// saved values.
						update_current_sale();
					}
				} else
                {
                    log.error("#0750010 - The sale was not saved when sending a shipping email");
                    return;
                }
			}
			shippingmethod = databaseDataSet.ShippingMethods.Select("ID = " + current_sale.ShippingMethodID);
			if (shippingmethod.Length == 0)
			{
				MessageBox.Show("Please select a shipping method first.", "Send Shipping Email Error");
				return;
			}
			tracking_url = "" + shippingmethod[0]["TrackingURL"];
			// A tracking URL containing "<#>" requires a tracking number. The prompt appears only
			// when the sale has none yet.
			if ((tracking_url.IndexOf("<#>") >= 0) && (current_sale.TrackingNumber.Length == 0)) // Show the tracking number box
			{
				if (sender != null)
				{
					text_input = new TextInputDialog();
					// The first dialog is created only so that the loop condition sees empty text.
					// The prompt repeats until a non-empty number is entered, and cancelling
					// aborts the whole send.
					while (text_input.TextBox.Text.Length == 0)
					{
						text_input = new TextInputDialog();
						text_input.Label.Text = "Enter tracking number:";
						text_input.Text = "Tracking Number Required";
                        if (text_input.ShowDialog() != DialogResult.OK)
                        {
							return;
                        }
						if (text_input.TextBox.Text.Length == 0)
							MessageBox.Show("You must enter a tracking number for this shipping method!", "Tracking Number Error");
					}
                    // The number is written into the page's text box with editing raised, and
                    // save_current_sale then stores it.
                    editing = true;
                    sales_page.TextBox_SaleTrackingNumber.Text = text_input.TextBox.Text;
                    editing = false;
					save_current_sale();
					// If saving changed current_sale.ShippingMethodID, the method is looked up
					// again. The template is then taken from the saved method.
					if (current_sale.ShippingMethodID != (Int32)(shippingmethod[0]["ID"]))
                    {
                        s = "ID = " + current_sale.ShippingMethodID;
                        shippingmethod = databaseDataSet.ShippingMethods.Select(s);
                        if (shippingmethod.Length == 0)
                        {
                            log.error("#0750030 - There was an error getting the shipping method " + current_sale.ShippingMethodID);
                            MessageBox.Show("There was an error getting the details for the new shipping method.", "Send Shipping Email Error");
                            return;
                        }
					}
				} else
                {
                    log.error("#0750020 - No tracking number was found when sending a shipping email");
                    return;
                }
			}
			// Statuses are compared by value, and Shipped is also used as the combo box index. The
			// combo order therefore follows the status values. Declining the change still sends
			// the email.
			if (current_sale.Status < Sale.Status.Shipped)
			{
				if (sender != null)
				{
					editbox = "This sale is not currently set to shipped. Do you want to change the status to shipped?";

					if (MessageBox.Show(editbox, "Send Shipping Email Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
                        editing = true;
						sales_page.ComboBox_SaleStatus.SelectedIndex = Sale.Status.Shipped;
                        editing = false;
						save_current_sale();
					}
				} else
                {
                    log.error("#0750040 - The sale is not set to shipped when sending a shipping email");
                    return;
                }
			}
            // A negative EmailTemplateID means the shipping method has no template, and the send
            // stops there.
            template_idx = (Int32)(shippingmethod[0]["EmailTemplateID"]);
			if (template_idx < 0)
			{
				if (sender == null)
                {
                    log.error("#0750050 - No email template is assigned for the given shipping method when sending a shipping email");
                }
				else
					MessageBox.Show("There is no email template for this shipping method");
				return;
			}
            q = ("ID = " + template_idx);
			templates = databaseDataSet.EmailTemplates.Select(q);
			if (templates.Length == 0)
			{
				if (sender == null)
                {
                    log.error("#0750070 - No email template was found when sending a shipping email");
                    return;
                }
                else
                {
					MessageBox.Show("The email template was not found!", "Send Shipping Email");
                    return;
                }
			}
			name = "";
			cards = databaseDataSet.Cards.Select("ID = " + current_sale.CardID);
			if (cards.Length > 0)
			{
				// An empty card address lets the user choose whether to continue. A call with a
				// null sender logs and stops instead.
				if (((String)cards[0]["Address"]).Length == 0)
				{
					if (sender != null)
					{
						editbox = "There is no address loaded for this card. Are you sure you want to send the shipping email?";
						if (MessageBox.Show(editbox, "Send Shipping Email Confirmation", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
							return;
                        }
					} else
                    {
                        log.error("#0750060 - No card was found when sending a shipping email");
                        return;
                    }
				}
				if (((String)cards[0]["FirstName"]).Length > 0)
					name = ((String)cards[0]["FirstName"] + " ");
				name = (name + cards[0]["LastName"]);
			} else
			{
				if (sender != null)
					MessageBox.Show("The card information was not found!", "Send Shipping Email");
				else
					log.error("#0750080 - No card was found for the sale when sending a shipping email");
				return;
			}

			Array.Resize(ref args, 4);
            args[0] = Module1.CopyRow(current_sale, databaseDataSet.Sales); // Clone the sale rows and send that to the thread function, as the original could change while sending and overwrite a new email merge!
			// The template is merged here on the UI thread, with the sale, the card and the lookup
			// tables, so send_sale_email receives finished text. Only the body is left uncapped.
			args[1] = Module1.CopyRow(templates[0], databaseDataSet.EmailTemplates); // Clone the template row
            ((DataRow)args[1])["ToEmail"] = Misc.Strings.CapLength(Module1.ReplaceMacrosAndValues(macro_strings, current_sale, cards[0], databaseDataSet.ShippingMethods, databaseDataSet.SaleSource, options, (String)templates[0]["ToEmail"]), 100); // cap the length as this is the max in the database
            ((DataRow)args[1])["ToName"] = Misc.Strings.CapLength(Module1.ReplaceMacrosAndValues(macro_strings, current_sale, cards[0], databaseDataSet.ShippingMethods, databaseDataSet.SaleSource, options, (String)templates[0]["ToName"]), 100); // cap the length as this is the max in the database
            ((DataRow)args[1])["Body"] = Module1.ReplaceMacrosAndValues(macro_strings, current_sale, cards[0], databaseDataSet.ShippingMethods, databaseDataSet.SaleSource, options, options.email.start + (String)templates[0]["Body"] + options.email.end);
            ((DataRow)args[1])["Subject"] = Misc.Strings.CapLength(Module1.ReplaceMacrosAndValues(macro_strings, current_sale, cards[0], databaseDataSet.ShippingMethods, databaseDataSet.SaleSource, options, (String)templates[0]["Subject"]), 255); // cap the length as this is the max in the database
            args[2] = "Shipping Email Sent (" + templates[0]["Label"] +")";
            // The history text names the template label, for example "Shipping Email Sent
            // (Standard)", and the attachments array is empty.
            args[3] = new String[0]; // No attachments
            process_que_add(new System.Threading.ParameterizedThreadStart(send_sale_email), args, "Send email to " + name, 15);
		}
		
		/// <summary>
		/// Unlike EditCard, the dialog works on the table's own row rather than a copy, and no
		/// duplicate check is made. After OK, the sale page's name, alias and email labels are
		/// refreshed, the card is saved, and the card and sales grids are updated.
		/// </summary>
		private void Button_SaleViewCard_Click(object sender, EventArgs e)
		{
			DataRow[] cards = null;
			CardDialog c_dialog = null;

			cards = databaseDataSet.Cards.Select("ID = " + current_sale.CardID);
			if (cards.Length == 0)
				return;
				
					c_dialog = new CardDialog();
			c_dialog.card = (databaseDataSet.CardsRow)(cards[0]);
			if (c_dialog.ShowDialog() != DialogResult.OK)
				return;
			
			cards[0] = c_dialog.card;
			
					sales_page.Label_SaleName.Text = ("Name: " + cards[0]["FirstName"] + " " + cards[0]["LastName"]);
			sales_page.Label_SaleAlias.Text = ("Alias: " + cards[0]["Alias"]);
			sales_page.Label_SaleEmail.Text = ("Email: " + cards[0]["Email"]);
            System.Threading.Monitor.Enter(databaseDataSet);
			if (update_database_table(cards[0]))
				update_card_in_table(cards[0]);
			else
                log.error("#0755010 - Card update failed when card dialog was closed.");
            System.Threading.Monitor.Exit(databaseDataSet);
			// The sales grid is refreshed after the lock is released, using the sale's CardID.
			update_sales_in_table_with_card(current_sale.CardID);
		}
		
		/// <summary>
		/// Shows the stored email behind a history entry. The list box index is used as a position
		/// in the unsorted SaleHistory Select result for the current sale. The list and that result
		/// must therefore hold entries in the same order.
		/// </summary>
		private void ListBox_SaleHistory_DoubleClick(object sender, EventArgs e)
		{
			DataRow[] rows = null;
			DataRow[] emails_sent = null;
			Int32 row;
			
			if(sales_page.ListBox_SaleHistory.SelectedIndex < 0)
				return;
				
			rows = databaseDataSet.SaleHistory.Select("SaleID = " + current_sale.ID);
			if (rows.Length <= sales_page.ListBox_SaleHistory.SelectedIndex)
				return;
				
			// Each history row points to its sent email through EmailsSentID. Entries whose email
			// is not found do nothing.
			row = (Int32)(rows[sales_page.ListBox_SaleHistory.SelectedIndex]["EmailsSentID"]);
			
			emails_sent = databaseDataSet.EmailsSent.Select("ID = " + row);
			if (emails_sent.Length == 0)
				return;
			// The preview shows the stored body. Its title combines the subject, recipient name
			// and address.
			PreviewDialog dialog = new PreviewDialog();
				dialog.content = (String)emails_sent[0]["Body"];
			dialog.title = (emails_sent[0]["Subject"] + " - Sent to " + emails_sent[0]["ToName"] + " (" + emails_sent[0]["ToEmail"] + ")");
            dialog.options = options;
				dialog.ShowDialog();
	}
	}
}
