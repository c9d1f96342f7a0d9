namespace AuctionManager
{
	partial class SelectSaleDialog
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
			this.DataGridView_Sales = new System.Windows.Forms.DataGridView();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.DataGridView_Sales)).BeginInit();
			this.SuspendLayout();
			// 
			// DataGridView_Sales
			// 
			this.DataGridView_Sales.AllowUserToAddRows = false;
			this.DataGridView_Sales.AllowUserToDeleteRows = false;
			this.DataGridView_Sales.ReadOnly = true;
			this.DataGridView_Sales.RowHeadersVisible = false;
			this.DataGridView_Sales.MultiSelect = false;
			this.DataGridView_Sales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DataGridView_Sales.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_Label = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_ID.HeaderText = "ID";
			this.Column_ID.Visible = false;
			this.Column_Date.HeaderText = "Date";
			this.Column_Date.Width = 80;
			this.Column_Number.HeaderText = "Number";
			this.Column_Number.Width = 90;
			this.Column_Name.HeaderText = "Name";
			this.Column_Name.Width = 130;
			this.Column_Label.HeaderText = "Title";
			this.Column_Label.Width = 210;
			this.Column_Total.HeaderText = "Total";
			this.Column_Total.Width = 70;
			this.DataGridView_Sales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column_ID, this.Column_Date, this.Column_Number, this.Column_Name, this.Column_Label, this.Column_Total });
			this.DataGridView_Sales.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_Sales_CellDoubleClick);
			this.DataGridView_Sales.Location = new System.Drawing.Point(12, 12);
			this.DataGridView_Sales.Name = "DataGridView_Sales";
			this.DataGridView_Sales.Size = new System.Drawing.Size(596, 338);
			this.DataGridView_Sales.TabIndex = 0;
			// 
			// Button_OK
			// 
			this.Button_OK.Text = "OK";
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Button_OK.Location = new System.Drawing.Point(416, 362);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.TabIndex = 1;
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.Text = "Cancel";
			this.Button_Cancel.UseVisualStyleBackColor = true;
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Button_Cancel.Location = new System.Drawing.Point(512, 362);
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
			this.Button_Cancel.TabIndex = 2;
			// 
			// SelectSaleDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(620, 400);
			this.Controls.Add(this.Button_Cancel);
			this.Controls.Add(this.Button_OK);
			this.Controls.Add(this.DataGridView_Sales);
			this.MinimizeBox = false;
			this.Name = "SelectSaleDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Select Sale";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectSaleDialog_FormClosing);
			this.Load += new System.EventHandler(this.SelectSaleDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.DataGridView_Sales)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.DataGridView DataGridView_Sales;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Date;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Number;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Label;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Total;
	}
}
