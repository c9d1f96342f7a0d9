namespace AuctionManager
{
	partial class EditLabelDialog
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
			this.TextBox_Label = new System.Windows.Forms.TextBox();
			this.Label_Lines = new System.Windows.Forms.Label();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Text = "Name on the first line, then the address:";
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			// 
			// TextBox_Label
			// 
			this.TextBox_Label.Multiline = true;
			this.TextBox_Label.AcceptsReturn = true;
			this.TextBox_Label.TextChanged += new System.EventHandler(this.TextBox_Label_TextChanged);
			this.TextBox_Label.Location = new System.Drawing.Point(12, 32);
			this.TextBox_Label.Name = "TextBox_Label";
			this.TextBox_Label.Size = new System.Drawing.Size(336, 130);
			this.TextBox_Label.TabIndex = 1;
			// 
			// Label_Lines
			// 
			this.Label_Lines.AutoSize = true;
			this.Label_Lines.Text = "";
			this.Label_Lines.Location = new System.Drawing.Point(12, 188);
			this.Label_Lines.Name = "Label_Lines";
			this.Label_Lines.TabIndex = 2;
			// 
			// Button_OK
			// 
			this.Button_OK.Text = "OK";
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Button_OK.Location = new System.Drawing.Point(156, 182);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.TabIndex = 3;
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.Text = "Cancel";
			this.Button_Cancel.UseVisualStyleBackColor = true;
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Button_Cancel.Location = new System.Drawing.Point(252, 182);
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
			this.Button_Cancel.TabIndex = 4;
			// 
			// EditLabelDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(360, 220);
			this.Controls.Add(this.Button_Cancel);
			this.Controls.Add(this.Button_OK);
			this.Controls.Add(this.Label_Lines);
			this.Controls.Add(this.TextBox_Label);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditLabelDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Shipping Label";
			this.Load += new System.EventHandler(this.EditLabelDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox TextBox_Label;
		private System.Windows.Forms.Label Label_Lines;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
	}
}
