using System;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Shows one of the user's own details that the settings keep (AddressDialog, BankAccountDialog) to edit. </summary>
	public partial class DetailsDialog : Form
	{
		public Options options;

		private Resources resources;

		public DetailsDialog()
		{
			InitializeComponent();
		}

		// the setting the dialog shows
		protected virtual string details
		{
			get { return ""; }
			set { }
		}

		private void DetailsDialog_Load(object sender, EventArgs e)
		{
			resources = new Resources();
			Button_OK.Image = resources.image_button_ok;
			Button_Cancel.Image = resources.image_button_cancel;
			TextBox_Details.Text = details;
			TextBox_Details.Select(0, 0);
		}

		private void DetailsDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
			{
				details = TextBox_Details.Text;
			}
		}
	}
}
