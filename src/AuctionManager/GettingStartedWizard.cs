/*
 * Steps through three panels, showing one at a time. Next moves forward and checks the profile
 * page before leaving it. On the last page it copies the fields into options and closes with OK.
 * Choosing to open a profile on the first page skips the rest: a picked file goes into
 * options.general.profile_file and the dialog closes with Abort. The caller must therefore treat
 * Abort as a profile to open, not as a cancel. options, user_path and resources must be set before
 * showing, because Load reads them.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary>
	/// The first-run wizard: it names a new profile and its folder and takes the first settings,
	/// or picks an existing profile file (then it closes with DialogResult.Abort).
	/// </summary>
	public partial class GettingStartedWizard : Form
	{
		public global::Options options;
		public string user_path;
		public Resources resources;

		private Panel[] pages;
		private int page_index;

		public GettingStartedWizard()
		{
			InitializeComponent();

			// page_index indexes this array, and the last panel is the one where Next reads
			// Finish, so the order matters.
			pages = new Panel[] { Panel_Welcome, Panel_Profile, Panel_Details };
			page_index = 0;
		}

		private void GettingStartedWizard_Load(object sender, EventArgs e)
		{
			Button_Back.Image = resources.image_button_left;
			Button_Next.Image = resources.image_button_right;
			Button_Cancel.Image = resources.image_button_cancel;
			PictureBox_Header.Image = resources.image_database_create;

			TextBox_ProfileFolder.Text = user_path;
			TextBox_TrademeUsername.Text = options.trademe.username;
			TextBox_EmailName.Text = options.email.name;
			TextBox_EmailAddress.Text = options.email.address;

			show_page();
		}

		private void show_page()
		{
			for (int i = 0; i < pages.Length; i++)
			{
				pages[i].Visible = i == page_index;
			}
			Button_Back.Enabled = page_index > 0;
			if (page_index == pages.Length - 1)
			{
				Button_Next.Text = "Finish";
			}
			else
			{
				Button_Next.Text = "Next";
			}
		}

		private void Button_Back_Click(object sender, EventArgs e)
		{
			page_index--;
			show_page();
		}

		private void Button_Next_Click(object sender, EventArgs e)
		{
			// The open option counts only on the first page; if the file dialog is cancelled, the
			// wizard stays on that page.
			if (page_index == 0 && RadioButton_OpenProfile.Checked)
			{
				open_profile();
				return;
			}
			if (page_index == 1 && !check_profile())
			{
				return;
			}
			if (page_index < pages.Length - 1)
			{
				page_index++;
				show_page();
				return;
			}

			// Reached only from the last page. The password is kept as typed, while the other
			// fields are trimmed.
			options.general.profile_name = TextBox_ProfileName.Text.Trim();
			options.general.profile_folder = TextBox_ProfileFolder.Text.Trim();
			options.trademe.username = TextBox_TrademeUsername.Text.Trim();
			options.trademe.password = TextBox_TrademePassword.Text;
			options.email.name = TextBox_EmailName.Text.Trim();
			options.email.address = TextBox_EmailAddress.Text.Trim();

			DialogResult = DialogResult.OK;
		}

		private void open_profile()
		{
			OpenFileDialog file_dialog = new OpenFileDialog();

			file_dialog.Title = "Select Profile File";
			file_dialog.Filter = "Auction Manager Profiles (*.ampf)|*.ampf|All Files (*.*)|*.*";
			file_dialog.InitialDirectory = user_path;
			if (file_dialog.ShowDialog() == DialogResult.OK)
			{
				options.general.profile_file = file_dialog.FileName;
				// Setting DialogResult on a modal form closes it.
				DialogResult = DialogResult.Abort;
			}
		}

		// The profile file and the database are written into the folder, named after the profile
		private bool check_profile()
		{
			string name = TextBox_ProfileName.Text.Trim();
			string folder = TextBox_ProfileFolder.Text.Trim();

			// Rejects an empty name or one holding any character that Path.GetInvalidFileNameChars
			// lists, because the name is used as a file name.
			if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
			{
				MessageBox.Show("Please enter a profile name that can be used as a file name.", "Profile Name Required");
				return false;
			}
			if (folder.Length == 0)
			{
				MessageBox.Show("Please choose a folder for the profile.", "Profile Folder Required");
				return false;
			}
			try
			{
				// CreateDirectory does nothing when the folder already exists, so an existing
				// folder passes this check.
				Directory.CreateDirectory(folder);
			}
			catch (Exception e_io)
			{
				MessageBox.Show("The profile folder could not be created.\nError: " + e_io.Message, "File IO Error");
				return false;
			}
			return true;
		}

		private void Button_Browse_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog folder_dialog = new FolderBrowserDialog();

			folder_dialog.Description = "Choose the folder for the profile and its database";
			folder_dialog.SelectedPath = TextBox_ProfileFolder.Text;
			if (folder_dialog.ShowDialog() == DialogResult.OK)
			{
				TextBox_ProfileFolder.Text = folder_dialog.SelectedPath;
			}
		}
	}
}
