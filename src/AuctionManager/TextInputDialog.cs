using System;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Asks the user for one line of text, a choice from a list, or both. </summary>
	public partial class TextInputDialog : Form
	{
		public bool show_text;
		public bool show_combo;
		public int combo_index;

		public TextInputDialog()
		{
			InitializeComponent();

			show_text = true;
			show_combo = false;
			combo_index = -1;
		}

		private void TextInputDialog_Load(object sender, EventArgs e)
		{
			TextBox.Visible = show_text;
			ComboBox_List.Visible = show_combo;
			if (show_text)
			{
				ActiveControl = TextBox;
				TextBox.SelectAll();
			}
			else
			{
				ComboBox_List.Location = TextBox.Location;
				ActiveControl = ComboBox_List;
			}
		}

		private void Button_OK_Click(object sender, EventArgs e)
		{
			combo_index = ComboBox_List.SelectedIndex;
		}
	}
}
