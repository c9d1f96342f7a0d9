namespace AuctionManager
{
	partial class SelectCardDialog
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
			this.TextBox_Filter = new System.Windows.Forms.TextBox();
			this.DataGridView_Cards = new System.Windows.Forms.DataGridView();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.DataGridView_Cards)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Text = "Find:";
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			// 
			// TextBox_Filter
			// 
			this.TextBox_Filter.TextChanged += new System.EventHandler(this.TextBox_Filter_TextChanged);
			this.TextBox_Filter.Location = new System.Drawing.Point(60, 12);
			this.TextBox_Filter.Name = "TextBox_Filter";
			this.TextBox_Filter.Size = new System.Drawing.Size(250, 20);
			this.TextBox_Filter.TabIndex = 1;
			// 
			// DataGridView_Cards
			// 
			this.DataGridView_Cards.AllowUserToAddRows = false;
			this.DataGridView_Cards.AllowUserToDeleteRows = false;
			this.DataGridView_Cards.ReadOnly = true;
			this.DataGridView_Cards.RowHeadersVisible = false;
			this.DataGridView_Cards.MultiSelect = false;
			this.DataGridView_Cards.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DataGridView_Cards.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_FirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_LastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_Alias = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_City = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_ID.HeaderText = "ID";
			this.Column_ID.Visible = false;
			this.Column_FirstName.HeaderText = "First Name";
			this.Column_FirstName.Width = 100;
			this.Column_LastName.HeaderText = "Last Name";
			this.Column_LastName.Width = 120;
			this.Column_Alias.HeaderText = "Alias";
			this.Column_Alias.Width = 100;
			this.Column_Email.HeaderText = "Email";
			this.Column_Email.Width = 160;
			this.Column_City.HeaderText = "City";
			this.Column_City.Width = 90;
			this.DataGridView_Cards.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column_ID, this.Column_FirstName, this.Column_LastName, this.Column_Alias, this.Column_Email, this.Column_City });
			this.DataGridView_Cards.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_Cards_CellDoubleClick);
			this.DataGridView_Cards.Location = new System.Drawing.Point(12, 40);
			this.DataGridView_Cards.Name = "DataGridView_Cards";
			this.DataGridView_Cards.Size = new System.Drawing.Size(596, 330);
			this.DataGridView_Cards.TabIndex = 2;
			// 
			// Button_OK
			// 
			this.Button_OK.Text = "OK";
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Button_OK.Location = new System.Drawing.Point(416, 382);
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
			this.Button_Cancel.Location = new System.Drawing.Point(512, 382);
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
			this.Button_Cancel.TabIndex = 4;
			// 
			// SelectCardDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(620, 420);
			this.Controls.Add(this.Button_Cancel);
			this.Controls.Add(this.Button_OK);
			this.Controls.Add(this.DataGridView_Cards);
			this.Controls.Add(this.TextBox_Filter);
			this.Controls.Add(this.label1);
			this.MinimizeBox = false;
			this.Name = "SelectCardDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Select Card";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectCardDialog_FormClosing);
			this.Load += new System.EventHandler(this.SelectCardDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.DataGridView_Cards)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox TextBox_Filter;
		private System.Windows.Forms.DataGridView DataGridView_Cards;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_FirstName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_LastName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Alias;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Email;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_City;
	}
}
