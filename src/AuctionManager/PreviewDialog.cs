using System;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Shows a web page (url) or a piece of HTML (content), e.g. an email before it is sent. </summary>
	public partial class PreviewDialog : Form
	{
		public string url;
		public string content;
		public string title;
		public Options options;

		public PreviewDialog()
		{
			InitializeComponent();
		}

		private void PreviewDialog_Load(object sender, EventArgs e)
		{
			if (title != null)
				Text = " " + title;

			if (content != null)
				WebBrowser_Preview.DocumentText = content;
			else if (url != null)
				WebBrowser_Preview.Navigate(url);
		}
	}
}
