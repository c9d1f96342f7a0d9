namespace AuctionManager
{
	partial class EditSaleDialog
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
			this.ComboBox_Card = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.TextBox_Label = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.TextBox_Number = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.DateTimePicker_Date = new System.Windows.Forms.DateTimePicker();
			this.label5 = new System.Windows.Forms.Label();
			this.ComboBox_Status = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.ComboBox_Source = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.ComboBox_ShippingMethod = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.TextBox_ShippingCost = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.TextBox_TrackingNumber = new System.Windows.Forms.TextBox();
			this.GroupBox_Parts = new System.Windows.Forms.GroupBox();
			this.DataGridView_Parts = new System.Windows.Forms.DataGridView();
			this.Button_AddPart = new System.Windows.Forms.Button();
			this.Button_RemovePart = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.Label_Subtotal = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.Label_Total = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.TextBox_Note = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.ListBox_History = new System.Windows.Forms.ListBox();
			this.ComboBox_Feedback = new System.Windows.Forms.ComboBox();
			this.Button_PlaceFeedback = new System.Windows.Forms.Button();
			this.Button_ShippingLabel = new System.Windows.Forms.Button();
			this.Button_UpdateOrderStatus = new System.Windows.Forms.Button();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.GroupBox_Parts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGridView_Parts)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Text = "Card:";
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			// 
			// ComboBox_Card
			// 
			this.ComboBox_Card.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_Card.FormattingEnabled = true;
			this.ComboBox_Card.Location = new System.Drawing.Point(100, 12);
			this.ComboBox_Card.Name = "ComboBox_Card";
			this.ComboBox_Card.Size = new System.Drawing.Size(528, 21);
			this.ComboBox_Card.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Text = "Title:";
			this.label2.Location = new System.Drawing.Point(12, 42);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			// 
			// TextBox_Label
			// 
			this.TextBox_Label.Location = new System.Drawing.Point(100, 39);
			this.TextBox_Label.Name = "TextBox_Label";
			this.TextBox_Label.Size = new System.Drawing.Size(528, 20);
			this.TextBox_Label.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Text = "Number:";
			this.label3.Location = new System.Drawing.Point(12, 69);
			this.label3.Name = "label3";
			this.label3.TabIndex = 4;
			// 
			// TextBox_Number
			// 
			this.TextBox_Number.Location = new System.Drawing.Point(100, 66);
			this.TextBox_Number.Name = "TextBox_Number";
			this.TextBox_Number.Size = new System.Drawing.Size(210, 20);
			this.TextBox_Number.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Text = "Date:";
			this.label4.Location = new System.Drawing.Point(330, 69);
			this.label4.Name = "label4";
			this.label4.TabIndex = 6;
			// 
			// DateTimePicker_Date
			// 
			this.DateTimePicker_Date.Location = new System.Drawing.Point(418, 66);
			this.DateTimePicker_Date.Name = "DateTimePicker_Date";
			this.DateTimePicker_Date.Size = new System.Drawing.Size(210, 20);
			this.DateTimePicker_Date.TabIndex = 7;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Text = "Status:";
			this.label5.Location = new System.Drawing.Point(12, 96);
			this.label5.Name = "label5";
			this.label5.TabIndex = 8;
			// 
			// ComboBox_Status
			// 
			this.ComboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_Status.FormattingEnabled = true;
			this.ComboBox_Status.Items.AddRange(new object[] { Sale.StatusText.Pending, Sale.StatusText.FundsReceived, Sale.StatusText.Shipped, Sale.StatusText.Complete, Sale.StatusText.Cancelled });
			this.ComboBox_Status.Location = new System.Drawing.Point(100, 93);
			this.ComboBox_Status.Name = "ComboBox_Status";
			this.ComboBox_Status.Size = new System.Drawing.Size(210, 21);
			this.ComboBox_Status.TabIndex = 9;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Text = "Source:";
			this.label6.Location = new System.Drawing.Point(330, 96);
			this.label6.Name = "label6";
			this.label6.TabIndex = 10;
			// 
			// ComboBox_Source
			// 
			this.ComboBox_Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_Source.FormattingEnabled = true;
			this.ComboBox_Source.Location = new System.Drawing.Point(418, 93);
			this.ComboBox_Source.Name = "ComboBox_Source";
			this.ComboBox_Source.Size = new System.Drawing.Size(210, 21);
			this.ComboBox_Source.TabIndex = 11;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Text = "Shipping Method:";
			this.label7.Location = new System.Drawing.Point(12, 123);
			this.label7.Name = "label7";
			this.label7.TabIndex = 12;
			// 
			// ComboBox_ShippingMethod
			// 
			this.ComboBox_ShippingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_ShippingMethod.FormattingEnabled = true;
			this.ComboBox_ShippingMethod.Location = new System.Drawing.Point(100, 120);
			this.ComboBox_ShippingMethod.Name = "ComboBox_ShippingMethod";
			this.ComboBox_ShippingMethod.Size = new System.Drawing.Size(210, 21);
			this.ComboBox_ShippingMethod.TabIndex = 13;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Text = "Shipping Cost:";
			this.label8.Location = new System.Drawing.Point(330, 123);
			this.label8.Name = "label8";
			this.label8.TabIndex = 14;
			// 
			// TextBox_ShippingCost
			// 
			this.TextBox_ShippingCost.TextChanged += new System.EventHandler(this.TextBox_ShippingCost_TextChanged);
			this.TextBox_ShippingCost.Location = new System.Drawing.Point(418, 120);
			this.TextBox_ShippingCost.Name = "TextBox_ShippingCost";
			this.TextBox_ShippingCost.Size = new System.Drawing.Size(100, 20);
			this.TextBox_ShippingCost.TabIndex = 15;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Text = "Tracking Number:";
			this.label9.Location = new System.Drawing.Point(12, 150);
			this.label9.Name = "label9";
			this.label9.TabIndex = 16;
			// 
			// TextBox_TrackingNumber
			// 
			this.TextBox_TrackingNumber.Location = new System.Drawing.Point(100, 147);
			this.TextBox_TrackingNumber.Name = "TextBox_TrackingNumber";
			this.TextBox_TrackingNumber.Size = new System.Drawing.Size(210, 20);
			this.TextBox_TrackingNumber.TabIndex = 17;
			// 
			// GroupBox_Parts
			// 
			this.GroupBox_Parts.Text = "Parts";
			this.GroupBox_Parts.Location = new System.Drawing.Point(12, 176);
			this.GroupBox_Parts.Name = "GroupBox_Parts";
			this.GroupBox_Parts.Size = new System.Drawing.Size(616, 200);
			this.GroupBox_Parts.TabIndex = 18;
			this.GroupBox_Parts.Controls.Add(this.Label_Total);
			this.GroupBox_Parts.Controls.Add(this.label11);
			this.GroupBox_Parts.Controls.Add(this.Label_Subtotal);
			this.GroupBox_Parts.Controls.Add(this.label10);
			this.GroupBox_Parts.Controls.Add(this.Button_RemovePart);
			this.GroupBox_Parts.Controls.Add(this.Button_AddPart);
			this.GroupBox_Parts.Controls.Add(this.DataGridView_Parts);
			// 
			// DataGridView_Parts
			// 
			this.DataGridView_Parts.AllowUserToAddRows = false;
			this.DataGridView_Parts.AllowUserToDeleteRows = false;
			this.DataGridView_Parts.RowHeadersVisible = false;
			this.DataGridView_Parts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Column_PartNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_PartNumber.HeaderText = "Part Number";
			this.Column_PartNumber.ReadOnly = true;
			this.Column_PartNumber.Width = 110;
			this.Column_Description.HeaderText = "Description";
			this.Column_Description.Width = 285;
			this.Column_Quantity.HeaderText = "Quantity";
			this.Column_Quantity.Width = 60;
			this.Column_Price.HeaderText = "Price";
			this.Column_Price.Width = 70;
			this.Column_Total.HeaderText = "Total";
			this.Column_Total.ReadOnly = true;
			this.Column_Total.Width = 70;
			this.DataGridView_Parts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column_PartNumber, this.Column_Description, this.Column_Quantity, this.Column_Price, this.Column_Total });
			this.DataGridView_Parts.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_Parts_CellEndEdit);
			this.DataGridView_Parts.Location = new System.Drawing.Point(8, 19);
			this.DataGridView_Parts.Name = "DataGridView_Parts";
			this.DataGridView_Parts.Size = new System.Drawing.Size(600, 140);
			this.DataGridView_Parts.TabIndex = 0;
			// 
			// Button_AddPart
			// 
			this.Button_AddPart.Text = "Add Part";
			this.Button_AddPart.UseVisualStyleBackColor = true;
			this.Button_AddPart.Click += new System.EventHandler(this.Button_AddPart_Click);
			this.Button_AddPart.Location = new System.Drawing.Point(8, 166);
			this.Button_AddPart.Name = "Button_AddPart";
			this.Button_AddPart.Size = new System.Drawing.Size(90, 26);
			this.Button_AddPart.TabIndex = 1;
			// 
			// Button_RemovePart
			// 
			this.Button_RemovePart.Text = "Remove Part";
			this.Button_RemovePart.UseVisualStyleBackColor = true;
			this.Button_RemovePart.Click += new System.EventHandler(this.Button_RemovePart_Click);
			this.Button_RemovePart.Location = new System.Drawing.Point(104, 166);
			this.Button_RemovePart.Name = "Button_RemovePart";
			this.Button_RemovePart.Size = new System.Drawing.Size(90, 26);
			this.Button_RemovePart.TabIndex = 2;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Text = "Subtotal:";
			this.label10.Location = new System.Drawing.Point(340, 172);
			this.label10.Name = "label10";
			this.label10.TabIndex = 3;
			// 
			// Label_Subtotal
			// 
			this.Label_Subtotal.AutoSize = true;
			this.Label_Subtotal.Text = "$0.00";
			this.Label_Subtotal.Location = new System.Drawing.Point(394, 172);
			this.Label_Subtotal.Name = "Label_Subtotal";
			this.Label_Subtotal.TabIndex = 4;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Text = "Total:";
			this.label11.Location = new System.Drawing.Point(480, 172);
			this.label11.Name = "label11";
			this.label11.TabIndex = 5;
			// 
			// Label_Total
			// 
			this.Label_Total.AutoSize = true;
			this.Label_Total.Text = "$0.00";
			this.Label_Total.Location = new System.Drawing.Point(520, 172);
			this.Label_Total.Name = "Label_Total";
			this.Label_Total.TabIndex = 6;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Text = "Note:";
			this.label12.Location = new System.Drawing.Point(12, 389);
			this.label12.Name = "label12";
			this.label12.TabIndex = 19;
			// 
			// TextBox_Note
			// 
			this.TextBox_Note.Multiline = true;
			this.TextBox_Note.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox_Note.Location = new System.Drawing.Point(100, 386);
			this.TextBox_Note.Name = "TextBox_Note";
			this.TextBox_Note.Size = new System.Drawing.Size(528, 50);
			this.TextBox_Note.TabIndex = 20;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Text = "History:";
			this.label13.Location = new System.Drawing.Point(12, 449);
			this.label13.Name = "label13";
			this.label13.TabIndex = 21;
			// 
			// ListBox_History
			// 
			this.ListBox_History.FormattingEnabled = true;
			this.ListBox_History.Location = new System.Drawing.Point(100, 446);
			this.ListBox_History.Name = "ListBox_History";
			this.ListBox_History.Size = new System.Drawing.Size(528, 82);
			this.ListBox_History.TabIndex = 22;
			// 
			// ComboBox_Feedback
			// 
			this.ComboBox_Feedback.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_Feedback.FormattingEnabled = true;
			this.ComboBox_Feedback.Location = new System.Drawing.Point(100, 539);
			this.ComboBox_Feedback.Name = "ComboBox_Feedback";
			this.ComboBox_Feedback.Size = new System.Drawing.Size(200, 21);
			this.ComboBox_Feedback.TabIndex = 23;
			// 
			// Button_PlaceFeedback
			// 
			this.Button_PlaceFeedback.Text = "Place Feedback";
			this.Button_PlaceFeedback.UseVisualStyleBackColor = true;
			this.Button_PlaceFeedback.Click += new System.EventHandler(this.Button_PlaceFeedback_Click);
			this.Button_PlaceFeedback.Location = new System.Drawing.Point(306, 536);
			this.Button_PlaceFeedback.Name = "Button_PlaceFeedback";
			this.Button_PlaceFeedback.Size = new System.Drawing.Size(100, 26);
			this.Button_PlaceFeedback.TabIndex = 24;
			// 
			// Button_ShippingLabel
			// 
			this.Button_ShippingLabel.Text = "Shipping Label";
			this.Button_ShippingLabel.UseVisualStyleBackColor = true;
			this.Button_ShippingLabel.Click += new System.EventHandler(this.Button_ShippingLabel_Click);
			this.Button_ShippingLabel.Location = new System.Drawing.Point(412, 536);
			this.Button_ShippingLabel.Name = "Button_ShippingLabel";
			this.Button_ShippingLabel.Size = new System.Drawing.Size(100, 26);
			this.Button_ShippingLabel.TabIndex = 25;
			// 
			// Button_UpdateOrderStatus
			// 
			this.Button_UpdateOrderStatus.Text = "Update Order Status";
			this.Button_UpdateOrderStatus.UseVisualStyleBackColor = true;
			this.Button_UpdateOrderStatus.Click += new System.EventHandler(this.Button_UpdateOrderStatus_Click);
			this.Button_UpdateOrderStatus.Location = new System.Drawing.Point(518, 536);
			this.Button_UpdateOrderStatus.Name = "Button_UpdateOrderStatus";
			this.Button_UpdateOrderStatus.Size = new System.Drawing.Size(110, 26);
			this.Button_UpdateOrderStatus.TabIndex = 26;
			// 
			// Button_OK
			// 
			this.Button_OK.Text = "OK";
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Location = new System.Drawing.Point(442, 574);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.TabIndex = 27;
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.Text = "Cancel";
			this.Button_Cancel.UseVisualStyleBackColor = true;
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Location = new System.Drawing.Point(538, 574);
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
			this.Button_Cancel.TabIndex = 28;
			// 
			// EditSaleDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(640, 612);
			this.Controls.Add(this.Button_Cancel);
			this.Controls.Add(this.Button_OK);
			this.Controls.Add(this.Button_UpdateOrderStatus);
			this.Controls.Add(this.Button_ShippingLabel);
			this.Controls.Add(this.Button_PlaceFeedback);
			this.Controls.Add(this.ComboBox_Feedback);
			this.Controls.Add(this.ListBox_History);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.TextBox_Note);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.GroupBox_Parts);
			this.Controls.Add(this.TextBox_TrackingNumber);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.TextBox_ShippingCost);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.ComboBox_ShippingMethod);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.ComboBox_Source);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.ComboBox_Status);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.DateTimePicker_Date);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.TextBox_Number);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.TextBox_Label);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.ComboBox_Card);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditSaleDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Edit Sale";
			this.Load += new System.EventHandler(this.EditSaleDialog_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EditSaleDialog_FormClosed);
			this.GroupBox_Parts.ResumeLayout(false);
			this.GroupBox_Parts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGridView_Parts)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox ComboBox_Card;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox TextBox_Label;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox TextBox_Number;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DateTimePicker DateTimePicker_Date;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox ComboBox_Status;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox ComboBox_Source;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox ComboBox_ShippingMethod;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox TextBox_ShippingCost;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox TextBox_TrackingNumber;
		private System.Windows.Forms.GroupBox GroupBox_Parts;
		private System.Windows.Forms.DataGridView DataGridView_Parts;
		private System.Windows.Forms.Button Button_AddPart;
		private System.Windows.Forms.Button Button_RemovePart;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label Label_Subtotal;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label Label_Total;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox TextBox_Note;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ListBox ListBox_History;
		private System.Windows.Forms.ComboBox ComboBox_Feedback;
		private System.Windows.Forms.Button Button_PlaceFeedback;
		private System.Windows.Forms.Button Button_ShippingLabel;
		private System.Windows.Forms.Button Button_UpdateOrderStatus;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_PartNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Description;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Quantity;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Price;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Total;
	}
}
