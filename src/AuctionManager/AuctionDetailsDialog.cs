/*
 * Lists every column of the given row as a name and value pair when the form loads. Decimals
 * become dollar strings, booleans become Yes or No, and anything else becomes its text on one
 * line.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Shows every detail of a sold Trade Me listing (a TMSoldListings row). </summary>
	public partial class AuctionDetailsDialog : Form
	{
		public DataRow auction;

		public AuctionDetailsDialog()
		{
			InitializeComponent();
		}

		private void AuctionDetailsDialog_Load(object sender, EventArgs e)
		{
			string value;

			Text = " Sold Listing " + auction["Number"];
			foreach (DataColumn column in auction.Table.Columns)
			{
				// Line breaks become spaces because each ListView row shows one line; a DBNull
				// value turns into an empty string through the string concatenation.
				if (auction[column] is decimal)
					value = Misc.Strings.Decimal2DollarString((decimal)auction[column]);
				else if (auction[column] is bool)
					value = (bool)auction[column] ? "Yes" : "No";
				else
					value = ("" + auction[column]).Replace("\r\n", " ").Replace("\n", " ");
				ListView_Details.Items.Add(new ListViewItem(new string[] { column.ColumnName, value }));
			}
		}
	}
}
