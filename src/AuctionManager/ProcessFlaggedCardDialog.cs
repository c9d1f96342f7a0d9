using System;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Tells that a flagged card was added to a sale. OK: done; Abort: show the sale; Cancel: later. </summary>
	public partial class ProcessFlaggedCardDialog : Form
	{
		public string message;

		public ProcessFlaggedCardDialog()
		{
			InitializeComponent();
		}

		private void ProcessFlaggedCardDialog_Load(object sender, EventArgs e)
		{
			Label_Message.Text = message;
		}
	}
}
