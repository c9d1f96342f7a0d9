/*
 * Shows one webshop order read-only. Load looks up the order's status, customer and products by ID
 * with DataTable.Select in the tables the caller hands in. It fills the labels and the customer
 * box, then builds a local table of display strings that the products grid binds to. A lookup that
 * finds no row shows placeholder text instead.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Shows a webshop order: its number, date, status, payment and total, the customer and the products ordered. </summary>
	public partial class ViewWebshopOrder : Form
	{
		public DataRow order;
		public DataTable order_products;
		public DataTable order_status;
		public DataTable products;
		public DataTable customers;

		/// <summary>
		/// Created in Load, where it is used only for the OK button's image.
		/// </summary>
		private Resources resources;

		public ViewWebshopOrder()
		{
			InitializeComponent();
		}

		private void ViewWebshopOrder_Load(object sender, EventArgs e)
		{
			DataTable table;
			DataRow[] rows, product_rows;
			DataRow row;

			resources = new Resources();
			Button_OK.Image = resources.image_button_ok;

			Text = " Webshop Order " + order["Number"];
			Label_Order.Text = "" + order["Number"];
			// A null date shows as empty text; any other date uses the general short date-time
			// pattern of the current culture.
			Label_Date.Text = order["Date"] == DBNull.Value ? "" : ((DateTime)order["Date"]).ToString("g");
			rows = order_status.Select("ID = " + order["Status"]);
			// A status ID with no row in order_status shows as, for example, "Unknown (7)".
			Label_Status.Text = rows.Length > 0 ? "" + rows[0]["Name"] : "Unknown (" + order["Status"] + ")";
			Label_Payment.Text = "" + order["Payment"];
			Label_Total.Text = Misc.Strings.Decimal2DollarString(Misc.Ddb.GetDecimalValue(order, "Total"));

			rows = customers.Select("ID = " + order["CustomerID"]);
			if (rows.Length > 0)
			{
				TextBox_Customer.Text = rows[0]["FirstName"] + " " + rows[0]["LastName"] + Environment.NewLine;
				// The company line is added only when the company field has text, so a customer
				// without one gets no blank line.
				if (Misc.Ddb.GetStrValue(rows[0], "Company").Length > 0)
				{
					TextBox_Customer.Text += rows[0]["Company"] + Environment.NewLine;
				}
				TextBox_Customer.Text += rows[0]["Address"] + Environment.NewLine + rows[0]["City"] + " " + rows[0]["PostCode"] + Environment.NewLine
					+ rows[0]["Country"] + Environment.NewLine + rows[0]["Email"] + Environment.NewLine + rows[0]["Phone"];
			}
			else
			{
				TextBox_Customer.Text = "The customer was not found.";
			}

			// the products ordered
			table = new DataTable("Products");
			// Price and total are stored as strings already formatted as dollars, so the grid
			// shows them exactly as given. Quantity stays an int.
			table.Columns.Add("ColumnPartNumber", typeof(string));
			table.Columns.Add("ColumnName", typeof(string));
			table.Columns.Add("ColumnOptions", typeof(string));
			table.Columns.Add("ColumnQuantity", typeof(int));
			table.Columns.Add("ColumnPrice", typeof(string));
			table.Columns.Add("ColumnTotal", typeof(string));
			rows = order_products.Select("OrderID = " + order["ID"]);
			for (int i = 0; i < rows.Length; i++)
			{
				row = table.NewRow();
				// An order line whose product is no longer in products still shows, with an empty
				// part number and "Unknown product" plus its ID as the name.
				product_rows = products.Select("ID = " + rows[i]["ProductID"]);
				row["ColumnPartNumber"] = product_rows.Length > 0 ? product_rows[0]["PartNumber"] : "";
				row["ColumnName"] = product_rows.Length > 0 ? product_rows[0]["Name"] : "Unknown product " + rows[i]["ProductID"];
				row["ColumnOptions"] = rows[i]["Options"];
				row["ColumnQuantity"] = rows[i]["Quantity"];
				row["ColumnPrice"] = Misc.Strings.Decimal2DollarString(Misc.Ddb.GetDecimalValue(rows[i], "Price"));
				// The line total is worked out from price times quantity rather than read from the
				// order: 12.50 × 3 gives 37.50.
				row["ColumnTotal"] = Misc.Strings.Decimal2DollarString(Misc.Ddb.GetDecimalValue(rows[i], "Price") * Misc.Ddb.GetIntValue(rows[i], "Quantity"));
				table.Rows.Add(row);
			}

			// Each grid column binds through DataPropertyName to the local table column of the
			// same name, so the names here must match the ones added above.
			add_column("ColumnPartNumber", "Part Number", 90);
			add_column("ColumnName", "Product", 200);
			add_column("ColumnOptions", "Options", 100);
			add_column("ColumnQuantity", "Quantity", 55);
			add_column("ColumnPrice", "Price", 60);
			add_column("ColumnTotal", "Total", 60);
			ProductsTable.DataSource = table;
			ProductsTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			ProductsTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;
		}

		private void add_column(string name, string header, int width)
		{
			DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();

			column.HeaderText = header;
			column.DataPropertyName = name;
			column.Name = name;
			column.Width = width;
			ProductsTable.Columns.Add(column);
		}
	}
}
