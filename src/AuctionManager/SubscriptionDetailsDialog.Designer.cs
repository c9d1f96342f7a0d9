using System;
using System.Drawing;
using System.Windows.Forms;

namespace AuctionManager
{
	public class SubscriptionDetailsDialog : System.Windows.Forms.Form
	{
		public Options options;
		private bool changed;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SubscriptionDetailsDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.label35 = new System.Windows.Forms.Label();
			this.TextBox_LicenceKey = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.TextBox_LicenceName = new System.Windows.Forms.TextBox();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.Label_LicenceExpiry = new System.Windows.Forms.Label();
			this.TextBox_LicenceExpiry = new System.Windows.Forms.TextBox();
			this.Panel_Bottom = new System.Windows.Forms.Panel();
			this.Panel_Bottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(14, 40);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(69, 13);
			this.label35.TabIndex = 12;
			this.label35.Text = "Licence Key:";
			// 
			// TextBox_LicenceKey
			// 
			this.TextBox_LicenceKey.Location = new System.Drawing.Point(85, 37);
			this.TextBox_LicenceKey.MaxLength = 30;
			this.TextBox_LicenceKey.Name = "TextBox_LicenceKey";
			this.TextBox_LicenceKey.Size = new System.Drawing.Size(210, 20);
			this.TextBox_LicenceKey.TabIndex = 11;
			this.TextBox_LicenceKey.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(4, 14);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(79, 13);
			this.label34.TabIndex = 10;
			this.label34.Text = "Licence Name:";
			// 
			// TextBox_LicenceName
			// 
			this.TextBox_LicenceName.Location = new System.Drawing.Point(85, 11);
			this.TextBox_LicenceName.MaxLength = 30;
			this.TextBox_LicenceName.Name = "TextBox_LicenceName";
			this.TextBox_LicenceName.Size = new System.Drawing.Size(210, 20);
			this.TextBox_LicenceName.TabIndex = 9;
			this.TextBox_LicenceName.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// Button_OK
			// 
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Location = new System.Drawing.Point(110, 3);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.TabIndex = 13;
			this.Button_OK.Text = "Done";
			this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_OK.UseVisualStyleBackColor = true;
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Location = new System.Drawing.Point(206, 3);
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
			this.Button_Cancel.TabIndex = 14;
			this.Button_Cancel.Text = "Cancel";
			this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Cancel.UseVisualStyleBackColor = true;
			// 
			// Label_LicenceExpiry
			// 
			this.Label_LicenceExpiry.AutoSize = true;
			this.Label_LicenceExpiry.Location = new System.Drawing.Point(4, 66);
			this.Label_LicenceExpiry.Name = "Label_LicenceExpiry";
			this.Label_LicenceExpiry.Size = new System.Drawing.Size(79, 13);
			this.Label_LicenceExpiry.TabIndex = 15;
			this.Label_LicenceExpiry.Text = "Licence Expiry:";
			// 
			// TextBox_LicenceExpiry
			// 
			this.TextBox_LicenceExpiry.Location = new System.Drawing.Point(85, 63);
			this.TextBox_LicenceExpiry.MaxLength = 30;
			this.TextBox_LicenceExpiry.Name = "TextBox_LicenceExpiry";
			this.TextBox_LicenceExpiry.ReadOnly = true;
			this.TextBox_LicenceExpiry.Size = new System.Drawing.Size(210, 20);
			this.TextBox_LicenceExpiry.TabIndex = 16;
			// 
			// Panel_Bottom
			// 
			this.Panel_Bottom.Controls.Add(this.Button_OK);
			this.Panel_Bottom.Controls.Add(this.Button_Cancel);
			this.Panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel_Bottom.Location = new System.Drawing.Point(0, 87);
			this.Panel_Bottom.Name = "Panel_Bottom";
			this.Panel_Bottom.Size = new System.Drawing.Size(304, 35);
			this.Panel_Bottom.TabIndex = 17;
			// 
			// SubscriptionDetailsDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(304, 122);
			this.Controls.Add(this.Panel_Bottom);
			this.Controls.Add(this.TextBox_LicenceExpiry);
			this.Controls.Add(this.Label_LicenceExpiry);
			this.Controls.Add(this.label35);
			this.Controls.Add(this.TextBox_LicenceKey);
			this.Controls.Add(this.label34);
			this.Controls.Add(this.TextBox_LicenceName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SubscriptionDetailsDialog";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Enter Licence Details";
			this.Load += new System.EventHandler(this.SubscriptionDetailsDialog_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SubscriptionDetailsDialog_FormClosing);
			this.Panel_Bottom.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void SubscriptionDetailsDialog_Load(object sender, System.EventArgs e)
		{
			this.resources = new AuctionManager.Resources();
			this.Button_OK.Image = this.resources.image_button_ok;
			this.Button_Cancel.Image = this.resources.image_button_cancel;
      
			this.TextBox_LicenceName.Text = options.licence.name;
			this.TextBox_LicenceKey.Text = options.licence.key;

			if (options.licence.valid)
			{
				this.TextBox_LicenceExpiry.Text = options.licence.ends.ToLongDateString();
			}
			else
			{
				this.Height = 125;
			}

			changed = false;
		}

		private void SubscriptionDetailsDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (changed)
			{
				if (this.DialogResult == System.Windows.Forms.DialogResult.Cancel)
				{
					if (MessageBox.Show("You will lose your changes. Are you sure?", "Cancel Changes", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
					{
						e.Cancel = true;
					}
				}
				else
				{
					options.licence.name = this.TextBox_LicenceName.Text;
					options.licence.key = this.TextBox_LicenceKey.Text;
				}
			}
		}

		private void TextChanged(object sender, System.EventArgs e)
		{
			this.TextBox_LicenceExpiry.Text = "NA";
			changed = true;
		}

		private System.Windows.Forms.Label Label_LicenceExpiry;
		private System.Windows.Forms.TextBox TextBox_LicenceExpiry;
		private System.Windows.Forms.Panel Panel_Bottom;
		private Resources resources;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.TextBox TextBox_LicenceKey;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.TextBox TextBox_LicenceName;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
	}
}
