namespace AuctionManager
{
	partial class RecentCrashesDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.ListBox_Crashes = new System.Windows.Forms.ListBox();
			this.TextBox_Exception = new System.Windows.Forms.TextBox();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Text = "These crash reports were sent. OK clears them from the list.";
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			// 
			// ListBox_Crashes
			// 
			this.ListBox_Crashes.FormattingEnabled = true;
			this.ListBox_Crashes.SelectedIndexChanged += new System.EventHandler(this.ListBox_Crashes_SelectedIndexChanged);
			this.ListBox_Crashes.Location = new System.Drawing.Point(12, 34);
			this.ListBox_Crashes.Name = "ListBox_Crashes";
			this.ListBox_Crashes.Size = new System.Drawing.Size(536, 134);
			this.ListBox_Crashes.TabIndex = 1;
			// 
			// TextBox_Exception
			// 
			this.TextBox_Exception.Multiline = true;
			this.TextBox_Exception.ReadOnly = true;
			this.TextBox_Exception.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TextBox_Exception.WordWrap = false;
			this.TextBox_Exception.Location = new System.Drawing.Point(12, 176);
			this.TextBox_Exception.Name = "TextBox_Exception";
			this.TextBox_Exception.Size = new System.Drawing.Size(536, 194);
			this.TextBox_Exception.TabIndex = 2;
			// 
			// Button_OK
			// 
			this.Button_OK.Text = "Clear";
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Button_OK.Location = new System.Drawing.Point(356, 382);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.TabIndex = 3;
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.Text = "Cancel";
			this.Button_Cancel.UseVisualStyleBackColor = true;
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Button_Cancel.Location = new System.Drawing.Point(452, 382);
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
			this.Button_Cancel.TabIndex = 4;
			// 
			// RecentCrashesDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(560, 420);
			this.Controls.Add(this.Button_Cancel);
			this.Controls.Add(this.Button_OK);
			this.Controls.Add(this.TextBox_Exception);
			this.Controls.Add(this.ListBox_Crashes);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RecentCrashesDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Recent Crash Reports";
			this.Load += new System.EventHandler(this.RecentCrashesDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox ListBox_Crashes;
		private System.Windows.Forms.TextBox TextBox_Exception;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
	}
}
