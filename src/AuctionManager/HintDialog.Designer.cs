namespace AuctionManager
{
	partial class HintDialog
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
			this.Label_Hint = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Label_Count = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.Button_Previous = new System.Windows.Forms.Button();
			this.Button_Next = new System.Windows.Forms.Button();
			this.Button_Close = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Label_Hint
			// 
			this.Label_Hint.BackColor = System.Drawing.SystemColors.Info;
			this.Label_Hint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Hint.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Label_Hint.ForeColor = System.Drawing.SystemColors.InfoText;
			this.Label_Hint.Location = new System.Drawing.Point(6, 6);
			this.Label_Hint.Name = "Label_Hint";
			this.Label_Hint.Padding = new System.Windows.Forms.Padding(6);
			this.Label_Hint.Size = new System.Drawing.Size(368, 106);
			this.Label_Hint.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.Label_Count);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(6, 112);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(368, 32);
			this.panel1.TabIndex = 1;
			// 
			// Label_Count
			// 
			this.Label_Count.AutoSize = true;
			this.Label_Count.Location = new System.Drawing.Point(0, 12);
			this.Label_Count.Name = "Label_Count";
			this.Label_Count.Size = new System.Drawing.Size(0, 13);
			this.Label_Count.TabIndex = 1;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.Button_Previous);
			this.panel2.Controls.Add(this.Button_Next);
			this.panel2.Controls.Add(this.Button_Close);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(92, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(276, 32);
			this.panel2.TabIndex = 0;
			// 
			// Button_Previous
			// 
			this.Button_Previous.Location = new System.Drawing.Point(0, 6);
			this.Button_Previous.Name = "Button_Previous";
			this.Button_Previous.Size = new System.Drawing.Size(90, 26);
			this.Button_Previous.TabIndex = 0;
			this.Button_Previous.Text = "< Previous";
			this.Button_Previous.UseVisualStyleBackColor = true;
			this.Button_Previous.Click += new System.EventHandler(this.Button_Previous_Click);
			// 
			// Button_Next
			// 
			this.Button_Next.Location = new System.Drawing.Point(93, 6);
			this.Button_Next.Name = "Button_Next";
			this.Button_Next.Size = new System.Drawing.Size(90, 26);
			this.Button_Next.TabIndex = 1;
			this.Button_Next.Text = "Next >";
			this.Button_Next.UseVisualStyleBackColor = true;
			this.Button_Next.Click += new System.EventHandler(this.Button_Next_Click);
			// 
			// Button_Close
			// 
			this.Button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Close.Location = new System.Drawing.Point(186, 6);
			this.Button_Close.Name = "Button_Close";
			this.Button_Close.Size = new System.Drawing.Size(90, 26);
			this.Button_Close.TabIndex = 2;
			this.Button_Close.Text = "Close";
			this.Button_Close.UseVisualStyleBackColor = true;
			// 
			// HintDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Close;
			this.ClientSize = new System.Drawing.Size(380, 150);
			this.Controls.Add(this.Label_Hint);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HintDialog";
			this.Padding = new System.Windows.Forms.Padding(6);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = " Hints";
			this.Load += new System.EventHandler(this.HintDialog_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label Label_Hint;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label Label_Count;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button Button_Previous;
		private System.Windows.Forms.Button Button_Next;
		private System.Windows.Forms.Button Button_Close;
	}
}
