namespace AuctionManager
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using System.Drawing;
	
	
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		void setup_tablesDataSet()
		{
			DataTable dt = null;
			DataColumn dc;
			DataGridViewColumn c;
			DataGridViewTextBoxColumn tc;
			
			
			tablesDataSet = new DataSet();
			tablesDataSet.DataSetName = "tablesDataSet";
			
			dt = new DataTable();
			dt.TableName = "CurrentTMAuctions";
			
			for (int i = 0; i < catcinfo.title.Length; ++i)
			{
				dc = new DataColumn();
				dc.ColumnName = catcinfo.label(i);
				dc.DataType = catcinfo.get_data_type(i);
				dt.Columns.Add(dc);
			}
			
			tablesDataSet.Tables.Add(dt);
			
			dt = new DataTable();
			dt.TableName = "SoldTMAuctions";
			
			for (int i = 0; i < satcinfo.title.Length; ++i)
			{
				dc = new DataColumn();
				dc.ColumnName = satcinfo.label(i);
				dc.DataType = satcinfo.get_data_type(i);
				dt.Columns.Add(dc);
			}
			
			tablesDataSet.Tables.Add(dt);
			
			dt = new DataTable();
			dt.TableName = "UnsoldTMAuctions";
			
			for (int i = 0; i < uatcinfo.title.Length; ++i)
			{
				dc = new DataColumn();
				dc.ColumnName = uatcinfo.label(i);
				dc.DataType = uatcinfo.get_data_type(i);
				dt.Columns.Add(dc);
			}
			
			tablesDataSet.Tables.Add(dt);
			
			dt = new DataTable();
			dt.TableName = "Sales";
			
			for (int i = 0; i < SaleTableColumns.num_columns; ++i)
			{
				dc = new DataColumn();
				dc.ColumnName = stcinfo.label(i);
				dc.DataType = stcinfo.get_data_type(i);
				dt.Columns.Add(dc);
			}
			
			tablesDataSet.Tables.Add(dt);
			
			dt = new DataTable();
			dt.TableName = "Cards";
			
			for (int i = 0; i < CardTableColumns.num_columns; ++i)
			{
				dc = new DataColumn();
				dc.ColumnName = ctcinfo.label(i);
				dc.DataType = ctcinfo.get_data_type(i);
				dt.Columns.Add(dc);
			}
			
			tablesDataSet.Tables.Add(dt);
			
			dt = new DataTable();
			dt.TableName = "Auctions";
			
			for (int i = 0; i < AuctionTableColumns.num_columns; ++i)
			{
				dc = new DataColumn();
				dc.ColumnName = atcinfo.label(i);
				dc.DataType = atcinfo.get_data_type(i);
				dt.Columns.Add(dc);
			}
			
			tablesDataSet.Tables.Add(dt);
			
			dt = new DataTable();
			dt.TableName = "Stock";
			
			for (int i = 0; i < StockTableColumns.num_columns; ++i)
			{
				dc = new DataColumn();
				dc.ColumnName = ktcinfo.label(i);
				dc.DataType = ktcinfo.get_data_type(i);
				dt.Columns.Add(dc);
			}
			
			tablesDataSet.Tables.Add(dt);
			
			dt = new DataTable();
			dt.TableName = "WebShopOrders";
			
			for (int i = 0; i < WebshopOrderTableColumns.num_columns; ++i)
			{
				dc = new DataColumn();
				dc.ColumnName = wotcinfo.label(i);
				dc.DataType = wotcinfo.get_data_type(i);
				dt.Columns.Add(dc);
			}
			
			tablesDataSet.Tables.Add(dt);
			
			dt = new DataTable();
			dt.TableName = "WebShopProducts";
			
			for (int i = 0; i < WebshopProductTableColumns.num_columns; ++i)
			{
				dc = new DataColumn();
				dc.ColumnName = wptcinfo.label(i);
				dc.DataType = wptcinfo.get_data_type(i);
				dt.Columns.Add(dc);
			}
			
			tablesDataSet.Tables.Add(dt);
			
			dt = new DataTable();
			dt.TableName = "WebShopCustomers";
			
			for (int i = 0; i < WebshopCustomerTableColumns.num_columns; ++i)
			{
				dc = new DataColumn();
				dc.ColumnName = wctcinfo.label(i);
				dc.DataType = wctcinfo.get_data_type(i);
				dt.Columns.Add(dc);
			}
			
			tablesDataSet.Tables.Add(dt);
			
			dt = new DataTable();
			dt.TableName = "StockAlert";
			
			for (int i = 0; i < StockTableColumns.num_columns; ++i)
			{
				dc = new DataColumn();
				dc.ColumnName = ktcinfo.label(i);
				dc.DataType = ktcinfo.get_data_type(i);
				dt.Columns.Add(dc);
			}
			
			tablesDataSet.Tables.Add(dt);
			
			dt = new DataTable();
			dt.TableName = "Suppliers";
			
			for (int i = 0; i < SuppliersTableColumns.num_columns; ++i)
			{
				dc = new DataColumn();
				dc.ColumnName = sutcinfo.label(i);
				dc.DataType = sutcinfo.get_data_type(i);
				dt.Columns.Add(dc);
			}
			
			tablesDataSet.Tables.Add(dt);
			
			dt = new DataTable();
			dt.TableName = "PurchaseOrders";
			
			for (int i = 0; i < PurchaseOrdersTableColumns.num_columns; ++i)
			{
				dc = new DataColumn();
				dc.ColumnName = potcinfo.label(i);
				dc.DataType = potcinfo.get_data_type(i);
				dt.Columns.Add(dc);
			}
			
			tablesDataSet.Tables.Add(dt);
			
			trademe_page.CurrentTMAuctionsTable.Columns.Clear();
			
			for (int i = 0; i < CurrentAuctionTableColumns.num_columns; ++i)
			{
				tc = new DataGridViewTextBoxColumn();
				tc.DataPropertyName = catcinfo.label(i);
				tc.HeaderText = catcinfo.title[i];
				tc.Name = catcinfo.label(i);
				tc.Width = 100;
				tc.MinimumWidth = 26;
				tc.ReadOnly = true;
				tc.Visible = true;
				tc.ValueType = catcinfo.get_data_type(i);
				if (catcinfo.get_data_type(i) == typeof(decimal))
				{
					tc.DefaultCellStyle.Format = "C2";
				}
				if (i == CurrentAuctionTableColumns.i_id)
				{
					tc.Visible = false;
				}
				trademe_page.CurrentTMAuctionsTable.Columns.Add(tc);
			}
			
			trademe_page.CurrentTMAuctionsTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			trademe_page.CurrentTMAuctionsTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;
			
			trademe_page.SoldTMAuctionsTable.Columns.Clear();
			
			for (int i = 0; i < SoldAuctionTableColumns.num_columns; ++i)
			{
				if (i == SoldAuctionTableColumns.i_fb_placed || i == SoldAuctionTableColumns.i_fb_received || i == SoldAuctionTableColumns.i_fb_type || i == SoldAuctionTableColumns.i_on_website)
				{
					c = new DataGridViewImageColumn();
					((DataGridViewImageColumn)c).ImageLayout = DataGridViewImageCellLayout.Zoom;
					((DataGridViewImageColumn)c).SortMode = DataGridViewColumnSortMode.Automatic;
				}
				else
				{
					c = new DataGridViewTextBoxColumn();
				}
				c.DataPropertyName = satcinfo.label(i);
				c.HeaderText = satcinfo.title[i];
				c.Name = satcinfo.label(i);
				c.Width = 100;
				c.MinimumWidth = 26;
				c.ReadOnly = true;
				c.Visible = true;
				c.ValueType = satcinfo.get_data_type(i);
				if (satcinfo.get_data_type(i) == typeof(decimal))
				{
					c.DefaultCellStyle.Format = "C2";
				}
				if (i == SoldAuctionTableColumns.i_id || i == SoldAuctionTableColumns.i_offered)
				{
					c.Visible = false;
				}
				trademe_page.SoldTMAuctionsTable.Columns.Add(c);
			}
			
			trademe_page.SoldTMAuctionsTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			trademe_page.SoldTMAuctionsTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;
			
			trademe_page.UnsoldTMAuctionsTable.Columns.Clear();
			
			for (int i = 0; i < UnsoldAuctionTableColumns.num_columns; ++i)
			{
				if (i == UnsoldAuctionTableColumns.i_haswatchers)
				{
					c = new DataGridViewImageColumn();
					((DataGridViewImageColumn)c).ImageLayout = DataGridViewImageCellLayout.Zoom;
					((DataGridViewImageColumn)c).SortMode = DataGridViewColumnSortMode.Automatic;
				}
				else
				{
					c = new DataGridViewTextBoxColumn();
				}
				c.DataPropertyName = uatcinfo.label(i);
				c.HeaderText = uatcinfo.title[i];
				c.Name = uatcinfo.label(i);
				c.Width = 100;
				c.MinimumWidth = 26;
				c.ReadOnly = true;
				c.Visible = true;
				c.ValueType = uatcinfo.get_data_type(i);
				if (uatcinfo.get_data_type(i) == typeof(decimal))
				{
					c.DefaultCellStyle.Format = "C2";
				}
				if (i == UnsoldAuctionTableColumns.i_id)
				{
					c.Visible = false;
				}
				trademe_page.UnsoldTMAuctionsTable.Columns.Add(c);
			}
			
			trademe_page.UnsoldTMAuctionsTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			trademe_page.UnsoldTMAuctionsTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;
			
			sales_page.SalesTable.Columns.Clear();
			
			for (int i = 0; i < SaleTableColumns.num_columns; ++i)
			{
				if (i == SaleTableColumns.i_flag)
				{
					c = new DataGridViewImageColumn();
					((DataGridViewImageColumn)c).ImageLayout = DataGridViewImageCellLayout.Zoom;
					((DataGridViewImageColumn)c).SortMode = DataGridViewColumnSortMode.Automatic;
				}
				else
				{
					c = new DataGridViewTextBoxColumn();
				}
				c.DataPropertyName = stcinfo.label(i);
				c.HeaderText = stcinfo.title[i];
				c.Name = stcinfo.label(i);
				c.Width = 100;
				c.MinimumWidth = 26;
				c.ReadOnly = true;
				c.Visible = true;
				c.ValueType = stcinfo.get_data_type(i);
				if (stcinfo.get_data_type(i) == typeof(decimal))
				{
					c.DefaultCellStyle.Format = "C2";
				}
				if (i == SaleTableColumns.i_id)
				{
					c.Visible = false;
				}
				sales_page.SalesTable.Columns.Add(c);
			}
			
			sales_page.SalesTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			sales_page.SalesTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;
			
			cards_page.CardsTable.Columns.Clear();
			
			for (int i = 0; i < CardTableColumns.num_columns; ++i)
			{
				if (i == CardTableColumns.i_rural)
				{
					c = new DataGridViewImageColumn();
					((DataGridViewImageColumn)c).ImageLayout = DataGridViewImageCellLayout.Zoom;
					((DataGridViewImageColumn)c).SortMode = DataGridViewColumnSortMode.Automatic;
					((DataGridViewImageColumn)c).DefaultCellStyle.NullValue = (Image)null;
				}
				else
				{
					c = new DataGridViewTextBoxColumn();
				}
				c.DataPropertyName = ctcinfo.label(i);
				c.HeaderText = ctcinfo.title[i];
				c.Name = ctcinfo.label(i);
				c.Width = 100;
				c.MinimumWidth = 26;
				c.ReadOnly = true;
				c.Visible = true;
				c.ValueType = ctcinfo.get_data_type(i);
				if (i == CardTableColumns.i_id)
				{
					c.Visible = false;
				}
				cards_page.CardsTable.Columns.Add(c);
			}
			
			cards_page.CardsTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			cards_page.CardsTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;
			
			auctions_page.AuctionsTable.Columns.Clear();
			
			for (int i = 0; i < AuctionTableColumns.num_columns; ++i)
			{
				if (i == AuctionTableColumns.i_image)
				{
					c = new DataGridViewImageColumn();
					((DataGridViewImageColumn)c).ImageLayout = DataGridViewImageCellLayout.Zoom;
					((DataGridViewImageColumn)c).SortMode = DataGridViewColumnSortMode.Automatic;
					((DataGridViewImageColumn)c).DefaultCellStyle.NullValue = (Image)null;
				}
				else
				{
					c = new DataGridViewTextBoxColumn();
				}
				c.DataPropertyName = atcinfo.label(i);
				c.HeaderText = atcinfo.title[i];
				c.Name = atcinfo.label(i);
				c.Width = 100;
				c.MinimumWidth = 26;
				c.ReadOnly = true;
				c.Visible = true;
				c.ValueType = atcinfo.get_data_type(i);
				if (atcinfo.get_data_type(i) == typeof(decimal))
				{
					c.DefaultCellStyle.Format = "C2";
				}
				if (i == AuctionTableColumns.i_id)
				{
					c.Visible = false;
				}
				auctions_page.AuctionsTable.Columns.Add(c);
			}
			
			auctions_page.AuctionsTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			auctions_page.AuctionsTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;
			
			stock_page.StockTable.Columns.Clear();
			
			for (int i = 0; i < StockTableColumns.num_columns; ++i)
			{
				if (i == StockTableColumns.i_built)
				{
					c = new DataGridViewImageColumn();
					((DataGridViewImageColumn)c).ImageLayout = DataGridViewImageCellLayout.Zoom;
					((DataGridViewImageColumn)c).SortMode = DataGridViewColumnSortMode.Automatic;
					((DataGridViewImageColumn)c).DefaultCellStyle.NullValue = (Image)null;
				}
				else
				{
					c = new DataGridViewTextBoxColumn();
				}
				c.DataPropertyName = ktcinfo.label(i);
				c.HeaderText = ktcinfo.title[i];
				c.Name = ktcinfo.label(i);
				c.Width = 100;
				c.MinimumWidth = 26;
				c.ReadOnly = true;
				c.Visible = true;
				c.ValueType = ktcinfo.get_data_type(i);
				if (ktcinfo.get_data_type(i) == typeof(decimal))
				{
					c.DefaultCellStyle.Format = "C2";
				}
				if (i == StockTableColumns.i_id)
				{
					c.Visible = false;
				}
				stock_page.StockTable.Columns.Add(c);
			}
			
			stock_page.StockTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			stock_page.StockTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;
			
			webshop_page.WebShopOrdersTable.Columns.Clear();
			
			for (int i = 0; i < WebshopOrderTableColumns.num_columns; ++i)
			{
				tc = new DataGridViewTextBoxColumn();
				tc.DataPropertyName = wotcinfo.label(i);
				tc.HeaderText = wotcinfo.title[i];
				tc.Name = wotcinfo.label(i);
				tc.Width = 100;
				tc.MinimumWidth = 26;
				tc.ReadOnly = true;
				tc.Visible = true;
				tc.ValueType = wotcinfo.get_data_type(i);
				if (wotcinfo.get_data_type(i) == typeof(decimal))
				{
					tc.DefaultCellStyle.Format = "C2";
				}
				if (i >= WebshopOrderTableColumns.i_sale_id)
				{
					tc.Visible = false;
				}
				webshop_page.WebShopOrdersTable.Columns.Add(tc);
			}
			
			webshop_page.WebShopOrdersTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			webshop_page.WebShopOrdersTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;
			
			webshop_page.WebShopProductsTable.Columns.Clear();
			
			for (int i = 0; i < WebshopProductTableColumns.num_columns; ++i)
			{
				if (i == WebshopProductTableColumns.i_active || i == WebshopProductTableColumns.i_matched)
				{
					c = new DataGridViewImageColumn();
					((DataGridViewImageColumn)c).ImageLayout = DataGridViewImageCellLayout.Zoom;
					((DataGridViewImageColumn)c).SortMode = DataGridViewColumnSortMode.Automatic;
				}
				else
				{
					c = new DataGridViewTextBoxColumn();
				}
				c.DataPropertyName = wptcinfo.label(i);
				c.HeaderText = wptcinfo.title[i];
				c.Name = wptcinfo.label(i);
				c.Width = 100;
				c.MinimumWidth = 26;
				c.ReadOnly = true;
				c.Visible = true;
				c.ValueType = wptcinfo.get_data_type(i);
				if (wptcinfo.get_data_type(i) == typeof(decimal))
				{
					c.DefaultCellStyle.Format = "C2";
				}
				if (i == WebshopProductTableColumns.i_id)
				{
					c.Visible = false;
				}
				webshop_page.WebShopProductsTable.Columns.Add(c);
			}
			
			webshop_page.WebShopProductsTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			webshop_page.WebShopProductsTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;
			
			webshop_page.WebShopCustomersTable.Columns.Clear();
			
			for (int i = 0; i < WebshopCustomerTableColumns.num_columns; ++i)
			{
				if (i == WebshopCustomerTableColumns.i_newsletter)
				{
					c = new DataGridViewImageColumn();
					((DataGridViewImageColumn)c).ImageLayout = DataGridViewImageCellLayout.Zoom;
					((DataGridViewImageColumn)c).SortMode = DataGridViewColumnSortMode.Automatic;
				}
				else
				{
					c = new DataGridViewTextBoxColumn();
				}
				c.DataPropertyName = wctcinfo.label(i);
				c.HeaderText = wctcinfo.title[i];
				c.Name = wctcinfo.label(i);
				c.Width = 100;
				c.MinimumWidth = 26;
				c.ReadOnly = true;
				c.Visible = true;
				c.ValueType = wctcinfo.get_data_type(i);
				if (wctcinfo.get_data_type(i) == typeof(decimal))
				{
					c.DefaultCellStyle.Format = "C2";
				}
				if (i == WebshopCustomerTableColumns.i_id)
				{
					c.Visible = false;
				}
				webshop_page.WebShopCustomersTable.Columns.Add(c);
			}
			
			webshop_page.WebShopCustomersTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			webshop_page.WebShopCustomersTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;
			
			dashboard_page.StockAlertTable.Columns.Clear();
			
			for (int i = 0; i < StockTableColumns.num_columns; ++i)
			{
				tc = new DataGridViewTextBoxColumn();
				tc.DataPropertyName = ktcinfo.label(i);
				tc.HeaderText = ktcinfo.title[i];
				tc.Name = ktcinfo.label(i);
				if (i == StockTableColumns.i_desc)
				{
					tc.Width = 170;
				}
				else if (i == StockTableColumns.i_sales12 || i == StockTableColumns.i_sales6 || i == StockTableColumns.i_sales3)
				{
					tc.Width = 65;
				}
				else if (i == StockTableColumns.i_operating || i == StockTableColumns.i_count || i == StockTableColumns.i_min || i == StockTableColumns.i_moq || i == StockTableColumns.i_leadtime)
				{
					tc.Width = 65;
				}
				else
				{
					tc.Width = 100;
				}
				tc.MinimumWidth = 26;
				tc.ReadOnly = true;
				tc.Visible = true;
				tc.ValueType = ktcinfo.get_data_type(i);
				if (ktcinfo.get_data_type(i) == typeof(decimal))
				{
					tc.DefaultCellStyle.Format = "C2";
				}
				if (i == StockTableColumns.i_id || i == StockTableColumns.i_sell_quantity || i == StockTableColumns.i_built)
				{
					tc.Visible = false;
				}
				dashboard_page.StockAlertTable.Columns.Add(tc);
			}
			
			dashboard_page.StockAlertTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			dashboard_page.StockAlertTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;
			
			suppliers_page.SuppliersTable.Columns.Clear();
			
			for (int i = 0; i < SuppliersTableColumns.num_columns; ++i)
			{
				tc = new DataGridViewTextBoxColumn();
				tc.DataPropertyName = sutcinfo.label(i);
				tc.HeaderText = sutcinfo.title[i];
				tc.Name = sutcinfo.label(i);
				tc.Width = 100;
				tc.MinimumWidth = 26;
				tc.ReadOnly = true;
				tc.Visible = true;
				tc.ValueType = sutcinfo.get_data_type(i);
				if (sutcinfo.get_data_type(i) == typeof(decimal))
				{
					tc.DefaultCellStyle.Format = "C2";
				}
				if (i == SuppliersTableColumns.i_id)
				{
					tc.Visible = false;
				}
				suppliers_page.SuppliersTable.Columns.Add(tc);
			}
			
			suppliers_page.SuppliersTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			suppliers_page.SuppliersTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;
			
			suppliers_page.PurchaseOrdersTable.Columns.Clear();
			
			for (int i = 0; i < PurchaseOrdersTableColumns.num_columns; ++i)
			{
				tc = new DataGridViewTextBoxColumn();
				tc.DataPropertyName = potcinfo.label(i);
				tc.HeaderText = potcinfo.title[i];
				tc.Name = potcinfo.label(i);
				tc.Width = 100;
				tc.MinimumWidth = 26;
				tc.ReadOnly = true;
				tc.Visible = true;
				tc.ValueType = potcinfo.get_data_type(i);
				if (potcinfo.get_data_type(i) == typeof(decimal))
				{
					tc.DefaultCellStyle.Format = "C2";
				}
				if (i == PurchaseOrdersTableColumns.i_id)
				{
					tc.Visible = false;
				}
				suppliers_page.PurchaseOrdersTable.Columns.Add(tc);
			}
			
			suppliers_page.PurchaseOrdersTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			suppliers_page.PurchaseOrdersTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;

			trademe_page.CurrentTMAuctionsTable.DataSource = tablesDataSet;
			trademe_page.CurrentTMAuctionsTable.DataMember = "CurrentTMAuctions";
			
			trademe_page.SoldTMAuctionsTable.DataSource = tablesDataSet;
			trademe_page.SoldTMAuctionsTable.DataMember = "SoldTMAuctions";
			
			trademe_page.UnsoldTMAuctionsTable.DataSource = tablesDataSet;
			trademe_page.UnsoldTMAuctionsTable.DataMember = "UnsoldTMAuctions";
			
			sales_page.SalesTable.DataSource = tablesDataSet;
			sales_page.SalesTable.DataMember = "Sales";
			
			cards_page.CardsTable.DataSource = tablesDataSet;
			cards_page.CardsTable.DataMember = "Cards";

			auctions_page.AuctionsTable.DataSource = tablesDataSet;
			auctions_page.AuctionsTable.DataMember = "Auctions";
			
			stock_page.StockTable.DataSource = tablesDataSet;
			stock_page.StockTable.DataMember = "Stock";
			
			webshop_page.WebShopOrdersTable.DataSource = tablesDataSet;
			webshop_page.WebShopOrdersTable.DataMember = "WebShopOrders";
			
			webshop_page.WebShopProductsTable.DataSource = tablesDataSet;
			webshop_page.WebShopProductsTable.DataMember = "WebShopProducts";
			
			webshop_page.WebShopCustomersTable.DataSource = tablesDataSet;
			webshop_page.WebShopCustomersTable.DataMember = "WebShopCustomers";
	
			dashboard_page.StockAlertTable.DataSource = tablesDataSet;
			dashboard_page.StockAlertTable.DataMember = "StockAlert";

			suppliers_page.SuppliersTable.DataSource = tablesDataSet;
			suppliers_page.SuppliersTable.DataMember = "Suppliers";
			
			suppliers_page.PurchaseOrdersTable.DataSource = tablesDataSet;
			suppliers_page.PurchaseOrdersTable.DataMember = "PurchaseOrders";
		}
	}
}
