/*
 * Binds a grid to the caller's currencies table so the user edits names and exchange rates in
 * place. Add appends a row with rate 1 and opens it for editing. Delete removes the current row
 * unless some supplier's CurrencyID still matches its ID. All changes go straight into the bound
 * table; nothing here accepts or rejects them, so keeping or discarding them is up to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Lists the currencies that suppliers are paid in, with their exchange rates, to add, edit and delete. </summary>
	public partial class CurrenciesDialog : Form
	{
		public databaseDataSet.CurrenciesDataTable currencies;
		public databaseDataSet.SuppliersDataTable suppliers;

		private Resources resources;

		public CurrenciesDialog()
		{
			InitializeComponent();
		}

		private void CurrenciesDialog_Load(object sender, EventArgs e)
		{
			DataGridViewTextBoxColumn column;

			resources = new Resources();
			Button_OK.Image = resources.image_button_ok;
			Button_Cancel.Image = resources.image_button_cancel;
			Button_Add.Image = resources.image_button_add;
			Button_Delete.Image = resources.image_button_remove;

			column = new DataGridViewTextBoxColumn();
			column.HeaderText = "Currency";
			column.DataPropertyName = "Name";
			column.Name = "ColumnName";
			column.Width = 180;
			CurrenciesTable.Columns.Add(column);

			column = new DataGridViewTextBoxColumn();
			column.HeaderText = "Exchange Rate";
			column.DataPropertyName = "ExchangeRate";
			column.Name = "ColumnExchangeRate";
			column.Width = 100;
			CurrenciesTable.Columns.Add(column);

			CurrenciesTable.DataSource = currencies;
			CurrenciesTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			CurrenciesTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;
		}

		private void Button_Add_Click(object sender, EventArgs e)
		{
			databaseDataSet.CurrenciesRow row = (databaseDataSet.CurrenciesRow)currencies.NewRow();

			row.Name = "New Currency";
			row.ExchangeRate = 1;
			currencies.Rows.Add(row);

			// The new row is the grid's last row, and editing starts in column 0 so the default
			// name can be typed over at once.
			CurrenciesTable.CurrentCell = CurrenciesTable[0, CurrenciesTable.Rows.Count - 1];
			CurrenciesTable.BeginEdit(true);
		}

		private void Button_Delete_Click(object sender, EventArgs e)
		{
			DataRow row;

			if (CurrenciesTable.CurrentRow == null)
			{
				return;
			}

			row = ((DataRowView)CurrenciesTable.CurrentRow.DataBoundItem).Row;
			// A currency still linked to any supplier is kept, so no supplier row is left pointing
			// at an ID that no longer exists.
			if (suppliers.Select("CurrencyID = " + row["ID"]).Length > 0)
			{
				MessageBox.Show("This currency is used by one or more suppliers and can't be deleted.", "Delete Currency Error");
				return;
			}

			row.Delete();
		}

		/// <summary>
		/// Raised when a typed cell value can't be converted to the bound column's type, such as
		/// text typed into the exchange rate column.
		/// </summary>
		private void CurrenciesTable_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			MessageBox.Show("Please enter a number for the exchange rate.", "Edit Currency Error");
		}
	}
}
