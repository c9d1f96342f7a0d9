/*
 * Refills the grid on load and on each filter change with the cards whose first name, last name,
 * alias or email contains the filter text, sorted by last name then first name. Closing with OK,
 * including by double-clicking a row, stores the current row's first cell, the card ID, in
 * selected_id. Otherwise selected_id stays -1.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Picks one card, found by typing part of a name, alias or email address. </summary>
	public partial class SelectCardDialog : Form
	{
		public databaseDataSet.CardsDataTable cards;
		public int selected_id;

		public SelectCardDialog()
		{
			InitializeComponent();

			selected_id = -1;
		}

		private void SelectCardDialog_Load(object sender, EventArgs e)
		{
			fill_cards();
		}

		void fill_cards()
		{
			string pattern;

			// Asterisks are removed and the rest escaped, because * is the wildcard wrapping the
			// pattern. An empty filter gives '**', which matches any non-null value.
			pattern = Misc.Expression.EscapeChars(TextBox_Filter.Text.Replace("*", ""));
			DataGridView_Cards.Rows.Clear();
			foreach (DataRow row in cards.Select("(FirstName LIKE '*" + pattern + "*') OR (LastName LIKE '*" + pattern +
				"*') OR (Alias LIKE '*" + pattern + "*') OR (Email LIKE '*" + pattern + "*')", "LastName, FirstName"))
			{
				DataGridView_Cards.Rows.Add(row["ID"], row["FirstName"], row["LastName"], row["Alias"], row["Email"], row["City"]);
			}
		}

		private void TextBox_Filter_TextChanged(object sender, EventArgs e)
		{
			fill_cards();
		}

		private void DataGridView_Cards_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;

			DialogResult = DialogResult.OK;
			Close();
		}

		private void SelectCardDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
				selected_id = DataGridView_Cards.CurrentRow == null ? -1 : (int)DataGridView_Cards.CurrentRow.Cells[0].Value;
		}
	}
}
