/*
 * Lets the user edit the in-memory Trade Me shipping options table through a grid, with one column
 * each for text, cost and shipping method. Load builds the columns and binds the grid to a view of
 * tm_shipping_options that hides rows with Deleted set. Add appends a row with default values and
 * opens its text cell for editing. Delete removes an option outright when no auction refers to it;
 * otherwise it names up to ten of those auctions and, if the user confirms, only sets Deleted so
 * the option drops out of the view.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary>
	/// Lists the shipping options that auctions offer on Trade Me (text, cost and the shipping method a sale of it
	/// gets), to add, edit and delete. An option that auctions still offer is marked deleted rather than removed.
	/// </summary>
	public partial class TMShippingOptionsDialog : Form
	{
		/// <summary>
		/// The caller must set these before the form loads, since Load binds shipping_methods and
		/// tm_shipping_options, and Delete searches auction_shipping_options and auctions.
		/// </summary>
		public databaseDataSet.AuctionShippingOptionsDataTable auction_shipping_options;
		public databaseDataSet.AuctionsDataTable auctions;
		public databaseDataSet.TMShippingOptionsDataTable tm_shipping_options;
		public databaseDataSet.ShippingMethodsDataTable shipping_methods;

		private Resources resources;

		public TMShippingOptionsDialog()
		{
			InitializeComponent();
		}

		private void TMShippingOptionsDialog_Load(object sender, EventArgs e)
		{
			DataGridViewTextBoxColumn column;
			DataGridViewComboBoxColumn combo_column;

			resources = new Resources();
			Button_OK.Image = resources.image_button_ok;
			Button_Cancel.Image = resources.image_button_cancel;
			Button_Add.Image = resources.image_button_add;
			Button_Delete.Image = resources.image_button_remove;

			column = new DataGridViewTextBoxColumn();
			column.HeaderText = "Shipping Option";
			column.DataPropertyName = "Text";
			column.Name = "ColumnText";
			column.Width = 220;
			ShippingOptionsTable.Columns.Add(column);

			column = new DataGridViewTextBoxColumn();
			column.HeaderText = "Cost";
			column.DataPropertyName = "Cost";
			column.Name = "ColumnCost";
			column.Width = 70;
			// C2 shows the cost as currency with two decimals, for example 4.5 as $4.50 under a
			// dollar culture.
			column.DefaultCellStyle.Format = "C2";
			ShippingOptionsTable.Columns.Add(column);

			combo_column = new DataGridViewComboBoxColumn();
			combo_column.HeaderText = "Shipping Method";
			combo_column.DataPropertyName = "ShippingMethodID";
			combo_column.Name = "ColumnShippingMethod";
			// The cell displays a method's Label but stores that method's ID in the row's
			// ShippingMethodID.
			combo_column.DataSource = shipping_methods;
			combo_column.DisplayMember = "Label";
			combo_column.ValueMember = "ID";
			combo_column.Width = 140;
			ShippingOptionsTable.Columns.Add(combo_column);

			// Setting Deleted to true, or deleting the row, takes it out of this filtered view and
			// so off the grid.
			ShippingOptionsTable.DataSource = new DataView(tm_shipping_options, "Deleted = false", "", DataViewRowState.CurrentRows);
			ShippingOptionsTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			ShippingOptionsTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;
		}

		private void Button_Add_Click(object sender, EventArgs e)
		{
			DataRow row = tm_shipping_options.NewRow();

			row["Text"] = "New Shipping Option";
			row["Cost"] = 0m;
			// This uses the first shipping method's ID, or -1 when there are no methods.
			row["ShippingMethodID"] = shipping_methods.Rows.Count > 0 ? shipping_methods.Rows[0]["ID"] : -1;
			row["Deleted"] = false;
			tm_shipping_options.Rows.Add(row);

			// BeginEdit(true) selects the default text so that typing replaces it.
			ShippingOptionsTable.CurrentCell = ShippingOptionsTable[0, ShippingOptionsTable.Rows.Count - 1];
			ShippingOptionsTable.BeginEdit(true);
		}

		private void Button_Delete_Click(object sender, EventArgs e)
		{
			DataRow row;
			DataRow[] used_rows, auction_rows;
			string titles = "";

			if (ShippingOptionsTable.CurrentRow == null)
			{
				return;
			}

			row = ((DataRowView)ShippingOptionsTable.CurrentRow.DataBoundItem).Row;
			// These rows are the auctions' links to this option; none means nothing refers to it.
			used_rows = auction_shipping_options.Select("ShippingOptionID = " + row["ID"]);
			if (used_rows.Length == 0)
			{
				// Options with no links are removed from the table rather than flagged.
				row.Delete();
				return;
			}

			// The list stops at ten titles while the message still gives the full count, so 14
			// links show ten titles under "offered by 14 auction(s)".
			for (int i = 0; i < used_rows.Length && i < 10; i++)
			{
				// A link whose auction is not found adds no title.
				auction_rows = auctions.Select("ID = " + used_rows[i]["AuctionID"]);
				if (auction_rows.Length > 0)
				{
					titles = titles + "\n" + auction_rows[0]["Title"];
				}
			}

			if (MessageBox.Show("This shipping option is offered by " + used_rows.Length + " auction(s):" + titles +
				"\n\nIt will no longer be listed here. Are you sure?", "Delete Shipping Option", MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
				// The row is kept so the auctions' links to its ID still resolve.
				row["Deleted"] = true;
			}
		}

		// Shows the shipping method's label rather than its ID
		private void ShippingOptionsTable_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			DataRow[] rows;

			// The is-int test skips DBNull and other non-integer values, which keep their default
			// formatting.
			if (ShippingOptionsTable.Columns[e.ColumnIndex].Name == "ColumnShippingMethod" && e.Value is int)
			{
				rows = shipping_methods.Select("ID = " + e.Value);
				if (rows.Length > 0)
				{
					e.Value = rows[0]["Label"];
					e.FormattingApplied = true;
				}
			}
		}

		private void ShippingOptionsTable_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Handling this event stops the grid's own error dialog; errors in other columns get
			// no message.
			if (ShippingOptionsTable.Columns[e.ColumnIndex].Name == "ColumnCost")
			{
				MessageBox.Show("Please enter a number for the cost.", "Edit Shipping Option Error");
			}
		}
	}
}
