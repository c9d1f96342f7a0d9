/*
 * Shows webshop orders, products and customers in three read-only grids under a toolbar with a
 * download button, a filter box and a status label. Grid event handlers colour each row from the
 * matching record in the database dataset and the settings in options, and turn boolean cells into
 * tick or cross images. The public database and options fields are read by the handlers but never
 * set here, so they must be assigned before any row paints. The column helpers and image resources
 * are created in the Load handler, so the handlers depend on Load having run first. Keys typed in
 * any grid are redirected to the filter box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace AuctionManager
{
	//************************************************************************
	public class WebshopPage:UserControl
	{
		/// <summary>
		/// The column helpers map index constants to the column names used to find grid cells; they
		/// stay null until Load runs.
		/// </summary>
		private WebshopOrderTableColumns	wotcinfo;
		private WebshopCustomerTableColumns	wctcinfo;
		private WebshopProductTableColumns	wptcinfo;
		/// <summary>
		/// Supplies the tick and cross images; it is a separate object from the
		/// ComponentResourceManager local of the same name inside InitializeComponent.
		/// </summary>
		private Resources					resources;
		private System.ComponentModel.Container components;


		#region designer stuff
		//************************************************************************
		public WebshopPage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		//************************************************************************
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer components are released, and only when disposing is true.
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebshopPage));
			this.Label_WebshopStatus = new System.Windows.Forms.Label();
			this.TabControl_WebShop = new System.Windows.Forms.TabControl();
			this.tabPageOrders = new System.Windows.Forms.TabPage();
			this.WebShopOrdersTable = new System.Windows.Forms.DataGridView();
			this.tabPageProducts = new System.Windows.Forms.TabPage();
			this.WebShopProductsTable = new System.Windows.Forms.DataGridView();
			this.tabPageCustomers = new System.Windows.Forms.TabPage();
			this.WebShopCustomersTable = new System.Windows.Forms.DataGridView();
			this.panel10 = new System.Windows.Forms.Panel();
			this.Button_WebshopMoreFilterOptions = new System.Windows.Forms.Button();
			this.Button_ClearWebshopFilter = new System.Windows.Forms.Button();
			this.TextBox_WebshopFilter = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.Button_WebshopUpdate = new System.Windows.Forms.Button();
			this.TabControl_WebShop.SuspendLayout();
			this.tabPageOrders.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.WebShopOrdersTable)).BeginInit();
			this.tabPageProducts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.WebShopProductsTable)).BeginInit();
			this.tabPageCustomers.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.WebShopCustomersTable)).BeginInit();
			this.panel10.SuspendLayout();
			this.SuspendLayout();
			// 
			// Label_WebshopStatus
			// 
			this.Label_WebshopStatus.Dock = System.Windows.Forms.DockStyle.Right;
			this.Label_WebshopStatus.Location = new System.Drawing.Point(563, 2);
			this.Label_WebshopStatus.Name = "Label_WebshopStatus";
			this.Label_WebshopStatus.Size = new System.Drawing.Size(235, 24);
			this.Label_WebshopStatus.TabIndex = 1;
			this.Label_WebshopStatus.Text = "0 Sales";
			this.Label_WebshopStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TabControl_WebShop
			// 
			this.TabControl_WebShop.Controls.Add(this.tabPageOrders);
			this.TabControl_WebShop.Controls.Add(this.tabPageProducts);
			this.TabControl_WebShop.Controls.Add(this.tabPageCustomers);
			this.TabControl_WebShop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabControl_WebShop.ItemSize = new System.Drawing.Size(180, 20);
			this.TabControl_WebShop.Location = new System.Drawing.Point(0, 28);
			this.TabControl_WebShop.Name = "TabControl_WebShop";
			this.TabControl_WebShop.SelectedIndex = 0;
			this.TabControl_WebShop.Size = new System.Drawing.Size(800, 592);
			this.TabControl_WebShop.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.TabControl_WebShop.TabIndex = 7;
			// 
			// tabPageOrders
			// 
			this.tabPageOrders.Controls.Add(this.WebShopOrdersTable);
			this.tabPageOrders.Location = new System.Drawing.Point(4, 24);
			this.tabPageOrders.Name = "tabPageOrders";
			this.tabPageOrders.Padding = new System.Windows.Forms.Padding(2);
			this.tabPageOrders.Size = new System.Drawing.Size(792, 564);
			this.tabPageOrders.TabIndex = 0;
			this.tabPageOrders.Text = "Orders";
			this.tabPageOrders.UseVisualStyleBackColor = true;
			// 
			// WebShopOrdersTable
			// 
			this.WebShopOrdersTable.AllowUserToAddRows = false;
			this.WebShopOrdersTable.AllowUserToDeleteRows = false;
			this.WebShopOrdersTable.AllowUserToOrderColumns = true;
			this.WebShopOrdersTable.AllowUserToResizeRows = false;
			this.WebShopOrdersTable.BackgroundColor = System.Drawing.SystemColors.Control;
			this.WebShopOrdersTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.WebShopOrdersTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.WebShopOrdersTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.WebShopOrdersTable.ColumnHeadersHeight = 35;
			this.WebShopOrdersTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.WebShopOrdersTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WebShopOrdersTable.Location = new System.Drawing.Point(2, 2);
			this.WebShopOrdersTable.Name = "WebShopOrdersTable";
			this.WebShopOrdersTable.ReadOnly = true;
			this.WebShopOrdersTable.RowHeadersVisible = false;
			this.WebShopOrdersTable.RowTemplate.Height = 20;
			this.WebShopOrdersTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.WebShopOrdersTable.Size = new System.Drawing.Size(788, 560);
			this.WebShopOrdersTable.TabIndex = 3;
			this.WebShopOrdersTable.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.WebShopOrdersTable_RowPrePaint);
			this.WebShopOrdersTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WebshopTable_KeyPress);
			// 
			// tabPageProducts
			// 
			this.tabPageProducts.Controls.Add(this.WebShopProductsTable);
			this.tabPageProducts.Location = new System.Drawing.Point(4, 24);
			this.tabPageProducts.Name = "tabPageProducts";
			this.tabPageProducts.Padding = new System.Windows.Forms.Padding(2);
			this.tabPageProducts.Size = new System.Drawing.Size(792, 564);
			this.tabPageProducts.TabIndex = 1;
			this.tabPageProducts.Text = "Products";
			this.tabPageProducts.UseVisualStyleBackColor = true;
			// 
			// WebShopProductsTable
			// 
			this.WebShopProductsTable.AllowUserToAddRows = false;
			this.WebShopProductsTable.AllowUserToDeleteRows = false;
			this.WebShopProductsTable.AllowUserToOrderColumns = true;
			this.WebShopProductsTable.AllowUserToResizeRows = false;
			this.WebShopProductsTable.BackgroundColor = System.Drawing.SystemColors.Control;
			this.WebShopProductsTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.WebShopProductsTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.WebShopProductsTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.WebShopProductsTable.ColumnHeadersHeight = 35;
			this.WebShopProductsTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.WebShopProductsTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WebShopProductsTable.Location = new System.Drawing.Point(2, 2);
			this.WebShopProductsTable.Name = "WebShopProductsTable";
			this.WebShopProductsTable.ReadOnly = true;
			this.WebShopProductsTable.RowHeadersVisible = false;
			this.WebShopProductsTable.RowTemplate.Height = 20;
			this.WebShopProductsTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.WebShopProductsTable.Size = new System.Drawing.Size(788, 560);
			this.WebShopProductsTable.TabIndex = 4;
			this.WebShopProductsTable.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.WebShopProductsTable_RowPrePaint);
			this.WebShopProductsTable.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.WebShopProductsTable_CellFormatting);
			this.WebShopProductsTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WebshopTable_KeyPress);
			// 
			// tabPageCustomers
			// 
			this.tabPageCustomers.Controls.Add(this.WebShopCustomersTable);
			this.tabPageCustomers.Location = new System.Drawing.Point(4, 24);
			this.tabPageCustomers.Name = "tabPageCustomers";
			this.tabPageCustomers.Padding = new System.Windows.Forms.Padding(2);
			this.tabPageCustomers.Size = new System.Drawing.Size(792, 564);
			this.tabPageCustomers.TabIndex = 2;
			this.tabPageCustomers.Text = "Customers";
			this.tabPageCustomers.UseVisualStyleBackColor = true;
			// 
			// WebShopCustomersTable
			// 
			this.WebShopCustomersTable.AllowUserToAddRows = false;
			this.WebShopCustomersTable.AllowUserToDeleteRows = false;
			this.WebShopCustomersTable.AllowUserToOrderColumns = true;
			this.WebShopCustomersTable.AllowUserToResizeRows = false;
			this.WebShopCustomersTable.BackgroundColor = System.Drawing.SystemColors.Control;
			this.WebShopCustomersTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.WebShopCustomersTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.WebShopCustomersTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.WebShopCustomersTable.ColumnHeadersHeight = 35;
			this.WebShopCustomersTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.WebShopCustomersTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WebShopCustomersTable.Location = new System.Drawing.Point(2, 2);
			this.WebShopCustomersTable.Name = "WebShopCustomersTable";
			this.WebShopCustomersTable.ReadOnly = true;
			this.WebShopCustomersTable.RowHeadersVisible = false;
			this.WebShopCustomersTable.RowTemplate.Height = 20;
			this.WebShopCustomersTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.WebShopCustomersTable.Size = new System.Drawing.Size(788, 560);
			this.WebShopCustomersTable.TabIndex = 5;
			this.WebShopCustomersTable.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.WebShopCustomersTable_CellFormatting);
			this.WebShopCustomersTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WebshopTable_KeyPress);
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.Button_WebshopMoreFilterOptions);
			this.panel10.Controls.Add(this.Button_ClearWebshopFilter);
			this.panel10.Controls.Add(this.TextBox_WebshopFilter);
			this.panel10.Controls.Add(this.label7);
			this.panel10.Controls.Add(this.Label_WebshopStatus);
			this.panel10.Controls.Add(this.Button_WebshopUpdate);
			this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel10.Location = new System.Drawing.Point(0, 0);
			this.panel10.Name = "panel10";
			this.panel10.Padding = new System.Windows.Forms.Padding(2);
			this.panel10.Size = new System.Drawing.Size(800, 28);
			this.panel10.TabIndex = 6;
			// 
			// Button_WebshopMoreFilterOptions
			// 
			this.Button_WebshopMoreFilterOptions.Location = new System.Drawing.Point(419, 3);
			this.Button_WebshopMoreFilterOptions.Name = "Button_WebshopMoreFilterOptions";
			this.Button_WebshopMoreFilterOptions.Size = new System.Drawing.Size(60, 22);
			this.Button_WebshopMoreFilterOptions.TabIndex = 54;
			this.Button_WebshopMoreFilterOptions.Text = "More...";
			this.Button_WebshopMoreFilterOptions.UseVisualStyleBackColor = true;
			// 
			// Button_ClearWebshopFilter
			// 
			this.Button_ClearWebshopFilter.Location = new System.Drawing.Point(367, 3);
			this.Button_ClearWebshopFilter.Name = "Button_ClearWebshopFilter";
			this.Button_ClearWebshopFilter.Size = new System.Drawing.Size(46, 22);
			this.Button_ClearWebshopFilter.TabIndex = 2;
			this.Button_ClearWebshopFilter.Text = "Clear";
			this.Button_ClearWebshopFilter.UseVisualStyleBackColor = true;
			// 
			// TextBox_WebshopFilter
			// 
			this.TextBox_WebshopFilter.Location = new System.Drawing.Point(161, 4);
			this.TextBox_WebshopFilter.Name = "TextBox_WebshopFilter";
			this.TextBox_WebshopFilter.Size = new System.Drawing.Size(200, 20);
			this.TextBox_WebshopFilter.TabIndex = 1;
			this.TextBox_WebshopFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_WebshopFilter_KeyPress);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(129, 7);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(32, 13);
			this.label7.TabIndex = 3;
			this.label7.Text = "Filter:";
			// 
			// Button_WebshopUpdate
			// 
			this.Button_WebshopUpdate.Image = ((System.Drawing.Image)(resources.GetObject("Button_WebshopUpdate.Image")));
			this.Button_WebshopUpdate.Location = new System.Drawing.Point(2, 2);
			this.Button_WebshopUpdate.Name = "Button_WebshopUpdate";
			this.Button_WebshopUpdate.Size = new System.Drawing.Size(120, 24);
			this.Button_WebshopUpdate.TabIndex = 0;
			this.Button_WebshopUpdate.Text = "Download All";
			this.Button_WebshopUpdate.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.Button_WebshopUpdate.UseVisualStyleBackColor = true;
			// 
			// WebshopPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TabControl_WebShop);
			this.Controls.Add(this.panel10);
			this.Name = "WebshopPage";
			this.Size = new System.Drawing.Size(800, 620);
			this.Load += new System.EventHandler(this.WebshopPage_Load);
			this.TabControl_WebShop.ResumeLayout(false);
			this.tabPageOrders.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.WebShopOrdersTable)).EndInit();
			this.tabPageProducts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.WebShopProductsTable)).EndInit();
			this.tabPageCustomers.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.WebShopCustomersTable)).EndInit();
			this.panel10.ResumeLayout(false);
			this.panel10.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		//************************************************************************
		public		databaseDataSet		database;
		public		Options				options;

		/// <summary>
		/// If a formatting or paint event fired before this ran, the null helpers would throw. Both
		/// RowPrePaint handlers catch the error, but the CellFormatting handlers do not.
		/// </summary>
		private void WebshopPage_Load(object sender, System.EventArgs e)
		{
			wotcinfo = new WebshopOrderTableColumns();
			wctcinfo = new WebshopCustomerTableColumns();
			wptcinfo = new WebshopProductTableColumns();
			resources = new Resources();
		}

		//************************************************************************
		public		TabControl				TabControl_WebShop;
		public		TabPage					tabPageOrders;
		public		TabPage					tabPageProducts;
		public		TabPage					tabPageCustomers;
		public		DataGridView			WebShopOrdersTable;
		public		DataGridView			WebShopProductsTable;
		public		DataGridView			WebShopCustomersTable;
		public		Button					Button_WebshopUpdate;
		public		Button					Button_WebshopMoreFilterOptions;
		public		Button					Button_ClearWebshopFilter;
		public		TextBox					TextBox_WebshopFilter;
		public		Label					Label_WebshopStatus;
		private		Panel					panel10;
		private		Label					label7;
		
		//************************************************************************
		private void WebShopOrdersTable_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			DataRow[]	rows;
			DataRow[]	row;

			rows = null;

			try
			{
				// Reads the order ID from the grid cell, then finds the dataset row with that ID.
				// A null or DBNull cell makes the cast throw, and the empty catch then leaves the
				// row colour unchanged.
				int id = (int)WebShopOrdersTable.Rows[e.RowIndex].Cells[wotcinfo.label(WebshopOrderTableColumns.i_id)].Value;
				row = database.WebshopOrders.Select("ID = "+id);

				// If the order is not found, the row keeps whatever colour it already had.
				if (row.Length > 0)
				{
					rows = database.WebshopOrderStatus.Select("ID = "+row[0]["Status"]);
	
					// An ignored order is painted yellow whatever its status.
					if ((bool)row[0]["Ignore"] == true)
					{
						WebShopOrdersTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Colour.Yellow;
					}
					else if (rows.Length > 0)
					{
						if ((string)rows[0]["Name"] == "Pending")
						{
							// When a status colour is disabled, nothing is assigned, so the row
							// keeps its earlier DefaultCellStyle colour.
							if (options.webshop.colour_pending_enabled == true)
							{
								WebShopOrdersTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = options.webshop.colour_pending;
							}
						}
						else if ((string)rows[0]["Name"] == "Processing")
						{
							if (options.webshop.colour_processing_enabled == true)
							{
								WebShopOrdersTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = options.webshop.colour_processing;
							}
						}
						else if ((string)rows[0]["Name"] == "Delivered")
						{
							if (options.webshop.colour_delivered_enabled == true)
							{
								WebShopOrdersTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = options.webshop.colour_delivered;
							}
						}
						else
						{
							// A status name other than the three known ones clears the colour.
							WebShopOrdersTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Empty;
						}
					}
					else
					{
						WebShopOrdersTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Empty;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		//************************************************************************
		private void WebShopProductsTable_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			int			id, local_count, remote_count;
			string		part_number;
			bool		matched, active;
			DataRow[]	rows;
			DataRow[]	stock;

			rows = null;
			part_number = null;
			stock = null;

			try
			{
				id	= (int)WebShopProductsTable.Rows[e.RowIndex].Cells[wptcinfo.label(WebshopProductTableColumns.i_id)].Value;

				rows = database.WebshopProducts.Select("ID = "+id);

				// A product with no matching record is cleared and skipped.
				if (rows.Length == 0)
				{
					WebShopProductsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Empty;
					return;
				}

				// The counts come from the grid cells, not from the dataset record.
				remote_count	= (int)WebShopProductsTable.Rows[e.RowIndex].Cells[wptcinfo.label(WebshopProductTableColumns.i_remote_q)].Value;
				local_count		= (int)WebShopProductsTable.Rows[e.RowIndex].Cells[wptcinfo.label(WebshopProductTableColumns.i_local_q)].Value;
				matched			= (bool)rows[0]["Matched"];
				active			= (bool)rows[0]["Active"];
				part_number		= "";
				
				// A part number is found only for matched products whose PartID has a stock row;
				// otherwise it stays empty and the low-stock test is skipped.
				if (matched == true)
				{
					stock = database.Stock.Select("ID = "+(int)rows[0]["PartID"]);

					if (stock.Length > 0)
					{
						part_number = (string)stock[0]["PartNumber"];
					}
				}

				// Red takes precedence over blue. For example, remote 5 and local 3 on a matched,
				// active product gives red. Blue means the part's stock is low under the
				// configured check method.
				if (remote_count > local_count && matched == true && active == true)
				{
					WebShopProductsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Colour.Red;
				}
				else if (part_number.Length > 0 && Module1.IsStockLow(part_number, database.Stock, options.general.stock_count_check_method) == true)
				{
					WebShopProductsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Colour.Blue;
				}
				else
				{
					WebShopProductsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Empty;
				}
			}
			catch (Exception)
			{
				// Any failure, such as a missing cell or a DBNull cast, paints the row brown.
				WebShopProductsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Colour.Brown;
			}
		}

		//************************************************************************
		private void WebShopCustomersTable_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (WebShopCustomersTable.Columns[e.ColumnIndex].Name == wctcinfo.label(WebshopCustomerTableColumns.i_newsletter))
			{
				// A DBNull value makes this cast throw, and it is not caught here.
				if ((bool)e.Value == true)
				{
					e.Value = resources.image_tick;
				}
				else
				{
					e.Value = resources.image_cross;
				}
			}
		}

		//************************************************************************
		private void WebShopProductsTable_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			string		column_name;

			column_name = WebShopProductsTable.Columns[e.ColumnIndex].Name;

			// The Active and Matched columns both show as tick or cross images.
			if (column_name == wptcinfo.label(WebshopProductTableColumns.i_active) || column_name == wptcinfo.label(WebshopProductTableColumns.i_matched))
			{
				if ((bool)e.Value == true)
				{
					e.Value = resources.image_tick;
				}
				else
				{
					e.Value = resources.image_cross;
				}
			}
		}

		
		//************************************************************************
		private void TextBox_WebshopFilter_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 27 is Escape, which clears the filter.
			if (e.KeyChar == 27)
			{
				TextBox_WebshopFilter.Text = "";
			}
		}
		
		//************************************************************************
		private void WebshopTable_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The test is for Control alone, so Ctrl+Shift combinations fall through to the
			// branches below.
			if (Control.ModifierKeys == Keys.Control)
			{
				return;
			}
			else if (e.KeyChar == 27)
			{					// Escape
				TextBox_WebshopFilter.Text = "";
			}
			else if (e.KeyChar == 8)
			{					// Backspace
				// Backspace moves focus to the filter box and drops its last character; an empty
				// filter is left unchanged.
				if (TextBox_WebshopFilter.Text.Length > 0)
				{
					TextBox_WebshopFilter.Focus();
					TextBox_WebshopFilter.Text = TextBox_WebshopFilter.Text.Substring(0, TextBox_WebshopFilter.Text.Length - 1);
				}
			}
			else
			{
				TextBox_WebshopFilter.Focus();
				// Any other key replaces the whole filter with that single character rather than
				// appending it. For example, pressing "a" sets the filter to "a", and the caret
				// goes to the end so further typing continues in the box.
				TextBox_WebshopFilter.Text = ""+e.KeyChar;
				TextBox_WebshopFilter.SelectionLength = 0;
				TextBox_WebshopFilter.SelectionStart = TextBox_WebshopFilter.Text.Length;
			}
		}
	}
}
