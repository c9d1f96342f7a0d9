/*
 * Binds a one-column grid to the caller's keyword table so keywords are edited in place. Add
 * appends a row preset to RD and opens it for editing, and Delete deletes the current row. Nothing
 * is saved here; the changes stay in the table for the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Lists the words that mark an address as a rural delivery, to add, edit and delete. </summary>
	public partial class RuralDeliveryDialog : Form
	{
		public databaseDataSet.RuralDeliveryKeywordsDataTable rural_delivery_keywords;
		public Options options;

		private Resources resources;

		public RuralDeliveryDialog()
		{
			InitializeComponent();
		}

		private void RuralDeliveryDialog_Load(object sender, EventArgs e)
		{
			DataGridViewTextBoxColumn column;

			resources = new Resources();
			Button_OK.Image = resources.image_button_ok;
			Button_Cancel.Image = resources.image_button_cancel;
			Button_Add.Image = resources.image_button_add;
			Button_Delete.Image = resources.image_button_remove;

			column = new DataGridViewTextBoxColumn();
			column.HeaderText = "Keyword";
			column.DataPropertyName = "Keyword";
			column.Name = "ColumnKeyword";
			column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			KeywordsTable.Columns.Add(column);

			KeywordsTable.DataSource = rural_delivery_keywords;
			KeywordsTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			KeywordsTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;
		}

		private void Button_Add_Click(object sender, EventArgs e)
		{
			DataRow row = rural_delivery_keywords.NewRow();

			row["Keyword"] = "RD";
			rural_delivery_keywords.Rows.Add(row);

			// The added row is the grid's last row, and BeginEdit(true) selects its text so typing
			// replaces RD.
			KeywordsTable.CurrentCell = KeywordsTable[0, KeywordsTable.Rows.Count - 1];
			KeywordsTable.BeginEdit(true);
		}

		private void Button_Delete_Click(object sender, EventArgs e)
		{
			// A row added since the last AcceptChanges is removed outright; any other row stays
			// marked deleted until changes are accepted.
			if (KeywordsTable.CurrentRow != null)
			{
				((DataRowView)KeywordsTable.CurrentRow.DataBoundItem).Row.Delete();
			}
		}
	}
}
