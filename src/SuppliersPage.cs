/*
 * Builds a supplier screen as a user control: a top bar with a filter box and New, Copy, Edit and
 * Delete buttons sits above a horizontal split, with a read-only supplier grid in the upper half
 * and a purchase order grid under a matching bar in the lower half. InitializeComponent builds the
 * layout during construction, and the Load handler adds the button images and column info
 * afterwards.
 */
using System;
using System.IO.Compression;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using Microsoft.Win32;
using System.Management;
using MySql.Data.MySqlClient;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Authentication;
using TaskScheduler;
using ICSharpCode.SharpZipLib.Zip;
using CustomControls;
using System.Security.Cryptography;
using System.Web;
using System.Net.Sockets;

namespace AuctionManager {
	public class SuppliersPage : UserControl {
		SuppliersTableColumns sutcinfo;
		Resources resources;
		public databaseDataSet database;
		public Options options;
		private Panel panel17;
		private Panel panel18;
		public Button Button_CopySupplier;
		public Button Button_NewSupplier;
		public Button Button_DeleteSupplier;
		public Button Button_EditSupplier;
		public TextBox TextBox_SupplierFilter;
		public Button Button_ClearSupplierFilter;
		private Label label22;
		private SplitContainer SplitContainerSupplier;
		public DataGridView SuppliersTable;
		public DataGridView PurchaseOrdersTable;
		private Panel panel1;
		private Panel panel2;
		public Button Button_CopyPurchaseOrder;
		public Button Button_NewPurchaseOrder;
		public Button Button_DeletePurchaseOrder;
		public Button Button_EditPurchaseOrder;
		public TextBox TextBox_PurchaseOrderFilter;
		public Button Button_ClearPurchaseOrderFilter;
		private Label label1;

		/// <summary>
		/// If building the controls fails, the partly built control is disposed before the
		/// exception is rethrown.
		/// </summary>
		public SuppliersPage() {
			try {
				InitializeComponent();
			} catch {
				base.Dispose(true);
				throw;
			}
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// The finally block makes sure the base control is disposed even when disposing the
			// container throws.
			if(disposing) {
				try {
					if(components != null) components.Dispose();
				} finally {
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}
		}
		
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The split container is added before panel17, so panel17 docks first and takes the top 30
		/// pixels, leaving the split 590 of the 620; its splitter at 220 gives the supplier grid
		/// the upper part.
		/// </summary>
		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel17 = new System.Windows.Forms.Panel();
			this.panel18 = new System.Windows.Forms.Panel();
			this.Button_CopySupplier = new System.Windows.Forms.Button();
			this.Button_NewSupplier = new System.Windows.Forms.Button();
			this.Button_DeleteSupplier = new System.Windows.Forms.Button();
			this.Button_EditSupplier = new System.Windows.Forms.Button();
			this.TextBox_SupplierFilter = new System.Windows.Forms.TextBox();
			this.Button_ClearSupplierFilter = new System.Windows.Forms.Button();
			this.label22 = new System.Windows.Forms.Label();
			this.SplitContainerSupplier = new System.Windows.Forms.SplitContainer();
			this.SuppliersTable = new System.Windows.Forms.DataGridView();
			this.PurchaseOrdersTable = new System.Windows.Forms.DataGridView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.Button_CopyPurchaseOrder = new System.Windows.Forms.Button();
			this.Button_NewPurchaseOrder = new System.Windows.Forms.Button();
			this.Button_DeletePurchaseOrder = new System.Windows.Forms.Button();
			this.Button_EditPurchaseOrder = new System.Windows.Forms.Button();
			this.TextBox_PurchaseOrderFilter = new System.Windows.Forms.TextBox();
			this.Button_ClearPurchaseOrderFilter = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.panel17.SuspendLayout();
			this.panel18.SuspendLayout();
			this.SplitContainerSupplier.Panel1.SuspendLayout();
			this.SplitContainerSupplier.Panel2.SuspendLayout();
			this.SplitContainerSupplier.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SuppliersTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PurchaseOrdersTable)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel17
			// 
			this.panel17.BackColor = System.Drawing.Color.Transparent;
			this.panel17.Controls.Add(this.panel18);
			this.panel17.Controls.Add(this.TextBox_SupplierFilter);
			this.panel17.Controls.Add(this.Button_ClearSupplierFilter);
			this.panel17.Controls.Add(this.label22);
			this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel17.Location = new System.Drawing.Point(0, 0);
			this.panel17.Name = "panel17";
			this.panel17.Padding = new System.Windows.Forms.Padding(2);
			this.panel17.Size = new System.Drawing.Size(800, 30);
			this.panel17.TabIndex = 16;
			// 
			// panel18
			// 
			this.panel18.Controls.Add(this.Button_CopySupplier);
			this.panel18.Controls.Add(this.Button_NewSupplier);
			this.panel18.Controls.Add(this.Button_DeleteSupplier);
			this.panel18.Controls.Add(this.Button_EditSupplier);
			this.panel18.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel18.Location = new System.Drawing.Point(513, 2);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(285, 26);
			this.panel18.TabIndex = 12;
			// 
			// Button_CopySupplier
			// 
			this.Button_CopySupplier.Location = new System.Drawing.Point(76, 1);
			this.Button_CopySupplier.Name = "Button_CopySupplier";
			this.Button_CopySupplier.Size = new System.Drawing.Size(65, 24);
			this.Button_CopySupplier.TabIndex = 12;
			this.Button_CopySupplier.Text = "Copy";
			this.Button_CopySupplier.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_CopySupplier.UseVisualStyleBackColor = true;
			// 
			// Button_NewSupplier
			// 
			this.Button_NewSupplier.Location = new System.Drawing.Point(5, 1);
			this.Button_NewSupplier.Name = "Button_NewSupplier";
			this.Button_NewSupplier.Size = new System.Drawing.Size(65, 24);
			this.Button_NewSupplier.TabIndex = 4;
			this.Button_NewSupplier.Text = "New";
			this.Button_NewSupplier.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_NewSupplier.UseVisualStyleBackColor = true;
			// 
			// Button_DeleteSupplier
			// 
			this.Button_DeleteSupplier.Location = new System.Drawing.Point(218, 1);
			this.Button_DeleteSupplier.Name = "Button_DeleteSupplier";
			this.Button_DeleteSupplier.Size = new System.Drawing.Size(65, 24);
			this.Button_DeleteSupplier.TabIndex = 6;
			this.Button_DeleteSupplier.Text = "Delete";
			this.Button_DeleteSupplier.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_DeleteSupplier.UseVisualStyleBackColor = true;
			// 
			// Button_EditSupplier
			// 
			this.Button_EditSupplier.Location = new System.Drawing.Point(147, 1);
			this.Button_EditSupplier.Name = "Button_EditSupplier";
			this.Button_EditSupplier.Size = new System.Drawing.Size(65, 24);
			this.Button_EditSupplier.TabIndex = 5;
			this.Button_EditSupplier.Text = "Edit";
			this.Button_EditSupplier.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_EditSupplier.UseVisualStyleBackColor = true;
			// 
			// TextBox_SupplierFilter
			// 
			this.TextBox_SupplierFilter.Location = new System.Drawing.Point(32, 5);
			this.TextBox_SupplierFilter.Name = "TextBox_SupplierFilter";
			this.TextBox_SupplierFilter.Size = new System.Drawing.Size(200, 20);
			this.TextBox_SupplierFilter.TabIndex = 9;
			// 
			// Button_ClearSupplierFilter
			// 
			this.Button_ClearSupplierFilter.Location = new System.Drawing.Point(238, 4);
			this.Button_ClearSupplierFilter.Name = "Button_ClearSupplierFilter";
			this.Button_ClearSupplierFilter.Size = new System.Drawing.Size(46, 22);
			this.Button_ClearSupplierFilter.TabIndex = 11;
			this.Button_ClearSupplierFilter.Text = "Clear";
			this.Button_ClearSupplierFilter.UseVisualStyleBackColor = true;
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
			// SplitContainerSupplier
			// 
			this.SplitContainerSupplier.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SplitContainerSupplier.Location = new System.Drawing.Point(0, 30);
			this.SplitContainerSupplier.Name = "SplitContainerSupplier";
			this.SplitContainerSupplier.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// SplitContainerSupplier.Panel1
			// 
			this.SplitContainerSupplier.Panel1.Controls.Add(this.SuppliersTable);
			// 
			// SplitContainerSupplier.Panel2
			// 
			this.SplitContainerSupplier.Panel2.Controls.Add(this.PurchaseOrdersTable);
			this.SplitContainerSupplier.Panel2.Controls.Add(this.panel1);
			this.SplitContainerSupplier.Size = new System.Drawing.Size(800, 590);
			this.SplitContainerSupplier.SplitterDistance = 220;
			this.SplitContainerSupplier.TabIndex = 17;
			// 
			// SuppliersTable
			// 
			this.SuppliersTable.AllowUserToAddRows = false;
			this.SuppliersTable.AllowUserToDeleteRows = false;
			this.SuppliersTable.AllowUserToOrderColumns = true;
			this.SuppliersTable.AllowUserToResizeRows = false;
			this.SuppliersTable.BackgroundColor = System.Drawing.SystemColors.Control;
			this.SuppliersTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SuppliersTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.SuppliersTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.SuppliersTable.ColumnHeadersHeight = 35;
			this.SuppliersTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.SuppliersTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SuppliersTable.Location = new System.Drawing.Point(0, 0);
			this.SuppliersTable.Name = "SuppliersTable";
			this.SuppliersTable.ReadOnly = true;
			this.SuppliersTable.RowHeadersVisible = false;
			this.SuppliersTable.RowTemplate.Height = 20;
			this.SuppliersTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.SuppliersTable.Size = new System.Drawing.Size(800, 220);
			this.SuppliersTable.TabIndex = 15;
			this.SuppliersTable.Enter += new System.EventHandler(this.SuppliersTable_Enter);
			// 
			// PurchaseOrdersTable
			// 
			this.PurchaseOrdersTable.AllowUserToAddRows = false;
			this.PurchaseOrdersTable.AllowUserToDeleteRows = false;
			this.PurchaseOrdersTable.AllowUserToOrderColumns = true;
			this.PurchaseOrdersTable.AllowUserToResizeRows = false;
			this.PurchaseOrdersTable.BackgroundColor = System.Drawing.SystemColors.Control;
			this.PurchaseOrdersTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PurchaseOrdersTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.PurchaseOrdersTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.PurchaseOrdersTable.ColumnHeadersHeight = 35;
			this.PurchaseOrdersTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.PurchaseOrdersTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PurchaseOrdersTable.Location = new System.Drawing.Point(0, 30);
			this.PurchaseOrdersTable.Name = "PurchaseOrdersTable";
			this.PurchaseOrdersTable.ReadOnly = true;
			this.PurchaseOrdersTable.RowHeadersVisible = false;
			this.PurchaseOrdersTable.RowTemplate.Height = 20;
			this.PurchaseOrdersTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.PurchaseOrdersTable.Size = new System.Drawing.Size(800, 336);
			this.PurchaseOrdersTable.TabIndex = 18;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.TextBox_PurchaseOrderFilter);
			this.panel1.Controls.Add(this.Button_ClearPurchaseOrderFilter);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(2);
			this.panel1.Size = new System.Drawing.Size(800, 30);
			this.panel1.TabIndex = 17;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.Button_CopyPurchaseOrder);
			this.panel2.Controls.Add(this.Button_NewPurchaseOrder);
			this.panel2.Controls.Add(this.Button_DeletePurchaseOrder);
			this.panel2.Controls.Add(this.Button_EditPurchaseOrder);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(513, 2);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(285, 26);
			this.panel2.TabIndex = 12;
			// 
			// Button_CopyPurchaseOrder
			// 
			this.Button_CopyPurchaseOrder.Location = new System.Drawing.Point(76, 1);
			this.Button_CopyPurchaseOrder.Name = "Button_CopyPurchaseOrder";
			this.Button_CopyPurchaseOrder.Size = new System.Drawing.Size(65, 24);
			this.Button_CopyPurchaseOrder.TabIndex = 12;
			this.Button_CopyPurchaseOrder.Text = "Copy";
			this.Button_CopyPurchaseOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_CopyPurchaseOrder.UseVisualStyleBackColor = true;
			// 
			// Button_NewPurchaseOrder
			// 
			this.Button_NewPurchaseOrder.Location = new System.Drawing.Point(5, 1);
			this.Button_NewPurchaseOrder.Name = "Button_NewPurchaseOrder";
			this.Button_NewPurchaseOrder.Size = new System.Drawing.Size(65, 24);
			this.Button_NewPurchaseOrder.TabIndex = 4;
			this.Button_NewPurchaseOrder.Text = "New";
			this.Button_NewPurchaseOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_NewPurchaseOrder.UseVisualStyleBackColor = true;
			// 
			// Button_DeletePurchaseOrder
			// 
			this.Button_DeletePurchaseOrder.Location = new System.Drawing.Point(218, 1);
			this.Button_DeletePurchaseOrder.Name = "Button_DeletePurchaseOrder";
			this.Button_DeletePurchaseOrder.Size = new System.Drawing.Size(65, 24);
			this.Button_DeletePurchaseOrder.TabIndex = 6;
			this.Button_DeletePurchaseOrder.Text = "Delete";
			this.Button_DeletePurchaseOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_DeletePurchaseOrder.UseVisualStyleBackColor = true;
			// 
			// Button_EditPurchaseOrder
			// 
			this.Button_EditPurchaseOrder.Location = new System.Drawing.Point(147, 1);
			this.Button_EditPurchaseOrder.Name = "Button_EditPurchaseOrder";
			this.Button_EditPurchaseOrder.Size = new System.Drawing.Size(65, 24);
			this.Button_EditPurchaseOrder.TabIndex = 5;
			this.Button_EditPurchaseOrder.Text = "Edit";
			this.Button_EditPurchaseOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_EditPurchaseOrder.UseVisualStyleBackColor = true;
			// 
			// TextBox_PurchaseOrderFilter
			// 
			this.TextBox_PurchaseOrderFilter.Location = new System.Drawing.Point(32, 5);
			this.TextBox_PurchaseOrderFilter.Name = "TextBox_PurchaseOrderFilter";
			this.TextBox_PurchaseOrderFilter.Size = new System.Drawing.Size(200, 20);
			this.TextBox_PurchaseOrderFilter.TabIndex = 9;
			// 
			// Button_ClearPurchaseOrderFilter
			// 
			this.Button_ClearPurchaseOrderFilter.Location = new System.Drawing.Point(238, 4);
			this.Button_ClearPurchaseOrderFilter.Name = "Button_ClearPurchaseOrderFilter";
			this.Button_ClearPurchaseOrderFilter.Size = new System.Drawing.Size(46, 22);
			this.Button_ClearPurchaseOrderFilter.TabIndex = 11;
			this.Button_ClearPurchaseOrderFilter.Text = "Clear";
			this.Button_ClearPurchaseOrderFilter.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(0, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Filter:";
			// 
			// SuppliersPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SplitContainerSupplier);
			this.Controls.Add(this.panel17);
			this.Name = "SuppliersPage";
			this.Size = new System.Drawing.Size(800, 620);
			this.Load += new System.EventHandler(this.SuppliersPage_Load);
			this.panel17.ResumeLayout(false);
			this.panel17.PerformLayout();
			this.panel18.ResumeLayout(false);
			this.SplitContainerSupplier.Panel1.ResumeLayout(false);
			this.SplitContainerSupplier.Panel2.ResumeLayout(false);
			this.SplitContainerSupplier.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SuppliersTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PurchaseOrdersTable)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Both button rows share the same four images from one Resources instance.
		/// </summary>
		private void SuppliersPage_Load(object sender, EventArgs e) {
			sutcinfo = new SuppliersTableColumns();
			resources = new Resources();
			Button_NewSupplier.Image = resources.image_button_add;
			Button_CopySupplier.Image = resources.image_button_copy;
			Button_EditSupplier.Image = resources.image_button_edit;
			Button_DeleteSupplier.Image = resources.image_button_remove;
			Button_NewPurchaseOrder.Image = resources.image_button_add;
			Button_CopyPurchaseOrder.Image = resources.image_button_copy;
			Button_EditPurchaseOrder.Image = resources.image_button_edit;
			Button_DeletePurchaseOrder.Image = resources.image_button_remove;
		}

		private void SuppliersTable_Enter(object sender, EventArgs e) {
			PurchaseOrdersTable.ClearSelection();
		}
	}
}
