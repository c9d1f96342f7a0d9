namespace AuctionManager
{
	partial class SelectPartDialog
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.Label_LoadedFilter = new System.Windows.Forms.Label();
			this.TextBox_Filter = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.Button_SelectAll = new System.Windows.Forms.Button();
			this.panel4 = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.Button_OK = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.dataGridView_Parts = new System.Windows.Forms.DataGridView();
			this.panel1.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_Parts)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(502, 42);
			this.panel1.TabIndex = 1;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.Label_LoadedFilter);
			this.panel5.Controls.Add(this.TextBox_Filter);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel5.Location = new System.Drawing.Point(54, 0);
			this.panel5.Name = "panel5";
			this.panel5.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
			this.panel5.Size = new System.Drawing.Size(448, 42);
			this.panel5.TabIndex = 1;
			// 
			// Label_LoadedFilter
			// 
			this.Label_LoadedFilter.AutoSize = true;
			this.Label_LoadedFilter.Location = new System.Drawing.Point(4, 6);
			this.Label_LoadedFilter.Name = "Label_LoadedFilter";
			this.Label_LoadedFilter.Size = new System.Drawing.Size(100, 13);
			this.Label_LoadedFilter.TabIndex = 2;
			this.Label_LoadedFilter.Text = "Initial Filter: All Parts";
			// 
			// TextBox_Filter
			// 
			this.TextBox_Filter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.TextBox_Filter.Location = new System.Drawing.Point(0, 22);
			this.TextBox_Filter.Name = "TextBox_Filter";
			this.TextBox_Filter.Size = new System.Drawing.Size(442, 20);
			this.TextBox_Filter.TabIndex = 1;
			this.TextBox_Filter.TextChanged += new System.EventHandler(this.TextBox_Filter_TextChanged);
			this.TextBox_Filter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Filter_KeyPress);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Filter:";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.Button_SelectAll);
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 481);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(502, 32);
			this.panel2.TabIndex = 2;
			// 
			// Button_SelectAll
			// 
			this.Button_SelectAll.Location = new System.Drawing.Point(6, 0);
			this.Button_SelectAll.Name = "Button_SelectAll";
			this.Button_SelectAll.Size = new System.Drawing.Size(95, 26);
			this.Button_SelectAll.TabIndex = 3;
			this.Button_SelectAll.Text = "Select All";
			this.Button_SelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_SelectAll.UseVisualStyleBackColor = true;
			this.Button_SelectAll.Visible = false;
			this.Button_SelectAll.Click += new System.EventHandler(this.Button_SelectAll_Click);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.button1);
			this.panel4.Controls.Add(this.Button_OK);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel4.Location = new System.Drawing.Point(292, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(210, 32);
			this.panel4.TabIndex = 2;
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button1.Location = new System.Drawing.Point(107, 0);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(90, 26);
			this.button1.TabIndex = 1;
			this.button1.Text = "Cancel";
			this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.button1.UseVisualStyleBackColor = true;
			// 
			// Button_OK
			// 
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Location = new System.Drawing.Point(11, 0);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.TabIndex = 0;
			this.Button_OK.Text = "Select";
			this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_OK.UseVisualStyleBackColor = true;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.dataGridView_Parts);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 42);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(6);
			this.panel3.Size = new System.Drawing.Size(502, 439);
			this.panel3.TabIndex = 3;
			// 
			// dataGridView_Parts
			// 
			this.dataGridView_Parts.AllowUserToAddRows = false;
			this.dataGridView_Parts.AllowUserToDeleteRows = false;
			this.dataGridView_Parts.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(220, 235, 255);
			this.dataGridView_Parts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView_Parts.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dataGridView_Parts.ColumnHeadersHeight = 35;
			this.dataGridView_Parts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridView_Parts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView_Parts.Location = new System.Drawing.Point(6, 6);
			this.dataGridView_Parts.MultiSelect = false;
			this.dataGridView_Parts.Name = "dataGridView_Parts";
			this.dataGridView_Parts.ReadOnly = true;
			this.dataGridView_Parts.RowHeadersVisible = false;
			this.dataGridView_Parts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView_Parts.Size = new System.Drawing.Size(490, 427);
			this.dataGridView_Parts.TabIndex = 4;
			this.dataGridView_Parts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Parts_CellDoubleClick);
			// 
			// SelectPartDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button1;
			this.ClientSize = new System.Drawing.Size(502, 513);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "SelectPartDialog";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Select Part";
			this.Load += new System.EventHandler(this.SelectPartDialog_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectPartDialog_FormClosing);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_Parts)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Data.DataSet tablesDataSet;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.TextBox TextBox_Filter;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.DataGridView dataGridView_Parts;
		private System.Windows.Forms.Label Label_LoadedFilter;
		private System.Windows.Forms.Button Button_SelectAll;


	}
}
