/*
 * Shows one hint at a time from the hints array, with Previous and Next. The buttons' enabled
 * state keeps hint_index inside the array. A null or empty array shows a fixed message with both
 * buttons disabled.
 */
using System;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Shows the hints for the current page, one after another. </summary>
	public partial class HintDialog : Form
	{
		public string[] hints;

		private int hint_index;

		public HintDialog()
		{
			InitializeComponent();

			hint_index = 0;
		}

		private void HintDialog_Load(object sender, EventArgs e)
		{
			if (hints == null)
			{
				hints = new string[0];
			}
			hint_index = 0;
			show_hint();
		}

		private void show_hint()
		{
			if (hints.Length == 0)
			{
				Label_Hint.Text = "There are no hints for this page.";
				Label_Count.Text = "";
			}
			else
			{
				Label_Hint.Text = hints[hint_index];
				Label_Count.Text = "Hint " + (hint_index + 1) + " of " + hints.Length;
			}
			Button_Previous.Enabled = hint_index > 0;
			// With no hints this tests 0 < -1, which is false, so Next stays disabled along with
			// Previous.
			Button_Next.Enabled = hint_index < hints.Length - 1;
		}

		private void Button_Previous_Click(object sender, EventArgs e)
		{
			hint_index--;
			show_hint();
		}

		private void Button_Next_Click(object sender, EventArgs e)
		{
			hint_index++;
			show_hint();
		}
	}
}
