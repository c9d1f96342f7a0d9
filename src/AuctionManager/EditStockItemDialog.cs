/*
 * Edits one stock row, held in the public part field, using the tables the caller puts in the
 * other public fields before showing the dialog. On Load it copies the row into the controls,
 * rebuilds the component list of a package into build_parts, and draws thirteen months of sales
 * for the part. Control handlers set the changed flag and keep build_parts and ListBox_BuildParts
 * in step. On closing with changes, it either asks to discard them or writes the controls back
 * into part, works out the counts of a package from its components, and adds, updates or deletes
 * the BuiltStock rows to match the list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace AuctionManager
{
	public partial class EditStockItemDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Inputs supplied by the caller before ShowDialog; Load and FormClosing read them without
		/// null checks, and part is the row edited in place.
		/// </summary>
		public databaseDataSet.StockRow part = null;
		public databaseDataSet.StockDataTable stock = null;
		public databaseDataSet.SuppliersDataTable suppliers = null;
		public databaseDataSet.CurrenciesDataTable currencies = null;
		public DataTable sales = null;
		public DataTable sale_parts = null;
		public databaseDataSet.BuiltStockDataTable built_stock = null;
		public databaseDataSet.ProductGroupsDataTable product_groups = null;
		public Options options = null;
		
		Resources resources = null;

		/// <summary>
		/// Set by nearly every control handler; FormClosing does nothing when it is false, so both
		/// saving and the discard prompt are skipped.
		/// </summary>
		bool changed = false;
		/// <summary>
		/// True only while ListBox_BuildParts_SelectedIndexChanged fills the quantity box, so that
		/// fill is not taken as a user edit.
		/// </summary>
		bool editing = false;

		private System.Windows.Forms.TextBox TextBox_PartNumber;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox TextBox_Description;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox TextBox_CurrentStock;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox TextBox_MinimumStock;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.CheckBox CheckBox_Built;
		private System.Windows.Forms.GroupBox GroupBox_BuildPart;
		private System.Windows.Forms.CheckBox CheckBox_EditSellQuantity;
		private System.Windows.Forms.TextBox TextBox_SellQuantity;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.ListBox ListBox_BuildParts;
		private System.Windows.Forms.Button Button_BuildAdd;
		private System.Windows.Forms.TextBox TextBox_BuildQuantity;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button Button_BuildDelete;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox TextBox_MinimumOperating;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox TextBox_MOQ;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox GroupBox_Buying;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox TextBox_LeadTime;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox ComboBox_ProductGroup;

		/// <summary>
		/// Working copy of the component list, kept index-for-index with ListBox_BuildParts items.
		/// Entries are detached rows from built_stock.NewRow, and unsaved ones carry negative IDs.
		/// </summary>
		databaseDataSet.BuiltStockRow[] build_parts = new databaseDataSet.BuiltStockRow[0];
		private System.Windows.Forms.Panel Panel_Counts;
		private System.Windows.Forms.Button Button_EditGroups;

		/// <summary>
		/// Builds the list text as quantity, part number and description, with the description cut
		/// to 30 characters. For example, quantity 2 with part number AB1 gives "2x AB1 - "
		/// followed by the description. Description and PartNumber must hold strings, since the
		/// casts fail on DBNull.
		/// </summary>
		string build_part_label(DataRow part, int quantity)
		{
			string label = null;

			label = (string)part["Description"];
			if (label.Length > 30)
				label = label.Substring(0, 30);
			label = quantity + "x " + (string)part["PartNumber"] + " - " + label;

			return label;
		}

		/// <summary>
		/// Adds a stock part chosen by the user; an ID with no stock row is ignored, and a part
		/// that is itself a package is refused.
		/// </summary>
		void add_part_to_list(int part_id)
		{
			DataRow[] part_list = null;

			part_list = stock.Select("ID = " + part_id);
			if(part_list.Length > 0) {
				if((bool)part_list[0]["IsBuilt"] == true) {
					MessageBox.Show("You cannot build a part from parts that are also built", "Add Build Part Error");
				}
				else {
					// Picks a temporary ID by counting down from -1 until no entry in build_parts
					// uses it. With existing IDs 7, -1 and -2, the loop tries -1 and -2 and
					// settles on -3.
					int new_id = -1;
					bool valid_guess = false;
					while(valid_guess == false) {
						valid_guess = true;
						for(int i = 0;i < build_parts.Length;++i) {
							if(new_id == build_parts[i].ID) {
								new_id -= 1;
								valid_guess = false;
								break;
							}
						}
					}
					add_part_to_list(new_id, part.ID, part_id, 1);
				}
			}
		}

		/// <summary>
		/// Loads an existing BuiltStock row, keeping its real ID so FormClosing updates it instead
		/// of adding a duplicate.
		/// </summary>
		void add_part_to_list(DataRow row)
		{
			add_part_to_list((int)row["ID"], (int)row["BuiltID"],
				(int)row["PartID"], (int)row["Quantity"]);
		}

		/// <summary>
		/// Rejects the part itself and any PartID already in the list, then appends both the array
		/// entry and the list item together to keep their indexes aligned.
		/// </summary>
		void add_part_to_list(int id, int built_id, int part_id, int quantity)
		{
			int i;
			DataRow[] parts = null;

			if(part_id == part.ID) {
				MessageBox.Show("You cannot include a part in its own build list!",
					"Add Build Part Error");
				return;
			}

			for(i = 0;i < build_parts.Length;++i) {
				if(part_id == build_parts[i].PartID)
					break;
			}
			if(i < build_parts.Length) {
				MessageBox.Show("This part has already been added to the build list!",
					"Add Build Part Error");
				return;
			}

			parts = stock.Select("ID = " + part_id);
			if(parts.Length == 0) {
				return;
			}

			Array.Resize(ref build_parts, build_parts.Length + 1);
			build_parts[build_parts.Length-1] = (databaseDataSet.BuiltStockRow)built_stock.NewRow();
			build_parts[build_parts.Length-1].ID = id;
			build_parts[build_parts.Length-1].BuiltID = built_id;
			build_parts[build_parts.Length-1].PartID = part_id;
			build_parts[build_parts.Length-1].Quantity = quantity;
			ListBox_BuildParts.Items.Add(build_part_label(parts[0], quantity));
		}


		/// <summary>
		/// Lists group labels by their Order column, then selects the label whose ID equals part's
		/// GroupID, leaving no selection when none matches.
		/// </summary>
		void load_product_groups()
		{
			DataRow[] rows = null;

			ComboBox_ProductGroup.Items.Clear();

			rows = product_groups.Select("", "Order ASC");
			for(int i = 0;i < rows.Length;++i) {
				ComboBox_ProductGroup.Items.Add((string)rows[i]["Label"]);
			}

			rows = product_groups.Select("ID = " + part["GroupID"]);
			if(rows.Length > 0) {
				ComboBox_ProductGroup.Text = (string)rows[0]["Label"];
			}
			else {
				ComboBox_ProductGroup.SelectedIndex = -1;
			}
		}

		public EditStockItemDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Load needs part and every table field set, because each is used directly.
		/// </summary>
		private void EditStockItemDialog_Load(object sender, System.EventArgs e)
		{
			DataRow[] rows = null;
			DataRow[] build_lists = null;

			resources = new Resources();

			Button_OK.Image = resources.image_button_ok;
			Button_Cancel.Image = resources.image_button_cancel;
			Button_BuildAdd.Image = resources.image_button_add;
			Button_BuildDelete.Image = resources.image_button_remove;

			TextBox_PartNumber.Text = part.PartNumber;
			TextBox_Description.Text = part.Description;
			TextBox_CurrentStock.Text = "" + part.Count;
			TextBox_MinimumStock.Text = "" + part.Min;
			TextBox_MinimumOperating.Text = "" + part.MinOperating;
			TextBox_MOQ.Text = "" + part.MOQ;
			TextBox_LeadTime.Text = "" + part.LeadTime;
			// Missing values are written into the row itself so the typed properties read below do
			// not throw on DBNull; these writes stay on the row even if the dialog is cancelled.
			if (part["SupplierPartNumber"] == System.DBNull.Value) {
				part.SupplierPartNumber = "";
			}
			SextBox_SupplierPartNumber.Text = "" + part.SupplierPartNumber;
			if (part["SupplierPrice"] == System.DBNull.Value) {
				part.SupplierPrice = 0;
			}
			decimal price = part.SupplierPrice;
			TextBox_SupplierPrice.Text = "" + price;
			load_product_groups();

			int i;
			// Checking the box runs CheckBox_EditSellQuantity_CheckedChanged, which enables the
			// quantity box; a sell quantity of 1 or less shows "1" in a disabled box.
			if (part.SellQuantity > 1) {
				CheckBox_EditSellQuantity.Checked = true;
				TextBox_SellQuantity.Text = "" + part.SellQuantity;
			}
			else {
				TextBox_SellQuantity.Enabled = false;
				TextBox_SellQuantity.Text = "1";
			}

			rows = suppliers.Select("", "Name ASC");
			// "- None -" sits at index 0 and matches no supplier name, so choosing it saves
			// SupplierID as -1.
			ComboBox_Suppliers.Items.Add("- None -");
			for(i = 0;i < rows.Length;++i) {
				ComboBox_Suppliers.Items.Add((string)rows[i]["Name"]);
			}
			if (part["SupplierID"] == System.DBNull.Value) {
				part.SupplierID = -1;
			}
			rows = suppliers.Select("ID = " + part.SupplierID);
			if(rows.Length > 0) {
				ComboBox_Suppliers.Text = (string)rows[0]["Name"];
			}

			// Setting CheckBox_Built runs its CheckedChanged handler, which enables the build
			// group; the counts and buying sections are disabled because FormClosing derives those
			// values for a package.
			Array.Resize(ref build_parts, 0);
			if (part.IsBuilt) {
				Panel_Counts.Enabled = false;
				GroupBox_Buying.Enabled = false;

				CheckBox_Built.Checked = true;
				build_lists = built_stock.Select("BuiltID = " + part.ID);
				for(i = 0;i < build_lists.Length;++i) {
					add_part_to_list(build_lists[i]);
				}
			}

			if (ListBox_BuildParts.Items.Count > 0) {
				ListBox_BuildParts.SelectedIndex = 0;
			}

			// Filling the controls above fires the TextChanged handlers, so the flag is cleared
			// only after all of them are loaded.
			changed = false;
			TextBox_PartNumber.Focus();


			// load graph
			CustomControls.SmartGraph.GraphValue[] graph = null;
			// Thirteen monthly buckets: the first starts on the first of the same month one year
			// back, and the last is the current, partly elapsed month.
			Array.Resize(ref graph, 13);
			string sql = null;
			DateTime now = DateTime.Now;
			DateTime start_date = new DateTime
				(DateTime.Now.Year, now.Month, 1);
			start_date = start_date.AddMonths(-12);
			for(int i2 = 0;i2 < graph.Length;++i2) {
				DateTime end_date = start_date.AddMonths(1);

				sql = "((Date >= " + Misc.Expression.DateTime(start_date) + ")";
				sql += " AND (Date < " + Misc.Expression.DateTime(end_date) + "))";
				// Each month covers the range from start_date up to, but not including, end_date,
				// so sales are never counted twice at month boundaries.
				DataRow[] sales_list = sales.Select(sql);

				object results = 0;
				if (sales_list.Length > 0) {
					// Builds an IN list of the month's sale IDs and sums this part's quantities
					// across them; Compute gives DBNull when no rows match, so that becomes 0.
					sql = "(SaleID IN (";
					for (int j = 0;j < sales_list.Length;++j)
					{
						if (j != 0) {
							sql += ",";
						}
						sql += "" + (int)sales_list[j]["ID"];
					}
					sql += ")) AND (PartID = " + part.ID + ")";
					results = sale_parts.Compute("Sum(Quantity)", sql);
					if (results == System.DBNull.Value) {
						results = 0;
					}
				}

				graph[i2] = new CustomControls.SmartGraph.GraphValue();
				graph[i2].Value = System.Convert.ToInt32(results);
				graph[i2].Date = start_date;
				graph[i2].Label = Misc.Time.MonthString(start_date, true);
				start_date = end_date;
			}
			SmartGraph_History.Draw(graph);
		}

		private void EditStockItemDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			DataRow[] rows = null;
			DataRow[] part_list = null;
			DataRow[] build_lists = null;

			string list = null;
			DataRow row = null;
			int i;

			// Nothing changed, so the dialog closes with no prompt and no writes.
			if(changed == false) return;

			// The Cancel button, Escape and the window close box all arrive here with Cancel;
			// answering Cancel to the prompt keeps the dialog open.
			if(DialogResult == System.Windows.Forms.DialogResult.Cancel) {
				if(MessageBox.Show("You will lose your changes. Are you sure?", "Cancel Changes",
					MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) {
					e.Cancel = true;
				}
				return;
			}

			// Refuses the OK close when another stock row already has the same part number text.
			for(int i2 = 0;i2 < stock.Rows.Count;++i2) {
				if(part.ID != (int)stock.Rows[i2]["ID"] &&
					TextBox_PartNumber.Text == (string)stock.Rows[i2]["PartNumber"]) {
					MessageBox.Show("This part number is already used.\nPlease enter another unique part number.", "Invalid Part Number Error");
					e.Cancel = true;
					return;
				}
			}

			part_list = null;

			// Spaces are removed from the part number before it is saved.
			part.PartNumber = TextBox_PartNumber.Text.Replace(" ", "");
			part.Description = TextBox_Description.Text;
			part.SellQuantity = Misc.Strings.ToInt(TextBox_SellQuantity.Text);
			part.SupplierPartNumber = SextBox_SupplierPartNumber.Text;
			decimal price = Misc.Strings.DollarString2Decimal(TextBox_SupplierPrice.Text);
			part.SupplierPrice = price;
			part.SupplierID = -1;
			// Looks the supplier up by its displayed name, so duplicate supplier names resolve to
			// the first match.
			if (ComboBox_Suppliers.Items.Count > 0)
			{
				rows = suppliers.Select("Name = '"
					+ Misc.Expression.EscapeChars(ComboBox_Suppliers.Text) + "'");
				if (rows.Length > 0)
				{
					part.SupplierID = (int)rows[0]["ID"];
				}
			}

			part.IsBuilt = CheckBox_Built.Checked;
			// The stock of a package is the number of whole packages its components allow. For
			// example, one part with Count 10 at Quantity 3 gives 3, and another with Count 7 at
			// Quantity 1 gives 7, so the result is 3. Components with Quantity 0 are left out of
			// that minimum but still counted in the Min totals.
			if (part.IsBuilt)
			{
				int count_guess = 0;
				bool guess_valid = false;
				int total_min = 0;
				int total_min_operating = 0;

				for (int i2 = 0; i2 < build_parts.Length; ++i2)
				{
					part_list = stock.Select("ID = " + build_parts[i2].PartID);
					if (part_list.Length > 0)
					{
						if (build_parts[i2].Quantity != 0)
						{
							int guess = (int)part_list[0]["Count"] / build_parts[i2].Quantity;
							if (guess < count_guess || guess_valid == false)
							{
								count_guess = guess;
								guess_valid = true;
							}
						}

						total_min += (int)part_list[0]["Min"];
						total_min_operating += (int)part_list[0]["MinOperating"];
					}
				}
				// With no usable components count_guess stays 0.
				part.Count = count_guess;
				if (build_parts.Length > 0)
				{
					// Min and MinOperating are integer averages over all components; Min values of
					// 5 and 2 give 7 / 2 = 3.
					part.Min = total_min / build_parts.Length;
					part.MinOperating = total_min_operating / build_parts.Length;

				}
				else
				{
					part.Min = 0;
					part.MinOperating = 0;

				}
				part.MOQ = 0;
				part.LeadTime = 0;

			}
			else {
				part.Count = Misc.Strings.ToInt(TextBox_CurrentStock.Text);
				part.Min = Misc.Strings.ToInt(TextBox_MinimumStock.Text);
				part.MinOperating = Misc.Strings.ToInt(TextBox_MinimumOperating.Text);
				part.MOQ = Misc.Strings.ToInt(TextBox_MOQ.Text);
				part.LeadTime = Misc.Strings.ToInt(TextBox_LeadTime.Text);
			}


			// The group is found by label text; when no group is selected or none matches, GroupID
			// becomes -1.
			rows = product_groups.Select("Label = '"
				+ Misc.Expression.EscapeChars(ComboBox_ProductGroup.Text) + "'");
			if (rows.Length > 0) {
				part.GroupID = (int)rows[0]["ID"];
			}
			else {
				part.GroupID = -1;;
			}

			// Updates the quantity of BuiltStock rows already present, adds rows for new entries
			// using their temporary IDs, and gathers every kept ID into a comma list.
			list = "";
			for(i = 0;i < build_parts.Length;++i) {
				build_lists = built_stock.Select("ID = " + build_parts[i].ID);
				if(build_lists.Length > 0) {
					build_lists[0]["Quantity"] = build_parts[i].Quantity;
					if (list.Length > 0)
					{
						list += ",";
					}
					list += "" + build_lists[0]["ID"];
				}
				else {
					row = built_stock.NewRow();
					row["ID"] = build_parts[i].ID;
					row["BuiltID"] = build_parts[i].BuiltID;
					row["PartID"] = build_parts[i].PartID;
					row["Quantity"] = build_parts[i].Quantity;
					built_stock.Rows.Add(row);
					if (list.Length > 0)
					{
						list += ",";
					}
					list += "" + row["ID"];
				}
			}
			// Deletes this package's rows that are not in the list. With a list of "4,-3", every
			// row with this BuiltID except IDs 4 and -3 is deleted; an empty list deletes all of
			// them.
			build_lists = built_stock.Select((list.Length > 0 ? "(ID NOT IN(" + list + ")) AND " : "") + "(BuiltID = "
				+ part.ID + ")");
			for(i = 0;i < build_lists.Length;++i) {
				build_lists[i].Delete();
			}
		}

		/// <summary>
		/// Shows the currency of the chosen supplier. "- None -" matches no supplier, so the label
		/// keeps its previous text.
		/// </summary>
		private void ComboBox_Suppliers_SelectedIndexChanged(object sender, EventArgs e)
		{
			DataRow[] currency_rows = null;
			DataRow[] supplier_rows = null;
			supplier_rows = suppliers.Select("Name = '"
				+ Misc.Expression.EscapeChars(ComboBox_Suppliers.Text) + "'");
			if (supplier_rows.Length > 0) {
				currency_rows = currencies.Select("ID = "
					+ supplier_rows[0]["CurrencyID"]);
				if (currency_rows.Length > 0) {
					Label_SupplierCurrency.Text = (string)currency_rows[0]["Name"];
				}
				else {
					Label_SupplierCurrency.Text = "";
				}
			}
			changed = true;
		}


		private void PartDollarTextBox_LoseFocus(object sender, EventArgs e)
		{
		}


		private void CheckBox_EditSellQuantity_CheckedChanged(object sender, System.EventArgs e)
		{
			if(CheckBox_EditSellQuantity.Checked == true) {
				TextBox_SellQuantity.Enabled = true;
			}
			else {
				TextBox_SellQuantity.Enabled = false;
				TextBox_SellQuantity.Text = "1";
			}
			changed = true;
		}

		/// <summary>
		/// Unchecking asks first when components exist. Answering No checks the box again, which
		/// runs this handler once more through the checked branch.
		/// </summary>
		private void CheckBox_Built_CheckedChanged(object sender, System.EventArgs e)
		{
			if (CheckBox_Built.Checked == true) {
				GroupBox_BuildPart.Enabled = true;
				Panel_Counts.Enabled = false;
				GroupBox_Buying.Enabled = false;			
			}
			else {
				if(build_parts.Length > 0) {
					if(MessageBox.Show("This will remove all parts from the build list. Are you sure?",
						"Part Not Built", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) {
						CheckBox_Built.Checked = true;
						return;
					}
				}

				Panel_Counts.Enabled = true;
				GroupBox_Buying.Enabled = true;
				GroupBox_BuildPart.Enabled = false;
				// Clears both the array and the list so their indexes stay in step.
				Array.Resize(ref build_parts, 0);
				ListBox_BuildParts.Items.Clear();
			}
			changed = true;
		}

		private void Button_BuildAdd_Click(object sender, System.EventArgs e) {
			SelectPartDialog dialog = null;

			dialog = new SelectPartDialog();
			dialog.parts = stock;
			dialog.options = options;
			dialog.selected_id = 0;
			if(dialog.ShowDialog() == DialogResult.OK) {
				add_part_to_list(dialog.selected_id);
				// Selects the last list item, which is the new part when it was accepted, and
				// moves focus to the quantity box.
				ListBox_BuildParts.SelectedIndex = ListBox_BuildParts.Items.Count - 1;
				TextBox_BuildQuantity.Focus();
				changed = true;
			}
		}


		private void Button_BuildDelete_Click(object sender, System.EventArgs e)
		{
			int selected = ListBox_BuildParts.SelectedIndex;
			int i;

			if(selected < 0) {
				MessageBox.Show("Please select a part", "Remove Part Error");
				return;
			}
			

			// Moves the field values of each later entry down one slot, then shrinks the array by
			// one, so the entries match the list once the selected item is removed.
			for(i = selected;i < build_parts.Length-1;++i) {
				build_parts[i].ID = build_parts[i+1].ID;
				build_parts[i].BuiltID = build_parts[i+1].BuiltID;
				build_parts[i].PartID = build_parts[i+1].PartID;
				build_parts[i].Quantity = build_parts[i+1].Quantity;
			}
			Array.Resize(ref build_parts, build_parts.Length-1);
			ListBox_BuildParts.Items.RemoveAt(selected);
			changed = true;
		}

		private void TextBox_BuildQuantity_TextChanged(object sender, System.EventArgs e)
		{
			DataRow[] parts = null;

			// Skips the write-back while the selection handler is filling this box.
			if(editing == true) return;

			int selected = ListBox_BuildParts.SelectedIndex;
			if(selected < 0) {
				MessageBox.Show("Please select a part", "Remove Part Error");
				return;
			}

			// Stores the typed quantity in the selected entry and rebuilds its list label so the
			// shown quantity matches.
			build_parts[selected].Quantity = Misc.Strings.ToInt(
				TextBox_BuildQuantity.Text);

			parts = stock.Select("ID = "
				+ build_parts[selected].PartID);
			if(parts.Length > 0) {
				ListBox_BuildParts.Items[selected] = build_part_label(parts[0],
					build_parts[selected].Quantity);
			}
			TextBox_BuildQuantity.Focus();
			TextBox_BuildQuantity.SelectionStart = TextBox_BuildQuantity.Text.Length;
			TextBox_BuildQuantity.SelectionLength = 0;

			changed = true;
		}

		private void ListBox_BuildParts_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(ListBox_BuildParts.SelectedIndex < 0) {
				TextBox_BuildQuantity.Enabled = false;
			}
			else {
				TextBox_BuildQuantity.Enabled = true;
				// Guards the fill so TextBox_BuildQuantity_TextChanged does not write the value
				// back or set changed.
				editing = true;
				TextBox_BuildQuantity.Text = "" + build_parts[ListBox_BuildParts.SelectedIndex].Quantity;
				editing = false;
			}
		}

		private void TextBox_PartNumber_TextChanged(object sender, System.EventArgs e)
		{
			if(editing == true) return;

			// Strips reserved characters and warns; assigning Text raises this handler again with
			// the cleaned text.
			if(TextBox_PartNumber.Text.IndexOf('*') >= 0 ||
				TextBox_PartNumber.Text.IndexOf(',') >= 0 ||
				TextBox_PartNumber.Text.IndexOf(';') >= 0||
				TextBox_PartNumber.Text.IndexOf('\'') >= 0||
				TextBox_PartNumber.Text.IndexOf('"') >= 0) {
				MessageBox.Show("That part number contains an invalid character!",
					"Part Number Error");

				TextBox_PartNumber.Text =
					TextBox_PartNumber.Text.Replace("*", "")
					.Replace(",", "").Replace(";", "")
					.Replace("'", "").Replace("\"", "");
				TextBox_PartNumber.Focus();
			}
			changed = true;
		}

		private void Button_EditGroups_Click(object sender, System.EventArgs e)
		{
			EditProductGroups dialog = null;

			dialog = new EditProductGroups();
			dialog.product_groups = product_groups;
			dialog.ShowDialog();
			// Reloads the group list afterwards and selects the part's saved group again.
			load_product_groups();
		}

		/// <summary>
		/// Shared change handler for the plain input controls; it only records that something was
		/// edited.
		/// </summary>
		private void TextChanged(object sender, System.EventArgs e)
		{
			changed = true;
		}
	}
}
