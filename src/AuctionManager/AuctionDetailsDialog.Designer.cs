namespace AuctionManager
{
	partial class AuctionDetailsDialog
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
			this.ListView_Details = new System.Windows.Forms.ListView();
			this.Button_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ListView_Details
			// 
			this.ListView_Details.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ListView_Details.View = System.Windows.Forms.View.Details;
			this.ListView_Details.FullRowSelect = true;
			this.ListView_Details.GridLines = true;
			this.ListView_Details.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.ListView_Details.Columns.Add("Detail", 120);
			this.ListView_Details.Columns.Add("Value", 350);
			this.ListView_Details.Location = new System.Drawing.Point(12, 12);
			this.ListView_Details.Name = "ListView_Details";
			this.ListView_Details.Size = new System.Drawing.Size(496, 378);
			this.ListView_Details.TabIndex = 0;
			// 
			// Button_OK
			// 
			this.Button_OK.Text = "Close";
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Button_OK.Location = new System.Drawing.Point(418, 402);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.TabIndex = 1;
			// 
			// AuctionDetailsDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_OK;
			this.ClientSize = new System.Drawing.Size(520, 440);
			this.Controls.Add(this.Button_OK);
			this.Controls.Add(this.ListView_Details);
			this.MinimizeBox = false;
			this.Name = "AuctionDetailsDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Sold Listing";
			this.Load += new System.EventHandler(this.AuctionDetailsDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ListView ListView_Details;
		private System.Windows.Forms.Button Button_OK;
	}
}
