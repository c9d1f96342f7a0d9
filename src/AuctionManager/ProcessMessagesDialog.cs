using System;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Shows a buyer's new message. OK: done; Abort: show the sale; Cancel: later. </summary>
	public partial class ProcessMessagesDialog : Form
	{
		public string sale_title;
		public string buyer_name;
		public string message;

		public ProcessMessagesDialog()
		{
			InitializeComponent();
		}

		private void ProcessMessagesDialog_Load(object sender, EventArgs e)
		{
			Label_SaleTitle.Text = sale_title;
			Label_BuyerName.Text = buyer_name;
			TextBox_Message.Text = message;
		}
	}
}
