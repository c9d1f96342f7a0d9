using System.Windows.Forms;

namespace AuctionManager
{
    partial class CardsPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.CardsTable = new System.Windows.Forms.DataGridView();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.Button_CardSendEmail = new System.Windows.Forms.Button();
            this.Button_CardDelete = new System.Windows.Forms.Button();
            this.Button_CardAdd = new System.Windows.Forms.Button();
            this.Button_CardEdit = new System.Windows.Forms.Button();
            this.TextBox_CardFilter = new System.Windows.Forms.TextBox();
            this.Button_ClearCardsFilter = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.CardsTable)).BeginInit();
            this.panel14.SuspendLayout();
            this.panel27.SuspendLayout();
            this.SuspendLayout();
            // 
            // CardsTable
            // 
            this.CardsTable.AllowUserToAddRows = false;
            this.CardsTable.AllowUserToDeleteRows = false;
            this.CardsTable.AllowUserToOrderColumns = true;
            this.CardsTable.AllowUserToResizeRows = false;
            this.CardsTable.BackgroundColor = System.Drawing.SystemColors.Control;
            this.CardsTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CardsTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CardsTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.CardsTable.ColumnHeadersHeight = 35;
            this.CardsTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.CardsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CardsTable.Location = new System.Drawing.Point(0, 30);
            this.CardsTable.Name = "CardsTable";
            this.CardsTable.ReadOnly = true;
            this.CardsTable.RowHeadersVisible = false;
            this.CardsTable.RowTemplate.Height = 20;
            this.CardsTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CardsTable.Size = new System.Drawing.Size(800, 590);
            this.CardsTable.TabIndex = 10;
            this.CardsTable.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.CardsTable_CellFormatting);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Transparent;
            this.panel14.Controls.Add(this.panel27);
            this.panel14.Controls.Add(this.TextBox_CardFilter);
            this.panel14.Controls.Add(this.Button_ClearCardsFilter);
            this.panel14.Controls.Add(this.label17);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Padding = new System.Windows.Forms.Padding(2);
            this.panel14.Size = new System.Drawing.Size(800, 30);
            this.panel14.TabIndex = 11;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.Button_CardSendEmail);
            this.panel27.Controls.Add(this.Button_CardDelete);
            this.panel27.Controls.Add(this.Button_CardAdd);
            this.panel27.Controls.Add(this.Button_CardEdit);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel27.Location = new System.Drawing.Point(492, 2);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(306, 26);
            this.panel27.TabIndex = 9;
            // 
            // Button_CardSendEmail
            // 
            this.Button_CardSendEmail.Location = new System.Drawing.Point(218, 1);
            this.Button_CardSendEmail.Name = "Button_CardSendEmail";
            this.Button_CardSendEmail.Size = new System.Drawing.Size(82, 24);
            this.Button_CardSendEmail.TabIndex = 4;
            this.Button_CardSendEmail.Text = "Email...";
            this.Button_CardSendEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_CardSendEmail.UseVisualStyleBackColor = true;
            // 
            // Button_CardDelete
            // 
            this.Button_CardDelete.Location = new System.Drawing.Point(147, 1);
            this.Button_CardDelete.Name = "Button_CardDelete";
            this.Button_CardDelete.Size = new System.Drawing.Size(65, 24);
            this.Button_CardDelete.TabIndex = 3;
            this.Button_CardDelete.Text = "Delete";
            this.Button_CardDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_CardDelete.UseVisualStyleBackColor = true;
            // 
            // Button_CardAdd
            // 
            this.Button_CardAdd.Location = new System.Drawing.Point(5, 1);
            this.Button_CardAdd.Name = "Button_CardAdd";
            this.Button_CardAdd.Size = new System.Drawing.Size(65, 24);
            this.Button_CardAdd.TabIndex = 1;
            this.Button_CardAdd.Text = "New";
            this.Button_CardAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_CardAdd.UseVisualStyleBackColor = true;
            // 
            // Button_CardEdit
            // 
            this.Button_CardEdit.Location = new System.Drawing.Point(76, 1);
            this.Button_CardEdit.Name = "Button_CardEdit";
            this.Button_CardEdit.Size = new System.Drawing.Size(65, 24);
            this.Button_CardEdit.TabIndex = 2;
            this.Button_CardEdit.Text = "Edit";
            this.Button_CardEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_CardEdit.UseVisualStyleBackColor = true;
            // 
            // TextBox_CardFilter
            // 
            this.TextBox_CardFilter.Location = new System.Drawing.Point(32, 5);
            this.TextBox_CardFilter.Name = "TextBox_CardFilter";
            this.TextBox_CardFilter.Size = new System.Drawing.Size(200, 20);
            this.TextBox_CardFilter.TabIndex = 6;
            this.TextBox_CardFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_CardFilter_KeyPress);
            // 
            // Button_ClearCardsFilter
            // 
            this.Button_ClearCardsFilter.Location = new System.Drawing.Point(238, 4);
            this.Button_ClearCardsFilter.Name = "Button_ClearCardsFilter";
            this.Button_ClearCardsFilter.Size = new System.Drawing.Size(46, 22);
            this.Button_ClearCardsFilter.TabIndex = 8;
            this.Button_ClearCardsFilter.Text = "Clear";
            this.Button_ClearCardsFilter.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(0, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(32, 13);
            this.label17.TabIndex = 7;
            this.label17.Text = "Filter:";
            // 
            // CardsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CardsTable);
            this.Controls.Add(this.panel14);
            this.Name = "CardsPage";
            this.Size = new System.Drawing.Size(800, 620);
            this.Load += new System.EventHandler(this.CardsPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CardsTable)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CardTableColumns ctcinfo;
        private Resources resources;
        public DataGridView CardsTable;
        public Button Button_CardAdd;
        public Button Button_CardEdit;
        public Button Button_CardDelete;
        public Button Button_CardSendEmail;
        public TextBox TextBox_CardFilter;
        public Button Button_ClearCardsFilter;
        private Panel panel14;
        private Panel panel27;
        private Label label17;
    }
}
