/*
 * Edits one sale row and its parts inside DataTables that the caller sets on the public fields
 * before the dialog is shown. Load copies the sale into the controls, fills each combo box
 * alongside a list of ids, and gathers the sale's part rows. Part edits change sale_parts rows
 * directly, and fill_parts then rebuilds the grid and totals from part_rows. OK writes the
 * controls back to the sale, adjusts stock counts and deletes removed parts; closing any other way
 * reverts the part rows. The action buttons build work items and hand them to the queue callbacks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Edits one sale: its card, details, parts and note; shows its history and
	/// hands shipping labels, feedback and webshop order status to Form1's queues. </summary>
	public partial class EditSaleDialog : Form
	{
		public delegate void addHistoryDelegate(string text, int sale_id, int emails_sent_id, bool update_sale);
		public delegate void voidDelegate();
		public delegate void adjustStockCountDelegate(int id, int unit_count);
		public delegate void stringDelegate(string line);
		public delegate void queAddDelegate(object t, object p, string l, int id);

		/// <summary>
		/// The row being edited; it may be detached, and OK then adds it to sales.
		/// </summary>
		public databaseDataSet.SalesRow sale;
		public databaseDataSet.SalesDataTable sales;
		public databaseDataSet.CardsDataTable cards;
		public databaseDataSet.SalePartsDataTable sale_parts;
		public databaseDataSet.ShippingMethodsDataTable shipping_methods;
		public databaseDataSet.SaleSourceDataTable sale_sources;
		public databaseDataSet.SaleHistoryDataTable sale_history;
		public databaseDataSet.EmailsSentDataTable emails_sent;
		public databaseDataSet.EmailTemplatesDataTable email_templates;
		public databaseDataSet.StockDataTable stock;
		public databaseDataSet.BuiltStockDataTable built_stock;
		public databaseDataSet.WebshopOrdersDataTable webshop_orders;
		public databaseDataSet.WebshopOrderStatusDataTable webshop_order_status;
		public databaseDataSet.TMFeedbackDataTable trademe_feedback;
		public databaseDataSet.TMSoldListingsDataTable trademe_sold_listings;
		public Options options;
		public string[] macro_strings;

		/// <summary>
		/// These are called without a null check, so each callback the dialog uses must be set
		/// before it is shown.
		/// </summary>
		public addHistoryDelegate delegate_add_history;
		public voidDelegate delegate_update_cards;
		public adjustStockCountDelegate delegate_adjust_stock_count;
		public stringDelegate delegate_log_activity;
		public stringDelegate delegate_log_error;
		public queAddDelegate delegate_attn_que;
		public queAddDelegate delegate_process_que;

		/// <summary>
		/// The queue callbacks receive these as the work to run, together with the item built here.
		/// </summary>
		public ParameterizedThreadStart threadstart_shipping_label;
		public ParameterizedThreadStart threadstart_send_email;
		public ParameterizedThreadStart threadstart_update_order_status;
		public ParameterizedThreadStart threadstart_place_feedback;

		// Form1 invokes this when it adds a history entry while the dialog is open
		public voidDelegate fillHistoryDelegate;

		/// <summary>
		/// Each id list runs parallel to its combo box, so combo index i maps to the id at index i.
		/// </summary>
		List<int> card_ids = new List<int>();
		List<int> method_ids = new List<int>();
		List<int> source_ids = new List<int>();
		/// <summary>
		/// The sale_parts rows shown in the grid, in grid row order, so a grid row index also
		/// indexes this list.
		/// </summary>
		List<DataRow> part_rows = new List<DataRow>();
		/// <summary>
		/// Rows taken off the grid but not yet deleted: OK deletes them and returns their stock,
		/// and cancelling restores them.
		/// </summary>
		List<DataRow> removed_parts = new List<DataRow>();
		/// <summary>
		/// While this is true, TextChanged and CellEndEdit ignore changes made by code filling the
		/// controls.
		/// </summary>
		bool editing = false;

		public EditSaleDialog()
		{
			InitializeComponent();

			fillHistoryDelegate = new voidDelegate(fill_history);
		}

		private void EditSaleDialog_Load(object sender, EventArgs e)
		{
			DataRow[] rows;
			int i;

			editing = true;

			// Cards are sorted by LastName, then FirstName, and card_ids is filled in the same
			// order.
			rows = cards.Select("", "LastName, FirstName");
			for (i = 0; i < rows.Length; i++)
			{
				card_ids.Add((int)rows[i]["ID"]);
				ComboBox_Card.Items.Add(card_name(rows[i]));
			}
			// IndexOf gives -1 when the sale's card is not listed, which leaves the box with no
			// selection.
			ComboBox_Card.SelectedIndex = card_ids.IndexOf(sale.CardID);

			for (i = 0; i < shipping_methods.Rows.Count; i++)
			{
				method_ids.Add((int)shipping_methods.Rows[i]["ID"]);
				ComboBox_ShippingMethod.Items.Add(shipping_methods.Rows[i]["Label"]);
			}
			ComboBox_ShippingMethod.SelectedIndex = method_ids.IndexOf(sale.ShippingMethodID);

			for (i = 0; i < sale_sources.Rows.Count; i++)
			{
				source_ids.Add((int)sale_sources.Rows[i]["ID"]);
				ComboBox_Source.Items.Add(sale_sources.Rows[i]["Label"]);
			}
			ComboBox_Source.SelectedIndex = source_ids.IndexOf(sale.Source);

			// Feedback combo indexes equal row indexes in trademe_feedback, which
			// Button_PlaceFeedback_Click relies on.
			for (i = 0; i < trademe_feedback.Rows.Count; i++)
				ComboBox_Feedback.Items.Add(trademe_feedback.Rows[i]["Text"]);
			if (ComboBox_Feedback.Items.Count > 0)
				ComboBox_Feedback.SelectedIndex = 0;

			// The sale's Status value is used directly as the ComboBox_Status index.
			ComboBox_Status.SelectedIndex = sale.Status;
			DateTimePicker_Date.Value = sale.Date;
			TextBox_Number.Text = sale.Number;
			TextBox_Label.Text = sale.Label;
			TextBox_TrackingNumber.Text = sale.TrackingNumber;
			TextBox_ShippingCost.Text = Misc.Strings.Decimal2DollarString(sale.ShippingCost);
			// Note is checked for DBNull first because the typed Note property throws on a null
			// value.
			if (sale["Note"] != DBNull.Value)
				TextBox_Note.Text = sale.Note;

			part_rows.AddRange(sale_parts.Select("SaleID = " + sale.ID));
			fill_parts();
			fill_history();

			editing = false;
		}

		/// <summary>
		/// Example: a non-business card with FirstName "Ann", LastName "Lee" and Alias "al" gives
		/// "Ann Lee (al)". A business card gives "Lee (al)".
		/// </summary>
		string card_name(DataRow card)
		{
			string name;

			name = (string)card["LastName"];
			if (!(bool)card["Business"] && ((string)card["FirstName"]).Length != 0)
				name = (string)card["FirstName"] + " " + name;
			if (((string)card["Alias"]).Length != 0)
				name += " (" + card["Alias"] + ")";

			return name;
		}

		/// <summary>
		/// The grid is rebuilt from part_rows. A PartID with no stock row shows a blank part
		/// number, and the line total is quantity × price, for example 3 × 2.50 = 7.50.
		/// </summary>
		void fill_parts()
		{
			DataRow[] part;
			string part_number;

			editing = true;
			DataGridView_Parts.Rows.Clear();
			foreach (DataRow row in part_rows)
			{
				part = stock.Select("ID = " + row["PartID"]);
				part_number = part.Length != 0 ? (string)part[0]["PartNumber"] : "";
				DataGridView_Parts.Rows.Add(part_number, row["Description"], row["Quantity"],
					Misc.Strings.Decimal2DollarString((decimal)row["Price"]),
					Misc.Strings.Decimal2DollarString((int)row["Quantity"] * (decimal)row["Price"]));
			}
			editing = false;
			update_totals();
		}

		void fill_history()
		{
			DataRow[] rows;

			ListBox_History.Items.Clear();
			rows = sale_history.Select("SaleID = " + sale.ID, "Date");
			foreach (DataRow row in rows)
				ListBox_History.Items.Add(((DateTime)row["Date"]).ToString("g") + " - " + row["Label"]);
		}

		/// <summary>
		/// Only rows still in part_rows count, so removed parts are left out. Example: 3 × 2.50
		/// plus 1 × 4.00 gives 11.50.
		/// </summary>
		decimal subtotal()
		{
			decimal sum = 0;

			foreach (DataRow row in part_rows)
				sum += (int)row["Quantity"] * (decimal)row["Price"];

			return sum;
		}

		void update_totals()
		{
			Label_Subtotal.Text = Misc.Strings.Decimal2DollarString(subtotal());
			// The total is the subtotal plus the shipping text parsed as a decimal. For example,
			// 11.50 plus 4.00 gives 15.50.
			Label_Total.Text = Misc.Strings.Decimal2DollarString(subtotal() +
				Misc.Strings.DollarString2Decimal(TextBox_ShippingCost.Text));
		}

		private void TextBox_ShippingCost_TextChanged(object sender, EventArgs e)
		{
			if (!editing)
				update_totals();
		}

		private void Button_AddPart_Click(object sender, EventArgs e)
		{
			SelectPartDialog dialog;
			DataRow[] part;
			DataRow row;

			dialog = new SelectPartDialog();
			dialog.parts = stock;
			dialog.options = options;
			// Nothing changes on Cancel or when no part was chosen (negative id).
			if (dialog.ShowDialog() != DialogResult.OK || dialog.selected_id < 0)
				return;

			part = stock.Select("ID = " + dialog.selected_id);
			if (part.Length == 0)
				return;

			row = sale_parts.NewRow();
			row["PartID"] = dialog.selected_id;
			row["SaleID"] = sale.ID;
			row["Description"] = part[0]["Description"];
			row["Quantity"] = 1;
			// The price defaults to 0 when the part has no AverageSalePrice.
			row["Price"] = part[0]["AverageSalePrice"] == DBNull.Value ? 0m : part[0]["AverageSalePrice"];
			// The row enters sale_parts at once with RowState Added. OK uses that state to
			// subtract stock, and cancelling removes the row.
			sale_parts.Rows.Add(row);
			part_rows.Add(row);
			fill_parts();
		}

		private void Button_RemovePart_Click(object sender, EventArgs e)
		{
			int index;

			if (DataGridView_Parts.CurrentRow == null)
				return;

			index = DataGridView_Parts.CurrentRow.Index;
			// The row stays in sale_parts until OK, which deletes it; the grid index matches
			// part_rows because fill_parts adds rows in list order.
			removed_parts.Add(part_rows[index]);
			part_rows.RemoveAt(index);
			fill_parts();
		}

		private void DataGridView_Parts_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			DataRow row;
			object value;

			if (editing)
				return;

			row = part_rows[e.RowIndex];
			value = DataGridView_Parts[e.ColumnIndex, e.RowIndex].Value;
			// The edited text is parsed into the DataRow, which marks an unchanged row as Modified
			// for OK's stock adjustment.
			if (e.ColumnIndex == Column_Description.Index)
				row["Description"] = "" + value;
			else if (e.ColumnIndex == Column_Quantity.Index)
				row["Quantity"] = Misc.Strings.ToInt("" + value);
			else if (e.ColumnIndex == Column_Price.Index)
				row["Price"] = Misc.Strings.DollarString2Decimal("" + value);
			// The rebuild is posted so it runs after this event returns, not while the grid is
			// still ending the edit.
			BeginInvoke(new voidDelegate(fill_parts));
		}

		private void Button_ShippingLabel_Click(object sender, EventArgs e)
		{
			DataRow[] card;
			ShippingLabel[] labels;

			// The label uses the card currently selected in the combo, which may differ from the
			// saved CardID.
			card = cards.Select("ID = " + selected_card_id());
			if (card.Length == 0)
			{
				MessageBox.Show("No card information was found!", "Shipping Label");
				return;
			}

			labels = new ShippingLabel[1];
			labels[0] = new ShippingLabel();
			labels[0].name = card_name(card[0]);
			labels[0].address = (string)card[0]["Address"];
			// Address lines are joined with CRLF. The city/postcode line is added only when City
			// is non-empty, and the country line only when Country is.
			if (((string)card[0]["City"]).Length != 0)
				labels[0].address += "\r\n" + card[0]["City"] + " " + card[0]["PostCode"];
			if (((string)card[0]["Country"]).Length != 0)
				labels[0].address += "\r\n" + card[0]["Country"];

			delegate_attn_que(threadstart_shipping_label, labels, "Print 1 Shipping Labels", 5);
		}

		private void Button_PlaceFeedback_Click(object sender, EventArgs e)
		{
			DataRow[] listings;
			DataRow feedback;
			DataTable copy;

			if (ComboBox_Feedback.SelectedIndex < 0 || TextBox_Number.Text.Trim().Length == 0)
				return;

			feedback = trademe_feedback.Rows[ComboBox_Feedback.SelectedIndex];
			// Number may hold several listings joined by '&'. For example, "123 & 456" becomes
			// "Number IN ('123','456')". Spaces and quotes are removed before the filter is built.
			listings = trademe_sold_listings.Select("Number IN ('" +
				TextBox_Number.Text.Replace(" ", "").Replace("'", "").Replace("&", "','") + "')");
			if (listings.Length == 0)
			{
				MessageBox.Show("No Trade Me listing was found for this sale's number.", "Place Feedback");
				return;
			}

			// Clone copies only the schema. Each match is imported and its Shipping and
			// BuyerMessage fields are overwritten there, so trademe_sold_listings is not changed,
			// and one queue item is made per listing.
			copy = trademe_sold_listings.Clone();
			foreach (DataRow listing in listings)
			{
				copy.ImportRow(listing);
				copy.Rows[copy.Rows.Count - 1]["Shipping"] = "" + feedback["Type"];
				copy.Rows[copy.Rows.Count - 1]["BuyerMessage"] = feedback["Text"];
				delegate_process_que(threadstart_place_feedback, copy.Rows[copy.Rows.Count - 1],
					"Place Feedback on " + listing["BuyerName"], 7);
			}
		}

		private void Button_UpdateOrderStatus_Click(object sender, EventArgs e)
		{
			DataRow[] orders, status;
			string comment;

			if (TextBox_Number.Text.Trim().Length == 0)
				return;

			// The webshop status is found by the sale status index selected in the combo.
			status = webshop_order_status.Select("SaleStatusID = " + ComboBox_Status.SelectedIndex);
			try
			{
				// For example, "12 & 15" becomes "ID IN (12,15)". A filter that Select cannot
				// parse or evaluate is treated as finding no orders.
				orders = webshop_orders.Select("ID IN (" + TextBox_Number.Text.Replace(" ", "").Replace("&", ",") + ")");
			}
			catch (InvalidExpressionException)
			{
				orders = new DataRow[0];
			}
			if (status.Length == 0 || orders.Length == 0)
			{
				MessageBox.Show("No webshop order or order status was found for this sale.", "Update Order Status");
				return;
			}

			comment = "";
			// The comment is filled only for Shipped, for example "Sent via X. Tracking Number:
			// Y."; other statuses send an empty comment.
			if (ComboBox_Status.SelectedIndex == Sale.Status.Shipped)
			{
				if (ComboBox_ShippingMethod.SelectedIndex >= 0)
					comment = "Sent via " + ComboBox_ShippingMethod.SelectedItem + ".";
				if (TextBox_TrackingNumber.Text.Length > 0)
					comment += " Tracking Number: " + TextBox_TrackingNumber.Text + ".";
			}
			foreach (DataRow order in orders)
			{
				// Each order gets its own queue item holding the order id, status id and comment.
				delegate_process_que(threadstart_update_order_status,
					new object[] { (int)order["ID"], (int)status[0]["ID"], comment },
					"Update Order " + order["ID"] + " Status", 26);
			}
		}

		int selected_card_id()
		{
			// Returns -1 when no card is selected.
			return ComboBox_Card.SelectedIndex < 0 ? -1 : card_ids[ComboBox_Card.SelectedIndex];
		}

		private void Button_OK_Click(object sender, EventArgs e)
		{
			int old_status;

			// The old status is kept so the history entry is written only when the user changed
			// it.
			old_status = sale.Status;

			sale.CardID = selected_card_id();
			// The time of day is dropped.
			sale.Date = DateTimePicker_Date.Value.Date;
			sale.Number = TextBox_Number.Text;
			sale.Label = TextBox_Label.Text;
			sale.TrackingNumber = TextBox_TrackingNumber.Text;
			sale.Status = ComboBox_Status.SelectedIndex;
			if (ComboBox_Source.SelectedIndex >= 0)
				sale.Source = source_ids[ComboBox_Source.SelectedIndex];
			if (ComboBox_ShippingMethod.SelectedIndex >= 0)
				sale.ShippingMethodID = method_ids[ComboBox_ShippingMethod.SelectedIndex];
			sale.ShippingCost = Misc.Strings.DollarString2Decimal(TextBox_ShippingCost.Text);
			sale.Note = TextBox_Note.Text;
			sale.Subtotal = subtotal();
			sale.Total = sale.Subtotal + sale.ShippingCost;

			// A new sale joins the sales first, so that its parts' sales figures count it.
			if (sale.RowState == DataRowState.Detached)
				sales.AddSalesRow(sale);

			// The stock counts follow the parts added, removed or changed here.
			foreach (DataRow row in part_rows)
			{
				// Added rows subtract their whole quantity, and Modified rows subtract the change.
				// For example, an original quantity of 2 edited to 5 passes 2 − 5 = −3, while
				// unchanged rows are skipped.
				if (row.RowState == DataRowState.Added)
					delegate_adjust_stock_count((int)row["PartID"], -(int)row["Quantity"]);
				else if (row.RowState == DataRowState.Modified)
					delegate_adjust_stock_count((int)row["PartID"],
						(int)row["Quantity", DataRowVersion.Original] - (int)row["Quantity"]);
			}
			foreach (DataRow row in removed_parts)
			{
				// A removed row that existed before returns its original quantity. A removed Added
				// row never touched stock, and Delete on it detaches it from sale_parts.
				if (row.RowState != DataRowState.Added)
					delegate_adjust_stock_count((int)row["PartID"], (int)row["Quantity", DataRowVersion.Original]);
				row.Delete();
			}

			// The history entry is written only when the sale's ID is not negative.
			if (sale.ID >= 0 && old_status != sale.Status)
				delegate_add_history("Sale Status: " + ComboBox_Status.SelectedItem + " (User Changed)", sale.ID, -1, false);
			delegate_log_activity("Sale " + sale.ID + " edited in the sale dialog.");
		}

		/// <summary>
		/// Any close without OK undoes the part changes. Removed rows are put back first so they
		/// are reverted too; Added rows leave sale_parts, and the others get their original values
		/// back through RejectChanges.
		/// </summary>
		private void EditSaleDialog_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
				return;

			// Cancelled: the parts table goes back to how it was.
			part_rows.AddRange(removed_parts);
			foreach (DataRow row in part_rows)
			{
				if (row.RowState == DataRowState.Added)
					sale_parts.Rows.Remove(row);
				else
					row.RejectChanges();
			}
		}
	}
}
