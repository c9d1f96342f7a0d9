using System;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Chooses a date range, and with show_bits the sale statuses (bits 0-4) and flagged sales (bit 7) to show. </summary>
	public partial class ChooseDateRange : Form
	{
		public DateTime date_from;
		public DateTime date_to;
		public short filter_bits;
		public bool show_bits;

		public ChooseDateRange()
		{
			InitializeComponent();

			date_from = DateTime.Now.Date;
			date_to = DateTime.Now.Date;
			filter_bits = 255;
			show_bits = true;
		}

		CheckBox bit_box(int bit)
		{
			return bit == 7 ? CheckBox_Flagged : new CheckBox[] { CheckBox_Pending, CheckBox_FundsReceived, CheckBox_Shipped, CheckBox_Complete, CheckBox_Cancelled }[bit];
		}

		private void ChooseDateRange_Load(object sender, EventArgs e)
		{
			DateTimePicker_From.Value = date_from;
			DateTimePicker_To.Value = date_to;
			GroupBox_Show.Visible = show_bits;
			if (!show_bits)
				ClientSize = new System.Drawing.Size(ClientSize.Width, ClientSize.Height - GroupBox_Show.Height - 6);
			foreach (int bit in new int[] { 0, 1, 2, 3, 4, 7 })
				bit_box(bit).Checked = (filter_bits & (1 << bit)) != 0;
		}

		private void Button_OK_Click(object sender, EventArgs e)
		{
			date_from = DateTimePicker_From.Value;
			date_to = DateTimePicker_To.Value;

			// Bits 5 and 6 stay as they were, so that all ticked is 255 again.
			filter_bits &= 0x60;
			foreach (int bit in new int[] { 0, 1, 2, 3, 4, 7 })
			{
				if (bit_box(bit).Checked)
					filter_bits |= (short)(1 << bit);
			}
		}
	}
}
