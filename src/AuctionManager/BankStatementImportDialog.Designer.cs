using System;

namespace AuctionManager
{
	public class BankStatementImportDialog : System.Windows.Forms.Form
	{
		public System.Data.DataRow[] sales;
		public databaseDataSet.CardsDataTable cards;
		public System.Data.DataTable transactions;
		private System.Data.DataSet tablesDataSet;
		private Resources resources;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public BankStatementImportDialog()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel3 = new System.Windows.Forms.Panel();
			this.Button_Edit = new System.Windows.Forms.Button();
			this.panel5 = new System.Windows.Forms.Panel();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Button_Delete = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.TransactionsTable = new System.Windows.Forms.DataGridView();
			this.Panel_Top = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.panel3.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TransactionsTable)).BeginInit();
			this.Panel_Top.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.Button_Edit);
			this.panel3.Controls.Add(this.panel5);
			this.panel3.Controls.Add(this.Button_Delete);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 584);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(772, 32);
			this.panel3.TabIndex = 7;
			// 
			// Button_Edit
			// 
			this.Button_Edit.Location = new System.Drawing.Point(8, 0);
			this.Button_Edit.Name = "Button_Edit";
			this.Button_Edit.Size = new System.Drawing.Size(90, 26);
			this.Button_Edit.TabIndex = 1;
			this.Button_Edit.Text = " Edit ";
			this.Button_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Edit.UseVisualStyleBackColor = true;
			this.Button_Edit.Click += new System.EventHandler(this.Button_Edit_Click);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.Button_Cancel);
			this.panel5.Controls.Add(this.Button_OK);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel5.Location = new System.Drawing.Point(562, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(210, 32);
			this.panel5.TabIndex = 4;
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Location = new System.Drawing.Point(103, 0);
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
			this.Button_Cancel.TabIndex = 3;
			this.Button_Cancel.Text = "Cancel";
			this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Cancel.UseVisualStyleBackColor = true;
			// 
			// Button_OK
			// 
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Location = new System.Drawing.Point(7, 0);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.TabIndex = 2;
			this.Button_OK.Text = "  OK  ";
			this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_OK.UseVisualStyleBackColor = true;
			// 
			// Button_Delete
			// 
			this.Button_Delete.Location = new System.Drawing.Point(104, 0);
			this.Button_Delete.Name = "Button_Delete";
			this.Button_Delete.Size = new System.Drawing.Size(90, 26);
			this.Button_Delete.TabIndex = 0;
			this.Button_Delete.Text = "Delete";
			this.Button_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Delete.UseVisualStyleBackColor = true;
			this.Button_Delete.Click += new System.EventHandler(this.Button_Delete_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.TransactionsTable);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 38);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
			this.panel1.Size = new System.Drawing.Size(772, 546);
			this.panel1.TabIndex = 8;
			// 
			// TransactionsTable
			// 
			this.TransactionsTable.AllowUserToAddRows = false;
			this.TransactionsTable.AllowUserToDeleteRows = false;
			this.TransactionsTable.AllowUserToResizeRows = false;
			this.TransactionsTable.BackgroundColor = System.Drawing.SystemColors.Control;
			this.TransactionsTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.TransactionsTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.TransactionsTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.TransactionsTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TransactionsTable.Location = new System.Drawing.Point(8, 4);
			this.TransactionsTable.Name = "TransactionsTable";
			this.TransactionsTable.RowHeadersVisible = false;
			this.TransactionsTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.TransactionsTable.Size = new System.Drawing.Size(756, 538);
			this.TransactionsTable.TabIndex = 0;
			this.TransactionsTable.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.TransactionsTable_CellBeginEdit);
			this.TransactionsTable.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.TransactionsTable_CellFormatting);
			// 
			// Panel_Top
			// 
			this.Panel_Top.Controls.Add(this.label1);
			this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel_Top.Location = new System.Drawing.Point(0, 0);
			this.Panel_Top.Name = "Panel_Top";
			this.Panel_Top.Size = new System.Drawing.Size(772, 38);
			this.Panel_Top.TabIndex = 9;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(688, 28);
			this.label1.TabIndex = 0;
			this.label1.Text = "0 out of 0 transactions have been automatically matched.";
			// 
			// BankStatementImportDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(772, 616);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.Panel_Top);
			this.Controls.Add(this.panel3);
			this.Name = "BankStatementImportDialog";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Import Bank Statement";
			this.Load += new System.EventHandler(this.BankStatementImportDialog_Load);
			this.panel3.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TransactionsTable)).EndInit();
			this.Panel_Top.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void BankStatementImportDialog_Load(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DataGridViewColumn col = null;
			int row_n;
			string matched_text_message;

			resources = new Resources();

			this.Button_Edit.Image = resources.image_button_edit;
			this.Button_Delete.Image = resources.image_button_remove;
			this.Button_OK.Image = resources.image_button_ok;
			this.Button_Cancel.Image = resources.image_button_cancel;

			this.tablesDataSet = new System.Data.DataSet();
			this.tablesDataSet.DataSetName = "tablesDataSet";
			this.tablesDataSet.Tables.Add(this.transactions);

			TransactionsTable.Columns.Clear();

			col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			col.DataPropertyName = "TransactionDate";
			col.Name = "TransactionDate";
			col.HeaderText = "Transaction Date";
			col.Width = 70;
			col.MinimumWidth = 40;
			col.ReadOnly = true;
			TransactionsTable.Columns.Add(col);

			col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			col.DataPropertyName = "TransactionText";
			col.Name = "TransactionText";
			col.HeaderText = "Transaction Text";
			col.Width = 320;
			col.MinimumWidth = 40;
			col.ReadOnly = true;
			TransactionsTable.Columns.Add(col);

			col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			col.DataPropertyName = "TransactionAmount";
			col.Name = "TransactionAmount";
			col.HeaderText = "Transaction Amount";
			col.Width = 70;
			col.MinimumWidth = 40;
			col.ReadOnly = true;
			col.DefaultCellStyle.Format = "C2";
			TransactionsTable.Columns.Add(col);

			col = new System.Windows.Forms.DataGridViewImageColumn();
			((System.Windows.Forms.DataGridViewImageColumn)col).ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			((System.Windows.Forms.DataGridViewImageColumn)col).SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			((System.Windows.Forms.DataGridViewImageColumn)col).DefaultCellStyle.NullValue = null;
			col.DataPropertyName = "Matched";
			col.Name = "Matched";
			col.HeaderText = "Matched";
			col.Width = 55;
			col.MinimumWidth = 40;
			col.ReadOnly = true;
			TransactionsTable.Columns.Add(col);

			col = new System.Windows.Forms.DataGridViewComboBoxColumn();
			((System.Windows.Forms.DataGridViewComboBoxColumn)col).Items.Clear();
			((System.Windows.Forms.DataGridViewComboBoxColumn)col).MaxDropDownItems = 1;
			col.DataPropertyName = "SaleText";
			col.Name = "SaleText";
			col.HeaderText = "Sale";
			col.Width = 220;
			col.MinimumWidth = 40;
			col.ReadOnly = false;
			TransactionsTable.Columns.Add(col);

			col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			col.DataPropertyName = "SaleID";
			col.Name = "SaleID";
			col.Visible = false;
			TransactionsTable.Columns.Add(col);

			col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			col.DataPropertyName = "ID";
			col.Name = "ID";
			col.Visible = false;
			TransactionsTable.Columns.Add(col);

			this.TransactionsTable.DataSource = this.tablesDataSet;
			this.TransactionsTable.DataMember = "Transactions";

			this.TransactionsTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			this.TransactionsTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;

			// Set the available sale items in the sale drop-down list
			((System.Windows.Forms.DataGridViewComboBoxColumn)(this.TransactionsTable.Columns["SaleText"])).Items.Clear();
			((System.Windows.Forms.DataGridViewComboBoxColumn)(this.TransactionsTable.Columns["SaleText"])).Items.Add("Select Sale...");

			for (int i = 0; i < this.transactions.Rows.Count; i++)
			{
				((System.Windows.Forms.DataGridViewComboBoxColumn)(this.TransactionsTable.Columns["SaleText"])).Items.Add((string)this.transactions.Rows[i]["SaleText"]);
			}

			this.TransactionsTable.Sort(TransactionsTable.Columns["TransactionDate"], System.ComponentModel.ListSortDirection.Descending);

			matched_text_message = "This transaction was partially matched to a sale. " +
				"The details match but the amount applied does not match the sale total.";

			for (row_n = 0; row_n < this.TransactionsTable.Rows.Count; row_n++)
			{
				if ((int)this.TransactionsTable.Rows[row_n].Cells["Matched"].Value == (int)databaseDataSet.TransactionMatched.PartialMatch)
				{
					this.TransactionsTable.Rows[row_n].Cells["Matched"].ToolTipText = matched_text_message;
				}
			}
		}

		private void Button_Delete_Click(object sender, System.EventArgs e)
		{
			string x = null;
			int i;
			System.Data.DataRow[] rows = null;

			if (this.TransactionsTable.SelectedRows.Count > 0)
			{
				x = "";

				for (i = 0; i < this.TransactionsTable.SelectedRows.Count; i++)
				{
					if (x.Length > 0) x += ",";
					x += "" + this.TransactionsTable.SelectedRows[i].Cells["ID"].Value;
				}

				rows = tablesDataSet.Tables["transactions"].Select("ID IN (" + x + ")");
        
				for (i = 0; i < rows.Length; i++)
				{
					rows[i].Delete();
				}

				tablesDataSet.Tables["transactions"].AcceptChanges();
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Please make a selection!", "Delete Selected Error");
			}
		}

		private void Button_Edit_Click(object sender, System.EventArgs e)
		{
			// Check for selection requirements
			if (this.TransactionsTable.SelectedRows.Count == 0)
			{
				System.Windows.Forms.MessageBox.Show("Please make a selection!", "Edit Selected Error");
			}
			else if (this.TransactionsTable.SelectedRows.Count > 1)
			{
				System.Windows.Forms.MessageBox.Show("Please make a single selection!", "Edit Selected Error");
			}
		}

		private void TransactionsTable_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
		{
			int i;
			SelectSaleDialog select_sale_dialog = null;
			int offset;
			System.Data.DataRow[] rows = null;
			System.Data.DataRow[] rows2;
			string sale_description = null;

			if (e.RowIndex == -1) return;
			if (e.ColumnIndex == -1) return;

			System.Windows.Forms.DataGridView dgv = (System.Windows.Forms.DataGridView)sender;

			if (this.TransactionsTable.Columns[e.ColumnIndex].Name == "SaleText")
			{
				// Show the sale select dialog
				select_sale_dialog = new SelectSaleDialog();
				select_sale_dialog.cards = this.cards;

				System.Array.Resize<System.Data.DataRow>(ref rows, 0);

				for (offset = 0; offset < this.sales.Length; offset++)
				{
					rows2 = this.transactions.Select("SaleID = " + this.sales[offset]["ID"]);

					if (rows2.Length == 0)
					{
						System.Array.Resize<System.Data.DataRow>(ref rows, rows.Length + 1);
						rows[rows.Length - 1] = this.sales[offset];
					}
				}
					
				select_sale_dialog.sales = rows;

				if (select_sale_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					if (select_sale_dialog.selected_id >= 0)
					{
						for (i = 0; i < sales.Length; i++)
						{
							if ((int)sales[i]["ID"] == select_sale_dialog.selected_id)
							{
								sale_description = sales[i]["Label"] + " - " + Misc.Strings.Decimal2DollarString((decimal)sales[i]["Total"]) + " - " + sales[i]["Note"];

								((System.Windows.Forms.DataGridViewComboBoxColumn)(this.TransactionsTable.Columns["SaleText"])).Items.Add(sale_description);
								System.Data.DataRow bound_row = ((System.Data.DataRowView)this.TransactionsTable.Rows[e.RowIndex].DataBoundItem).Row;
								bound_row["SaleText"] = sale_description;
								bound_row["SaleID"] = select_sale_dialog.selected_id;
								bound_row["Matched"] = (int)databaseDataSet.TransactionMatched.Matched;
								break;
							}
						}
					}
				}

				e.Cancel = true;
			}
		}

		private void TransactionsTable_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
		{
			if (this.TransactionsTable.Columns[e.ColumnIndex].Name == "Matched")
			{
				if ((int)e.Value == (int)databaseDataSet.TransactionMatched.Matched)
				{
					e.Value = this.resources.image_tick;
				}
				else if ((int)e.Value == (int)databaseDataSet.TransactionMatched.PartialMatch)
				{
					e.Value = this.resources.image_question;
				}
				else
				{
					e.Value = this.resources.image_cross;
				}
			}
		}

		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DataGridView TransactionsTable;
		private System.Windows.Forms.Panel Panel_Top;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button Button_Delete;
		private System.Windows.Forms.Button Button_Edit;
	}
}
