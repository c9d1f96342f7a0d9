using System;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Edits the text of a shipping label: the name on the first line, the address below. </summary>
	public partial class EditLabelDialog : Form
	{
		public string label;
		public Options options;

		public EditLabelDialog()
		{
			InitializeComponent();
		}

		private void EditLabelDialog_Load(object sender, EventArgs e)
		{
			TextBox_Label.Text = label;
			TextBox_Label.SelectionStart = 0;
		}

		private void TextBox_Label_TextChanged(object sender, EventArgs e)
		{
			Label_Lines.Text = TextBox_Label.Lines.Length + " of " + options.labels.num_lines + " lines";
		}

		private void Button_OK_Click(object sender, EventArgs e)
		{
			label = TextBox_Label.Text;
		}
	}
}
