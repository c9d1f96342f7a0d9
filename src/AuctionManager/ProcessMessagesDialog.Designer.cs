namespace AuctionManager
{
	partial class ProcessMessagesDialog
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
			this.Label_SaleTitle = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.Label_BuyerName = new System.Windows.Forms.Label();
			this.TextBox_Message = new System.Windows.Forms.TextBox();
			this.Button_Abort = new System.Windows.Forms.Button();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Text = "Sale:";
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			// 
			// Label_SaleTitle
			// 
			this.Label_SaleTitle.AutoSize = true;
			this.Label_SaleTitle.Text = "";
			this.Label_SaleTitle.Location = new System.Drawing.Point(80, 12);
			this.Label_SaleTitle.Name = "Label_SaleTitle";
			this.Label_SaleTitle.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Text = "Buyer:";
			this.label2.Location = new System.Drawing.Point(12, 34);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			// 
			// Label_BuyerName
			// 
			this.Label_BuyerName.AutoSize = true;
			this.Label_BuyerName.Text = "";
			this.Label_BuyerName.Location = new System.Drawing.Point(80, 34);
			this.Label_BuyerName.Name = "Label_BuyerName";
			this.Label_BuyerName.TabIndex = 3;
			// 
			// TextBox_Message
			// 
			this.TextBox_Message.Multiline = true;
			this.TextBox_Message.ReadOnly = true;
			this.TextBox_Message.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox_Message.Location = new System.Drawing.Point(12, 58);
			this.TextBox_Message.Name = "TextBox_Message";
			this.TextBox_Message.Size = new System.Drawing.Size(430, 150);
			this.TextBox_Message.TabIndex = 4;
			// 
			// Button_Abort
			// 
			this.Button_Abort.Text = "Show Sale";
			this.Button_Abort.UseVisualStyleBackColor = true;
			this.Button_Abort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.Button_Abort.Location = new System.Drawing.Point(12, 222);
			this.Button_Abort.Name = "Button_Abort";
			this.Button_Abort.Size = new System.Drawing.Size(90, 26);
			this.Button_Abort.TabIndex = 5;
			// 
			// Button_OK
			// 
			this.Button_OK.Text = "Done";
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Location = new System.Drawing.Point(256, 222);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.TabIndex = 6;
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.Text = "Later";
			this.Button_Cancel.UseVisualStyleBackColor = true;
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Location = new System.Drawing.Point(352, 222);
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
			this.Button_Cancel.TabIndex = 7;
			// 
			// ProcessMessagesDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(460, 260);
			this.Controls.Add(this.Button_Cancel);
			this.Controls.Add(this.Button_OK);
			this.Controls.Add(this.Button_Abort);
			this.Controls.Add(this.TextBox_Message);
			this.Controls.Add(this.Label_BuyerName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Label_SaleTitle);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProcessMessagesDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " New Buyer Message";
			this.Load += new System.EventHandler(this.ProcessMessagesDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label Label_SaleTitle;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label Label_BuyerName;
		private System.Windows.Forms.TextBox TextBox_Message;
		private System.Windows.Forms.Button Button_Abort;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
	}
}
