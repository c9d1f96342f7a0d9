namespace AuctionManager
{
	partial class ViewWebshopOrder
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
			this.panel_Details = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.Label_Order = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.Label_Date = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.Label_Status = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.Label_Payment = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.Label_Total = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.TextBox_Customer = new System.Windows.Forms.TextBox();
			this.panel_Table = new System.Windows.Forms.Panel();
			this.ProductsTable = new System.Windows.Forms.DataGridView();
			this.panel_Bottom.SuspendLayout();
			this.panel_Buttons.SuspendLayout();
			this.panel_Details.SuspendLayout();
			this.panel_Table.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ProductsTable)).BeginInit();
			this.SuspendLayout();
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Controls.Add(this.panel_Buttons);
			this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Bottom.Size = new System.Drawing.Size(600, 34);
			this.panel_Bottom.Name = "panel_Bottom";
			// 
			// panel_Buttons
			// 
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
			this.Button_OK.Text = "Close";
			this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.Name = "Button_OK";
			// 
			// panel_Details
			// 
			this.panel_Details.Controls.Add(this.TextBox_Customer);
			this.panel_Details.Controls.Add(this.label6);
			this.panel_Details.Controls.Add(this.Label_Total);
			this.panel_Details.Controls.Add(this.label5);
			this.panel_Details.Controls.Add(this.Label_Payment);
			this.panel_Details.Controls.Add(this.label4);
			this.panel_Details.Controls.Add(this.Label_Status);
			this.panel_Details.Controls.Add(this.label3);
			this.panel_Details.Controls.Add(this.Label_Date);
			this.panel_Details.Controls.Add(this.label2);
			this.panel_Details.Controls.Add(this.Label_Order);
			this.panel_Details.Controls.Add(this.label1);
			this.panel_Details.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Details.Size = new System.Drawing.Size(600, 150);
			this.panel_Details.Name = "panel_Details";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Text = "Order:";
			this.label1.Name = "label1";
			// 
			// Label_Order
			// 
			this.Label_Order.AutoSize = true;
			this.Label_Order.Location = new System.Drawing.Point(90, 12);
			this.Label_Order.Text = "-";
			this.Label_Order.Name = "Label_Order";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 32);
			this.label2.Text = "Date:";
			this.label2.Name = "label2";
			// 
			// Label_Date
			// 
			this.Label_Date.AutoSize = true;
			this.Label_Date.Location = new System.Drawing.Point(90, 32);
			this.Label_Date.Text = "-";
			this.Label_Date.Name = "Label_Date";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 52);
			this.label3.Text = "Status:";
			this.label3.Name = "label3";
			// 
			// Label_Status
			// 
			this.Label_Status.AutoSize = true;
			this.Label_Status.Location = new System.Drawing.Point(90, 52);
			this.Label_Status.Text = "-";
			this.Label_Status.Name = "Label_Status";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 72);
			this.label4.Text = "Payment:";
			this.label4.Name = "label4";
			// 
			// Label_Payment
			// 
			this.Label_Payment.AutoSize = true;
			this.Label_Payment.Location = new System.Drawing.Point(90, 72);
			this.Label_Payment.Text = "-";
			this.Label_Payment.Name = "Label_Payment";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 92);
			this.label5.Text = "Total:";
			this.label5.Name = "label5";
			// 
			// Label_Total
			// 
			this.Label_Total.AutoSize = true;
			this.Label_Total.Location = new System.Drawing.Point(90, 92);
			this.Label_Total.Text = "-";
			this.Label_Total.Name = "Label_Total";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(300, 12);
			this.label6.Text = "Customer:";
			this.label6.Name = "label6";
			// 
			// TextBox_Customer
			// 
			this.TextBox_Customer.Location = new System.Drawing.Point(370, 10);
			this.TextBox_Customer.Size = new System.Drawing.Size(218, 130);
			this.TextBox_Customer.BackColor = System.Drawing.SystemColors.Control;
			this.TextBox_Customer.Multiline = true;
			this.TextBox_Customer.ReadOnly = true;
			this.TextBox_Customer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox_Customer.Name = "TextBox_Customer";
			// 
			// panel_Table
			// 
			this.panel_Table.Controls.Add(this.ProductsTable);
			this.panel_Table.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Table.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
			this.panel_Table.Name = "panel_Table";
			// 
			// ProductsTable
			// 
			this.ProductsTable.AllowUserToAddRows = false;
			this.ProductsTable.AllowUserToDeleteRows = false;
			this.ProductsTable.AutoGenerateColumns = false;
			this.ProductsTable.BackgroundColor = System.Drawing.SystemColors.Window;
			this.ProductsTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ProductsTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ProductsTable.RowHeadersVisible = false;
			this.ProductsTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.ProductsTable.ReadOnly = true;
			this.ProductsTable.Name = "ProductsTable";
			// 
			// ViewWebshopOrder
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_OK;
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.Controls.Add(this.panel_Table);
			this.Controls.Add(this.panel_Details);
			this.Controls.Add(this.panel_Bottom);
			this.Name = "ViewWebshopOrder";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Webshop Order";
			this.Load += new System.EventHandler(this.ViewWebshopOrder_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_Buttons.ResumeLayout(false);
			this.panel_Details.ResumeLayout(false);
			this.panel_Details.PerformLayout();
			this.panel_Table.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ProductsTable)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panel_Bottom;
		private System.Windows.Forms.Panel panel_Buttons;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Panel panel_Details;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label Label_Order;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label Label_Date;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label Label_Status;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label Label_Payment;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label Label_Total;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox TextBox_Customer;
		private System.Windows.Forms.Panel panel_Table;
		private System.Windows.Forms.DataGridView ProductsTable;
	}
}
