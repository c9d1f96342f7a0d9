/*
 * Runs a software update dialog. When the dialog is shown it asks AppVersion for the latest
 * version, then lists the release notes on the UI thread. Update stays enabled only if that
 * version is newer than the installed one. Update starts a background download that reports
 * progress through Invoke and saves the bytes to downloaded_filename. The button's text then
 * becomes Install, and that text decides what a click does and whether a cancel deletes the saved
 * file.
 */
using System;
using System.Net;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

namespace AuctionManager
{
	/// <summary>
	/// Summary description for SoftwareUpdateDialog.
	/// </summary>
	public class SoftwareUpdateDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.TextBox TextBox_Details;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Label Label_Status;
		private System.Windows.Forms.Button Button_Update;

		/// <summary>
		/// Must be set before Load runs, because Load and version_retrieved build
		/// downloaded_filename from it.
		/// </summary>
		public string app_path;
		/// <summary>
		/// Defaults to Auction_Manager_Install.exe under app_path. The server's file name replaces
		/// it when one is given.
		/// </summary>
		private string downloaded_filename;
		private AppVersion current_version;
		private AppVersion latest_version;
		private Thread downloadThread;
		private bool download_quit=false;
		private delegate void voidDelegate();
		private delegate void updateDelegate(int p0, string p1);
		private System.Threading.Thread thread;
        private Resources resources;
        
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Called through Invoke from the download thread. value must lie within the progress bar's
		/// range.
		/// </summary>
		void update_progress(int value, string str)
		{
			progressBar.Value=value;
			Label_Status.Text=str;
		}

		/// <summary>
		/// Runs on downloadThread and polls WebInterface.busy, refreshing progress on each pass and
		/// stopping once download_quit is set. For example, 51200 of 102400 bytes shows as 50kB of
		/// 100kB.
		/// </summary>
		void download_file()
		{
			WebInterface wi=null;
			string str=null;
			
			wi=new WebInterface(30000, new CookieContainer());
			
			WebInterface.get(latest_version.url);
	
			while (WebInterface.busy)
			{
				str="Downloading latest version...("+(WebInterface.data_received/1024)+"kB of "+
					(WebInterface.data_length/1024)+"kB)";
				this.Invoke(new updateDelegate(update_progress), new object[]{WebInterface.progress, str});
				if (download_quit)
				{
					WebInterface.Abort();
					if (wi is IDisposable) ((IDisposable)wi).Dispose();
					return;
				}
			}

			if (WebInterface.error)
			{
				if (WebInterface.error_message.Contains("Not Found")) 
					this.Invoke(new updateDelegate(update_progress), new object[]{0, "The file was not found. Download failed."});
				else
					this.Invoke(new updateDelegate(update_progress), new object[]{0, "There was an error downloading the file. Download failed."});
			}else
			{
				this.Invoke(new updateDelegate(update_progress), new object[]{100, "Done."});
				try
				{
					// If the write fails, Update stays disabled, so the user can only cancel.
					System.IO.File.WriteAllBytes(downloaded_filename, WebInterface.response_bytes);
				}
				catch (Exception)
				{
					this.Invoke(new updateDelegate(update_progress), new object[]{0, "The downloaded file could not be saved. Download failed."});
					return;
				}
				this.Invoke(new voidDelegate(file_downloaded));
			}
		}
		
		/// <summary>
		/// Runs on the UI thread. GetFileName keeps only the last segment of the server's name, and
		/// an empty name leaves the Load default in place.
		/// </summary>
		void version_retrieved()
		{
			if (System.IO.Path.GetFileName(latest_version.filename).Length!=0)
				downloaded_filename=app_path+"\\"+System.IO.Path.GetFileName(latest_version.filename);
			
			TextBox_Details.Clear();

			// A zero version or one without has_version counts as a failed lookup, and Update
			// stays disabled.
			if (latest_version.IsZero() || !latest_version.has_version)
			{
				TextBox_Details.AppendText("There was an error retrieving the latest version number.");
				Label_Status.Text="Not Found!";
				return;
			}else
			{
				Label_Status.Text="Found.";
			}

			progressBar.Value=0;
           
			TextBox_Details.AppendText("The latest version is "+latest_version.ToString()+", released on "+
				latest_version.release_date.ToShortDateString()+System.Environment.NewLine);
			TextBox_Details.AppendText("Download Size: "+(latest_version.file_size/1024)+"kB"+System.Environment.NewLine);
			TextBox_Details.AppendText("-------------------------------------------------------------------"+System.Environment.NewLine);
			
			TextBox_Details.AppendText("Enhancements:"+System.Environment.NewLine+latest_version.Enhancements()+System.Environment.NewLine);
			TextBox_Details.AppendText("Bug Fixes:"+System.Environment.NewLine+latest_version.BugFixes()+System.Environment.NewLine);
			
			TextBox_Details.AppendText("-------------------------------------------------------------------"+System.Environment.NewLine);
			TextBox_Details.AppendText("You have version "+current_version.ToString()+" installed."+System.Environment.NewLine);
			// Update is enabled only when the latest version is strictly newer; an equal version
			// counts as up to date.
			if (AppVersion.Compare(latest_version, current_version)>0)
			{
				TextBox_Details.AppendText("Press Update below to perform the update."+System.Environment.NewLine);
				TextBox_Details.AppendText("URL: "+latest_version.url);
				Button_Update.Enabled=true;
			}
			else
			{
				TextBox_Details.AppendText("You are already up to date.");
			}
		}

		void file_downloaded()
		{
			Button_Update.Text="Install";
			Button_Update.Enabled=true;
		}

		/// <summary>
		/// GetLatest's completion callback uses Invoke so that controls are touched only on the UI
		/// thread.
		/// </summary>
		void update_check_complete(object sender, EventArgs e)
		{
			this.Invoke(new voidDelegate(version_retrieved));
		}

		public SoftwareUpdateDialog(AppVersion ver)
		{
			InitializeComponent();

			current_version=ver;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.TextBox_Details = new System.Windows.Forms.TextBox();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.Label_Status = new System.Windows.Forms.Label();
			this.Button_Update = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Location = new System.Drawing.Point(493, 389);
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
			this.Button_Cancel.TabIndex = 0;
			this.Button_Cancel.Text = "Cancel";
			this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Cancel.UseVisualStyleBackColor = true;
			// 
			// TextBox_Details
			// 
			this.TextBox_Details.BackColor = System.Drawing.SystemColors.Control;
			this.TextBox_Details.Location = new System.Drawing.Point(11, 10);
			this.TextBox_Details.Multiline = true;
			this.TextBox_Details.Name = "TextBox_Details";
			this.TextBox_Details.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TextBox_Details.Size = new System.Drawing.Size(572, 337);
			this.TextBox_Details.TabIndex = 1;
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(11, 353);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(572, 27);
			this.progressBar.TabIndex = 2;
			// 
			// Label_Status
			// 
			this.Label_Status.AutoSize = true;
			this.Label_Status.Location = new System.Drawing.Point(11, 383);
			this.Label_Status.Name = "Label_Status";
			this.Label_Status.Size = new System.Drawing.Size(176, 13);
			this.Label_Status.TabIndex = 3;
			this.Label_Status.Text = "Searcing for latest version number...";
			// 
			// Button_Update
			// 
			this.Button_Update.Enabled = false;
			this.Button_Update.Location = new System.Drawing.Point(394, 389);
			this.Button_Update.Name = "Button_Update";
			this.Button_Update.Size = new System.Drawing.Size(90, 26);
			this.Button_Update.TabIndex = 4;
			this.Button_Update.Text = "Update";
			this.Button_Update.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Update.UseVisualStyleBackColor = true;
			this.Button_Update.Click += new System.EventHandler(this.Button_Update_Click);
			// 
			// SoftwareUpdateDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(594, 422);
			this.Controls.Add(this.Button_Update);
			this.Controls.Add(this.Label_Status);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.TextBox_Details);
			this.Controls.Add(this.Button_Cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SoftwareUpdateDialog";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = " Software Update";
			this.Load += new System.EventHandler(this.SoftwareUpdateDialog_Load);
			this.Shown += new System.EventHandler(this.SoftwareUpdateDialog_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SoftwareUpdateDialog_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void SoftwareUpdateDialog_Load(object sender, System.EventArgs e)
		{
            resources = new Resources();
            Button_Update.Image = resources.image_button_ok;
            Button_Cancel.Image = resources.image_button_cancel;

			TextBox_Details.Clear();
			Label_Status.Text="";
			progressBar.Value=0;
			downloaded_filename=app_path+"\\"+"Auction_Manager_Install.exe";
		}

		/// <summary>
		/// The lookup starts here, after Load, so latest_version stays null until the dialog is
		/// shown.
		/// </summary>
		private void SoftwareUpdateDialog_Shown(object sender, System.EventArgs e)
		{
			Label_Status.Text="Searcing for latest version number...";
			latest_version=new AppVersion();
			latest_version.GetLatest("http://www.updates.example/webservice/updater.txt", 
				new System.EventHandler(update_check_complete));
		}

		/// <summary>
		/// Only a Cancel result triggers cleanup. A running download gets download_quit and up to
		/// 5000 ms of message pumping, so its Invoke calls can still finish.
		/// </summary>
		private void SoftwareUpdateDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			Stopwatch timer=null;
			if (DialogResult==DialogResult.Cancel)
			{
				latest_version.Cancel();
							
				if (downloadThread!=null && downloadThread.IsAlive)
				{
					Label_Status.Text="Aborting...";
					download_quit=true;

					timer=new Stopwatch();
					timer.Start();
					while (downloadThread.IsAlive && timer.ElapsedMilliseconds<5000) 
						Application.DoEvents();
					timer.Stop();
				}
				
				if (Button_Update.Text=="Install" && System.IO.File.Exists(downloaded_filename))
					System.IO.File.Delete(downloaded_filename);

			}
		}

		/// <summary>
		/// When the button reads Install, it runs the saved file and closes with OK, so the file is
		/// not deleted. Otherwise a new download thread starts with download_quit reset.
		/// </summary>
		private void Button_Update_Click(object sender, System.EventArgs e)
		{
			if (Button_Update.Text=="Install")
			{
				System.Diagnostics.Process.Start(downloaded_filename);
				DialogResult=DialogResult.OK;
				Close();
				return;
			}

			Button_Update.Enabled=false;
			Label_Status.Text="";
			progressBar.Value=0;

			download_quit=false;
			downloadThread = new Thread(new ThreadStart(download_file));
			downloadThread.Start();
		}
	}
}
