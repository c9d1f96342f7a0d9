namespace AuctionManager
{
	partial class ChooseDateRange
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
			this.DateTimePicker_From = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.DateTimePicker_To = new System.Windows.Forms.DateTimePicker();
			this.GroupBox_Show = new System.Windows.Forms.GroupBox();
			this.CheckBox_Pending = new System.Windows.Forms.CheckBox();
			this.CheckBox_FundsReceived = new System.Windows.Forms.CheckBox();
			this.CheckBox_Shipped = new System.Windows.Forms.CheckBox();
			this.CheckBox_Complete = new System.Windows.Forms.CheckBox();
			this.CheckBox_Cancelled = new System.Windows.Forms.CheckBox();
			this.CheckBox_Flagged = new System.Windows.Forms.CheckBox();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.GroupBox_Show.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Text = "From:";
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			// 
			// DateTimePicker_From
			// 
			this.DateTimePicker_From.Location = new System.Drawing.Point(60, 12);
			this.DateTimePicker_From.Name = "DateTimePicker_From";
			this.DateTimePicker_From.Size = new System.Drawing.Size(198, 20);
			this.DateTimePicker_From.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Text = "To:";
			this.label2.Location = new System.Drawing.Point(12, 41);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			// 
			// DateTimePicker_To
			// 
			this.DateTimePicker_To.Location = new System.Drawing.Point(60, 38);
			this.DateTimePicker_To.Name = "DateTimePicker_To";
			this.DateTimePicker_To.Size = new System.Drawing.Size(198, 20);
			this.DateTimePicker_To.TabIndex = 3;
			// 
			// GroupBox_Show
			// 
			this.GroupBox_Show.Text = "Show";
			this.GroupBox_Show.Location = new System.Drawing.Point(12, 66);
			this.GroupBox_Show.Name = "GroupBox_Show";
			this.GroupBox_Show.Size = new System.Drawing.Size(246, 96);
			this.GroupBox_Show.TabIndex = 4;
			this.GroupBox_Show.Controls.Add(this.CheckBox_Flagged);
			this.GroupBox_Show.Controls.Add(this.CheckBox_Cancelled);
			this.GroupBox_Show.Controls.Add(this.CheckBox_Complete);
			this.GroupBox_Show.Controls.Add(this.CheckBox_Shipped);
			this.GroupBox_Show.Controls.Add(this.CheckBox_FundsReceived);
			this.GroupBox_Show.Controls.Add(this.CheckBox_Pending);
			// 
			// CheckBox_Pending
			// 
			this.CheckBox_Pending.Text = "Pending";
			this.CheckBox_Pending.AutoSize = true;
			this.CheckBox_Pending.UseVisualStyleBackColor = true;
			this.CheckBox_Pending.Location = new System.Drawing.Point(10, 20);
			this.CheckBox_Pending.Name = "CheckBox_Pending";
			this.CheckBox_Pending.TabIndex = 0;
			// 
			// CheckBox_FundsReceived
			// 
			this.CheckBox_FundsReceived.Text = "Funds Received";
			this.CheckBox_FundsReceived.AutoSize = true;
			this.CheckBox_FundsReceived.UseVisualStyleBackColor = true;
			this.CheckBox_FundsReceived.Location = new System.Drawing.Point(10, 42);
			this.CheckBox_FundsReceived.Name = "CheckBox_FundsReceived";
			this.CheckBox_FundsReceived.TabIndex = 1;
			// 
			// CheckBox_Shipped
			// 
			this.CheckBox_Shipped.Text = "Shipped";
			this.CheckBox_Shipped.AutoSize = true;
			this.CheckBox_Shipped.UseVisualStyleBackColor = true;
			this.CheckBox_Shipped.Location = new System.Drawing.Point(10, 64);
			this.CheckBox_Shipped.Name = "CheckBox_Shipped";
			this.CheckBox_Shipped.TabIndex = 2;
			// 
			// CheckBox_Complete
			// 
			this.CheckBox_Complete.Text = "Complete";
			this.CheckBox_Complete.AutoSize = true;
			this.CheckBox_Complete.UseVisualStyleBackColor = true;
			this.CheckBox_Complete.Location = new System.Drawing.Point(130, 20);
			this.CheckBox_Complete.Name = "CheckBox_Complete";
			this.CheckBox_Complete.TabIndex = 3;
			// 
			// CheckBox_Cancelled
			// 
			this.CheckBox_Cancelled.Text = "Cancelled";
			this.CheckBox_Cancelled.AutoSize = true;
			this.CheckBox_Cancelled.UseVisualStyleBackColor = true;
			this.CheckBox_Cancelled.Location = new System.Drawing.Point(130, 42);
			this.CheckBox_Cancelled.Name = "CheckBox_Cancelled";
			this.CheckBox_Cancelled.TabIndex = 4;
			// 
			// CheckBox_Flagged
			// 
			this.CheckBox_Flagged.Text = "Flagged";
			this.CheckBox_Flagged.AutoSize = true;
			this.CheckBox_Flagged.UseVisualStyleBackColor = true;
			this.CheckBox_Flagged.Location = new System.Drawing.Point(130, 64);
			this.CheckBox_Flagged.Name = "CheckBox_Flagged";
			this.CheckBox_Flagged.TabIndex = 5;
			// 
			// Button_OK
			// 
			this.Button_OK.Text = "OK";
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Button_OK.Location = new System.Drawing.Point(66, 176);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.TabIndex = 5;
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.Text = "Cancel";
			this.Button_Cancel.UseVisualStyleBackColor = true;
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Button_Cancel.Location = new System.Drawing.Point(162, 176);
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
			this.Button_Cancel.TabIndex = 6;
			// 
			// ChooseDateRange
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(270, 214);
			this.Controls.Add(this.Button_Cancel);
			this.Controls.Add(this.Button_OK);
			this.Controls.Add(this.GroupBox_Show);
			this.Controls.Add(this.DateTimePicker_To);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.DateTimePicker_From);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChooseDateRange";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = " Date Range";
			this.Load += new System.EventHandler(this.ChooseDateRange_Load);
			this.GroupBox_Show.ResumeLayout(false);
			this.GroupBox_Show.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker DateTimePicker_From;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker DateTimePicker_To;
		private System.Windows.Forms.GroupBox GroupBox_Show;
		private System.Windows.Forms.CheckBox CheckBox_Pending;
		private System.Windows.Forms.CheckBox CheckBox_FundsReceived;
		private System.Windows.Forms.CheckBox CheckBox_Shipped;
		private System.Windows.Forms.CheckBox CheckBox_Complete;
		private System.Windows.Forms.CheckBox CheckBox_Cancelled;
		private System.Windows.Forms.CheckBox CheckBox_Flagged;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
	}
}
