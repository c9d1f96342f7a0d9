/*
 * Lists each crash row by date and message, and shows the full Exception text of the selected one.
 * List indexes match crash_rows, so the array's order is the list's order.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Lists the crash reports that were sent; OK clears them. </summary>
	public partial class RecentCrashesDialog : Form
	{
		public DataRow[] crash_rows;

		public RecentCrashesDialog()
		{
			InitializeComponent();
		}

		private void RecentCrashesDialog_Load(object sender, EventArgs e)
		{
			foreach (DataRow row in crash_rows)
				ListBox_Crashes.Items.Add(((DateTime)row["Date"]).ToString("g") + " - " + row["Message"]);
			if (ListBox_Crashes.Items.Count != 0)
				ListBox_Crashes.SelectedIndex = 0;
		}

		private void ListBox_Crashes_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (ListBox_Crashes.SelectedIndex >= 0)
				TextBox_Exception.Text = "" + crash_rows[ListBox_Crashes.SelectedIndex]["Exception"];
		}
	}
}
