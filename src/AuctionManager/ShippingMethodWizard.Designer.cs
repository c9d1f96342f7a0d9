namespace AuctionManager
{
	partial class ShippingMethodWizard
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
			this.Label_Step = new System.Windows.Forms.Label();
			this.Label_Title = new System.Windows.Forms.Label();
			this.Panel_Page1 = new System.Windows.Forms.Panel();
			this.ComboBox_EmailTemplate = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.TextBox_Label = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Panel_Page2 = new System.Windows.Forms.Panel();
			this.TextBox_DeliveredSearchTerm = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.TextBox_TrackingPrefix = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.TextBox_TrackingURL = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Panel_Page3 = new System.Windows.Forms.Panel();
			this.CheckBox_UseAsDefault = new System.Windows.Forms.CheckBox();
			this.TextBox_MYOBShipViaField = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.TextBox_WebshopSearchText = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Button_Back = new System.Windows.Forms.Button();
			this.Button_Next = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.Panel_Header.SuspendLayout();
			this.Panel_Page1.SuspendLayout();
			this.Panel_Page2.SuspendLayout();
			this.Panel_Page3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Panel_Header
			// 
			this.Panel_Header.BackColor = System.Drawing.Color.White;
			this.Panel_Header.Controls.Add(this.Label_Step);
			this.Panel_Header.Controls.Add(this.Label_Title);
			this.Panel_Header.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel_Header.Location = new System.Drawing.Point(0, 0);
			this.Panel_Header.Name = "Panel_Header";
			this.Panel_Header.Size = new System.Drawing.Size(420, 52);
			this.Panel_Header.TabIndex = 0;
			// 
			// Label_Step
			// 
			this.Label_Step.AutoSize = true;
			this.Label_Step.Location = new System.Drawing.Point(14, 30);
			this.Label_Step.Name = "Label_Step";
			this.Label_Step.Size = new System.Drawing.Size(65, 13);
			this.Label_Step.TabIndex = 1;
			this.Label_Step.Text = "Step 1 of 3";
			// 
			// Label_Title
			// 
			this.Label_Title.AutoSize = true;
			this.Label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.Label_Title.Location = new System.Drawing.Point(12, 10);
			this.Label_Title.Name = "Label_Title";
			this.Label_Title.Size = new System.Drawing.Size(160, 16);
			this.Label_Title.TabIndex = 0;
			this.Label_Title.Text = "New Shipping Method";
			// 
			// Panel_Page1
			// 
			this.Panel_Page1.Controls.Add(this.ComboBox_EmailTemplate);
			this.Panel_Page1.Controls.Add(this.label2);
			this.Panel_Page1.Controls.Add(this.TextBox_Label);
			this.Panel_Page1.Controls.Add(this.label1);
			this.Panel_Page1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Page1.Location = new System.Drawing.Point(0, 52);
			this.Panel_Page1.Name = "Panel_Page1";
			this.Panel_Page1.Size = new System.Drawing.Size(420, 180);
			this.Panel_Page1.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(260, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Label (the name of the courier or post service):";
			// 
			// TextBox_Label
			// 
			this.TextBox_Label.Location = new System.Drawing.Point(12, 32);
			this.TextBox_Label.Name = "TextBox_Label";
			this.TextBox_Label.Size = new System.Drawing.Size(396, 20);
			this.TextBox_Label.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 66);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(250, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Email template sent when a sale is shipped:";
			// 
			// ComboBox_EmailTemplate
			// 
			this.ComboBox_EmailTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_EmailTemplate.FormattingEnabled = true;
			this.ComboBox_EmailTemplate.Location = new System.Drawing.Point(12, 84);
			this.ComboBox_EmailTemplate.Name = "ComboBox_EmailTemplate";
			this.ComboBox_EmailTemplate.Size = new System.Drawing.Size(396, 21);
			this.ComboBox_EmailTemplate.TabIndex = 3;
			// 
			// Panel_Page2
			// 
			this.Panel_Page2.Controls.Add(this.TextBox_DeliveredSearchTerm);
			this.Panel_Page2.Controls.Add(this.label5);
			this.Panel_Page2.Controls.Add(this.TextBox_TrackingPrefix);
			this.Panel_Page2.Controls.Add(this.label4);
			this.Panel_Page2.Controls.Add(this.TextBox_TrackingURL);
			this.Panel_Page2.Controls.Add(this.label3);
			this.Panel_Page2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Page2.Location = new System.Drawing.Point(0, 52);
			this.Panel_Page2.Name = "Panel_Page2";
			this.Panel_Page2.Size = new System.Drawing.Size(420, 180);
			this.Panel_Page2.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 14);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(300, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Tracking URL (<#> is replaced with the tracking number):";
			// 
			// TextBox_TrackingURL
			// 
			this.TextBox_TrackingURL.Location = new System.Drawing.Point(12, 32);
			this.TextBox_TrackingURL.Name = "TextBox_TrackingURL";
			this.TextBox_TrackingURL.Size = new System.Drawing.Size(396, 20);
			this.TextBox_TrackingURL.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 66);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(300, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Tracking number prefixes (separated by spaces):";
			// 
			// TextBox_TrackingPrefix
			// 
			this.TextBox_TrackingPrefix.Location = new System.Drawing.Point(12, 84);
			this.TextBox_TrackingPrefix.Name = "TextBox_TrackingPrefix";
			this.TextBox_TrackingPrefix.Size = new System.Drawing.Size(396, 20);
			this.TextBox_TrackingPrefix.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 118);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(300, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "Text on the tracking page once the parcel is delivered:";
			// 
			// TextBox_DeliveredSearchTerm
			// 
			this.TextBox_DeliveredSearchTerm.Location = new System.Drawing.Point(12, 136);
			this.TextBox_DeliveredSearchTerm.Name = "TextBox_DeliveredSearchTerm";
			this.TextBox_DeliveredSearchTerm.Size = new System.Drawing.Size(396, 20);
			this.TextBox_DeliveredSearchTerm.TabIndex = 5;
			// 
			// Panel_Page3
			// 
			this.Panel_Page3.Controls.Add(this.CheckBox_UseAsDefault);
			this.Panel_Page3.Controls.Add(this.TextBox_MYOBShipViaField);
			this.Panel_Page3.Controls.Add(this.label7);
			this.Panel_Page3.Controls.Add(this.TextBox_WebshopSearchText);
			this.Panel_Page3.Controls.Add(this.label6);
			this.Panel_Page3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Page3.Location = new System.Drawing.Point(0, 52);
			this.Panel_Page3.Name = "Panel_Page3";
			this.Panel_Page3.Size = new System.Drawing.Size(420, 180);
			this.Panel_Page3.TabIndex = 3;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 14);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(300, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Text that names this method in webshop orders:";
			// 
			// TextBox_WebshopSearchText
			// 
			this.TextBox_WebshopSearchText.Location = new System.Drawing.Point(12, 32);
			this.TextBox_WebshopSearchText.Name = "TextBox_WebshopSearchText";
			this.TextBox_WebshopSearchText.Size = new System.Drawing.Size(396, 20);
			this.TextBox_WebshopSearchText.TabIndex = 1;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 66);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(200, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "MYOB \"Ship Via\" field:";
			// 
			// TextBox_MYOBShipViaField
			// 
			this.TextBox_MYOBShipViaField.Location = new System.Drawing.Point(12, 84);
			this.TextBox_MYOBShipViaField.Name = "TextBox_MYOBShipViaField";
			this.TextBox_MYOBShipViaField.Size = new System.Drawing.Size(396, 20);
			this.TextBox_MYOBShipViaField.TabIndex = 3;
			// 
			// CheckBox_UseAsDefault
			// 
			this.CheckBox_UseAsDefault.AutoSize = true;
			this.CheckBox_UseAsDefault.Location = new System.Drawing.Point(12, 122);
			this.CheckBox_UseAsDefault.Name = "CheckBox_UseAsDefault";
			this.CheckBox_UseAsDefault.Size = new System.Drawing.Size(250, 17);
			this.CheckBox_UseAsDefault.TabIndex = 4;
			this.CheckBox_UseAsDefault.Text = "Use as the default shipping method for new sales";
			this.CheckBox_UseAsDefault.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.Button_Back);
			this.panel1.Controls.Add(this.Button_Next);
			this.panel1.Controls.Add(this.Button_Cancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 232);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(420, 38);
			this.panel1.TabIndex = 4;
			// 
			// Button_Back
			// 
			this.Button_Back.Location = new System.Drawing.Point(122, 6);
			this.Button_Back.Name = "Button_Back";
			this.Button_Back.Size = new System.Drawing.Size(90, 26);
			this.Button_Back.TabIndex = 0;
			this.Button_Back.Text = "Back";
			this.Button_Back.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Back.UseVisualStyleBackColor = true;
			this.Button_Back.Click += new System.EventHandler(this.Button_Back_Click);
			// 
			// Button_Next
			// 
			this.Button_Next.Location = new System.Drawing.Point(218, 6);
			this.Button_Next.Name = "Button_Next";
			this.Button_Next.Size = new System.Drawing.Size(90, 26);
			this.Button_Next.TabIndex = 1;
			this.Button_Next.Text = "Next";
			this.Button_Next.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.Button_Next.UseVisualStyleBackColor = true;
			this.Button_Next.Click += new System.EventHandler(this.Button_Next_Click);
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Location = new System.Drawing.Point(318, 6);
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
			this.Button_Cancel.TabIndex = 2;
			this.Button_Cancel.Text = "Cancel";
			this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Cancel.UseVisualStyleBackColor = true;
			// 
			// ShippingMethodWizard
			// 
			this.AcceptButton = this.Button_Next;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(420, 270);
			this.Controls.Add(this.Panel_Page3);
			this.Controls.Add(this.Panel_Page2);
			this.Controls.Add(this.Panel_Page1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.Panel_Header);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ShippingMethodWizard";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = " Shipping Method Wizard";
			this.Load += new System.EventHandler(this.ShippingMethodWizard_Load);
			this.Panel_Header.ResumeLayout(false);
			this.Panel_Header.PerformLayout();
			this.Panel_Page1.ResumeLayout(false);
			this.Panel_Page1.PerformLayout();
			this.Panel_Page2.ResumeLayout(false);
			this.Panel_Page2.PerformLayout();
			this.Panel_Page3.ResumeLayout(false);
			this.Panel_Page3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel Panel_Header;
		private System.Windows.Forms.Label Label_Step;
		private System.Windows.Forms.Label Label_Title;
		private System.Windows.Forms.Panel Panel_Page1;
		private System.Windows.Forms.ComboBox ComboBox_EmailTemplate;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox TextBox_Label;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel Panel_Page2;
		private System.Windows.Forms.TextBox TextBox_DeliveredSearchTerm;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox TextBox_TrackingPrefix;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox TextBox_TrackingURL;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel Panel_Page3;
		private System.Windows.Forms.CheckBox CheckBox_UseAsDefault;
		private System.Windows.Forms.TextBox TextBox_MYOBShipViaField;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox TextBox_WebshopSearchText;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button Button_Back;
		private System.Windows.Forms.Button Button_Next;
		private System.Windows.Forms.Button Button_Cancel;
	}
}
