/*
 * Fills a grid from the given sale rows, looking up each sale's card by CardID to get the name
 * shown. Closing with OK, including by double-clicking a row, puts the current row's sale ID in
 * selected_id. Otherwise selected_id stays -1.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Picks one of the given sales; each shows with its card's name. </summary>
	public partial class SelectSaleDialog : Form
	{
		public databaseDataSet.CardsDataTable cards;
		public DataRow[] sales;
		public int selected_id;

		public SelectSaleDialog()
		{
			InitializeComponent();

			selected_id = -1;
		}

		private void SelectSaleDialog_Load(object sender, EventArgs e)
		{
			DataRow[] card;
			string name;

			foreach (DataRow sale in sales)
			{
				card = cards.Select("ID = " + sale["CardID"]);
				// A card that isn't found shows an empty name. The names are joined and then
				// trimmed, so a card with only one of them shows no stray space.
				name = card.Length == 0 ? "" : (card[0]["FirstName"] + " " + card[0]["LastName"]).Trim();
				DataGridView_Sales.Rows.Add(sale["ID"], ((DateTime)sale["Date"]).ToShortDateString(), sale["Number"], name,
					sale["Label"], Misc.Strings.Decimal2DollarString((decimal)sale["Total"]));
			}
		}

		private void DataGridView_Sales_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;

			DialogResult = DialogResult.OK;
			Close();
		}

		private void SelectSaleDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
				selected_id = DataGridView_Sales.CurrentRow == null ? -1 : (int)DataGridView_Sales.CurrentRow.Cells[0].Value;
		}
	}
}
