namespace AuctionManager
{
	partial class ProgressDialog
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
			this.PictureBox_Image = new System.Windows.Forms.PictureBox();
			this.Label_Major = new System.Windows.Forms.Label();
			this.ProgressBar_Major = new System.Windows.Forms.ProgressBar();
			this.Label_Minor = new System.Windows.Forms.Label();
			this.ProgressBar_Minor = new System.Windows.Forms.ProgressBar();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox_Image)).BeginInit();
			this.SuspendLayout();
			// 
			// PictureBox_Image
			// 
			this.PictureBox_Image.Location = new System.Drawing.Point(12, 12);
			this.PictureBox_Image.Name = "PictureBox_Image";
			this.PictureBox_Image.Size = new System.Drawing.Size(48, 48);
			this.PictureBox_Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PictureBox_Image.TabIndex = 0;
			this.PictureBox_Image.TabStop = false;
			// 
			// Label_Major
			// 
			this.Label_Major.AutoEllipsis = true;
			this.Label_Major.Location = new System.Drawing.Point(72, 12);
			this.Label_Major.Name = "Label_Major";
			this.Label_Major.Size = new System.Drawing.Size(316, 16);
			this.Label_Major.TabIndex = 1;
			// 
			// ProgressBar_Major
			// 
			this.ProgressBar_Major.Location = new System.Drawing.Point(72, 30);
			this.ProgressBar_Major.Name = "ProgressBar_Major";
			this.ProgressBar_Major.Size = new System.Drawing.Size(316, 18);
			this.ProgressBar_Major.TabIndex = 2;
			// 
			// Label_Minor
			// 
			this.Label_Minor.AutoEllipsis = true;
			this.Label_Minor.Location = new System.Drawing.Point(72, 58);
			this.Label_Minor.Name = "Label_Minor";
			this.Label_Minor.Size = new System.Drawing.Size(316, 16);
			this.Label_Minor.TabIndex = 3;
			// 
			// ProgressBar_Minor
			// 
			this.ProgressBar_Minor.Location = new System.Drawing.Point(72, 76);
			this.ProgressBar_Minor.Name = "ProgressBar_Minor";
			this.ProgressBar_Minor.Size = new System.Drawing.Size(316, 12);
			this.ProgressBar_Minor.TabIndex = 4;
			// 
			// ProgressDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 100);
			this.ControlBox = false;
			this.Controls.Add(this.ProgressBar_Minor);
			this.Controls.Add(this.Label_Minor);
			this.Controls.Add(this.ProgressBar_Major);
			this.Controls.Add(this.Label_Major);
			this.Controls.Add(this.PictureBox_Image);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProgressDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Please Wait";
			((System.ComponentModel.ISupportInitialize)(this.PictureBox_Image)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.PictureBox PictureBox_Image;
		private System.Windows.Forms.Label Label_Major;
		private System.Windows.Forms.ProgressBar ProgressBar_Major;
		private System.Windows.Forms.Label Label_Minor;
		private System.Windows.Forms.ProgressBar ProgressBar_Minor;
	}
}
