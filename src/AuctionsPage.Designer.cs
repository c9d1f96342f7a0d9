using System.Windows.Forms;

namespace AuctionManager
{
    partial class AuctionsPage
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
            this.AuctionsTable = new System.Windows.Forms.DataGridView();
            this.panel9 = new System.Windows.Forms.Panel();
            this.ComboBox_ProductGroup = new System.Windows.Forms.ComboBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.Button_LoadAuction = new System.Windows.Forms.Button();
            this.Button_CopyAuction = new System.Windows.Forms.Button();
            this.Button_NewAuction = new System.Windows.Forms.Button();
            this.Button_DeleteAuction = new System.Windows.Forms.Button();
            this.Button_EditAuction = new System.Windows.Forms.Button();
            this.TextBox_AuctionFilter = new System.Windows.Forms.TextBox();
            this.Button_ClearAuctionsFilter = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.AuctionsTable)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel16.SuspendLayout();
            this.SuspendLayout();
            // 
            // AuctionsTable
            // 
            this.AuctionsTable.AllowUserToAddRows = false;
            this.AuctionsTable.AllowUserToDeleteRows = false;
            this.AuctionsTable.AllowUserToOrderColumns = true;
            this.AuctionsTable.AllowUserToResizeRows = false;
            this.AuctionsTable.BackgroundColor = System.Drawing.SystemColors.Control;
            this.AuctionsTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AuctionsTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AuctionsTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.AuctionsTable.ColumnHeadersHeight = 35;
            this.AuctionsTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.AuctionsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AuctionsTable.Location = new System.Drawing.Point(0, 30);
            this.AuctionsTable.Name = "AuctionsTable";
            this.AuctionsTable.ReadOnly = true;
            this.AuctionsTable.RowHeadersVisible = false;
            this.AuctionsTable.RowTemplate.Height = 20;
            this.AuctionsTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AuctionsTable.Size = new System.Drawing.Size(800, 590);
            this.AuctionsTable.TabIndex = 8;
            this.AuctionsTable.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.AuctionsTable_CellFormatting);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.Controls.Add(this.ComboBox_ProductGroup);
            this.panel9.Controls.Add(this.panel16);
            this.panel9.Controls.Add(this.TextBox_AuctionFilter);
            this.panel9.Controls.Add(this.Button_ClearAuctionsFilter);
            this.panel9.Controls.Add(this.label19);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(2);
            this.panel9.Size = new System.Drawing.Size(800, 30);
            this.panel9.TabIndex = 14;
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
            this.ComboBox_ProductGroup.TabIndex = 2;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.Button_LoadAuction);
            this.panel16.Controls.Add(this.Button_CopyAuction);
            this.panel16.Controls.Add(this.Button_NewAuction);
            this.panel16.Controls.Add(this.Button_DeleteAuction);
            this.panel16.Controls.Add(this.Button_EditAuction);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel16.Location = new System.Drawing.Point(446, 2);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(352, 26);
            this.panel16.TabIndex = 12;
            // 
            // Button_LoadAuction
            // 
            this.Button_LoadAuction.Location = new System.Drawing.Point(1, 0);
            this.Button_LoadAuction.Name = "Button_LoadAuction";
            this.Button_LoadAuction.Size = new System.Drawing.Size(65, 24);
            this.Button_LoadAuction.TabIndex = 8;
            this.Button_LoadAuction.Text = "Load";
            this.Button_LoadAuction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_LoadAuction.UseVisualStyleBackColor = true;
            // 
            // Button_CopyAuction
            // 
            this.Button_CopyAuction.Location = new System.Drawing.Point(141, 1);
            this.Button_CopyAuction.Name = "Button_CopyAuction";
            this.Button_CopyAuction.Size = new System.Drawing.Size(65, 24);
            this.Button_CopyAuction.TabIndex = 5;
            this.Button_CopyAuction.Text = "Copy";
            this.Button_CopyAuction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_CopyAuction.UseVisualStyleBackColor = true;
            // 
            // Button_NewAuction
            // 
            this.Button_NewAuction.Location = new System.Drawing.Point(71, 1);
            this.Button_NewAuction.Name = "Button_NewAuction";
            this.Button_NewAuction.Size = new System.Drawing.Size(65, 24);
            this.Button_NewAuction.TabIndex = 4;
            this.Button_NewAuction.Text = "New";
            this.Button_NewAuction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_NewAuction.UseVisualStyleBackColor = true;
            // 
            // Button_DeleteAuction
            // 
            this.Button_DeleteAuction.Location = new System.Drawing.Point(281, 1);
            this.Button_DeleteAuction.Name = "Button_DeleteAuction";
            this.Button_DeleteAuction.Size = new System.Drawing.Size(65, 24);
            this.Button_DeleteAuction.TabIndex = 7;
            this.Button_DeleteAuction.Text = "Delete";
            this.Button_DeleteAuction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_DeleteAuction.UseVisualStyleBackColor = true;
            // 
            // Button_EditAuction
            // 
            this.Button_EditAuction.Location = new System.Drawing.Point(211, 1);
            this.Button_EditAuction.Name = "Button_EditAuction";
            this.Button_EditAuction.Size = new System.Drawing.Size(65, 24);
            this.Button_EditAuction.TabIndex = 6;
            this.Button_EditAuction.Text = "Edit";
            this.Button_EditAuction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_EditAuction.UseVisualStyleBackColor = true;
            // 
            // TextBox_AuctionFilter
            // 
            this.TextBox_AuctionFilter.Location = new System.Drawing.Point(32, 5);
            this.TextBox_AuctionFilter.Name = "TextBox_AuctionFilter";
            this.TextBox_AuctionFilter.Size = new System.Drawing.Size(200, 20);
            this.TextBox_AuctionFilter.TabIndex = 1;
            this.TextBox_AuctionFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_AuctionFilter_KeyPress);
            // 
            // Button_ClearAuctionsFilter
            // 
            this.Button_ClearAuctionsFilter.Location = new System.Drawing.Point(424, 4);
            this.Button_ClearAuctionsFilter.Name = "Button_ClearAuctionsFilter";
            this.Button_ClearAuctionsFilter.Size = new System.Drawing.Size(46, 22);
            this.Button_ClearAuctionsFilter.TabIndex = 3;
            this.Button_ClearAuctionsFilter.Text = "Clear";
            this.Button_ClearAuctionsFilter.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(0, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 13);
            this.label19.TabIndex = 10;
            this.label19.Text = "Filter:";
            // 
            // AuctionsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AuctionsTable);
            this.Controls.Add(this.panel9);
            this.Name = "AuctionsPage";
            this.Size = new System.Drawing.Size(800, 620);
            this.Load += new System.EventHandler(this.AuctionsPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AuctionsTable)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AuctionTableColumns atcinfo;
        private Resources resources;
        public DataGridView AuctionsTable;
        public Button Button_LoadAuction;
        public Button Button_CopyAuction;
        public Button Button_NewAuction;
        public Button Button_DeleteAuction;
        public Button Button_EditAuction;
        public TextBox TextBox_AuctionFilter;
        public ComboBox ComboBox_ProductGroup;
        public Button Button_ClearAuctionsFilter;
        public databaseDataSet.ImagesDataTable images;
        private Panel panel9;
        private Panel panel16;
        private Label label19;
    }
}
