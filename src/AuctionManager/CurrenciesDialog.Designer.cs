namespace AuctionManager
{
	partial class CurrenciesDialog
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
			this.panel_Right = new System.Windows.Forms.Panel();
			this.Button_Add = new System.Windows.Forms.Button();
			this.Button_Delete = new System.Windows.Forms.Button();
			this.panel_Table = new System.Windows.Forms.Panel();
			this.CurrenciesTable = new System.Windows.Forms.DataGridView();
			this.panel_Bottom.SuspendLayout();
			this.panel_Buttons.SuspendLayout();
			this.panel_Right.SuspendLayout();
			this.panel_Table.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CurrenciesTable)).BeginInit();
			this.SuspendLayout();
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Controls.Add(this.panel_Buttons);
			this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Bottom.Size = new System.Drawing.Size(420, 34);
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
			this.Button_OK.Text = "OK";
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
			// panel_Right
			// 
			this.panel_Right.Controls.Add(this.Button_Delete);
			this.panel_Right.Controls.Add(this.Button_Add);
			this.panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel_Right.Padding = new System.Windows.Forms.Padding(0, 8, 8, 0);
			this.panel_Right.Size = new System.Drawing.Size(100, 266);
			this.panel_Right.Name = "panel_Right";
			// 
			// Button_Add
			// 
			this.Button_Add.Location = new System.Drawing.Point(2, 8);
			this.Button_Add.Size = new System.Drawing.Size(90, 26);
			this.Button_Add.Text = "  Add  ";
			this.Button_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Add.UseVisualStyleBackColor = true;
			this.Button_Add.Click += new System.EventHandler(this.Button_Add_Click);
			this.Button_Add.Name = "Button_Add";
			// 
			// Button_Delete
			// 
			this.Button_Delete.Location = new System.Drawing.Point(2, 40);
			this.Button_Delete.Size = new System.Drawing.Size(90, 26);
			this.Button_Delete.Text = "Delete";
			this.Button_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Delete.UseVisualStyleBackColor = true;
			this.Button_Delete.Click += new System.EventHandler(this.Button_Delete_Click);
			this.Button_Delete.Name = "Button_Delete";
			// 
			// panel_Table
			// 
			this.panel_Table.Controls.Add(this.CurrenciesTable);
			this.panel_Table.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Table.Padding = new System.Windows.Forms.Padding(8, 8, 4, 4);
			this.panel_Table.Name = "panel_Table";
			// 
			// CurrenciesTable
			// 
			this.CurrenciesTable.AllowUserToAddRows = false;
			this.CurrenciesTable.AllowUserToDeleteRows = false;
			this.CurrenciesTable.AutoGenerateColumns = false;
			this.CurrenciesTable.BackgroundColor = System.Drawing.SystemColors.Window;
			this.CurrenciesTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.CurrenciesTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CurrenciesTable.RowHeadersVisible = false;
			this.CurrenciesTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.CurrenciesTable.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.CurrenciesTable_DataError);
			this.CurrenciesTable.Name = "CurrenciesTable";
			// 
			// CurrenciesDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(420, 300);
			this.Controls.Add(this.panel_Table);
			this.Controls.Add(this.panel_Right);
			this.Controls.Add(this.panel_Bottom);
			this.Name = "CurrenciesDialog";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Currencies";
			this.Load += new System.EventHandler(this.CurrenciesDialog_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_Buttons.ResumeLayout(false);
			this.panel_Right.ResumeLayout(false);
			this.panel_Table.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CurrenciesTable)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panel_Bottom;
		private System.Windows.Forms.Panel panel_Buttons;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.Panel panel_Right;
		private System.Windows.Forms.Button Button_Add;
		private System.Windows.Forms.Button Button_Delete;
		private System.Windows.Forms.Panel panel_Table;
		private System.Windows.Forms.DataGridView CurrenciesTable;
	}
}
