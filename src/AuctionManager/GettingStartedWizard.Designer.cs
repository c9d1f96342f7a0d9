namespace AuctionManager
{
	partial class GettingStartedWizard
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
			this.Panel_Header = new System.Windows.Forms.Panel();
			this.PictureBox_Header = new System.Windows.Forms.PictureBox();
			this.Label_Title = new System.Windows.Forms.Label();
			this.Label_Subtitle = new System.Windows.Forms.Label();
			this.Panel_Welcome = new System.Windows.Forms.Panel();
			this.Label_Welcome = new System.Windows.Forms.Label();
			this.RadioButton_NewProfile = new System.Windows.Forms.RadioButton();
			this.RadioButton_OpenProfile = new System.Windows.Forms.RadioButton();
			this.Panel_Profile = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.TextBox_ProfileName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.TextBox_ProfileFolder = new System.Windows.Forms.TextBox();
			this.Button_Browse = new System.Windows.Forms.Button();
			this.Panel_Details = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.TextBox_TrademeUsername = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.TextBox_TrademePassword = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.TextBox_EmailName = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.TextBox_EmailAddress = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Button_Back = new System.Windows.Forms.Button();
			this.Button_Next = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.Panel_Header.SuspendLayout();
			this.Panel_Welcome.SuspendLayout();
			this.Panel_Profile.SuspendLayout();
			this.Panel_Details.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox_Header)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Header
			// 
			this.Panel_Header.Controls.Add(this.PictureBox_Header);
			this.Panel_Header.Controls.Add(this.Label_Title);
			this.Panel_Header.Controls.Add(this.Label_Subtitle);
			this.Panel_Header.BackColor = System.Drawing.Color.White;
			this.Panel_Header.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel_Header.Location = new System.Drawing.Point(0, 0);
			this.Panel_Header.Size = new System.Drawing.Size(440, 60);
			this.Panel_Header.Name = "Panel_Header";
			this.Panel_Header.TabIndex = 0;
			// 
			// PictureBox_Header
			// 
			this.PictureBox_Header.Location = new System.Drawing.Point(12, 6);
			this.PictureBox_Header.Name = "PictureBox_Header";
			this.PictureBox_Header.Size = new System.Drawing.Size(48, 48);
			this.PictureBox_Header.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PictureBox_Header.TabIndex = 0;
			this.PictureBox_Header.TabStop = false;
			// 
			// Label_Title
			// 
			this.Label_Title.AutoSize = true;
			this.Label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.Label_Title.Location = new System.Drawing.Point(72, 12);
			this.Label_Title.Name = "Label_Title";
			this.Label_Title.Size = new System.Drawing.Size(200, 16);
			this.Label_Title.TabIndex = 1;
			this.Label_Title.Text = "Getting Started";
			// 
			// Label_Subtitle
			// 
			this.Label_Subtitle.AutoSize = true;
			this.Label_Subtitle.Location = new System.Drawing.Point(74, 34);
			this.Label_Subtitle.Name = "Label_Subtitle";
			this.Label_Subtitle.Size = new System.Drawing.Size(300, 13);
			this.Label_Subtitle.TabIndex = 2;
			this.Label_Subtitle.Text = "Set up a profile for your sales, cards, auctions and stock.";
			// 
			// Panel_Welcome
			// 
			this.Panel_Welcome.Controls.Add(this.Label_Welcome);
			this.Panel_Welcome.Controls.Add(this.RadioButton_NewProfile);
			this.Panel_Welcome.Controls.Add(this.RadioButton_OpenProfile);
			this.Panel_Welcome.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Welcome.Location = new System.Drawing.Point(0, 60);
			this.Panel_Welcome.Size = new System.Drawing.Size(440, 202);
			this.Panel_Welcome.Name = "Panel_Welcome";
			this.Panel_Welcome.TabIndex = 1;
			// 
			// Label_Welcome
			// 
			this.Label_Welcome.Location = new System.Drawing.Point(12, 14);
			this.Label_Welcome.Name = "Label_Welcome";
			this.Label_Welcome.Size = new System.Drawing.Size(416, 44);
			this.Label_Welcome.TabIndex = 0;
			this.Label_Welcome.Text = "Welcome to Auction Manager. A profile holds your settings and the database of your sales, cards, auctions and stock. What would you like to do?";
			// 
			// RadioButton_NewProfile
			// 
			this.RadioButton_NewProfile.AutoSize = true;
			this.RadioButton_NewProfile.Checked = true;
			this.RadioButton_NewProfile.Location = new System.Drawing.Point(24, 70);
			this.RadioButton_NewProfile.Name = "RadioButton_NewProfile";
			this.RadioButton_NewProfile.Size = new System.Drawing.Size(130, 17);
			this.RadioButton_NewProfile.TabIndex = 1;
			this.RadioButton_NewProfile.TabStop = true;
			this.RadioButton_NewProfile.Text = "Create a new profile";
			this.RadioButton_NewProfile.UseVisualStyleBackColor = true;
			// 
			// RadioButton_OpenProfile
			// 
			this.RadioButton_OpenProfile.AutoSize = true;
			this.RadioButton_OpenProfile.Location = new System.Drawing.Point(24, 96);
			this.RadioButton_OpenProfile.Name = "RadioButton_OpenProfile";
			this.RadioButton_OpenProfile.Size = new System.Drawing.Size(150, 17);
			this.RadioButton_OpenProfile.TabIndex = 2;
			this.RadioButton_OpenProfile.Text = "Open an existing profile";
			this.RadioButton_OpenProfile.UseVisualStyleBackColor = true;
			// 
			// Panel_Profile
			// 
			this.Panel_Profile.Controls.Add(this.label1);
			this.Panel_Profile.Controls.Add(this.TextBox_ProfileName);
			this.Panel_Profile.Controls.Add(this.label2);
			this.Panel_Profile.Controls.Add(this.TextBox_ProfileFolder);
			this.Panel_Profile.Controls.Add(this.Button_Browse);
			this.Panel_Profile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Profile.Location = new System.Drawing.Point(0, 60);
			this.Panel_Profile.Size = new System.Drawing.Size(440, 202);
			this.Panel_Profile.Name = "Panel_Profile";
			this.Panel_Profile.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(70, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Profile name:";
			// 
			// TextBox_ProfileName
			// 
			this.TextBox_ProfileName.Location = new System.Drawing.Point(12, 32);
			this.TextBox_ProfileName.Name = "TextBox_ProfileName";
			this.TextBox_ProfileName.Size = new System.Drawing.Size(416, 20);
			this.TextBox_ProfileName.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 66);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(240, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Folder for the profile and its database:";
			// 
			// TextBox_ProfileFolder
			// 
			this.TextBox_ProfileFolder.Location = new System.Drawing.Point(12, 84);
			this.TextBox_ProfileFolder.Name = "TextBox_ProfileFolder";
			this.TextBox_ProfileFolder.Size = new System.Drawing.Size(320, 20);
			this.TextBox_ProfileFolder.TabIndex = 3;
			// 
			// Button_Browse
			// 
			this.Button_Browse.Location = new System.Drawing.Point(338, 81);
			this.Button_Browse.Name = "Button_Browse";
			this.Button_Browse.Size = new System.Drawing.Size(90, 26);
			this.Button_Browse.TabIndex = 4;
			this.Button_Browse.Text = "Browse...";
			this.Button_Browse.Click += new System.EventHandler(this.Button_Browse_Click);
			this.Button_Browse.UseVisualStyleBackColor = true;
			// 
			// Panel_Details
			// 
			this.Panel_Details.Controls.Add(this.label3);
			this.Panel_Details.Controls.Add(this.TextBox_TrademeUsername);
			this.Panel_Details.Controls.Add(this.label4);
			this.Panel_Details.Controls.Add(this.TextBox_TrademePassword);
			this.Panel_Details.Controls.Add(this.label5);
			this.Panel_Details.Controls.Add(this.TextBox_EmailName);
			this.Panel_Details.Controls.Add(this.label6);
			this.Panel_Details.Controls.Add(this.TextBox_EmailAddress);
			this.Panel_Details.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Details.Location = new System.Drawing.Point(0, 60);
			this.Panel_Details.Size = new System.Drawing.Size(440, 202);
			this.Panel_Details.Name = "Panel_Details";
			this.Panel_Details.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 14);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(110, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Trade Me username:";
			// 
			// TextBox_TrademeUsername
			// 
			this.TextBox_TrademeUsername.Location = new System.Drawing.Point(12, 32);
			this.TextBox_TrademeUsername.Name = "TextBox_TrademeUsername";
			this.TextBox_TrademeUsername.Size = new System.Drawing.Size(200, 20);
			this.TextBox_TrademeUsername.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(224, 14);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(110, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Trade Me password:";
			// 
			// TextBox_TrademePassword
			// 
			this.TextBox_TrademePassword.Location = new System.Drawing.Point(224, 32);
			this.TextBox_TrademePassword.Name = "TextBox_TrademePassword";
			this.TextBox_TrademePassword.Size = new System.Drawing.Size(204, 20);
			this.TextBox_TrademePassword.TabIndex = 3;
			this.TextBox_TrademePassword.UseSystemPasswordChar = true;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 66);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(160, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "Your name (for your emails):";
			// 
			// TextBox_EmailName
			// 
			this.TextBox_EmailName.Location = new System.Drawing.Point(12, 84);
			this.TextBox_EmailName.Name = "TextBox_EmailName";
			this.TextBox_EmailName.Size = new System.Drawing.Size(416, 20);
			this.TextBox_EmailName.TabIndex = 5;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 118);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(110, 13);
			this.label6.TabIndex = 6;
			this.label6.Text = "Your email address:";
			// 
			// TextBox_EmailAddress
			// 
			this.TextBox_EmailAddress.Location = new System.Drawing.Point(12, 136);
			this.TextBox_EmailAddress.Name = "TextBox_EmailAddress";
			this.TextBox_EmailAddress.Size = new System.Drawing.Size(416, 20);
			this.TextBox_EmailAddress.TabIndex = 7;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.Button_Back);
			this.panel1.Controls.Add(this.Button_Next);
			this.panel1.Controls.Add(this.Button_Cancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 262);
			this.panel1.Size = new System.Drawing.Size(440, 38);
			this.panel1.Name = "panel1";
			this.panel1.TabIndex = 4;
			// 
			// Button_Back
			// 
			this.Button_Back.Location = new System.Drawing.Point(142, 6);
			this.Button_Back.Name = "Button_Back";
			this.Button_Back.Size = new System.Drawing.Size(90, 26);
			this.Button_Back.TabIndex = 0;
			this.Button_Back.Text = "Back";
			this.Button_Back.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Back.Click += new System.EventHandler(this.Button_Back_Click);
			this.Button_Back.UseVisualStyleBackColor = true;
			// 
			// Button_Next
			// 
			this.Button_Next.Location = new System.Drawing.Point(238, 6);
			this.Button_Next.Name = "Button_Next";
			this.Button_Next.Size = new System.Drawing.Size(90, 26);
			this.Button_Next.TabIndex = 1;
			this.Button_Next.Text = "Next";
			this.Button_Next.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.Button_Next.Click += new System.EventHandler(this.Button_Next_Click);
			this.Button_Next.UseVisualStyleBackColor = true;
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.Location = new System.Drawing.Point(338, 6);
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
			this.Button_Cancel.TabIndex = 2;
			this.Button_Cancel.Text = "Cancel";
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Cancel.UseVisualStyleBackColor = true;
			// 
			// GettingStartedWizard
			// 
			this.AcceptButton = this.Button_Next;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(440, 300);
			this.Controls.Add(this.Panel_Details);
			this.Controls.Add(this.Panel_Profile);
			this.Controls.Add(this.Panel_Welcome);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.Panel_Header);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GettingStartedWizard";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Auction Manager - Getting Started";
			this.Load += new System.EventHandler(this.GettingStartedWizard_Load);
			this.Panel_Header.ResumeLayout(false);
			this.Panel_Header.PerformLayout();
			this.Panel_Welcome.ResumeLayout(false);
			this.Panel_Welcome.PerformLayout();
			this.Panel_Profile.ResumeLayout(false);
			this.Panel_Profile.PerformLayout();
			this.Panel_Details.ResumeLayout(false);
			this.Panel_Details.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox_Header)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel Panel_Header;
		private System.Windows.Forms.PictureBox PictureBox_Header;
		private System.Windows.Forms.Label Label_Title;
		private System.Windows.Forms.Label Label_Subtitle;
		private System.Windows.Forms.Panel Panel_Welcome;
		private System.Windows.Forms.Label Label_Welcome;
		private System.Windows.Forms.RadioButton RadioButton_NewProfile;
		private System.Windows.Forms.RadioButton RadioButton_OpenProfile;
		private System.Windows.Forms.Panel Panel_Profile;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox TextBox_ProfileName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox TextBox_ProfileFolder;
		private System.Windows.Forms.Button Button_Browse;
		private System.Windows.Forms.Panel Panel_Details;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox TextBox_TrademeUsername;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox TextBox_TrademePassword;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox TextBox_EmailName;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox TextBox_EmailAddress;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button Button_Back;
		private System.Windows.Forms.Button Button_Next;
		private System.Windows.Forms.Button Button_Cancel;
	}
}
