using System;
using System.Drawing;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> A small window that shows the progress of a long job: a major step and a minor step, each with a bar. </summary>
	public partial class ProgressDialog : Form
	{
		public ProgressDialog()
		{
			InitializeComponent();
		}

		public void set_image(Image image)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Action<Image>(set_image), image);
				return;
			}
			PictureBox_Image.Image = image;
			update_window();
		}

		public void set_major(string text, int value)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Action<string, int>(set_major), text, value);
				return;
			}
			Label_Major.Text = text;
			set_bar(ProgressBar_Major, value);
			update_window();
		}

		public void set_major(int value)
		{
			set_major(Label_Major.Text, value);
		}

		public void set_minor(string text, int value)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Action<string, int>(set_minor), text, value);
				return;
			}
			Label_Minor.Text = text;
			set_bar(ProgressBar_Minor, value);
			update_window();
		}

		// A value of -1 hides the bar
		private void set_bar(ProgressBar bar, int value)
		{
			if (value < 0)
			{
				bar.Visible = false;
				return;
			}
			bar.Visible = true;
			bar.Value = Math.Min(value, bar.Maximum);
		}

		// The thread that shows the dialog is usually busy with the job, so paint now
		private void update_window()
		{
			if (Visible)
			{
				Application.DoEvents();
			}
		}
	}
}
