namespace AuctionManager {
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	
	public partial class StockPage : System.Windows.Forms.UserControl {
		
		public StockPage() {
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.StockTable = new System.Windows.Forms.DataGridView();
			this.panel17 = new System.Windows.Forms.Panel();
			this.ComboBox_ProductGroup = new System.Windows.Forms.ComboBox();
			this.panel18 = new System.Windows.Forms.Panel();
			this.Button_CopyStock = new System.Windows.Forms.Button();
			this.Button_NewStock = new System.Windows.Forms.Button();
			this.Button_DeleteStock = new System.Windows.Forms.Button();
			this.Button_EditStock = new System.Windows.Forms.Button();
			this.TextBox_StockFilter = new System.Windows.Forms.TextBox();
			this.Button_ClearStockFilter = new System.Windows.Forms.Button();
			this.label22 = new System.Windows.Forms.Label();
			this.Button_Analyse = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.StockTable)).BeginInit();
			this.panel17.SuspendLayout();
			this.panel18.SuspendLayout();
			this.SuspendLayout();
			// 
			// StockTable
			// 
			this.StockTable.AllowUserToAddRows = false;
			this.StockTable.AllowUserToDeleteRows = false;
			this.StockTable.AllowUserToOrderColumns = true;
			this.StockTable.AllowUserToResizeRows = false;
			this.StockTable.BackgroundColor = System.Drawing.SystemColors.Control;
			this.StockTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.StockTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.StockTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.StockTable.ColumnHeadersHeight = 35;
			this.StockTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.StockTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.StockTable.Location = new System.Drawing.Point(0, 30);
			this.StockTable.Name = "StockTable";
			this.StockTable.ReadOnly = true;
			this.StockTable.RowHeadersVisible = false;
			this.StockTable.RowTemplate.Height = 20;
			this.StockTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.StockTable.Size = new System.Drawing.Size(800, 590);
			this.StockTable.TabIndex = 14;
			this.StockTable.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.StockTable_RowPrePaint);
			this.StockTable.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.StockTable_CellFormatting);
			// 
			// panel17
			// 
			this.panel17.BackColor = System.Drawing.Color.Transparent;
			this.panel17.Controls.Add(this.ComboBox_ProductGroup);
			this.panel17.Controls.Add(this.panel18);
			this.panel17.Controls.Add(this.TextBox_StockFilter);
			this.panel17.Controls.Add(this.Button_ClearStockFilter);
			this.panel17.Controls.Add(this.label22);
			this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel17.Location = new System.Drawing.Point(0, 0);
			this.panel17.Name = "panel17";
			this.panel17.Padding = new System.Windows.Forms.Padding(2);
			this.panel17.Size = new System.Drawing.Size(800, 30);
			this.panel17.TabIndex = 15;
			// 
			// ComboBox_ProductGroup
			// 
			this.ComboBox_ProductGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_ProductGroup.FormattingEnabled = true;
			this.ComboBox_ProductGroup.ItemHeight = 13;
			this.ComboBox_ProductGroup.Location = new System.Drawing.Point(238, 5);
			this.ComboBox_ProductGroup.MaxDropDownItems = 20;
			this.ComboBox_ProductGroup.Name = "ComboBox_ProductGroup";
			this.ComboBox_ProductGroup.Size = new System.Drawing.Size(180, 21);
			this.ComboBox_ProductGroup.TabIndex = 13;
			// 
			// panel18
			// 
			this.panel18.Controls.Add(this.Button_Analyse);
			this.panel18.Controls.Add(this.Button_CopyStock);
			this.panel18.Controls.Add(this.Button_NewStock);
			this.panel18.Controls.Add(this.Button_DeleteStock);
			this.panel18.Controls.Add(this.Button_EditStock);
			this.panel18.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel18.Location = new System.Drawing.Point(476, 2);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(322, 26);
			this.panel18.TabIndex = 12;
			// 
			// Button_CopyStock
			// 
			this.Button_CopyStock.Location = new System.Drawing.Point(111, 1);
			this.Button_CopyStock.Name = "Button_CopyStock";
			this.Button_CopyStock.Size = new System.Drawing.Size(65, 24);
			this.Button_CopyStock.TabIndex = 12;
			this.Button_CopyStock.Text = "Copy";
			this.Button_CopyStock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_CopyStock.UseVisualStyleBackColor = true;
			// 
			// Button_NewStock
			// 
			this.Button_NewStock.Location = new System.Drawing.Point(40, 1);
			this.Button_NewStock.Name = "Button_NewStock";
			this.Button_NewStock.Size = new System.Drawing.Size(65, 24);
			this.Button_NewStock.TabIndex = 4;
			this.Button_NewStock.Text = "New";
			this.Button_NewStock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_NewStock.UseVisualStyleBackColor = true;
			// 
			// Button_DeleteStock
			// 
			this.Button_DeleteStock.Location = new System.Drawing.Point(253, 1);
			this.Button_DeleteStock.Name = "Button_DeleteStock";
			this.Button_DeleteStock.Size = new System.Drawing.Size(65, 24);
			this.Button_DeleteStock.TabIndex = 6;
			this.Button_DeleteStock.Text = "Delete";
			this.Button_DeleteStock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_DeleteStock.UseVisualStyleBackColor = true;
			// 
			// Button_EditStock
			// 
			this.Button_EditStock.Location = new System.Drawing.Point(182, 1);
			this.Button_EditStock.Name = "Button_EditStock";
			this.Button_EditStock.Size = new System.Drawing.Size(65, 24);
			this.Button_EditStock.TabIndex = 5;
			this.Button_EditStock.Text = "Edit";
			this.Button_EditStock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_EditStock.UseVisualStyleBackColor = true;
			// 
			// TextBox_StockFilter
			// 
			this.TextBox_StockFilter.Location = new System.Drawing.Point(32, 5);
			this.TextBox_StockFilter.Name = "TextBox_StockFilter";
			this.TextBox_StockFilter.Size = new System.Drawing.Size(200, 20);
			this.TextBox_StockFilter.TabIndex = 9;
			this.TextBox_StockFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_StockFilter_KeyPress);
			// 
			// Button_ClearStockFilter
			// 
			this.Button_ClearStockFilter.Location = new System.Drawing.Point(424, 4);
			this.Button_ClearStockFilter.Name = "Button_ClearStockFilter";
			this.Button_ClearStockFilter.Size = new System.Drawing.Size(46, 22);
			this.Button_ClearStockFilter.TabIndex = 11;
			this.Button_ClearStockFilter.Text = "Clear";
			this.Button_ClearStockFilter.UseVisualStyleBackColor = true;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(0, 8);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(32, 13);
			this.label22.TabIndex = 10;
			this.label22.Text = "Filter:";
			// 
			// Button_Analyse
			// 
			this.Button_Analyse.Location = new System.Drawing.Point(2, 1);
			this.Button_Analyse.Name = "Button_Analyse";
			this.Button_Analyse.Size = new System.Drawing.Size(32, 24);
			this.Button_Analyse.TabIndex = 13;
			this.Button_Analyse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Analyse.UseVisualStyleBackColor = true;
			// 
			// StockPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.StockTable);
			this.Controls.Add(this.panel17);
			this.Name = "StockPage";
			this.Size = new System.Drawing.Size(800, 620);
			this.Load += new System.EventHandler(this.StockPage_Load);
			((System.ComponentModel.ISupportInitialize)(this.StockTable)).EndInit();
			this.panel17.ResumeLayout(false);
			this.panel17.PerformLayout();
			this.panel18.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
