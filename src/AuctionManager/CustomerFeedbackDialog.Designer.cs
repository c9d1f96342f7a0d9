namespace AuctionManager
{
	partial class CustomerFeedbackDialog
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
			this.Label_Top = new System.Windows.Forms.Label();
			this.TextBox_Message = new System.Windows.Forms.TextBox();
			this.CheckBox_Activity = new System.Windows.Forms.CheckBox();
			this.panel_Bottom.SuspendLayout();
			this.panel_Buttons.SuspendLayout();
			this.panel_Edit.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Controls.Add(this.panel_Buttons);
			this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Bottom.Size = new System.Drawing.Size(480, 34);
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
			this.Button_OK.Text = "Send";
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
			this.panel_Edit.Controls.Add(this.CheckBox_Activity);
			this.panel_Edit.Controls.Add(this.TextBox_Message);
			this.panel_Edit.Controls.Add(this.Label_Top);
			this.panel_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Edit.Size = new System.Drawing.Size(480, 326);
			this.panel_Edit.Name = "panel_Edit";
			// 
			// Label_Top
			// 
			this.Label_Top.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Label_Top.Location = new System.Drawing.Point(12, 10);
			this.Label_Top.Size = new System.Drawing.Size(456, 42);
			this.Label_Top.Text = "Tell us what you think of Auction Manager: what works well, what doesn't, and what you would like it to do. Your feedback goes to the Auction Manager team.";
			this.Label_Top.Name = "Label_Top";
			// 
			// TextBox_Message
			// 
			this.TextBox_Message.Location = new System.Drawing.Point(12, 56);
			this.TextBox_Message.Size = new System.Drawing.Size(456, 230);
			this.TextBox_Message.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBox_Message.AcceptsReturn = true;
			this.TextBox_Message.MaxLength = 10000;
			this.TextBox_Message.Multiline = true;
			this.TextBox_Message.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox_Message.Name = "TextBox_Message";
			// 
			// CheckBox_Activity
			// 
			this.CheckBox_Activity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CheckBox_Activity.AutoSize = true;
			this.CheckBox_Activity.Location = new System.Drawing.Point(12, 296);
			this.CheckBox_Activity.Text = "Include some of your recent activity and errors";
			this.CheckBox_Activity.UseVisualStyleBackColor = true;
			this.CheckBox_Activity.Name = "CheckBox_Activity";
			// 
			// CustomerFeedbackDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(480, 360);
			this.Controls.Add(this.panel_Edit);
			this.Controls.Add(this.panel_Bottom);
			this.Name = "CustomerFeedbackDialog";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Customer Feedback";
			this.Load += new System.EventHandler(this.CustomerFeedbackDialog_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustomerFeedbackDialog_FormClosing);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_Buttons.ResumeLayout(false);
			this.panel_Edit.ResumeLayout(false);
			this.panel_Edit.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panel_Bottom;
		private System.Windows.Forms.Panel panel_Buttons;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.Panel panel_Edit;
		private System.Windows.Forms.Label Label_Top;
		private System.Windows.Forms.TextBox TextBox_Message;
		private System.Windows.Forms.CheckBox CheckBox_Activity;
	}
}
