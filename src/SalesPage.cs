/*
 * A Windows Forms user control that lists sales in a read-only grid, with a collapsible details
 * panel on the right and a filter bar on top. InitializeComponent builds the control tree, and the
 * Load handler then creates the column-label helper, wraps the split container's right side in a
 * CollapsiblePanel and opens it, and sets the button images. The grid's paint and format events
 * colour rows by status text and replace the flag column's bool with an image; both rely on
 * stcinfo and resources, which are assigned only in the Load handler. Keys typed in the grid are
 * sent into the filter box. The public database and options fields are assigned from outside and
 * are read by load_shipping_methods and the row painting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using TaskScheduler;

namespace AuctionManager
{
    public class SalesPage : UserControl
    {
        bool editing; // true if currently editing
        bool sale_saved; // true if an item has been saved since the program started.

        /// <summary>
        /// Turns column indices into column labels for the grid handlers; assigned in
        /// SalesPage_Load.
        /// </summary>
        SaleTableColumns stcinfo;
        /// <summary>
        /// Supplies the button, panel-arrow and flag images; assigned in SalesPage_Load.
        /// </summary>
        Resources resources;

        public CollapsiblePanel sale_panel;


        /// <summary>
        /// Not assigned in this class; load_shipping_methods needs it set first.
        /// </summary>
        public databaseDataSet database;
        public Options options;

        public System.Windows.Forms.ListBox ListBox_SaleHistory;
        public System.Windows.Forms.DataGridView SalesTable;
        public System.Windows.Forms.SplitContainer SplitContainer_Sale;
        public System.Windows.Forms.Button Button_SaleDelete;
        public System.Windows.Forms.Button Button_SaleAdd;
        public System.Windows.Forms.Button Button_SaleEdit;
        public System.Windows.Forms.Button Button_SaleSave;
        public System.Windows.Forms.Button Button_ClearSalesFilter;
        public System.Windows.Forms.TextBox TextBox_SaleFilter;
        public System.Windows.Forms.Label Label_SaleDate;
        public System.Windows.Forms.Label Label_SaleNumber;
        public System.Windows.Forms.Label Label_SaleTitle;
        public System.Windows.Forms.Label Label_SaleInfo;
        public System.Windows.Forms.TextBox TextBox_SaleNote;
        public System.Windows.Forms.Label Label_SaleAlias;
        public System.Windows.Forms.Label Label_SaleEmail;
        public System.Windows.Forms.Label Label_SaleName;
        public System.Windows.Forms.Button Button_SaleViewCard;
        public System.Windows.Forms.TextBox TextBox_SaleTrackingNumber;
        public System.Windows.Forms.LinkLabel LinkLabel_Track;
        public System.Windows.Forms.ComboBox ComboBox_SaleShippingMethod;
        public System.Windows.Forms.LinkLabel LinkLabel_ViewAuction;
        public System.Windows.Forms.ComboBox ComboBox_SaleStatus;
        public System.Windows.Forms.Panel Panel_SaleDetails;
        public System.Windows.Forms.Button Button_SalesSendShippingEmail;
        public System.Windows.Forms.Button Button_SalesSendEmail;
        public System.Windows.Forms.Button Button_SaleMoreFilterOptions;
        public System.Windows.Forms.Button Button_SaleShippingLabel;
        public RibbonStyle.RibbonMenuButton Button_SalePanel;

        /// <summary>
        /// Hooked to sale_panel.on_closed in the Load handler. It hides the details so they don't
        /// show in the collapsed strip, and Button_SalePanel_Click makes them visible again before
        /// reopening.
        /// </summary>
        private void on_sale_panel_closed(object sender, EventArgs e)
        {
            Button_SalePanel.Image = resources.image_backward;
            Panel_SaleDetails.Visible = false;
        }

        /// <summary>
        /// Only swaps the arrow image, because the click handler has already made the details
        /// visible before calling open().
        /// </summary>
        private void on_sale_panel_opened(object sender, EventArgs e)
        {
            Button_SalePanel.Image = resources.image_forward;
        }

        /// <summary>
        /// Refills the combo with each ShippingMethods row's Label in row order, so an item's index
        /// equals its row index; an empty table leaves the list empty.
        /// </summary>
        public void load_shipping_methods()
        {
            ComboBox_SaleShippingMethod.Items.Clear();

            for (int i = 0; i < database.ShippingMethods.Rows.Count; i++)
            {
                ComboBox_SaleShippingMethod.Items.Add(database.ShippingMethods.Rows[i]["Label"]);
            }
        }
        
        public SalesPage()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region initialisation and layout

        /// <summary>
        /// Lays out a filter bar docked on top, with New/Edit/Save/Delete docked right, and beneath
        /// it a split container holding the grid on the left and the details panel on the right.
        /// Panel2 is fixed, so resizing this control widens only the grid.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = null;
            System.ComponentModel.ComponentResourceManager componentResources = null;
            dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            componentResources = new System.ComponentModel.ComponentResourceManager(typeof(SalesPage));
            this.panel28 = new System.Windows.Forms.Panel();
            this.SplitContainer_Sale = new System.Windows.Forms.SplitContainer();
            this.SalesTable = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Panel_SaleDetails = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ListBox_SaleHistory = new System.Windows.Forms.ListBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.TextBox_SaleNote = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Button_SalesSendEmail = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.Button_SalesSendShippingEmail = new System.Windows.Forms.Button();
            this.TextBox_SaleTrackingNumber = new System.Windows.Forms.TextBox();
            this.LinkLabel_Track = new System.Windows.Forms.LinkLabel();
            this.Button_SaleShippingLabel = new System.Windows.Forms.Button();
            this.ComboBox_SaleShippingMethod = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.Button_SaleViewCard = new System.Windows.Forms.Button();
            this.Label_SaleAlias = new System.Windows.Forms.Label();
            this.Label_SaleEmail = new System.Windows.Forms.Label();
            this.Label_SaleName = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.Label_SaleInfo = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LinkLabel_ViewAuction = new System.Windows.Forms.LinkLabel();
            this.ComboBox_SaleStatus = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Label_SaleDate = new System.Windows.Forms.Label();
            this.Label_SaleNumber = new System.Windows.Forms.Label();
            this.Label_SaleTitle = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.Button_SalePanel = new RibbonStyle.RibbonMenuButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.Button_SaleMoreFilterOptions = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Button_SaleEdit = new System.Windows.Forms.Button();
            this.Button_SaleDelete = new System.Windows.Forms.Button();
            this.Button_SaleAdd = new System.Windows.Forms.Button();
            this.Button_SaleSave = new System.Windows.Forms.Button();
            this.Button_ClearSalesFilter = new System.Windows.Forms.Button();
            this.TextBox_SaleFilter = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panel28.SuspendLayout();
            this.SplitContainer_Sale.Panel1.SuspendLayout();
            this.SplitContainer_Sale.Panel2.SuspendLayout();
            this.SplitContainer_Sale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SalesTable)).BeginInit();
            this.panel3.SuspendLayout();
            this.Panel_SaleDetails.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel15.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.SplitContainer_Sale);
            this.panel28.Controls.Add(this.panel12);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel28.Location = new System.Drawing.Point(2, 2);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(796, 616);
            this.panel28.TabIndex = 57;
            // 
            // SplitContainer_Sale
            // 
            this.SplitContainer_Sale.BackColor = System.Drawing.SystemColors.Control;
            this.SplitContainer_Sale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer_Sale.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContainer_Sale.Location = new System.Drawing.Point(0, 28);
            this.SplitContainer_Sale.Name = "SplitContainer_Sale";
            // 
            // SplitContainer_Sale.Panel1
            // 
            this.SplitContainer_Sale.Panel1.Controls.Add(this.SalesTable);
            this.SplitContainer_Sale.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SplitContainer_Sale.Panel1MinSize = 200;
            // 
            // SplitContainer_Sale.Panel2
            // 
            this.SplitContainer_Sale.Panel2.Controls.Add(this.panel3);
            this.SplitContainer_Sale.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SplitContainer_Sale.Panel2MinSize = 120;
            this.SplitContainer_Sale.Size = new System.Drawing.Size(796, 588);
            this.SplitContainer_Sale.SplitterDistance = 530;
            this.SplitContainer_Sale.TabIndex = 53;
            // 
            // SalesTable
            // 
            this.SalesTable.AllowUserToAddRows = false;
            this.SalesTable.AllowUserToDeleteRows = false;
            this.SalesTable.AllowUserToOrderColumns = true;
            this.SalesTable.AllowUserToResizeRows = false;
            this.SalesTable.BackgroundColor = System.Drawing.SystemColors.Control;
            this.SalesTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SalesTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SalesTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.SalesTable.ColumnHeadersHeight = 35;
            this.SalesTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.SalesTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SalesTable.Location = new System.Drawing.Point(0, 0);
            this.SalesTable.Name = "SalesTable";
            this.SalesTable.ReadOnly = true;
            this.SalesTable.RowHeadersVisible = false;
            this.SalesTable.RowTemplate.Height = 20;
            this.SalesTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SalesTable.Size = new System.Drawing.Size(530, 588);
            this.SalesTable.TabIndex = 52;
            this.SalesTable.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.SalesTable_RowPrePaint);
            this.SalesTable.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.SalesTable_CellFormatting);
            this.SalesTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SalesTable_KeyPress);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Panel_SaleDetails);
            this.panel3.Controls.Add(this.panel29);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.panel3.Size = new System.Drawing.Size(262, 588);
            this.panel3.TabIndex = 7;
            // 
            // Panel_SaleDetails
            // 
            this.Panel_SaleDetails.Controls.Add(this.groupBox3);
            this.Panel_SaleDetails.Controls.Add(this.groupBox12);
            this.Panel_SaleDetails.Controls.Add(this.groupBox10);
            this.Panel_SaleDetails.Controls.Add(this.groupBox11);
            this.Panel_SaleDetails.Controls.Add(this.panel19);
            this.Panel_SaleDetails.Controls.Add(this.groupBox1);
            this.Panel_SaleDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_SaleDetails.Location = new System.Drawing.Point(0, 22);
            this.Panel_SaleDetails.Name = "Panel_SaleDetails";
            this.Panel_SaleDetails.Size = new System.Drawing.Size(260, 566);
            this.Panel_SaleDetails.TabIndex = 104;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ListBox_SaleHistory);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 466);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(260, 92);
            this.groupBox3.TabIndex = 102;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "History";
            // 
            // ListBox_SaleHistory
            // 
            this.ListBox_SaleHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBox_SaleHistory.FormattingEnabled = true;
            this.ListBox_SaleHistory.HorizontalScrollbar = true;
            this.ListBox_SaleHistory.Location = new System.Drawing.Point(3, 16);
            this.ListBox_SaleHistory.Name = "ListBox_SaleHistory";
            this.ListBox_SaleHistory.Size = new System.Drawing.Size(254, 69);
            this.ListBox_SaleHistory.TabIndex = 100;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.TextBox_SaleNote);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox12.Location = new System.Drawing.Point(0, 366);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(8, 4, 8, 8);
            this.groupBox12.Size = new System.Drawing.Size(260, 100);
            this.groupBox12.TabIndex = 53;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Notes";
            // 
            // TextBox_SaleNote
            // 
            this.TextBox_SaleNote.AcceptsReturn = true;
            this.TextBox_SaleNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox_SaleNote.Location = new System.Drawing.Point(8, 17);
            this.TextBox_SaleNote.MaxLength = 1000;
            this.TextBox_SaleNote.Multiline = true;
            this.TextBox_SaleNote.Name = "TextBox_SaleNote";
            this.TextBox_SaleNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_SaleNote.Size = new System.Drawing.Size(244, 75);
            this.TextBox_SaleNote.TabIndex = 13;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label8);
            this.groupBox10.Controls.Add(this.Button_SalesSendEmail);
            this.groupBox10.Controls.Add(this.label7);
            this.groupBox10.Controls.Add(this.Button_SalesSendShippingEmail);
            this.groupBox10.Controls.Add(this.TextBox_SaleTrackingNumber);
            this.groupBox10.Controls.Add(this.LinkLabel_Track);
            this.groupBox10.Controls.Add(this.Button_SaleShippingLabel);
            this.groupBox10.Controls.Add(this.ComboBox_SaleShippingMethod);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox10.Location = new System.Drawing.Point(0, 190);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(260, 176);
            this.groupBox10.TabIndex = 53;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Shipping";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Tracking Number:";
            // 
            // Button_SalesSendEmail
            // 
            this.Button_SalesSendEmail.Image = ((System.Drawing.Image)(componentResources.GetObject("Button_SalesSendEmail.Image")));
            this.Button_SalesSendEmail.Location = new System.Drawing.Point(10, 135);
            this.Button_SalesSendEmail.Name = "Button_SalesSendEmail";
            this.Button_SalesSendEmail.Size = new System.Drawing.Size(115, 34);
            this.Button_SalesSendEmail.TabIndex = 18;
            this.Button_SalesSendEmail.Text = "Email From Template...";
            this.Button_SalesSendEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_SalesSendEmail.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Shipping Method:";
            // 
            // Button_SalesSendShippingEmail
            // 
            this.Button_SalesSendShippingEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_SalesSendShippingEmail.Image = ((System.Drawing.Image)(componentResources.GetObject("Button_SalesSendShippingEmail.Image")));
            this.Button_SalesSendShippingEmail.Location = new System.Drawing.Point(110, 95);
            this.Button_SalesSendShippingEmail.Name = "Button_SalesSendShippingEmail";
            this.Button_SalesSendShippingEmail.Size = new System.Drawing.Size(95, 34);
            this.Button_SalesSendShippingEmail.TabIndex = 17;
            this.Button_SalesSendShippingEmail.Text = "Shipping Email";
            this.Button_SalesSendShippingEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_SalesSendShippingEmail.UseVisualStyleBackColor = true;
            // 
            // TextBox_SaleTrackingNumber
            // 
            this.TextBox_SaleTrackingNumber.Location = new System.Drawing.Point(9, 32);
            this.TextBox_SaleTrackingNumber.Name = "TextBox_SaleTrackingNumber";
            this.TextBox_SaleTrackingNumber.Size = new System.Drawing.Size(170, 20);
            this.TextBox_SaleTrackingNumber.TabIndex = 7;
            // 
            // LinkLabel_Track
            // 
            this.LinkLabel_Track.AutoSize = true;
            this.LinkLabel_Track.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkLabel_Track.Location = new System.Drawing.Point(183, 35);
            this.LinkLabel_Track.Name = "LinkLabel_Track";
            this.LinkLabel_Track.Size = new System.Drawing.Size(40, 13);
            this.LinkLabel_Track.TabIndex = 26;
            this.LinkLabel_Track.TabStop = true;
            this.LinkLabel_Track.Text = "Track...";
            // 
            // Button_SaleShippingLabel
            // 
            this.Button_SaleShippingLabel.Image = ((System.Drawing.Image)(componentResources.GetObject("Button_SaleShippingLabel.Image")));
            this.Button_SaleShippingLabel.Location = new System.Drawing.Point(9, 95);
            this.Button_SaleShippingLabel.Name = "Button_SaleShippingLabel";
            this.Button_SaleShippingLabel.Size = new System.Drawing.Size(95, 34);
            this.Button_SaleShippingLabel.TabIndex = 9;
            this.Button_SaleShippingLabel.Text = "Shipping Label";
            this.Button_SaleShippingLabel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_SaleShippingLabel.UseVisualStyleBackColor = true;
            // 
            // ComboBox_SaleShippingMethod
            // 
            this.ComboBox_SaleShippingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_SaleShippingMethod.FormattingEnabled = true;
            this.ComboBox_SaleShippingMethod.Location = new System.Drawing.Point(9, 69);
            this.ComboBox_SaleShippingMethod.Name = "ComboBox_SaleShippingMethod";
            this.ComboBox_SaleShippingMethod.Size = new System.Drawing.Size(170, 21);
            this.ComboBox_SaleShippingMethod.TabIndex = 8;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.panel7);
            this.groupBox11.Controls.Add(this.Label_SaleAlias);
            this.groupBox11.Controls.Add(this.Label_SaleEmail);
            this.groupBox11.Controls.Add(this.Label_SaleName);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox11.Location = new System.Drawing.Point(0, 110);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox11.Size = new System.Drawing.Size(260, 80);
            this.groupBox11.TabIndex = 53;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Customer Details";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.Button_SaleViewCard);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(197, 13);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(60, 64);
            this.panel7.TabIndex = 18;
            // 
            // Button_SaleViewCard
            // 
            this.Button_SaleViewCard.Image = ((System.Drawing.Image)(componentResources.GetObject("Button_SaleViewCard.Image")));
            this.Button_SaleViewCard.Location = new System.Drawing.Point(0, 1);
            this.Button_SaleViewCard.Name = "Button_SaleViewCard";
            this.Button_SaleViewCard.Size = new System.Drawing.Size(60, 25);
            this.Button_SaleViewCard.TabIndex = 17;
            this.Button_SaleViewCard.Text = "Card";
            this.Button_SaleViewCard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_SaleViewCard.UseVisualStyleBackColor = true;
            // 
            // Label_SaleAlias
            // 
            this.Label_SaleAlias.AutoSize = true;
            this.Label_SaleAlias.Location = new System.Drawing.Point(6, 38);
            this.Label_SaleAlias.Name = "Label_SaleAlias";
            this.Label_SaleAlias.Size = new System.Drawing.Size(29, 13);
            this.Label_SaleAlias.TabIndex = 5;
            this.Label_SaleAlias.Text = "Alias";
            // 
            // Label_SaleEmail
            // 
            this.Label_SaleEmail.AutoSize = true;
            this.Label_SaleEmail.Location = new System.Drawing.Point(5, 58);
            this.Label_SaleEmail.Name = "Label_SaleEmail";
            this.Label_SaleEmail.Size = new System.Drawing.Size(32, 13);
            this.Label_SaleEmail.TabIndex = 4;
            this.Label_SaleEmail.Text = "Email";
            // 
            // Label_SaleName
            // 
            this.Label_SaleName.AutoSize = true;
            this.Label_SaleName.Location = new System.Drawing.Point(5, 18);
            this.Label_SaleName.Name = "Label_SaleName";
            this.Label_SaleName.Size = new System.Drawing.Size(35, 13);
            this.Label_SaleName.TabIndex = 3;
            this.Label_SaleName.Text = "Name";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.panel15);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel19.Location = new System.Drawing.Point(0, 544);
            this.panel19.Name = "panel19";
            this.panel19.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel19.Size = new System.Drawing.Size(260, 22);
            this.panel19.TabIndex = 101;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.Label_SaleInfo);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel15.Location = new System.Drawing.Point(145, 2);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(115, 20);
            this.panel15.TabIndex = 19;
            // 
            // Label_SaleInfo
            // 
            this.Label_SaleInfo.Location = new System.Drawing.Point(4, 2);
            this.Label_SaleInfo.Name = "Label_SaleInfo";
            this.Label_SaleInfo.Size = new System.Drawing.Size(110, 14);
            this.Label_SaleInfo.TabIndex = 19;
            this.Label_SaleInfo.Text = "Showing 0 Sales";
            this.Label_SaleInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LinkLabel_ViewAuction);
            this.groupBox1.Controls.Add(this.ComboBox_SaleStatus);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.Label_SaleDate);
            this.groupBox1.Controls.Add(this.Label_SaleNumber);
            this.groupBox1.Controls.Add(this.Label_SaleTitle);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(8, 3, 8, 6);
            this.groupBox1.Size = new System.Drawing.Size(260, 110);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sale Information";
            // 
            // LinkLabel_ViewAuction
            // 
            this.LinkLabel_ViewAuction.AutoSize = true;
            this.LinkLabel_ViewAuction.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkLabel_ViewAuction.Location = new System.Drawing.Point(183, 39);
            this.LinkLabel_ViewAuction.Name = "LinkLabel_ViewAuction";
            this.LinkLabel_ViewAuction.Size = new System.Drawing.Size(74, 13);
            this.LinkLabel_ViewAuction.TabIndex = 21;
            this.LinkLabel_ViewAuction.TabStop = true;
            this.LinkLabel_ViewAuction.Text = "Find Auction...";
            this.LinkLabel_ViewAuction.Visible = false;
            // 
            // ComboBox_SaleStatus
            // 
            this.ComboBox_SaleStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_SaleStatus.FormattingEnabled = true;
            this.ComboBox_SaleStatus.Items.AddRange(new object[] {
            "Pending",
            "Funds Received",
            "Shipped",
            "Complete",
            "Cancelled"});
            this.ComboBox_SaleStatus.Location = new System.Drawing.Point(48, 81);
            this.ComboBox_SaleStatus.Name = "ComboBox_SaleStatus";
            this.ComboBox_SaleStatus.Size = new System.Drawing.Size(172, 21);
            this.ComboBox_SaleStatus.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(5, 85);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 13);
            this.label14.TabIndex = 18;
            this.label14.Text = "Status:";
            // 
            // Label_SaleDate
            // 
            this.Label_SaleDate.AutoSize = true;
            this.Label_SaleDate.Location = new System.Drawing.Point(6, 61);
            this.Label_SaleDate.Name = "Label_SaleDate";
            this.Label_SaleDate.Size = new System.Drawing.Size(33, 13);
            this.Label_SaleDate.TabIndex = 10;
            this.Label_SaleDate.Text = "Date:";
            // 
            // Label_SaleNumber
            // 
            this.Label_SaleNumber.AutoSize = true;
            this.Label_SaleNumber.Location = new System.Drawing.Point(6, 39);
            this.Label_SaleNumber.Name = "Label_SaleNumber";
            this.Label_SaleNumber.Size = new System.Drawing.Size(47, 13);
            this.Label_SaleNumber.TabIndex = 3;
            this.Label_SaleNumber.Text = "Number:";
            this.Label_SaleNumber.Visible = false;
            // 
            // Label_SaleTitle
            // 
            this.Label_SaleTitle.AutoSize = true;
            this.Label_SaleTitle.Location = new System.Drawing.Point(5, 19);
            this.Label_SaleTitle.Name = "Label_SaleTitle";
            this.Label_SaleTitle.Size = new System.Drawing.Size(30, 13);
            this.Label_SaleTitle.TabIndex = 1;
            this.Label_SaleTitle.Text = "Title:";
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.Button_SalePanel);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel29.Location = new System.Drawing.Point(0, 0);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(260, 22);
            this.panel29.TabIndex = 103;
            // 
            // Button_SalePanel
            // 
            this.Button_SalePanel.Arrow = RibbonStyle.RibbonMenuButton.e_arrow.Down;
            this.Button_SalePanel.BackColor = System.Drawing.Color.Transparent;
            this.Button_SalePanel.ColorBase = System.Drawing.SystemColors.ButtonFace;
            this.Button_SalePanel.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(76)))), ((int)(((byte)(75)))), ((int)(((byte)(70)))));
            this.Button_SalePanel.ColorOn = System.Drawing.SystemColors.ActiveBorder;
            this.Button_SalePanel.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(76)))), ((int)(((byte)(74)))), ((int)(((byte)(71)))));
            this.Button_SalePanel.ColorPress = System.Drawing.SystemColors.ButtonFace;
            this.Button_SalePanel.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(90)))), ((int)(((byte)(70)))), ((int)(((byte)(20)))));
            this.Button_SalePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Button_SalePanel.FadingSpeed = 5;
            this.Button_SalePanel.FlatAppearance.BorderSize = 0;
            this.Button_SalePanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_SalePanel.GroupPos = RibbonStyle.RibbonMenuButton.e_groupPos.Group;
            this.Button_SalePanel.Image = ((System.Drawing.Image)(componentResources.GetObject("Button_SalePanel.Image")));
            this.Button_SalePanel.ImageLocation = RibbonStyle.RibbonMenuButton.e_imagelocation.MiddleRight;
            this.Button_SalePanel.ImageOffset = 1;
            this.Button_SalePanel.IsPressed = false;
            this.Button_SalePanel.KeepPress = false;
            this.Button_SalePanel.Location = new System.Drawing.Point(235, 0);
            this.Button_SalePanel.MaxImageSize = new System.Drawing.Point(20, 20);
            this.Button_SalePanel.MenuPos = new System.Drawing.Point(0, 0);
            this.Button_SalePanel.Name = "Button_SalePanel";
            this.Button_SalePanel.Radius = 6;
            this.Button_SalePanel.ShowBase = RibbonStyle.RibbonMenuButton.e_showbase.None;
            this.Button_SalePanel.Size = new System.Drawing.Size(25, 22);
            this.Button_SalePanel.SplitButton = RibbonStyle.RibbonMenuButton.e_splitbutton.NoSplit;
            this.Button_SalePanel.SplitDistance = 0;
            this.Button_SalePanel.TabIndex = 1;
            this.Button_SalePanel.Title = "";
            this.Button_SalePanel.UseVisualStyleBackColor = true;
            this.Button_SalePanel.Click += new System.EventHandler(this.Button_SalePanel_Click);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.SystemColors.Control;
            this.panel12.Controls.Add(this.Button_SaleMoreFilterOptions);
            this.panel12.Controls.Add(this.panel2);
            this.panel12.Controls.Add(this.Button_ClearSalesFilter);
            this.panel12.Controls.Add(this.TextBox_SaleFilter);
            this.panel12.Controls.Add(this.label15);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.panel12.Size = new System.Drawing.Size(796, 28);
            this.panel12.TabIndex = 5;
            // 
            // Button_SaleMoreFilterOptions
            // 
            this.Button_SaleMoreFilterOptions.Location = new System.Drawing.Point(288, 2);
            this.Button_SaleMoreFilterOptions.Name = "Button_SaleMoreFilterOptions";
            this.Button_SaleMoreFilterOptions.Size = new System.Drawing.Size(60, 22);
            this.Button_SaleMoreFilterOptions.TabIndex = 53;
            this.Button_SaleMoreFilterOptions.Text = "More...";
            this.Button_SaleMoreFilterOptions.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Button_SaleEdit);
            this.panel2.Controls.Add(this.Button_SaleDelete);
            this.panel2.Controls.Add(this.Button_SaleAdd);
            this.panel2.Controls.Add(this.Button_SaleSave);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(516, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(280, 26);
            this.panel2.TabIndex = 52;
            // 
            // Button_SaleEdit
            // 
            this.Button_SaleEdit.Location = new System.Drawing.Point(71, 1);
            this.Button_SaleEdit.Name = "Button_SaleEdit";
            this.Button_SaleEdit.Size = new System.Drawing.Size(65, 24);
            this.Button_SaleEdit.TabIndex = 17;
            this.Button_SaleEdit.Text = "Edit";
            this.Button_SaleEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_SaleEdit.UseVisualStyleBackColor = true;
            // 
            // Button_SaleDelete
            // 
            this.Button_SaleDelete.Location = new System.Drawing.Point(213, 1);
            this.Button_SaleDelete.Name = "Button_SaleDelete";
            this.Button_SaleDelete.Size = new System.Drawing.Size(65, 24);
            this.Button_SaleDelete.TabIndex = 15;
            this.Button_SaleDelete.Text = "Delete";
            this.Button_SaleDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_SaleDelete.UseVisualStyleBackColor = true;
            // 
            // Button_SaleAdd
            // 
            this.Button_SaleAdd.Location = new System.Drawing.Point(0, 1);
            this.Button_SaleAdd.Name = "Button_SaleAdd";
            this.Button_SaleAdd.Size = new System.Drawing.Size(65, 24);
            this.Button_SaleAdd.TabIndex = 14;
            this.Button_SaleAdd.Text = "New";
            this.Button_SaleAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_SaleAdd.UseVisualStyleBackColor = true;
            // 
            // Button_SaleSave
            // 
            this.Button_SaleSave.Location = new System.Drawing.Point(142, 1);
            this.Button_SaleSave.Name = "Button_SaleSave";
            this.Button_SaleSave.Size = new System.Drawing.Size(65, 24);
            this.Button_SaleSave.TabIndex = 16;
            this.Button_SaleSave.Text = "Save";
            this.Button_SaleSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_SaleSave.UseVisualStyleBackColor = true;
            // 
            // Button_ClearSalesFilter
            // 
            this.Button_ClearSalesFilter.Location = new System.Drawing.Point(236, 2);
            this.Button_ClearSalesFilter.Name = "Button_ClearSalesFilter";
            this.Button_ClearSalesFilter.Size = new System.Drawing.Size(46, 22);
            this.Button_ClearSalesFilter.TabIndex = 51;
            this.Button_ClearSalesFilter.Text = "Clear";
            this.Button_ClearSalesFilter.UseVisualStyleBackColor = true;
            // 
            // TextBox_SaleFilter
            // 
            this.TextBox_SaleFilter.Location = new System.Drawing.Point(30, 3);
            this.TextBox_SaleFilter.Name = "TextBox_SaleFilter";
            this.TextBox_SaleFilter.Size = new System.Drawing.Size(200, 20);
            this.TextBox_SaleFilter.TabIndex = 50;
            this.TextBox_SaleFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_SaleFilter_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(-2, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "Filter:";
            // 
            // SalesPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel28);
            this.Name = "SalesPage";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(800, 620);
            this.Load += new System.EventHandler(this.SalesPage_Load);
            this.panel28.ResumeLayout(false);
            this.SplitContainer_Sale.Panel1.ResumeLayout(false);
            this.SplitContainer_Sale.Panel2.ResumeLayout(false);
            this.SplitContainer_Sale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SalesTable)).EndInit();
            this.panel3.ResumeLayout(false);
            this.Panel_SaleDetails.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs once when the control loads, creating the helpers that the grid events depend on.
        /// </summary>
        private void SalesPage_Load(object sender, EventArgs e)
        {
            this.stcinfo = new SaleTableColumns();

            // The open width is the space right of the splitter, for example with the designer
            // sizes 796 - 530 - 4 (default splitter width) = 262, which is panel3's width.
            sale_panel = new CollapsiblePanel(this.SplitContainer_Sale, this.SplitContainer_Sale.Width - this.SplitContainer_Sale.SplitterDistance - this.SplitContainer_Sale.SplitterWidth,28,100);
            sale_panel.on_closed += on_sale_panel_closed;
            sale_panel.on_opened += on_sale_panel_opened;
            // The side is set before open() so the panel expands on the right.
            sale_panel.side = CollapsiblePanel.Side.Right;

            sale_panel.open();

            /*
             * Initialise local variables
             */
            this.resources = new Resources();
            this.Button_SaleAdd.Image = this.resources.image_button_add;
            this.Button_SaleEdit.Image = this.resources.image_button_edit;
            this.Button_SaleSave.Image = this.resources.image_button_save;
            this.Button_SaleDelete.Image = this.resources.image_button_remove;
            this.editing = false;
            this.sale_saved = true;
        }

        /// <summary>
        /// Toggles the details panel, making the details visible before open() so they appear as it
        /// expands.
        /// </summary>
        private void Button_SalePanel_Click(object sender, EventArgs e)
        {
            if (sale_panel.is_open)
            {
                sale_panel.close();
            }
            else
            {
                Panel_SaleDetails.Visible = true;
                sale_panel.open();
            }
        }

        #endregion

        #region Table and filter events

        /// <summary>
        /// Colours each row before painting, from the text of its status cell.
        /// </summary>
        private void SalesTable_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            string status = null;
            try
            {
                status = (string)this.SalesTable.Rows[e.RowIndex].Cells[stcinfo.label(SaleTableColumns.i_status)].Value;

                // For Pending, Funds Received and Shipped, a colour is applied only when its
                // option is enabled; when it is disabled the row keeps whatever back colour it
                // already had.
                if (status == Sale.StatusText.Pending)
                {
                    // set pending colour
                    if (options.sales.colour_pending_enabled == true)
                    {
                        this.SalesTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = options.sales.colour_pending;
                    }
                }
                else if (status == Sale.StatusText.FundsReceived)
                {
                    // set funds received colour
                    if (options.sales.colour_funds_enabled == true)
                    {
                        this.SalesTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = options.sales.colour_funds;
                    }
                }
                else if (status == Sale.StatusText.Shipped)
                {
                    // set shipped colour
                    if (options.sales.colour_shipped_enabled == true)
                    {
                        this.SalesTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = options.sales.colour_shipped;
                    }
                }
                else
                {
                    // Any other status, including Complete, Cancelled or a null cell, resets the
                    // row to the default colour.
                    this.SalesTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Empty;
                }
            }
            catch (Exception)
            {
                // Any failure, such as a status cell that isn't a string or options not yet
                // assigned, marks the row brown instead of breaking painting.
                this.SalesTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Colour.Brown;
            }
        }

        /// <summary>
        /// Shows the flag column's bool as a red flag or a blank image; other columns pass through
        /// unchanged.
        /// </summary>
        private void SalesTable_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.SalesTable.Columns[e.ColumnIndex].Name == stcinfo.label(SaleTableColumns.i_flag))
            {
                if ((bool)e.Value)
                {
                    e.Value = this.resources.image_flag_red;
                }
                else
                {
                    e.Value = this.resources.image_blank;
                }
            }
        }

        private void TextBox_SaleFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape clears the filter.
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.TextBox_SaleFilter.Text = "";
            }
        }

        // Handler for the KeyPress event of the DataGridView SalesTable.
        private void SalesTable_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys are ignored only when Control is the sole modifier held.
            if (Control.ModifierKeys != Keys.Control)
            {
                if (e.KeyChar == (char)Keys.Escape)
                {
                    this.TextBox_SaleFilter.Text = "";
                }
                else if (e.KeyChar == (char)Keys.Return)
                {
                    // Enter moves to another row through Misc.Data.SelectNextRow instead of
                    // changing the filter.
                    Misc.Data.SelectNextRow(this.SalesTable, false);
                }
                else if (e.KeyChar == (char)Keys.Back)
                {
                    // Backspace trims one character from the filter and moves focus there; an
                    // empty filter is left alone.
                    if (this.TextBox_SaleFilter.Text.Length != 0)
                    {
                        this.TextBox_SaleFilter.Focus();
                        TextBox_SaleFilter.Text = this.TextBox_SaleFilter.Text.Substring(0, this.TextBox_SaleFilter.Text.Length - 1);
                    }
                }
                else
                {
                    // Any other character replaces the whole filter, so "abc" followed by 'x'
                    // typed in the grid gives "x". The caret is put at the end so that further
                    // keys, now going to the text box, append.
                    this.TextBox_SaleFilter.Focus();
                    TextBox_SaleFilter.Text = "" + e.KeyChar;
                    this.TextBox_SaleFilter.SelectionLength = 0;
                    this.TextBox_SaleFilter.SelectionStart = this.TextBox_SaleFilter.Text.Length;
                }
            }
        }

        #endregion

        /// <summary>
        /// These containers are used only for layout inside InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;

        private System.Windows.Forms.Panel panel29;

        private System.Windows.Forms.Panel panel12;


        private System.Windows.Forms.Panel panel2;


        private System.Windows.Forms.Label label15;
        private System.ComponentModel.Container components;
    }
}
