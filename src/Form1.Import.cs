/*
 * Form1's import and export work. It copies rows from an older database file, reads a Quicken bank
 * statement to mark sales paid, writes purchase orders to a MYOB purchases file, and imports MYOB
 * stock items and webshop product data from CSV files. It also sets the Windows scheduled task.
 * The bank, stock and product imports change rows of databaseDataSet and write the table back with
 * update_database_table while holding the DataSet's monitor. They then refresh the affected grids,
 * log a count and post it to the status bar through UpdateStatusBarDelegate with Invoke.
 * read_import_file and set_value_from_csv serve both CSV imports.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace AuctionManager
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Brings the rows of an older database file into the loaded database, table by table.
		/// Rows keep their IDs (so sales keep their cards and parts); a row whose ID the loaded table
		/// already holds is left as it is.
		/// </summary>
		void import_database(string file)
		{
			OleDbConnection connection = null;
			OleDbConnection loaded_connection = null;
			OleDbDataAdapter adapter = null;
			OleDbCommand command = null;
			DataSet dataSet = null;
			DataTable table = null;
			string columns = null;
			int tableIndex;
			int count;
			object[] status;

			// The file being imported is read here only for its table layouts; the copying itself
			// runs on the loaded database's connection.
			connection = new OleDbConnection(database_connection_string(file));
			try
			{
				connection.Open();
			}
			catch (Exception ex)
			{
				log.error("#0612010 - The database '" + file + "' could not be opened for import. Error: " + ex.Message);
				MessageBox.Show("The database could not be opened. Please ensure it is a valid Auction Manager database file.\nError: " + ex.Message, "Import Database Error");
				return;
			}

			// A second connection to the loaded database's own file. The INSERT runs on it and
			// reaches the other file through Jet's IN clause.
			loaded_connection = new OleDbConnection(database_connection_string(options.general.database_filename));
			loaded_connection.Open();

			count = 0;
			// The loaded DataSet's tables decide what is imported, so a table that only the older
			// file has is never copied.
			for (tableIndex = 0; tableIndex < databaseDataSet.Tables.Count; tableIndex++)
			{
				table = databaseDataSet.Tables[tableIndex];
				// Progress is the share of tables started. For example, table index 3 of 12 gives
				// 3*100/12 = 25 percent.
				status = new object[] { "Importing database (" + table.TableName + ")...", (int)(tableIndex * 100 / databaseDataSet.Tables.Count) };
				this.Invoke(UpdateStatusBarDelegate, status);

				// The columns both databases hold: an older database may lack the newer columns
				adapter = new OleDbDataAdapter();
				command = new OleDbCommand();
				command.CommandText = "SELECT * FROM [" + table.TableName + "]";
				command.Connection = connection;
				adapter.SelectCommand = command;
				dataSet = new DataSet();
				try
				{
					// FillSchema reads only the column layout, not the rows. A table missing from
					// the older file throws here and is skipped.
					adapter.FillSchema(dataSet, SchemaType.Source, table.TableName);
				}
				catch (Exception)
				{
					log.activity("Table '" + table.TableName + "' is not in the imported database.");
					continue;
				}
				// Built in the loaded table's column order, e.g. "[ID], [Label]". The same list
				// names both the INSERT targets and the SELECT sources, so the values line up by
				// position.
				columns = "";
				foreach (DataColumn column in table.Columns)
				{
					if (dataSet.Tables[table.TableName].Columns.Contains(column.ColumnName))
					{
						if (columns.Length > 0)
						{
							columns += ", ";
						}
						columns += "[" + column.ColumnName + "]";
					}
				}

				// Jet copies the rows between the two files itself
				command = new OleDbCommand();
				command.Connection = loaded_connection;
				// The file path is quoted with doubled single quotes inside the IN clause. The NOT
				// IN subquery skips IDs the loaded table already holds, so importing the same file
				// twice adds nothing the second time.
				command.CommandText = "INSERT INTO [" + table.TableName + "] (" + columns + ") SELECT " + columns +
					" FROM [" + table.TableName + "] IN '" + file.Replace("'", "''") + "'" +
					" WHERE [ID] NOT IN (SELECT [ID] FROM [" + table.TableName + "])";
				try
				{
					// A table that fails is logged and the loop goes on to the next one. count
					// sums the rows that each INSERT added.
					count += command.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					log.error("#0612020 - Table '" + table.TableName + "' could not be imported from '" + file + "'. Error: " + ex.Message);
				}
			}
			loaded_connection.Close();
			connection.Close();

			log.activity(count + " rows were imported from the database '" + file + "'");

			// Read the tables again and refresh the pages
			load_database(options.general.database_filename, UpdateStatusBarDelegate);

			status = new object[] { count + " Rows Imported.", -1 };
			this.Invoke(UpdateStatusBarDelegate, status);
		}

		/// <summary>
		/// Reads the deposits of a Quicken (.qif) bank statement, matches them to the open sales and
		/// sets the sales the user confirms as paid.
		/// </summary>
		void import_bank_statement(string file)
		{
			StreamReader sr = null;
			string line;
			DateTime date;
			decimal amount;
			string text;
			DataTable transactions = null;
			DataRow transaction = null;
			DataRow sale = null;
			DataRow[] sales = null;
			int matched;
			BankStatementImportDialog dialog = null;

			// A local table for the dialog, with one row per deposit. It records the sale the
			// deposit was matched to and how; SaleID -1 means no sale.
			transactions = new DataTable("Transactions");
			transactions.Columns.Add("ID", typeof(int));
			transactions.Columns.Add("TransactionDate", typeof(DateTime));
			transactions.Columns.Add("TransactionText", typeof(string));
			transactions.Columns.Add("TransactionAmount", typeof(decimal));
			transactions.Columns.Add("Matched", typeof(int));
			transactions.Columns.Add("SaleText", typeof(string));
			transactions.Columns.Add("SaleID", typeof(int));

			try
			{
				sr = new StreamReader(file);
			}
			catch (Exception ex)
			{
				log.error("#0612030 - The bank statement '" + file + "' could not be read. Error: " + ex.Message);
				MessageBox.Show(ex.Message, "Import Bank Statement Error");
				return;
			}

			// Each transaction is a D(ate), T(otal), P(ayee) and M(emo) line ended by a ^ line
			date = DateTime.MinValue;
			// The fields are gathered across the lines of one transaction and reset at each ^
			// line, so a field missing from a transaction has its reset value, not the previous
			// transaction's.
			amount = 0;
			text = "";
			matched = 0;
			while (!sr.EndOfStream)
			{
				line = sr.ReadLine().Trim();
				if (line.Length == 0)
				{
					continue;
				}
				switch (line[0])
				{
					case 'D':
						// Quicken may put an apostrophe before the year, which becomes a slash
						// before parsing. A date that fails to parse leaves DateTime.MinValue.
						DateTime.TryParse(line.Substring(1).Replace('\'', '/'), out date);
						break;

					case 'T':
					case 'U':
						// T and U lines both carry the amount. When both appear, the later one
						// wins.
						amount = Misc.Strings.DollarString2Decimal(line.Substring(1));
						break;

					case 'P':
					case 'M':
						// Payee and memo lines are joined with one space into the single text that
						// matching reads.
						if (text.Length > 0)
						{
							text += " ";
						}
						text += line.Substring(1).Trim();
						break;

					case '^':
						// Only money received can pay for a sale
						if (amount > 0)
						{
							transaction = transactions.NewRow();
							// IDs number the kept deposits from 0 in file order; deposits that are
							// not positive get no row and no number.
							transaction["ID"] = transactions.Rows.Count;
							transaction["TransactionDate"] = date;
							transaction["TransactionText"] = text;
							transaction["TransactionAmount"] = amount;
							// A match on the amount and the buyer, else on the buyer alone
							transaction["Matched"] = (int)databaseDataSet.TransactionMatched.Matched;
							// Matched is set before each attempt, so it ends up holding the level
							// of the attempt that found the sale, or NotMatched when neither did.
							sale = match_transaction(date, amount, text, false);
							if (sale == null)
							{
								transaction["Matched"] = (int)databaseDataSet.TransactionMatched.PartialMatch;
								sale = match_transaction(date, amount, text, false, true);
							}
							if (sale == null)
							{
								transaction["Matched"] = (int)databaseDataSet.TransactionMatched.NotMatched;
								transaction["SaleText"] = "Select Sale...";
								transaction["SaleID"] = -1;
							}
							else
							{
								matched++;
								transaction["SaleText"] = sale["Label"] + " - " + Misc.Strings.Decimal2DollarString((decimal)sale["Total"]) + " - " + sale["Note"];
								transaction["SaleID"] = sale["ID"];
							}
							transactions.Rows.Add(transaction);
						}
						date = DateTime.MinValue;
						amount = 0;
						text = "";
						break;
				}
			}
			sr.Close();

			log.activity(matched + " out of " + transactions.Rows.Count + " bank transactions were matched to sales");

			dialog = new BankStatementImportDialog();
			dialog.transactions = transactions;
			// The dialog offers only sales below FundsReceived. Status is compared as a number, so
			// this relies on the status values being ordered.
			dialog.sales = databaseDataSet.Sales.Select("Status < " + Sale.Status.FundsReceived);
			dialog.cards = databaseDataSet.Cards;
			if (dialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			// The transactions left in the list pay for the sales they are matched to
			sales = new DataRow[0];
			// Rows the user left with SaleID -1 are skipped here.
			foreach (DataRow row in transactions.Select("SaleID >= 0"))
			{
				foreach (DataRow paid in databaseDataSet.Sales.Select("ID = " + row["SaleID"]))
				{
					// The status check means a sale matched by two deposits is set and listed only
					// once.
					if ((int)paid["Status"] < Sale.Status.FundsReceived)
					{
						paid["Status"] = Sale.Status.FundsReceived;
						Array.Resize<DataRow>(ref sales, sales.Length + 1);
						sales[sales.Length - 1] = paid;
					}
				}
			}
			if (sales.Length == 0)
			{
				return;
			}

			// Only the Sales table is written back. If that fails it is logged, and the history
			// entries below are still added.
			Monitor.Enter(databaseDataSet);
			if (!update_database_table(databaseDataSet.Sales))
			{
				log.error("#0612040 - Sales update failed while importing a bank statement.");
			}
			Monitor.Exit(databaseDataSet);

			for (int i = 0; i < sales.Length; i++)
			{
				log.activity("Sale " + sales[i]["ID"] + " status set to " + Sale.StatusText.FundsReceived + " (bank statement).");
				add_sale_history_entry("Sale Status: " + Sale.StatusText.FundsReceived + " (Bank Statement)", (int)sales[i]["ID"], -1, true);
			}
			// Called after the history entries, so the sales grid shows the new statuses.
			fill_sales_table(true);

			object[] statusParams = { sales.Length + " Sales Set As Paid.", -1 };
			this.Invoke(UpdateStatusBarDelegate, statusParams);
		}

		/// <summary>
		/// Writes purchase orders to a MYOB purchases import file, one line per part.
		/// </summary>
		bool export_purchase_orders(DataRow[] orders, string filename)
		{
			int index;
			string[][] csv_items = null;
			int count;
			string dir;
			DataRow[] suppliers;
			DataRow[] currencies;
			DataRow[] parts;
			DataRow[] stock;

			// Returns false when there are no orders or the header file can't be read; otherwise
			// it writes the file and returns true.
			if (orders.Length == 0)
			{
				return false;
			}

			Array.Resize(ref csv_items, 1);
			count = 1;

			dir = Path.GetDirectoryName(options.general.database_filename);
			// Row 0 holds the headers from myob_purchases_headers.txt in the database's folder.
			// Each field below is placed by finding its header's position, so a value whose header
			// the file lacks is left out of every line.
			csv_items[0] = get_csv_headers(Path.Combine(dir, "myob_purchases_headers.txt"));
			if (csv_items[0] == null)
			{
				return false;
			}

			for (int i = 0; i < orders.Length; i++)
			{
				suppliers = databaseDataSet.Suppliers.Select("ID = " + orders[i]["SupplierID"]);
				currencies = databaseDataSet.Currencies.Select("ID = " + orders[i]["CurrencyID"]);
				parts = databaseDataSet.PurchaseOrderParts.Select("PurchaseOrderID = " + orders[i]["ID"]);

				// The p == 0 test runs the body once for an order with no parts, giving it one
				// line with the order's fields and empty item fields.
				for (int p = 0; p < parts.Length || p == 0; p++)
				{
					Array.Resize(ref csv_items, count + 1);
					// Each line gets as many fields as there are headers, all empty until they are
					// set.
					Array.Resize(ref csv_items[count], csv_items[0].Length);
					for (int j = 0; j < csv_items[count].Length; j++) // Default to empty string
					{
						csv_items[count][j] = "";
					}

					index = Array.IndexOf(csv_items[0], "Co./Last Name");
					if (index >= 0 && suppliers.Length != 0)
					{
						csv_items[count][index] = Misc.Ddb.GetStrValue(suppliers[0], "Name");
					}

					index = Array.IndexOf(csv_items[0], "Purchase #");
					if (index >= 0)
					{
						csv_items[count][index] = Misc.Ddb.GetStrValue(orders[i], "PurchaseNo");
					}

					index = Array.IndexOf(csv_items[0], "Date");
					if (index >= 0)
					{
						// The order date uses the current culture's short date pattern.
						csv_items[count][index] = ((DateTime)orders[i]["Date"]).ToShortDateString();
					}

					index = Array.IndexOf(csv_items[0], "Supplier Invoice #");
					if (index >= 0)
					{
						csv_items[count][index] = Misc.Ddb.GetStrValue(orders[i], "SupplierInvoiceNo");
					}

					index = Array.IndexOf(csv_items[0], "Inclusive");
					if (index >= 0 && Misc.Ddb.GetBoolValue(orders[i], "GST"))
					{
						csv_items[count][index] = "X";
					}

					index = Array.IndexOf(csv_items[0], "Comment");
					if (index >= 0)
					{
						csv_items[count][index] = Misc.Ddb.GetStrValue(orders[i], "Note");
					}

					index = Array.IndexOf(csv_items[0], "Journal Memo");
					if (index >= 0 && suppliers.Length != 0)
					{
						csv_items[count][index] = "Purchase; " + Misc.Ddb.GetStrValue(suppliers[0], "Name");
					}

					index = Array.IndexOf(csv_items[0], "Freight Amount");
					if (index >= 0)
					{
						csv_items[count][index] = Misc.Strings.Decimal2DollarString(Misc.Ddb.GetDecimalValue(orders[i], "Shipping"), 2);
					}

					index = Array.IndexOf(csv_items[0], "Currency Code");
					if (index >= 0 && currencies.Length != 0)
					{
						csv_items[count][index] = Misc.Ddb.GetStrValue(currencies[0], "Name");
					}

					index = Array.IndexOf(csv_items[0], "Exchange Rate");
					if (index >= 0)
					{
						csv_items[count][index] = "" + Misc.Ddb.GetDecimalValue(orders[i], "ExchangeRate");
					}

					index = Array.IndexOf(csv_items[0], "Purchase Status");
					if (index >= 0)
					{
						// Every line is written with Purchase Status "O".
						csv_items[count][index] = "O";
					}

					if (p < parts.Length)
					{
						stock = databaseDataSet.Stock.Select("ID = " + parts[p]["PartID"]);

						index = Array.IndexOf(csv_items[0], "Item Number");
						if (index >= 0 && stock.Length != 0)
						{
							csv_items[count][index] = Misc.Ddb.GetStrValue(stock[0], "PartNumber");
						}

						index = Array.IndexOf(csv_items[0], "Quantity");
						if (index >= 0)
						{
							csv_items[count][index] = "" + Misc.Ddb.GetIntValue(parts[p], "Quantity");
						}

						index = Array.IndexOf(csv_items[0], "Description");
						if (index >= 0)
						{
							csv_items[count][index] = Misc.Ddb.GetStrValue(parts[p], "Description");
						}

						index = Array.IndexOf(csv_items[0], "Price");
						if (index >= 0)
						{
							csv_items[count][index] = Misc.Strings.Decimal2DollarString(Misc.Ddb.GetDecimalValue(parts[p], "Price"), 4);
						}

						index = Array.IndexOf(csv_items[0], "Total");
						if (index >= 0)
						{
							// The total is price times quantity, e.g. 1.2345 × 3 = 3.7035, written
							// to 2 places, while the unit price above keeps 4.
							csv_items[count][index] = Misc.Strings.Decimal2DollarString(Misc.Ddb.GetDecimalValue(parts[p], "Price") * Misc.Ddb.GetIntValue(parts[p], "Quantity"), 2);
						}
					}

					count++;
				}

				// A blank line ends each purchase
				Array.Resize(ref csv_items, count + 1);
				// The separator line holds a single empty field, not one field per header.
				csv_items[count] = new string[] { "" };
				count++;
			}

			write_csv_file(csv_items, filename);
			log.activity(orders.Length + " purchase orders were exported to file");
			return true;
		}

		/// <summary>
		/// File > Import > Stock Items: chooses an exported MYOB inventory file and imports it.
		/// </summary>
		private void stockItemsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string file;

			// Both menu imports need a valid licence first, and a cancelled file dialog imports
			// nothing.
			if (check_licence(true) == false)
			{
				return;
			}

			file = choose_import_file("Select MYOB Inventory File", "Text Files (*.txt;*.csv)|*.txt;*.csv|All Files (*.*)|*.*");
			if (file != null)
			{
				import_stock_items(file);
			}
		}

		/// <summary>
		/// File > Import > Webshop Product Data: chooses a product data file and imports it.
		/// </summary>
		private void webshopProductDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string file;

			if (check_licence(true) == false)
			{
				return;
			}

			file = choose_import_file("Select " + options.webshop.name + " Product Data File", "CSV Files (*.csv)|*.csv|All Files (*.*)|*.*");
			if (file != null)
			{
				import_webshop_products(file);
			}
		}

		/// <summary>
		/// Asks for a file to import; null if none was chosen.
		/// </summary>
		private string choose_import_file(string title, string filter)
		{
			OpenFileDialog file_dialog = null;

			file_dialog = new OpenFileDialog();
			file_dialog.Title = title;
			file_dialog.Filter = filter;
			file_dialog.InitialDirectory = options.general.import_directory;
			if (file_dialog.ShowDialog() != DialogResult.OK)
			{
				return null;
			}
			// The chosen file's folder becomes the starting folder for the next import.
			options.general.import_directory = Path.GetDirectoryName(file_dialog.FileName);
			return file_dialog.FileName;
		}

		/// <summary>
		/// Reads the records of a CSV file to import, the first holding the column headers; null if the
		/// file can't be read or has no key column.
		/// </summary>
		private string[][] read_import_file(string file, string key)
		{
			StreamReader sr = null;
			string[][] items = null;

			try
			{
				sr = new StreamReader(file);
				items = get_items_from_csv(sr);
				sr.Close();
			}
			catch (Exception ex)
			{
				log.error("#0612050 - The file '" + file + "' could not be imported. Error: " + ex.Message);
				MessageBox.Show(ex.Message, "Import Error");
				return null;
			}

			// The key must be one of the headers in the first record. The callers look it up again
			// to get its index.
			if (Array.IndexOf(items[0], key) < 0)
			{
				MessageBox.Show("The file has no '" + key + "' column.", "Import Error");
				return null;
			}
			return items;
		}

		/// <summary>
		/// Adds or updates stock items from an exported MYOB inventory file, matched on their part number.
		/// </summary>
		void import_stock_items(string file)
		{
			string[][] items = null;
			// Pairs of MYOB header and Stock column. When the file lacks a pair's header, or the
			// record's field is empty, the part keeps its current value.
			string[,] fields = { { "Item Name", "Description" }, { "Supplier Item Number", "SupplierPartNumber" },
				{ "Minimum Level", "Min" }, { "Reorder Quantity", "MOQ" }, { "Standard Cost", "SupplierPrice" } };
			int index;
			int added = 0;
			int updated = 0;
			DataRow[] rows = null;
			databaseDataSet.StockRow part = null;

			items = read_import_file(file, "Item Number");
			if (items == null)
			{
				return;
			}
			index = Array.IndexOf(items[0], "Item Number");

			Monitor.Enter(databaseDataSet);
			for (int i = 1; i < items.Length; i++)
			{
				// Records that are too short to hold the item number, or whose item number is
				// blank, are skipped.
				if (items[i].Length <= index || items[i][index].Trim().Length == 0)
				{
					continue;
				}

				// EscapeChars prepares the part number for the quoted Select expression. When
				// there are several matches, the first one is updated.
				rows = databaseDataSet.Stock.Select("PartNumber = '" + Misc.Expression.EscapeChars(items[i][index].Trim()) + "'");
				if (rows.Length != 0)
				{
					part = (databaseDataSet.StockRow)rows[0];
					updated++;
				}
				else
				{
					// The same defaults as a new part has
					part = (databaseDataSet.StockRow)databaseDataSet.Stock.NewRow();
					// New rows get distinct negative IDs in the order they are added: -1, -2, -3.
					// The table is filled again from the database after the write.
					part.ID = -1 - added;
					part.PartNumber = items[i][index].Trim();
					part.Description = "";
					part.IsBuilt = false;
					part.Count = 0;
					part.Min = 0;
					part.MinOperating = 0;
					part.MOQ = 1;
					part.LeadTime = 0;
					part.SellQuantity = 1;
					part.SupplierID = -1;
					part.SupplierPartNumber = "";
					part.SupplierPrice = 0;
					// The row is in the table before the next record is read, so a part number
					// repeated in the file is found by Select and counted as an update, not as a
					// second new part.
					databaseDataSet.Stock.Rows.Add(part);
					added++;
				}

				for (int f = 0; f < fields.GetLength(0); f++)
				{
					int column = Array.IndexOf(items[0], fields[f, 0]);
					if (column >= 0 && column < items[i].Length && items[i][column].Length != 0)
					{
						set_value_from_csv(part, fields[f, 1], items[i][column]);
					}
				}
			}

			if (!update_database_table(databaseDataSet.Stock))
			{
				log.error("#0612060 - Stock update failed while importing stock items.");
			}
			// Refilled from the database while the monitor is still held, so the grids below show
			// the stored rows.
			StockTableAdapter.Fill(databaseDataSet.Stock);
			Monitor.Exit(databaseDataSet);

			fill_stock_table(true);
			fill_stock_alert_table();

			log.activity(added + " stock items were added and " + updated + " updated from the file '" + file + "'");
			object[] statusParams = { added + " Stock Items Added, " + updated + " Updated.", -1 };
			this.Invoke(UpdateStatusBarDelegate, statusParams);
		}

		/// <summary>
		/// Updates webshop products from a CSV file whose headers name the product columns, matched on
		/// their part number. The changed products are marked for upload to the webshop.
		/// </summary>
		void import_webshop_products(string file)
		{
			string[][] items = null;
			int index;
			int updated = 0;
			int unknown = 0;
			DataRow[] rows = null;

			items = read_import_file(file, "PartNumber");
			if (items == null)
			{
				return;
			}
			index = Array.IndexOf(items[0], "PartNumber");

			Monitor.Enter(databaseDataSet);
			for (int i = 1; i < items.Length; i++)
			{
				if (items[i].Length <= index || items[i][index].Trim().Length == 0)
				{
					continue;
				}

				// Products come from the webshop: only those it holds can be updated
				rows = databaseDataSet.WebshopProducts.Select("PartNumber = '" + Misc.Expression.EscapeChars(items[i][index].Trim()) + "'");
				if (rows.Length == 0)
				{
					unknown++;
					continue;
				}

				// Every header that names a WebshopProducts column is copied, except the key and
				// ID. Columns past the end of a short record are skipped.
				for (int column = 0; column < items[0].Length && column < items[i].Length; column++)
				{
					if (column != index && items[0][column] != "ID" && databaseDataSet.WebshopProducts.Columns.Contains(items[0][column]))
					{
						set_value_from_csv(rows[0], items[0][column], items[i][column]);
					}
				}
				// Changed is set even when no value actually differed. When any product was
				// updated, the Products tab is coloured salmon below.
				rows[0]["Changed"] = true;
				updated++;
			}

			if (!update_database_table(databaseDataSet.WebshopProducts))
			{
				log.error("#0612080 - Webshop products update failed while importing product data.");
			}
			Monitor.Exit(databaseDataSet);

			fill_webshop_products_table(true);
			if (updated > 0)
			{
				Color col = Color.Salmon;
				webshop_page.tabPageProducts.BackColor = col;
			}

			log.activity(updated + " " + options.webshop.name + " products were updated from the file '" + file + "'");
			if (unknown > 0)
			{
				MessageBox.Show(unknown + " part numbers in the file are not " + options.webshop.name + " products and were not imported.", "Import Product Data");
			}
			object[] statusParams = { updated + " " + options.webshop.name + " Products Updated.", -1 };
			this.Invoke(UpdateStatusBarDelegate, statusParams);
		}

		/// <summary>
		/// Sets a column of a row from the text of a CSV field.
		/// </summary>
		private void set_value_from_csv(DataRow row, string column, string value)
		{
			// The column's type chooses the parse. ints use ToInt; decimals and doubles use
			// DollarString2Decimal; bools are true only for "true" in any case or "1", so " TRUE "
			// gives true and "yes" gives false. All other types go through SetValue.
			Type t = row.Table.Columns[column].DataType;

			if (t == typeof(int))
			{
				row[column] = Misc.Strings.ToInt(value);
			}
			else if (t == typeof(decimal))
			{
				row[column] = Misc.Strings.DollarString2Decimal(value);
			}
			else if (t == typeof(double))
			{
				row[column] = (double)Misc.Strings.DollarString2Decimal(value);
			}
			else if (t == typeof(bool))
			{
				row[column] = value.Trim().ToLower() == "true" || value.Trim() == "1";
			}
			else
			{
				Misc.Ddb.SetValue(row, column, value, row.Table);
			}
		}

		/// <summary>
		/// Sets the scheduled task that starts the program while it is closed, at the next time an
		/// auction is scheduled to load. Returns false if the task could not be set.
		/// </summary>
		private bool setup_task_scheduler()
		{
			TaskScheduler.Task ams_task;
			TaskScheduler.ScheduledTasks sched_tasks;
			DataRow[] times;

			try
			{
				// The existing task is cleared first, so with the scheduler disabled no task is
				// left and the method still returns true.
				clear_task_scheduler();
				if (!options.automation.scheduler_enabled)
				{
					return true;
				}

				sched_tasks = new TaskScheduler.ScheduledTasks();
				// Opened by name and created if missing, then set to run this program under the
				// account given in the options.
				ams_task = sched_tasks.OpenTask("Auction Manager");
				if (ams_task == null)
				{
					ams_task = sched_tasks.CreateTask("Auction Manager");
				}
				ams_task.ApplicationName = Application.ExecutablePath;
				ams_task.SetAccountInformation(options.automation.scheduler_username, options.automation.scheduler_password);

				if (options.automation.enable_auction_scheduling)
				{
					// Only the earliest enabled time still in the future becomes a one-time
					// trigger. With none, the task is saved without a trigger.
					times = databaseDataSet.AuctionScheduledTimes.Select("(Time > " + Misc.Expression.DateTime(DateTime.Now) + ") AND (Enabled = 'true')", "Time ASC");
					if (times.Length != 0)
					{
						ams_task.Triggers.Add(new TaskScheduler.RunOnceTrigger((DateTime)times[0]["Time"]));
					}
				}

				ams_task.Save();
				ams_task.Close();
			}
			catch (Exception ex)
			{
				// Any failure, including one in clear_task_scheduler, is logged and returned as
				// false.
				log.error("#0612090 - The scheduled task could not be set. Error: " + ex.Message);
				return false;
			}
			return true;
		}
	}
}
