namespace AuctionManager
{
	partial class AboutDialog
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
			this.Label_Name = new System.Windows.Forms.Label();
			this.Label_Version = new System.Windows.Forms.Label();
			this.Label_Licence = new System.Windows.Forms.Label();
			this.Button_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Label_Name
			// 
			this.Label_Name.AutoSize = true;
			this.Label_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
			this.Label_Name.Location = new System.Drawing.Point(12, 12);
			this.Label_Name.Name = "Label_Name";
			this.Label_Name.Size = new System.Drawing.Size(160, 24);
			this.Label_Name.TabIndex = 0;
			this.Label_Name.Text = "Auction Manager";
			// 
			// Label_Version
			// 
			this.Label_Version.AutoSize = true;
			this.Label_Version.Location = new System.Drawing.Point(14, 44);
			this.Label_Version.Name = "Label_Version";
			this.Label_Version.Size = new System.Drawing.Size(45, 13);
			this.Label_Version.TabIndex = 1;
			this.Label_Version.Text = "Version";
			// 
			// Label_Licence
			// 
			this.Label_Licence.Location = new System.Drawing.Point(14, 70);
			this.Label_Licence.Name = "Label_Licence";
			this.Label_Licence.Size = new System.Drawing.Size(290, 32);
			this.Label_Licence.TabIndex = 2;
			// 
			// Button_OK
			// 
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Location = new System.Drawing.Point(214, 112);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.TabIndex = 3;
			this.Button_OK.Text = "OK";
			this.Button_OK.UseVisualStyleBackColor = true;
			// 
			// AboutDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_OK;
			this.ClientSize = new System.Drawing.Size(316, 148);
			this.Controls.Add(this.Button_OK);
			this.Controls.Add(this.Label_Licence);
			this.Controls.Add(this.Label_Version);
			this.Controls.Add(this.Label_Name);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = " About";
			this.Load += new System.EventHandler(this.AboutDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label Label_Name;
		private System.Windows.Forms.Label Label_Version;
		private System.Windows.Forms.Label Label_Licence;
		private System.Windows.Forms.Button Button_OK;
	}
}
