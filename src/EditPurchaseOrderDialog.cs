/*
 * Edits one purchase order row and its part lines in a Windows Forms dialog. On Load, the order's
 * fields are copied into the controls. The order's lines are joined to stock and copied into a
 * private in-memory "Parts" table, which the grid is bound to. Add, Remove, grid edits and the
 * money boxes work only on that copy: they recompute the subtotal and total and set the changed
 * flag. Values go back into purchase_order and purchase_order_parts only when the form closes with
 * changed set and a result other than Cancel. The caller must set purchase_order,
 * purchase_order_parts, stock and options before the form loads, because Load reads all four.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace AuctionManager
{
	public class EditPurchaseOrderDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// The order being edited: Load reads its fields, and a saving close writes them back.
		/// </summary>
		public databaseDataSet.PurchaseOrdersRow purchase_order;
		/// <summary>
		/// Line items of all orders, selected by PurchaseOrderID. A saving close updates, deletes
		/// and adds rows here.
		/// </summary>
		public databaseDataSet.PurchaseOrderPartsDataTable purchase_order_parts;
		public databaseDataSet.SuppliersDataTable suppliers;
		/// <summary>
		/// Part catalogue, searched by ID, PartNumber, SupplierID and IsBuilt. Its Count column
		/// supplies the on-hand figure in the tooltips.
		/// </summary>
		public databaseDataSet.StockDataTable stock;
		private Resources resources = null;
		/// <summary>
		/// Holds the saved window placement and column widths: read in Load and written on every
		/// close.
		/// </summary>
		public Options options;
		/// <summary>
		/// Set by any edit. It decides whether closing asks for confirmation (Cancel) or writes the
		/// changes back.
		/// </summary>
		private bool changed;

		/// <summary>
		/// Holds the single "Parts" working table behind the grid. A line with ID &gt;= 0 mirrors
		/// an existing row of purchase_order_parts; a negative ID marks a line added in this
		/// dialog.
		/// </summary>
		private System.Data.DataSet tablesDataSet;
		/// <summary>
		/// While true, TextChanged and CheckChanged leave changed alone. Button_DeletePart_Click
		/// holds it true for its whole body.
		/// </summary>
		private bool editing;

		public delegate void stringDelegate(string param0);
		/// <summary>
		/// Called through Invoke during a saving close when a new line's part number has no stock
		/// row.
		/// </summary>
		public stringDelegate delegate_log_error;
		public delegate void adjustStockCountDelegate(int param0, int param1);
		public adjustStockCountDelegate delegate_adjust_stock_count;
		private System.Windows.Forms.TextBox TextBox_PurchaseOrderNumber;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox CheckBox_GST;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel Panel_Notes;
		private System.Windows.Forms.Panel Panel_Middle;
		private System.Windows.Forms.Panel Panel_Top;
		private System.Windows.Forms.TextBox TextBox_SupplierInvoiceNumber;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel Panel_Bottom;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.DataGridView PartsTable;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TextBox TextBox_Total;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox TextBox_Subtotal;
		private System.Windows.Forms.TextBox TextBox_ShippingCost;
		private System.Windows.Forms.Button Button_AddPart;
		private System.Windows.Forms.Button Button_DeletePart;
		private System.Windows.Forms.TextBox TextBox_Notes;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.DateTimePicker dateTimePicker_Date;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox TextBox_ExchangeRate;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted literal of a DataTable.Select
		/// filter, e.g. AB'C becomes AB''C.
		/// </summary>
		private static string escape_filter(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// Builds the tooltip "PN (X On Hand, Y on Order)" and puts it on every grid row showing
		/// that part number. For example, a stock Count of 5 plus working lines of 10 and 3 gives
		/// "PN (5 On Hand, 13 on Order)". Callers pass both the old and the new part number after a
		/// change so that both groups of rows stay current.
		/// </summary>
		public void set_tool_tips(string pn)
		{
			int i;
			DataRow [] ex;
			DataRow [] parts;
			ex=null;
			int amount_in_stock;
			string value;
			parts=null;

			amount_in_stock=0;
			parts=stock.Select("PartNumber = '"+escape_filter(pn)+"'");
			// With no stock match, or more than one, the on-hand figure stays 0.
			if (parts.Length==1)
				amount_in_stock=(int) parts[0]["Count"];
			int total_amount = 0;
			// Select skips rows marked deleted, so a removed line no longer counts toward the
			// on-order sum.
			ex=tablesDataSet.Tables["Parts"].Select("[PartNumber] = '"+escape_filter(pn)+"'");
			i=0;
			while (i < ex.Length)
			{
				total_amount += (int) ex[i]["Quantity"];
				i++;
			}
			value = pn + " ("+amount_in_stock+" On Hand, " + total_amount + " on Order)";
			i=0;
			while (i < PartsTable.Rows.Count)
			{
				if ((string) PartsTable.Rows[i].Cells["PartNumber"].Value == pn)
					PartsTable.Rows[i].Cells["PartNumber"].ToolTipText = value;
				i++;
			}
		}
		/// <summary>
		/// Appends a working line for the stock row part. The quantity is MOQ times the multiplier,
		/// the price is SupplierPrice, and the subtotal is their product. For example, MOQ 10,
		/// multiplier 1 and SupplierPrice 2.5 give Quantity 10 and Subtotal 25, formatted to 4
		/// places. Afterwards it refreshes the tooltips and puts the cursor on the Quantity cell of
		/// the last grid row.
		/// </summary>
		public void add_part(DataRow part,int quantity_multiplyer)
		{
			int id = 0;
			DataRow [] ex;
			DataRow row;
			row = tablesDataSet.Tables["Parts"].NewRow();
			// Counts down from -1 to the first ID not in use among current rows, so new lines get
			// -1, -2 and so on. The negative sign is what the save in FormClosing uses to insert
			// them as new rows.
			do
			{
				id--;
				ex=tablesDataSet.Tables["Parts"].Select("[ID] = "+id+"");
			}
			while (ex.Length != 0);
			row["ID"]=id;
			row["PartNumber"]=part["PartNumber"];
			row["Description"]=part["Description"];
			row["Quantity"]=((int) part["MOQ"] * quantity_multiplyer);
			row["Price"]=Misc.Strings.Decimal2DollarString((decimal) part["SupplierPrice"], 4, "");
			decimal result, moq;
			decimal multiplier = (decimal)quantity_multiplyer;
			moq = (decimal)(int)part["MOQ"];
			result = (decimal) part["SupplierPrice"] * moq * multiplier;
			row["Subtotal"]=Misc.Strings.Decimal2DollarString(result, 4, "");
			tablesDataSet.Tables["Parts"].Rows.Add(row);
			set_tool_tips((string) part["PartNumber"]);
			// Column index 2 is Quantity, following the column order built in Load.
			PartsTable.CurrentCell=PartsTable[2, PartsTable.Rows.Count-1];
		}
		/// <summary>
		/// If InitializeComponent throws, the half-built form is disposed before the exception
		/// leaves the constructor.
		/// </summary>
		public EditPurchaseOrderDialog()
		{
			//
			// Required for Windows Form Designer support
			//

			bool initialized = false;

			try {
				InitializeComponent();
				initialized = true;
			} finally {
				if (!(initialized)) {
					base.Dispose(true);
				} // end if
			} // end try-finally
		}

		/// <summary>
		/// The finally block makes sure the base form is disposed even if disposing the designer
		/// components throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (this.components != null)
						this.components.Dispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2;
			System.ComponentModel.ComponentResourceManager resources;
			dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(AuctionManager.EditPurchaseOrderDialog));

			this.TextBox_SupplierInvoiceNumber = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Panel_Bottom = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.PartsTable = new System.Windows.Forms.DataGridView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.TextBox_Total = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.TextBox_Subtotal = new System.Windows.Forms.TextBox();
			this.TextBox_ShippingCost = new System.Windows.Forms.TextBox();
			this.Button_AddPart = new System.Windows.Forms.Button();
			this.Button_DeletePart = new System.Windows.Forms.Button();
			this.TextBox_Notes = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.dateTimePicker_Date = new System.Windows.Forms.DateTimePicker();
			this.label9 = new System.Windows.Forms.Label();
			this.TextBox_ExchangeRate = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Panel_Notes = new System.Windows.Forms.Panel();
			this.Panel_Middle = new System.Windows.Forms.Panel();
			this.Panel_Top = new System.Windows.Forms.Panel();
			this.CheckBox_GST = new System.Windows.Forms.CheckBox();
			this.TextBox_PurchaseOrderNumber = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Panel_Bottom.SuspendLayout();
			this.panel5.SuspendLayout();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PartsTable)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.Panel_Notes.SuspendLayout();
			this.Panel_Middle.SuspendLayout();
			this.Panel_Top.SuspendLayout();
			this.SuspendLayout();

			//
			// TextBox_SupplierInvoiceNumber
			//
			this.TextBox_SupplierInvoiceNumber.Location = new System.Drawing.Point(134, 34);
			this.TextBox_SupplierInvoiceNumber.Name = "TextBox_SupplierInvoiceNumber";
			this.TextBox_SupplierInvoiceNumber.Size = new System.Drawing.Size(173, 20);
			this.TextBox_SupplierInvoiceNumber.TabIndex = 11;
			this.TextBox_SupplierInvoiceNumber.TextChanged += new System.EventHandler(this.TextChanged);

			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 37);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(126, 13);
			this.label1.TabIndex = 13;
			this.label1.Text = "Supplier Invoice Number:";

			//
			// Panel_Bottom
			//
			this.Panel_Bottom.Controls.Add(this.panel5);
			this.Panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel_Bottom.Location = new System.Drawing.Point(0, 530);
			this.Panel_Bottom.Name = "Panel_Bottom";
			this.Panel_Bottom.Size = new System.Drawing.Size(684, 32);
			this.Panel_Bottom.TabIndex = 12;

			//
			// panel5
			//
			this.panel5.Controls.Add(this.Button_OK);
			this.panel5.Controls.Add(this.Button_Cancel);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel5.Location = new System.Drawing.Point(465, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(219, 32);

			this.panel5.TabIndex = 10;
			//
			// Button_OK
			//
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Location = new System.Drawing.Point(5, 0);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(100, 26);
			this.Button_OK.TabIndex = 8;
			this.Button_OK.Text = "  Done ";
			this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_OK.UseVisualStyleBackColor = true;
			//
			// Button_Cancel
			//
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Location = new System.Drawing.Point(111, 0);
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = new System.Drawing.Size(100, 26);
			this.Button_Cancel.TabIndex = 9;
			this.Button_Cancel.Text = "  Cancel ";
			this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Cancel.UseVisualStyleBackColor = true;
			//
			// groupBox7
			//
			this.groupBox7.Controls.Add(this.PartsTable);
			this.groupBox7.Controls.Add(this.panel1);
			this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox7.Location = new System.Drawing.Point(8, 4);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Padding = new System.Windows.Forms.Padding(8, 4, 8, 6);
			this.groupBox7.Size = new System.Drawing.Size(668, 364);

			this.groupBox7.TabIndex = 20;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Parts";
			//
			// PartsTable
			//
			this.PartsTable.AllowUserToAddRows = false;
			this.PartsTable.AllowUserToDeleteRows = false;
			this.PartsTable.AllowUserToResizeRows = false;
			this.PartsTable.BackgroundColor = System.Drawing.SystemColors.Control;
			this.PartsTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.PartsTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.PartsTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.PartsTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PartsTable.Location = new System.Drawing.Point(8, 17);
			this.PartsTable.MultiSelect = false;
			this.PartsTable.Name = "PartsTable";
			this.PartsTable.RowHeadersVisible = false;
			this.PartsTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.PartsTable.Size = new System.Drawing.Size(652, 313);
			this.PartsTable.TabIndex = 53;
			this.PartsTable.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.PartsTable_CellBeginEdit);
			this.PartsTable.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.PartsTable_CellEndEdit);
			this.PartsTable.ColumnSortModeChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.PartsTable_ColumnSortModeChanged);
			this.PartsTable.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.PartsTable_DataError);

			//
			// panel1
			//
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.Button_AddPart);
			this.panel1.Controls.Add(this.Button_DeletePart);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(8, 330);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(652, 28);
			this.panel1.TabIndex = 54;
			//
			// panel2
			//
			this.panel2.Controls.Add(this.TextBox_Total);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.TextBox_Subtotal);
			this.panel2.Controls.Add(this.TextBox_ShippingCost);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(254, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(398, 28);
			this.panel2.TabIndex = 3;
			//
			// TextBox_Total
			//
			this.TextBox_Total.Location = new System.Drawing.Point(318, 6);
			this.TextBox_Total.MaxLength = 20;
			this.TextBox_Total.Name = "TextBox_Total";
			this.TextBox_Total.Size = new System.Drawing.Size(80, 20);
			this.TextBox_Total.TabIndex = 12;
			this.TextBox_Total.Leave += new System.EventHandler(this.DollarTextBox_LoseFocus);

			//
			// label5
			//
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(144, 9);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(51, 13);
			this.label5.TabIndex = 7;
			this.label5.Text = "Shipping:";
			//
			// label4
			//
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(282, 9);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(34, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Total:";
			//
			// label6
			//
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 9);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(49, 13);
			this.label6.TabIndex = 9;
			this.label6.Text = "Subtotal:";
			//
			// TextBox_Subtotal
			//
			this.TextBox_Subtotal.Location = new System.Drawing.Point(59, 6);
			this.TextBox_Subtotal.MaxLength = 20;
			this.TextBox_Subtotal.Name = "TextBox_Subtotal";
			this.TextBox_Subtotal.Size = new System.Drawing.Size(80, 20);
			this.TextBox_Subtotal.TabIndex = 10;
			this.TextBox_Subtotal.Leave += new System.EventHandler(this.DollarTextBox_LoseFocus);
			//
			// TextBox_ShippingCost
			//
			this.TextBox_ShippingCost.Location = new System.Drawing.Point(197, 6);
			this.TextBox_ShippingCost.MaxLength = 20;
			this.TextBox_ShippingCost.Name = "TextBox_ShippingCost";
			this.TextBox_ShippingCost.Size = new System.Drawing.Size(80, 20);
			this.TextBox_ShippingCost.TabIndex = 11;
			this.TextBox_ShippingCost.Leave += new System.EventHandler(this.DollarTextBox_LoseFocus);
			//
			// Button_AddPart
			//
			this.Button_AddPart.Location = new System.Drawing.Point(1, 3);
			this.Button_AddPart.Name = "Button_AddPart";
			this.Button_AddPart.Size = new System.Drawing.Size(90, 26);
			this.Button_AddPart.TabIndex = 1;
			this.Button_AddPart.Text = "  Add  ";
			this.Button_AddPart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_AddPart.UseVisualStyleBackColor = true;
			this.Button_AddPart.Click += new System.EventHandler(this.Button_AddPart_Click);
			//
			// Button_DeletePart
			//
			this.Button_DeletePart.Enabled = false;
			this.Button_DeletePart.Location = new System.Drawing.Point(97, 3);
			this.Button_DeletePart.Name = "Button_DeletePart";
			this.Button_DeletePart.Size = new System.Drawing.Size(90, 26);
			this.Button_DeletePart.TabIndex = 2;
			this.Button_DeletePart.Text = "Remove";
			this.Button_DeletePart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_DeletePart.UseVisualStyleBackColor = true;
			this.Button_DeletePart.Click += new System.EventHandler(this.Button_DeletePart_Click);
			//
			// TextBox_Notes
			//
			this.TextBox_Notes.AcceptsReturn = true;
			this.TextBox_Notes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextBox_Notes.Location = new System.Drawing.Point(8, 17);
			this.TextBox_Notes.MaxLength = 1000;
			this.TextBox_Notes.Multiline = true;
			this.TextBox_Notes.Name = "TextBox_Notes";
			this.TextBox_Notes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox_Notes.Size = new System.Drawing.Size(668, 78);
			this.TextBox_Notes.TabIndex = 26;
			this.TextBox_Notes.TextChanged += new System.EventHandler(this.TextChanged);
			//
			// label18
			//
			this.label18.AutoSize = true;
			this.label18.Dock = System.Windows.Forms.DockStyle.Top;
			this.label18.Location = new System.Drawing.Point(8, 4);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(38, 13);
			this.label18.TabIndex = 27;
			this.label18.Text = "Notes:";
			//
			// dateTimePicker_Date
			//
			this.dateTimePicker_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker_Date.Location = new System.Drawing.Point(538, 9);
			this.dateTimePicker_Date.Name = "dateTimePicker_Date";
			this.dateTimePicker_Date.Size = new System.Drawing.Size(138, 20);
			this.dateTimePicker_Date.TabIndex = 28;
			this.dateTimePicker_Date.ValueChanged += new System.EventHandler(this.TextChanged);
			//
			// label9
			//
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(503, 12);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(33, 13);
			this.label9.TabIndex = 29;
			this.label9.Text = "Date:";
			//
			// TextBox_ExchangeRate
			//
			this.TextBox_ExchangeRate.Location = new System.Drawing.Point(415, 9);
			this.TextBox_ExchangeRate.Name = "TextBox_ExchangeRate";
			this.TextBox_ExchangeRate.Size = new System.Drawing.Size(70, 20);
			this.TextBox_ExchangeRate.TabIndex = 30;
			this.TextBox_ExchangeRate.TextChanged += new System.EventHandler(this.TextChanged);
			this.TextBox_ExchangeRate.Leave += new System.EventHandler(this.TextBox_ExchangeRate_Leave);
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(329, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 13);
			this.label2.TabIndex = 31;
			this.label2.Text = "Exchange Rate:";
			//
			// Panel_Notes
			//
			this.Panel_Notes.Controls.Add(this.TextBox_Notes);
			this.Panel_Notes.Controls.Add(this.label18);
			this.Panel_Notes.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel_Notes.Location = new System.Drawing.Point(0, 430);
			this.Panel_Notes.Name = "Panel_Notes";
			this.Panel_Notes.Padding = new System.Windows.Forms.Padding(8, 4, 8, 5);
			this.Panel_Notes.Size = new System.Drawing.Size(684, 100);
			this.Panel_Notes.TabIndex = 32;
			//
			// Panel_Middle
			//
			this.Panel_Middle.Controls.Add(this.groupBox7);
			this.Panel_Middle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Middle.Location = new System.Drawing.Point(0, 58);
			this.Panel_Middle.Name = "Panel_Middle";
			this.Panel_Middle.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
			this.Panel_Middle.Size = new System.Drawing.Size(684, 372);
			this.Panel_Middle.TabIndex = 33;
			//
			// Panel_Top
			//
			this.Panel_Top.Controls.Add(this.CheckBox_GST);
			this.Panel_Top.Controls.Add(this.TextBox_PurchaseOrderNumber);
			this.Panel_Top.Controls.Add(this.label3);
			this.Panel_Top.Controls.Add(this.dateTimePicker_Date);
			this.Panel_Top.Controls.Add(this.label9);
			this.Panel_Top.Controls.Add(this.label2);
			this.Panel_Top.Controls.Add(this.TextBox_SupplierInvoiceNumber);
			this.Panel_Top.Controls.Add(this.label1);
			this.Panel_Top.Controls.Add(this.TextBox_ExchangeRate);
			this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel_Top.Location = new System.Drawing.Point(0, 0);
			this.Panel_Top.Name = "Panel_Top";
			this.Panel_Top.Size = new System.Drawing.Size(684, 58);
			this.Panel_Top.TabIndex = 34;
			//
			// CheckBox_GST
			//
			this.CheckBox_GST.AutoSize = true;
			this.CheckBox_GST.Location = new System.Drawing.Point(333, 36);
			this.CheckBox_GST.Name = "CheckBox_GST";
			this.CheckBox_GST.Size = new System.Drawing.Size(92, 17);
			this.CheckBox_GST.TabIndex = 34;
			this.CheckBox_GST.Text = "GST Included";
			this.CheckBox_GST.UseVisualStyleBackColor = true;
			this.CheckBox_GST.CheckedChanged += new System.EventHandler(this.CheckChanged);
			//
			// TextBox_PurchaseOrderNumber
			//
			this.TextBox_PurchaseOrderNumber.Location = new System.Drawing.Point(134, 9);
			this.TextBox_PurchaseOrderNumber.Name = "TextBox_PurchaseOrderNumber";
			this.TextBox_PurchaseOrderNumber.Size = new System.Drawing.Size(173, 20);
			this.TextBox_PurchaseOrderNumber.TabIndex = 32;
			this.TextBox_PurchaseOrderNumber.TextChanged += new System.EventHandler(this.TextChanged);
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(124, 13);
			this.label3.TabIndex = 33;
			this.label3.Text = "Purchase Order Number:";
			//
			// EditPurchaseOrderDialog
			//
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(684, 562);
			this.Controls.Add(this.Panel_Middle);
			this.Controls.Add(this.Panel_Notes);
			this.Controls.Add(this.Panel_Top);
			this.Controls.Add(this.Panel_Bottom);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(700, 450);
			this.Name = "EditPurchaseOrderDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Edit Purchase Order";
			this.Load += new System.EventHandler(this.EditPurchaseOrderDialog_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditPurchaseOrderDialog_FormClosing);
			this.Resize += new System.EventHandler(this.EditPurchaseOrderDialog_Resize);
			this.Panel_Bottom.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PartsTable)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.Panel_Notes.ResumeLayout(false);
			this.Panel_Notes.PerformLayout();
			this.Panel_Middle.ResumeLayout(false);
			this.Panel_Top.ResumeLayout(false);
			this.Panel_Top.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Builds the working table and grid columns, fills them from the order, then restores the
		/// saved layout. It relies on the public fields having been set beforehand.
		/// </summary>
		private void EditPurchaseOrderDialog_Load(object sender, System.EventArgs e)
		{
			resources = new Resources();

			Button_OK.Image = resources.image_button_ok;
			Button_Cancel.Image = resources.image_button_cancel;
			Button_AddPart.Image = resources.image_button_add;
			Button_DeletePart.Image = resources.image_button_remove;

			// These column names must match the grid columns' DataPropertyName values and the
			// names used in Select filters throughout the class.
			tablesDataSet=new System.Data.DataSet();
			tablesDataSet.DataSetName="tablesDataSet";
			System.Data.DataTable dummyTable = new System.Data.DataTable();
			dummyTable.TableName="Parts";

			System.Data.DataColumn dc;

			dc=new System.Data.DataColumn();
			dc.ColumnName="PartNumber";
			dc.DataType=typeof(System.String);
			dummyTable.Columns.Add(dc);
			dc=new System.Data.DataColumn();
			dc.ColumnName="Description";
			dc.DataType=typeof(System.String);
			dummyTable.Columns.Add(dc);
			dc=new System.Data.DataColumn();
			dc.ColumnName="Quantity";
			dc.DataType=typeof(System.Int32);
			dummyTable.Columns.Add(dc);
			dc=new System.Data.DataColumn();
			dc.ColumnName="Price";
			dc.DataType=typeof(System.String);
			dummyTable.Columns.Add(dc);
			dc=new System.Data.DataColumn();
			dc.ColumnName="Subtotal";
			dc.DataType=typeof(System.String);
			dummyTable.Columns.Add(dc);
			dc=new System.Data.DataColumn();
			dc.ColumnName="ID";
			dc.DataType=typeof(System.Int32);
			dummyTable.Columns.Add(dc);
			tablesDataSet.Tables.Add(dummyTable);

			// The grid columns are built by hand in this order: PartNumber 0, Description 1,
			// Quantity 2, Price 3, Subtotal 4, and hidden ID 5. CellBeginEdit and CellEndEdit test
			// these indexes.
			PartsTable.Columns.Clear();
			DataGridViewComboBoxColumn combobox_column;
			// The combo column's items are the valid part numbers. A bound value missing from
			// Items makes the grid raise DataError.
			combobox_column=new DataGridViewComboBoxColumn();
			combobox_column.Items.Clear();
			combobox_column.MaxDropDownItems=1;
			combobox_column.DataPropertyName="PartNumber";
			combobox_column.HeaderText="Part Number";
			combobox_column.Name="PartNumber";
			combobox_column.Width=120;
			combobox_column.MinimumWidth=40;
			PartsTable.Columns.Add(combobox_column);

			DataGridViewTextBoxColumn textbox_column;
			textbox_column = new DataGridViewTextBoxColumn();
			textbox_column.DataPropertyName="Description";
			textbox_column.HeaderText="Description";
			textbox_column.Name="Description";
			textbox_column.Width=250;
			textbox_column.MinimumWidth=40;
			PartsTable.Columns.Add(textbox_column);

			textbox_column = new DataGridViewTextBoxColumn();
			textbox_column.DataPropertyName="Quantity";
			textbox_column.HeaderText="Quantity";
			textbox_column.Name="Quantity";
			textbox_column.Width=50;
			textbox_column.MinimumWidth=40;
			PartsTable.Columns.Add(textbox_column);

			textbox_column = new DataGridViewTextBoxColumn();
			textbox_column.DataPropertyName="Price";
			textbox_column.HeaderText="Price";
			textbox_column.Name="Price";
			textbox_column.Width=80;
			textbox_column.MinimumWidth=40;
			PartsTable.Columns.Add(textbox_column);

			textbox_column = new DataGridViewTextBoxColumn();
			textbox_column.DataPropertyName="Subtotal";
			textbox_column.HeaderText="Subtotal";
			textbox_column.Name="Subtotal";
			textbox_column.Width=100;
			textbox_column.MinimumWidth=40;
			PartsTable.Columns.Add(textbox_column);

			textbox_column = new DataGridViewTextBoxColumn();
			textbox_column.DataPropertyName="ID";
			textbox_column.HeaderText="ID";
			textbox_column.Name="ID";
			textbox_column.Visible=false;
			PartsTable.Columns.Add(textbox_column);

			PartsTable.DataSource=tablesDataSet;
			PartsTable.DataMember="Parts";

			DataRow[] unbuilt_parts;
			// Only unbuilt parts are listed, which matches show_built=false in the part selection
			// dialogs.
			unbuilt_parts=stock.Select("IsBuilt = false");
			((DataGridViewComboBoxColumn)PartsTable.Columns["PartNumber"]).Items.Clear();
			int part_index=0;
			while (part_index < unbuilt_parts.Length)
			{
				((DataGridViewComboBoxColumn)PartsTable.Columns["PartNumber"]).Items.Add((string)unbuilt_parts[part_index]["PartNumber"]);
				part_index++;
			}

			TextBox_SupplierInvoiceNumber.Text=purchase_order.SupplierInvoiceNo;
			TextBox_PurchaseOrderNumber.Text = purchase_order.PurchaseNo;
			decimal val;
			val= purchase_order.ExchangeRate;
			// The exchange rate is shown as a plain decimal, but on save it is read back with
			// DollarString2Decimal.
			TextBox_ExchangeRate.Text=""+val;
			CheckBox_GST.Checked = purchase_order.GST;
			val= purchase_order.Subtotal;
			// Money values are shown with 4 decimal places and parsed back with
			// DollarString2Decimal wherever they are used.
			TextBox_Subtotal.Text=Misc.Strings.Decimal2DollarString(val, 4, "");
			val= purchase_order.Shipping;
			TextBox_ShippingCost.Text=Misc.Strings.Decimal2DollarString(val, 4, "");
			val= purchase_order.Total;
			TextBox_Total.Text=Misc.Strings.Decimal2DollarString(val, 4, "");

			TextBox_Notes.Text=purchase_order.Note;
			System.DateTime val2;
			val2 = purchase_order.Date;
			dateTimePicker_Date.Value=val2;

			DataRow[] order_parts;
			// The order's lines are read in ID order. Each line's stored ID is copied into its
			// working row so that a save can match it back.
			order_parts = purchase_order_parts.Select("PurchaseOrderID = "+purchase_order.ID+"","ID ASC");
			if (order_parts.Length>0)
			{
				DataRow[] parts;
				DataRow row;
				int item_count;
				decimal subtotal;
				item_count=0;
				while (item_count < order_parts.Length)
				{
					// A line whose PartID has no stock row never enters the working table. Because
					// of that, the delete filter built during a saving close includes it.
					parts=stock.Select("ID = "+order_parts[item_count]["PartID"]+"");
					if (parts.Length>0)
					{
						row=tablesDataSet.Tables["Parts"].NewRow();
						row["ID"]=order_parts[item_count]["ID"];
						row["PartNumber"]=parts[0]["PartNumber"];
						row["Description"]=order_parts[item_count]["Description"];
						row["Quantity"]=(int) order_parts[item_count]["Quantity"];
						row["Price"]=Misc.Strings.Decimal2DollarString((decimal) order_parts[item_count]["Price"], 4, "");
						// Subtotal is recomputed as Price times Quantity, e.g. 1.25 times 8 gives
						// 10.
						decimal num = (decimal)(int)order_parts[item_count]["Quantity"];
						subtotal = (decimal) order_parts[item_count]["Price"] * num;
						row["Subtotal"]=Misc.Strings.Decimal2DollarString(subtotal, 4, "");
						tablesDataSet.Tables["Parts"].Rows.Add(row);
						set_tool_tips((string) parts[0]["PartNumber"]);
					}
					item_count++;
				}
				// Remove starts enabled only when at least one line exists.
				Button_DeletePart.Enabled=true;
			}

			// A saved window_top of -1 means no stored placement, so the designer's CenterScreen
			// position is kept.
			if (options.purchase_orders.window_top!=-1)
			{
				Top=options.purchase_orders.window_top;
				Left=options.purchase_orders.window_left;
				Height=options.purchase_orders.window_height;
				Width=options.purchase_orders.window_width;
			}
			PartsTable.Columns["PartNumber"].Width=options.purchase_orders.column_width_pn;
			PartsTable.Columns["Description"].Width=options.purchase_orders.column_width_desc;
			PartsTable.Columns["Quantity"].Width=options.purchase_orders.column_width_quantity;
			PartsTable.Columns["Price"].Width=options.purchase_orders.column_width_price;
			PartsTable.Columns["Subtotal"].Width=options.purchase_orders.column_width_subtotal;

			// Setting the controls above fires TextChanged while editing is false, which sets
			// changed. Clearing the flag last means an untouched order is not treated as edited.
			changed=false;
			editing=false;
		}

		/// <summary>
		/// If nothing changed, nothing is written. With changes and a Cancel result, the user is
		/// asked to confirm; answering Cancel keeps the form open. Any other result writes the
		/// controls and the working lines back to the data tables.
		/// </summary>
		private void EditPurchaseOrderDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (changed)
			{
				if (DialogResult==System.Windows.Forms.DialogResult.Cancel)
				{
					if (MessageBox.Show ("You will lose your changes. Are you sure?","Cancel Changes",System.Windows.Forms.MessageBoxButtons.OKCancel)==System.Windows.Forms.DialogResult.Cancel)
						e.Cancel=true;

				}
				else
				{
					purchase_order.SupplierInvoiceNo = TextBox_SupplierInvoiceNumber.Text;
					purchase_order.PurchaseNo = TextBox_PurchaseOrderNumber.Text;
					decimal val;
					val=Misc.Strings.DollarString2Decimal(TextBox_ExchangeRate.Text);
					purchase_order.ExchangeRate=val;
					purchase_order.GST = CheckBox_GST.Checked;
					val=Misc.Strings.DollarString2Decimal(TextBox_Subtotal.Text);
					purchase_order.Subtotal=val;
					val=Misc.Strings.DollarString2Decimal(TextBox_ShippingCost.Text);
					purchase_order.Shipping=val;
					val=Misc.Strings.DollarString2Decimal(TextBox_Total.Text);
					purchase_order.Total=val;
					purchase_order.Note=TextBox_Notes.Text;
					System.DateTime val2;
					DateTime _tmp = dateTimePicker_Date.Value;
					// Only the date part is stored, so the time of day is dropped.
					val2 = _tmp.Date;
					purchase_order.Date=val2;


					DataRow[] parts;
					string include_items;
					int part_count;
					int item_count;
					int quantity;
					decimal subtotal;

					include_items="";

					// Existing lines (ID >= 0) are updated in place by matching ID in
					// purchase_order_parts. PartID is looked up again from the part number and
					// becomes -1 when no stock row matches.
					parts=tablesDataSet.Tables["Parts"].Select("[ID] >= 0");
					part_count=0;
					while (part_count < parts.Length)
					{
						DataRow[] order_parts;
						order_parts = purchase_order_parts.Select("ID = "+((int) parts[part_count]["ID"]));
						if (order_parts.Length>0)
						{
							DataRow[] db_parts;
							db_parts = stock.Select("PartNumber = '"+escape_filter(parts[part_count]["PartNumber"])+"'");
							if (db_parts.Length>0)
								order_parts[0]["PartID"] = db_parts[0]["ID"];
							else
								order_parts[0]["PartID"] = -1;
							order_parts[0]["Description"]=parts[part_count]["Description"];
							order_parts[0]["Quantity"]=(int) parts[part_count]["Quantity"];
							subtotal=Misc.Strings.DollarString2Decimal((string) parts[part_count]["Subtotal"]);
							order_parts[0]["Price"]=parts[part_count]["Price"];
						}
						// Builds one "(ID <> n)" term per kept existing line, joined with AND.
						if (part_count>0) include_items+=" AND ";
						include_items+="(ID <> "+((int) parts[part_count]["ID"])+")";
				
						part_count++;
					}


					if (include_items.Length>0)
						include_items=" AND ("+include_items+")";
					include_items="(PurchaseOrderID = "+purchase_order["ID"]+")"+include_items;


					DataRow[] parts_to_delete;
					parts_to_delete=purchase_order_parts.Select(include_items);
					item_count=0;
					while (item_count < parts_to_delete.Length)
					{
						// DataRow.Delete marks an unchanged row as deleted and removes a row that
						// was only ever added.
						parts_to_delete[item_count].Delete();
						item_count++;
					}

					DataRow[] new_parts;
					// Sorting by ID descending visits -1, -2 and so on, which inserts new lines in
					// the order they were added.
					new_parts=tablesDataSet.Tables["Parts"].Select("ID < 0","ID DESC");
					item_count=0;
					while (item_count < new_parts.Length)
					{
						DataRow[] stock_parts;
						stock_parts=stock.Select ("PartNumber = '"+escape_filter((string) new_parts[item_count]["PartNumber"])+"'");
						if (stock_parts.Length>0)
						{
							DataRow new_row;
							new_row=purchase_order_parts.NewRow();
							new_row["PartID"]=(int) stock_parts[0]["ID"];
							new_row["Description"]=new_parts[item_count]["Description"];
							quantity=(int) new_parts[item_count]["Quantity"];
							new_row["Quantity"]=quantity;
							decimal num;
							num=Misc.Strings.DollarString2Decimal((string) new_parts[item_count]["Subtotal"]);
							new_row["Price"]=new_parts[item_count]["Price"];
							new_row["PurchaseOrderID"]=(int) purchase_order["ID"];
							purchase_order_parts.Rows.Add(new_row);
						}
						else
						{
							object [] args = new object[1];
							args[0]="Part "+((string) new_parts[item_count]["PartNumber"])+" could not be added to purchase order "+purchase_order["ID"];
							// Invoke runs the logging delegate on this form's UI thread, with the
							// message as its single argument.
							Invoke (delegate_log_error,args);
						}
						item_count++;
					}
				}
			}

			// Placement and column widths are stored on every close, including a cancelled one and
			// one blocked by e.Cancel.
			options.purchase_orders.window_top=Top;
			options.purchase_orders.window_left=Left;
			options.purchase_orders.window_height=Height;
			options.purchase_orders.window_width=Width;
			options.purchase_orders.column_width_pn=PartsTable.Columns["PartNumber"].Width;
			options.purchase_orders.column_width_desc=PartsTable.Columns["Description"].Width;
			options.purchase_orders.column_width_quantity=PartsTable.Columns["Quantity"].Width;
			options.purchase_orders.column_width_price=PartsTable.Columns["Price"].Width;
			options.purchase_orders.column_width_subtotal=PartsTable.Columns["Subtotal"].Width;
		}

		private void TextBox_ExchangeRate_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Lets the user type a sum such as "10 + 2.50". Spaces are removed, the text is split on
		/// '+', and the parts are added up. The box is then rewritten formatted, and the linked box
		/// is rederived: Subtotal or Shipping gives Total = Subtotal + Shipping, and Total gives
		/// Subtotal = Total - Shipping. For example, Subtotal "10+2.5" with Shipping 3 becomes
		/// Subtotal 12.5 and Total 15.5. changed is set only when a rewritten value compares
		/// unequal to the parse of its old text.
		/// </summary>
		private void DollarTextBox_LoseFocus(object sender, System.EventArgs e)
		{
			decimal zero=0.0M;
			if ((TextBox)sender == TextBox_Subtotal)
			{
				string[] values;
				values = TextBox_Subtotal.Text.Replace(" ","").Split('+');
				decimal total;
				total=zero;
				for (int index=0; index < values.Length; index++)
				{
					decimal value;
					value=Misc.Strings.DollarString2Decimal(values[index]);
					total+=value;
				}
				if (Misc.Strings.DollarString2Decimal(TextBox_Subtotal.Text) != total)
					changed=true;
				TextBox_Subtotal.Text=Misc.Strings.Decimal2DollarString(total, 4,""); 

				decimal shipping;
				shipping=Misc.Strings.DollarString2Decimal(TextBox_ShippingCost.Text);
				total += shipping;
				if (Misc.Strings.DollarString2Decimal(TextBox_Total.Text) != total)
					changed=true;
				TextBox_Total.Text=Misc.Strings.Decimal2DollarString(total, 4,""); 
			}
			else if ((TextBox)sender == TextBox_ShippingCost)
			{
				string[] values;
				values = TextBox_ShippingCost.Text.Replace(" ","").Split('+');
				decimal total;
				total=zero;
				for (int index=0; index < values.Length; index++)
				{
					decimal value;
					value=Misc.Strings.DollarString2Decimal(values[index]);
					total+=value;
				}
				if (Misc.Strings.DollarString2Decimal(TextBox_ShippingCost.Text) != total)
					changed=true;
				TextBox_ShippingCost.Text=Misc.Strings.Decimal2DollarString(total, 4,""); 

				decimal subtotal;
				subtotal=Misc.Strings.DollarString2Decimal(TextBox_Subtotal.Text);
				total += subtotal;
				if (Misc.Strings.DollarString2Decimal(TextBox_Total.Text) != total)
					changed=true;
				TextBox_Total.Text=Misc.Strings.Decimal2DollarString(total, 4,""); 
			}
			else if ((TextBox)sender == TextBox_Total)
			{
				string[] values;
				values = TextBox_Total.Text.Replace(" ","").Split('+');
				decimal total;
				total=zero;
				for (int index=0; index < values.Length; index++)
				{
					decimal value;
					value=Misc.Strings.DollarString2Decimal(values[index]);
					total+=value;
				}
				if (Misc.Strings.DollarString2Decimal(TextBox_Total.Text) != total)
					changed=true;
				TextBox_Total.Text=Misc.Strings.Decimal2DollarString(total, 4,""); 

				decimal shipping;
				shipping=Misc.Strings.DollarString2Decimal(TextBox_ShippingCost.Text);
				total -= shipping;
				if (Misc.Strings.DollarString2Decimal(TextBox_Subtotal.Text) != total)
					changed=true;
				TextBox_Subtotal.Text=Misc.Strings.Decimal2DollarString(total, 4,""); 
			}
		}

		/// <summary>
		/// Opens the part picker limited to this supplier's unbuilt parts. On OK it adds one MOQ of
		/// the chosen part and recomputes the subtotal and total from the grid's Subtotal cells.
		/// </summary>
		private void Button_AddPart_Click(object sender, System.EventArgs e)
		{
			int quantity_multiplyer=0;
			SelectPartDialog form;
			int item_count;
			decimal subtotal;
			form = null;
			DataRow [] selected_part;
			selected_part = null;
			DataRow[] count_stock_purchase_orders;
			count_stock_purchase_orders = stock.Select("(SupplierID = "+((int) purchase_order.SupplierID)+")");
			// With no stock rows for the supplier, a message is shown and the whole dialog closes,
			// not just this action.
			if (count_stock_purchase_orders.Length==0)
			{
				MessageBox.Show("No parts exist for this supplier. Please create some parts for this supplier.","Add Part Error");
				Close();
				return;
			}

			form = new SelectPartDialog();
			form.parts = stock;
			form.options = options;
			form.show_built=false;
			form.supplier_id = purchase_order.SupplierID;

			if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				selected_part=stock.Select ("ID = "+form.selected_id+"");
				if (selected_part.Length>0)
				{
					add_part(selected_part[0], 1);
					Button_DeletePart.Enabled=true;
					changed=true;

					// quantity_multiplyer is 0 here, so the sum starts from zero.
					subtotal=quantity_multiplyer;
					item_count=0;
					while (item_count < PartsTable.Rows.Count)
					{
						decimal row_subtotal;
						row_subtotal=Misc.Strings.DollarString2Decimal((string) PartsTable.Rows[item_count].Cells["Subtotal"].Value);
						subtotal += row_subtotal;
						item_count++;
					}
					TextBox_Subtotal.Text=Misc.Strings.Decimal2DollarString(subtotal, 4,""); 
					decimal shipping;
					shipping=Misc.Strings.DollarString2Decimal(TextBox_ShippingCost.Text);	
					decimal	total;
					total = subtotal + shipping;
					TextBox_Total.Text=Misc.Strings.Decimal2DollarString(total, 4,""); 
				}
			}
		}
		/// <summary>
		/// Removes the line under the current cell and recomputes the subtotal and total. editing
		/// is reset on both exit paths.
		/// </summary>
		private void Button_DeletePart_Click(object sender, System.EventArgs e)
		{
			int quantity_multiplyer=0;
			int item_count;
			decimal subtotal;
			DataRow [] selected_part;
			selected_part = null;
			string part_number;
			part_number=null;
			editing=true;
			if (PartsTable.CurrentCell==null)
			{
				MessageBox.Show ("You must select a part to delete","Delete Part Error");
				editing=false;
				return;
			}
			int id;
			// The hidden ID cell of the current grid row locates the working row to delete.
			id=(int)PartsTable.Rows[PartsTable.CurrentCell.RowIndex].Cells["ID"].Value;
			selected_part=tablesDataSet.Tables["Parts"].Select("[ID] = "+id+"");
			if (selected_part.Length>0)
			{
				part_number = (string) selected_part[0]["PartNumber"];
				// After Delete, the bound view drops the row, so the tooltip refresh and the sum
				// below no longer include it.
				selected_part[0].Delete();
				set_tool_tips(part_number);

				subtotal=quantity_multiplyer;
				item_count=0;
				while (item_count < PartsTable.Rows.Count)
				{
					decimal row_subtotal;
					row_subtotal=Misc.Strings.DollarString2Decimal((string) PartsTable.Rows[item_count].Cells["Subtotal"].Value);
					subtotal += row_subtotal;
					item_count++;
				}
				TextBox_Subtotal.Text=Misc.Strings.Decimal2DollarString(subtotal, 4,""); 
				decimal shipping;
				shipping=Misc.Strings.DollarString2Decimal(TextBox_ShippingCost.Text);	
				decimal	total;
				total = subtotal + shipping;
				TextBox_Total.Text=Misc.Strings.Decimal2DollarString(total, 4,""); 
				changed=true;
			}


			// Remove is disabled again once no lines remain.
			if (PartsTable.Rows.Count==0)
				Button_DeletePart.Enabled=false;

			editing=false;
		}

		/// <summary>
		/// For the PartNumber column, the in-grid editor is replaced by the part picker, prefilled
		/// with the current part number. The picker reopens until a valid part is chosen or it is
		/// cancelled. A valid choice updates only PartNumber and Description, then refreshes the
		/// tooltips for the new and old numbers. e.Cancel is then set, so the combo editor never
		/// opens.
		/// </summary>
		private void PartsTable_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
		{
			if (e.RowIndex==-1) return;
			if (e.ColumnIndex==-1) return;

			SelectPartDialog form;
			form = null;
			DataRow[] stock_row;
			stock_row=null;
			DataRow[] selected_item;
			selected_item=null;

			DataGridView part_table;
			part_table=(DataGridView) sender;
			if (e.ColumnIndex == 0)
			{
				form = new SelectPartDialog();
				form.parts = stock;
				form.options = options;
				form.show_built=false;
				form.supplier_id = purchase_order.SupplierID;

				if (((string) part_table.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).Length>0)
					form.filter = ((string) part_table.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
				bool finished;
				finished=false;
				while (!finished)
				{
					if(form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						stock_row = stock.Select("ID = "+form.selected_id+"");
						selected_item = tablesDataSet.Tables["Parts"].Select("ID = "+((int) part_table.Rows[e.RowIndex].Cells["ID"].Value));
						if ((stock_row.Length > 0) && (selected_item.Length > 0))
						{
							string old;
							old = (string) part_table.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
							selected_item[0]["PartNumber"]=(string) stock_row[0]["PartNumber"];
							selected_item[0]["Description"]=stock_row[0]["Description"];
							set_tool_tips((string) stock_row[0]["PartNumber"]);
							set_tool_tips(old);
							finished=true;
						}
						else
							MessageBox.Show ("The selected part is not valid. Please select a valid part","Part Selection Error");

						// This is set after every OK from the picker, including one rejected as
						// invalid.
						changed=true;
					}
					else
						finished=true;
				}
				e.Cancel=true;
	
			}
		}

		/// <summary>
		/// Handles edits to Quantity (2), Price (3) and Subtotal (4). Editing Subtotal makes Price
		/// = Subtotal / Quantity. Editing Quantity or Price makes Subtotal = Quantity * Price.
		/// Afterwards the order subtotal and total are rebuilt from every grid row.
		/// </summary>
		private void PartsTable_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (e.RowIndex==-1) return;
			if (e.ColumnIndex==-1) return;

			DataGridView part_table;
			decimal result;
			decimal value;
			part_table=(DataGridView) sender;
			if ((e.ColumnIndex == 2) || (e.ColumnIndex == 3) || (e.ColumnIndex == 4))
			{
				int quantity=0;
				try
				{
					// An unreadable quantity leaves 0, and a negative one is clamped to 0 below.
					quantity=(int) part_table.Rows[e.RowIndex].Cells["Quantity"].Value;
				}
				catch (Exception) {}
				if (quantity < 0)
					quantity=0;
				if (e.ColumnIndex == 4)
				{
					string value_string;
					string [] multiple_value;
					multiple_value = null;

					value = 0;
					try
					{
						value_string = (string) part_table.Rows[e.RowIndex].Cells["Subtotal"].Value;
						// Accepts an optional leading "=" and then a chain of one operator. If a
						// '/' appears after the first character, the text is split on '/' only;
						// otherwise the same is done with '*'. For example, "=100/4" gives 25 and
						// "2.5*4" gives 10. An exception leaves value as it stood when thrown.
						if (value_string.IndexOf("=")==0)
							value_string = value_string.Remove(0,1);

						if (value_string.IndexOf("/") > 0)
						{
							multiple_value=value_string.Split('/');
							value=Misc.Strings.DollarString2Decimal(multiple_value[0]);
							for (int index=1; index < multiple_value.Length; index++)
							{
								decimal divisor;
								divisor=Misc.Strings.DollarString2Decimal(multiple_value[index]);
								value= value / divisor;
							}
						}
						else if (value_string.IndexOf("*") > 0)
						{
							multiple_value=value_string.Split('*');
							value=Misc.Strings.DollarString2Decimal(multiple_value[0]);
							for (int index=1; index < multiple_value.Length; index++)
							{
								decimal divisor;
								divisor=Misc.Strings.DollarString2Decimal(multiple_value[index]);
								value= value * divisor;
							}
						}
						else
							value=Misc.Strings.DollarString2Decimal(value_string);
					}
					catch (Exception) {}

					result=0;
					// With quantity 0, the price becomes 0 rather than dividing. Otherwise,
					// Subtotal 25 and quantity 10 give Price 2.5.
					if (quantity > 0)
					{
						decimal num = (decimal) quantity;
						result = value / num;
					}
					part_table.Rows[e.RowIndex].Cells["Price"].Value=Misc.Strings.Decimal2DollarString(result, 4,""); 
					part_table.Rows[e.RowIndex].Cells["Subtotal"].Value=Misc.Strings.Decimal2DollarString(value, 4,""); 
				}
				else
				{
					string value_string;
					string [] multiple_value;
					multiple_value = null;

					value=0;
					try
					{
						value_string = (string) part_table.Rows[e.RowIndex].Cells["Price"].Value;
						if (value_string.IndexOf("=")==0)
							value_string = value_string.Remove(0,1);
						if (value_string.IndexOf("/") > 0)
						{
							multiple_value=value_string.Split('/');
							value=Misc.Strings.DollarString2Decimal(multiple_value[0]);
							for (int index=1; index < multiple_value.Length; index++)
							{
								decimal divisor;
								divisor=Misc.Strings.DollarString2Decimal(multiple_value[index]);
								value= value / divisor;
							}
						}
						else if (value_string.IndexOf("*") > 0)
						{
							multiple_value=value_string.Split('*');
							value=Misc.Strings.DollarString2Decimal(multiple_value[0]);
							for (int index=1; index < multiple_value.Length; index++)
							{
								decimal divisor;
								divisor=Misc.Strings.DollarString2Decimal(multiple_value[index]);
								value= value * divisor;
							}
						}
						else
							value=Misc.Strings.DollarString2Decimal(value_string);
					}
					catch (Exception) {}
	
					// For example, quantity 4 and a Price of "=10/4" give Price 2.5 and Subtotal
					// 10.
					result = quantity * value;
					
					part_table.Rows[e.RowIndex].Cells["Price"].Value=Misc.Strings.Decimal2DollarString(value, 4,""); 
					part_table.Rows[e.RowIndex].Cells["Subtotal"].Value=Misc.Strings.Decimal2DollarString(result, 4,""); 
				}

				decimal subtotal;
				subtotal=0;
				int row_index;
				row_index=0;
				while (row_index < part_table.Rows.Count)
				{
					decimal row_subtotal;
					row_subtotal=Misc.Strings.DollarString2Decimal((string) part_table.Rows[row_index].Cells["Subtotal"].Value);
					subtotal += row_subtotal;
					row_index++;
				}
				TextBox_Subtotal.Text=Misc.Strings.Decimal2DollarString(subtotal, 4,""); 
				decimal shipping;
				shipping=Misc.Strings.DollarString2Decimal(TextBox_ShippingCost.Text);	
				decimal	total;
				total = subtotal + shipping;
				TextBox_Total.Text=Misc.Strings.Decimal2DollarString(total, 4,""); 

				// Only a quantity edit changes the on-order sum, so only that edit refreshes the
				// part's tooltips.
				if (e.ColumnIndex == 2)
					set_tool_tips((string) part_table.Rows[e.RowIndex].Cells["PartNumber"].Value);
			}

			// Edits to any column, including Description, mark the order changed.
			changed=true;

		}

		/// <summary>
		/// Handling this event stops the grid's default error dialog and shows this message
		/// instead.
		/// </summary>
		private void PartsTable_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
		{
			MessageBox.Show ("The value you have entered is invalid!\n","Data Format Error");
		}

		private void EditPurchaseOrderDialog_Resize(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Puts the tooltip back on every line, looked up by each part number in the working table.
		/// </summary>
		private void PartsTable_ColumnSortModeChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
		{
			DataRow[] parts;
			parts=tablesDataSet.Tables["Parts"].Select("");
			for (int i=0; i < parts.Length; i++)
			{
				set_tool_tips((string) parts[i]["PartNumber"]);
			}
		}
		/// <summary>
		/// Shared by the text boxes and the date picker; it marks the order changed unless editing
		/// is set.
		/// </summary>
		private void TextChanged(object sender, System.EventArgs e)
		{
			if (editing) return;
			changed=true;
		}

		/// <summary>
		/// Same as TextChanged, for the GST check box.
		/// </summary>
		private void CheckChanged(object sender, System.EventArgs e)
		{
			if (editing) return;
			changed=true;
		}
	}
}
