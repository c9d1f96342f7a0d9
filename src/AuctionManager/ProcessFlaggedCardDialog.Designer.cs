namespace AuctionManager
{
	partial class ProcessFlaggedCardDialog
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
			this.Label_Message = new System.Windows.Forms.Label();
			this.Button_Abort = new System.Windows.Forms.Button();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Label_Message
			// 
			this.Label_Message.Text = "";
			this.Label_Message.AutoSize = false;
			this.Label_Message.Location = new System.Drawing.Point(12, 12);
			this.Label_Message.Name = "Label_Message";
			this.Label_Message.Size = new System.Drawing.Size(430, 80);
			this.Label_Message.TabIndex = 0;
			// 
			// Button_Abort
			// 
			this.Button_Abort.Text = "Show Sale";
			this.Button_Abort.UseVisualStyleBackColor = true;
			this.Button_Abort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.Button_Abort.Location = new System.Drawing.Point(12, 102);
			this.Button_Abort.Name = "Button_Abort";
			this.Button_Abort.Size = new System.Drawing.Size(90, 26);
			this.Button_Abort.TabIndex = 1;
			// 
			// Button_OK
			// 
			this.Button_OK.Text = "Done";
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Location = new System.Drawing.Point(256, 102);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.TabIndex = 2;
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.Text = "Later";
			this.Button_Cancel.UseVisualStyleBackColor = true;
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Location = new System.Drawing.Point(352, 102);
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
			this.Button_Cancel.TabIndex = 3;
			// 
			// ProcessFlaggedCardDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(460, 140);
			this.Controls.Add(this.Button_Cancel);
			this.Controls.Add(this.Button_OK);
			this.Controls.Add(this.Button_Abort);
			this.Controls.Add(this.Label_Message);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProcessFlaggedCardDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Flagged Card";
			this.Load += new System.EventHandler(this.ProcessFlaggedCardDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label Label_Message;
		private System.Windows.Forms.Button Button_Abort;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
	}
}
