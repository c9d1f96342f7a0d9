namespace AuctionManager
{
	partial class PreviewDialog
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
			this.WebBrowser_Preview = new System.Windows.Forms.WebBrowser();
			this.Button_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// WebBrowser_Preview
			// 
			this.WebBrowser_Preview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.WebBrowser_Preview.MinimumSize = new System.Drawing.Size(20, 20);
			this.WebBrowser_Preview.Location = new System.Drawing.Point(0, 0);
			this.WebBrowser_Preview.Name = "WebBrowser_Preview";
			this.WebBrowser_Preview.Size = new System.Drawing.Size(800, 556);
			this.WebBrowser_Preview.TabIndex = 0;
			// 
			// Button_OK
			// 
			this.Button_OK.Text = "Close";
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Button_OK.Location = new System.Drawing.Point(698, 564);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.TabIndex = 1;
			// 
			// PreviewDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_OK;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.Button_OK);
			this.Controls.Add(this.WebBrowser_Preview);
			this.MinimizeBox = false;
			this.Name = "PreviewDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Preview";
			this.Load += new System.EventHandler(this.PreviewDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.WebBrowser WebBrowser_Preview;
		private System.Windows.Forms.Button Button_OK;
	}
}
