namespace AuctionManager
{
	partial class EditWebshopProductDialog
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
			this.panel_Bottom = new System.Windows.Forms.Panel();
			this.panel_Buttons = new System.Windows.Forms.Panel();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.panel_Edit = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.TextBox_PartNumber = new System.Windows.Forms.TextBox();
			this.CheckBox_Active = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.TextBox_Name = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.TextBox_Price = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.TextBox_WholesalePrice = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.TextBox_Quantity = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.TextBox_Weight = new System.Windows.Forms.TextBox();
			this.GroupBox_PriceBreaks = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.TextBox_Break2 = new System.Windows.Forms.TextBox();
			this.TextBox_Break3 = new System.Windows.Forms.TextBox();
			this.TextBox_Break4 = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.TextBox_Price2 = new System.Windows.Forms.TextBox();
			this.TextBox_Price3 = new System.Windows.Forms.TextBox();
			this.TextBox_Price4 = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.TextBox_Description = new System.Windows.Forms.TextBox();
			this.panel_Bottom.SuspendLayout();
			this.panel_Buttons.SuspendLayout();
			this.panel_Edit.SuspendLayout();
			this.GroupBox_PriceBreaks.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Controls.Add(this.panel_Buttons);
			this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Bottom.Size = new System.Drawing.Size(560, 34);
			this.panel_Bottom.Name = "panel_Bottom";
			// 
			// panel_Buttons
			// 
			this.panel_Buttons.Controls.Add(this.Button_Cancel);
			this.panel_Buttons.Controls.Add(this.Button_OK);
			this.panel_Buttons.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel_Buttons.Size = new System.Drawing.Size(210, 34);
			this.panel_Buttons.Name = "panel_Buttons";
			// 
			// Button_OK
			// 
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Location = new System.Drawing.Point(11, 4);
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.Text = "OK";
			this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.Name = "Button_OK";
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Location = new System.Drawing.Point(107, 4);
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
			this.Button_Cancel.Text = "Cancel";
			this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Cancel.UseVisualStyleBackColor = true;
			this.Button_Cancel.Name = "Button_Cancel";
			// 
			// panel_Edit
			// 
			this.panel_Edit.Controls.Add(this.TextBox_Description);
			this.panel_Edit.Controls.Add(this.label9);
			this.panel_Edit.Controls.Add(this.GroupBox_PriceBreaks);
			this.panel_Edit.Controls.Add(this.TextBox_Weight);
			this.panel_Edit.Controls.Add(this.label6);
			this.panel_Edit.Controls.Add(this.TextBox_Quantity);
			this.panel_Edit.Controls.Add(this.label5);
			this.panel_Edit.Controls.Add(this.TextBox_WholesalePrice);
			this.panel_Edit.Controls.Add(this.label4);
			this.panel_Edit.Controls.Add(this.TextBox_Price);
			this.panel_Edit.Controls.Add(this.label3);
			this.panel_Edit.Controls.Add(this.TextBox_Name);
			this.panel_Edit.Controls.Add(this.label2);
			this.panel_Edit.Controls.Add(this.CheckBox_Active);
			this.panel_Edit.Controls.Add(this.TextBox_PartNumber);
			this.panel_Edit.Controls.Add(this.label1);
			this.panel_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Edit.Size = new System.Drawing.Size(560, 436);
			this.panel_Edit.Name = "panel_Edit";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Text = "Part Number:";
			this.label1.Name = "label1";
			// 
			// TextBox_PartNumber
			// 
			this.TextBox_PartNumber.Location = new System.Drawing.Point(100, 12);
			this.TextBox_PartNumber.Size = new System.Drawing.Size(160, 20);
			this.TextBox_PartNumber.ReadOnly = true;
			this.TextBox_PartNumber.Name = "TextBox_PartNumber";
			// 
			// CheckBox_Active
			// 
			this.CheckBox_Active.AutoSize = true;
			this.CheckBox_Active.Location = new System.Drawing.Point(280, 14);
			this.CheckBox_Active.Text = "Active (shown in the webshop)";
			this.CheckBox_Active.UseVisualStyleBackColor = true;
			this.CheckBox_Active.Name = "CheckBox_Active";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 41);
			this.label2.Text = "Name:";
			this.label2.Name = "label2";
			// 
			// TextBox_Name
			// 
			this.TextBox_Name.Location = new System.Drawing.Point(100, 38);
			this.TextBox_Name.Size = new System.Drawing.Size(448, 20);
			this.TextBox_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBox_Name.Name = "TextBox_Name";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 67);
			this.label3.Text = "Price:";
			this.label3.Name = "label3";
			// 
			// TextBox_Price
			// 
			this.TextBox_Price.Location = new System.Drawing.Point(100, 64);
			this.TextBox_Price.Size = new System.Drawing.Size(80, 20);
			this.TextBox_Price.Name = "TextBox_Price";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(200, 67);
			this.label4.Text = "Wholesale Price:";
			this.label4.Name = "label4";
			// 
			// TextBox_WholesalePrice
			// 
			this.TextBox_WholesalePrice.Location = new System.Drawing.Point(300, 64);
			this.TextBox_WholesalePrice.Size = new System.Drawing.Size(80, 20);
			this.TextBox_WholesalePrice.Name = "TextBox_WholesalePrice";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 93);
			this.label5.Text = "Quantity:";
			this.label5.Name = "label5";
			// 
			// TextBox_Quantity
			// 
			this.TextBox_Quantity.Location = new System.Drawing.Point(100, 90);
			this.TextBox_Quantity.Size = new System.Drawing.Size(80, 20);
			this.TextBox_Quantity.Name = "TextBox_Quantity";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(200, 93);
			this.label6.Text = "Weight:";
			this.label6.Name = "label6";
			// 
			// TextBox_Weight
			// 
			this.TextBox_Weight.Location = new System.Drawing.Point(300, 90);
			this.TextBox_Weight.Size = new System.Drawing.Size(80, 20);
			this.TextBox_Weight.Name = "TextBox_Weight";
			// 
			// GroupBox_PriceBreaks
			// 
			this.GroupBox_PriceBreaks.Controls.Add(this.TextBox_Price4);
			this.GroupBox_PriceBreaks.Controls.Add(this.TextBox_Price3);
			this.GroupBox_PriceBreaks.Controls.Add(this.TextBox_Price2);
			this.GroupBox_PriceBreaks.Controls.Add(this.label8);
			this.GroupBox_PriceBreaks.Controls.Add(this.TextBox_Break4);
			this.GroupBox_PriceBreaks.Controls.Add(this.TextBox_Break3);
			this.GroupBox_PriceBreaks.Controls.Add(this.TextBox_Break2);
			this.GroupBox_PriceBreaks.Controls.Add(this.label7);
			this.GroupBox_PriceBreaks.Location = new System.Drawing.Point(12, 118);
			this.GroupBox_PriceBreaks.Size = new System.Drawing.Size(536, 76);
			this.GroupBox_PriceBreaks.TabStop = false;
			this.GroupBox_PriceBreaks.Text = "Quantity Price Breaks";
			this.GroupBox_PriceBreaks.Name = "GroupBox_PriceBreaks";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(10, 22);
			this.label7.Text = "From quantity:";
			this.label7.Name = "label7";
			// 
			// TextBox_Break2
			// 
			this.TextBox_Break2.Location = new System.Drawing.Point(100, 19);
			this.TextBox_Break2.Size = new System.Drawing.Size(60, 20);
			this.TextBox_Break2.Name = "TextBox_Break2";
			// 
			// TextBox_Break3
			// 
			this.TextBox_Break3.Location = new System.Drawing.Point(240, 19);
			this.TextBox_Break3.Size = new System.Drawing.Size(60, 20);
			this.TextBox_Break3.Name = "TextBox_Break3";
			// 
			// TextBox_Break4
			// 
			this.TextBox_Break4.Location = new System.Drawing.Point(380, 19);
			this.TextBox_Break4.Size = new System.Drawing.Size(60, 20);
			this.TextBox_Break4.Name = "TextBox_Break4";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(10, 48);
			this.label8.Text = "Price:";
			this.label8.Name = "label8";
			// 
			// TextBox_Price2
			// 
			this.TextBox_Price2.Location = new System.Drawing.Point(100, 45);
			this.TextBox_Price2.Size = new System.Drawing.Size(60, 20);
			this.TextBox_Price2.Name = "TextBox_Price2";
			// 
			// TextBox_Price3
			// 
			this.TextBox_Price3.Location = new System.Drawing.Point(240, 45);
			this.TextBox_Price3.Size = new System.Drawing.Size(60, 20);
			this.TextBox_Price3.Name = "TextBox_Price3";
			// 
			// TextBox_Price4
			// 
			this.TextBox_Price4.Location = new System.Drawing.Point(380, 45);
			this.TextBox_Price4.Size = new System.Drawing.Size(60, 20);
			this.TextBox_Price4.Name = "TextBox_Price4";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(12, 204);
			this.label9.Text = "Description:";
			this.label9.Name = "label9";
			// 
			// TextBox_Description
			// 
			this.TextBox_Description.Location = new System.Drawing.Point(12, 222);
			this.TextBox_Description.Size = new System.Drawing.Size(536, 200);
			this.TextBox_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBox_Description.AcceptsReturn = true;
			this.TextBox_Description.Multiline = true;
			this.TextBox_Description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox_Description.Name = "TextBox_Description";
			// 
			// EditWebshopProductDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(560, 470);
			this.Controls.Add(this.panel_Edit);
			this.Controls.Add(this.panel_Bottom);
			this.Name = "EditWebshopProductDialog";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Edit Webshop Product";
			this.Load += new System.EventHandler(this.EditWebshopProductDialog_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditWebshopProductDialog_FormClosing);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_Buttons.ResumeLayout(false);
			this.panel_Edit.ResumeLayout(false);
			this.panel_Edit.PerformLayout();
			this.GroupBox_PriceBreaks.ResumeLayout(false);
			this.GroupBox_PriceBreaks.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panel_Bottom;
		private System.Windows.Forms.Panel panel_Buttons;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.Panel panel_Edit;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox TextBox_PartNumber;
		private System.Windows.Forms.CheckBox CheckBox_Active;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox TextBox_Name;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox TextBox_Price;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox TextBox_WholesalePrice;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox TextBox_Quantity;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox TextBox_Weight;
		private System.Windows.Forms.GroupBox GroupBox_PriceBreaks;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox TextBox_Break2;
		private System.Windows.Forms.TextBox TextBox_Break3;
		private System.Windows.Forms.TextBox TextBox_Break4;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox TextBox_Price2;
		private System.Windows.Forms.TextBox TextBox_Price3;
		private System.Windows.Forms.TextBox TextBox_Price4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox TextBox_Description;
	}
}
