/*
 * Writes selected sales to a delimited text file whose columns come from a header file, and
 * handles the File and Edit menu commands that export cards, sales and purchase orders or edit
 * settings and lookup tables. The export handlers turn the grid selection into an OR filter of ID
 * tests, pass the matching rows to an export routine and report the result through
 * UpdateStatusBarDelegate. Most edit handlers give a dialog direct references to tables of the
 * shared databaseDataSet, so any edits land in place. On OK they save the table with
 * update_database_table while holding a Monitor lock on databaseDataSet, and in most cases they
 * then refill it from its adapter. On cancel, most of them refill the table to drop unsaved edits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Net;
using System.IO;
using System.Threading;
using Microsoft.Win32;


namespace AuctionManager
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds every output row in memory and then writes them in one call to write_csv_file.
        /// Row 0 holds the column names, and each field is placed by finding its name in that row,
        /// so a column missing from the header file is skipped. Each sale gives one row per stock
        /// line, or one row if it has no usable lines, followed by a one-field blank row as a
        /// separator. It returns false for an empty input array or an unreadable header file, and
        /// true otherwise. It may also assign DayID values to the passed rows and save the Sales
        /// table.
        /// </summary>
        private bool export_sales(DataRow[] sales, string filename)
        {
            // Jagged array that grows one row at a time with Array.Resize. ri is the index of the
            // next row to fill.
            string[][] records = null;

            int ri;
            int n;
            int i;
            int j;
            int index;
            float tax_rate;

            DataRow[] selected_card;
            DataRow[] search_rows;
            DataRow[] customer_parts;
            DataRow[] customer_sales_part;
            DataRow[] day_ids;
            DataRow[] arr_custs;
            object max_dayid;

            // Set when any sale gets a new DayID, so the Sales table is written back once after
            // the loop rather than once per sale.
            bool dayid_saved;

            DateTime sale_date;

            string myob_sale_status;

            selected_card = null;
            search_rows = null;
            customer_parts = null;
            customer_sales_part = null;
            day_ids = null;
            max_dayid = null;
            myob_sale_status = null;
            day_ids = null;
            customer_parts = null;
            customer_sales_part = null;
            arr_custs = null;

            if (sales.Length == 0)
            {
                return false;
            }

            // Makes room for the header row. Data rows start at index 1.
            Array.Resize<string[]>(ref records, 1);
            ri = 1;

            // The header file is looked up in the same directory as the database file, not in the
            // program's directory.
            string exe_path = Path.GetDirectoryName(options.general.database_filename);
            records[0] = get_csv_headers(Path.Combine(exe_path, "myob_sales_headers.txt"));
            if (records[0] == null)
            {
                return false;
            }

            // Converts the percentage option to a fraction. For example, 15 becomes 0.15. Every
            // ex-tax and tax amount below divides by (1 + tax_rate), because stored prices and
            // shipping costs include tax.
            tax_rate = (float)(options.general.tax_rate / 100.0);

            dayid_saved = false;
            // When a sale's card cannot be found, the loop moves on without advancing ri. The next
            // sale then resizes and clears that same row, so the skipped sale leaves no line in
            // the file.
            for (n = 0; n < sales.Length; n++)
            {
                // resize and initialize records
                Array.Resize<string[]>(ref records, ri + 1);
                // Every data row is the width of the header row and starts as empty strings, so
                // columns that nothing fills are written as empty fields.
                Array.Resize<string>(ref records[ri], records[0].Length);
                for (i = 0; i < records[ri].Length; i++)
                {
                    records[ri][i] = "";
                }

                // get the card
                selected_card = databaseDataSet.Cards.Select("ID = " + sales[n]["CardID"].ToString());
                if (selected_card.Length == 0)
                {
                    continue;
                }

                // build the array for this sale
                sale_date = (DateTime)sales[n]["Date"];

                // Exact string match against the header names. Spacing and case must match the
                // header file, including the double space in "Invoice  No." and the leading spaces
                // in the terms sub-columns.
                index = Array.IndexOf(records[0], "Date");
                if (index >= 0)
                {
                    records[ri][index] = sale_date.ToShortDateString();
                }

                index = Array.IndexOf(records[0], "Ship Via");
                if (index >= 0)
                {
                    search_rows = databaseDataSet.ShippingMethods.Select("ID = " + sales[n]["ShippingMethodID"].ToString());
                    if (search_rows.Length != 0)
                    {
                        records[ri][index] = (string)search_rows[0]["MYOBShipViaField"];
                    }
                }

                index = Array.IndexOf(records[0], "Comment");
                if (index >= 0)
                {
                    records[ri][index] = Module1.FormatComment(options.myob.comment_format, sales[n], selected_card[0],
                        macro_strings, databaseDataSet.ShippingMethods, databaseDataSet.SaleSource);
                }

                index = Array.IndexOf(records[0], "Journal Memo");
                if (index >= 0)
                {
                    // Gives "Sale; Last, First", or "Sale; First" when the last name is empty.
                    records[ri][index] = "Sale; ";
                    if (((string)selected_card[0]["LastName"]).Length != 0)
                    {
                        records[ri][index] += (string)selected_card[0]["LastName"] + ", ";
                    }
                    records[ri][index] += (string)selected_card[0]["FirstName"];
                }

                index = Array.IndexOf(records[0], "Freight Amount");
                if (index >= 0)
                {
                    // Ex-tax freight is the shipping cost divided by (1 + tax_rate), rounded to 2
                    // places. For example, 11.50 at 0.15 gives 10.00.
                    decimal shipping_cost = (decimal)(float)((float)(decimal)sales[n]["ShippingCost"] / (1.0 + tax_rate));
                    records[ri][index] = Misc.Strings.Decimal2DollarString(shipping_cost, 2);
                }

                index = Array.IndexOf(records[0], "Freight GST Amount");
                if (index >= 0)
                {
                    // The tax part of freight is cost × rate / (1 + rate). For example, 11.50 at
                    // 0.15 gives 1.50, so the two freight fields add back up to the stored cost.
                    decimal shipping_tax = (decimal)(float)((float)(decimal)sales[n]["ShippingCost"] * (tax_rate / (1.0 + tax_rate)));
                    records[ri][index] = Misc.Strings.Decimal2DollarString(shipping_tax, 2);
                }

                index = Array.IndexOf(records[0], "Freight GST Code");
                if (index >= 0)
                {
                    records[ri][index] = options.myob.gst_code;
                }

                index = Array.IndexOf(records[0], "Card ID");
                if (index >= 0)
                {
                    records[ri][index] = Module1.FormatCardId(options.myob.card_format, (int)sales[n]["CardID"]);
                }

                // The invoice number needs a DayID, so DayID values are assigned only when this
                // column is present in the header file.
                index = Array.IndexOf(records[0], "Invoice  No.");
                if (index >= 0)
                {
                    int first_id = 9;
                    arr_custs = databaseDataSet.Sales.Select("Date = " + Misc.Expression.DateTime(sale_date));
                    if (arr_custs.Length != 0)
                    {
                        first_id = (int)arr_custs[0]["ID"];
                        for (i = 1; i < arr_custs.Length; i++)
                        {
                            if ((int)arr_custs[i]["ID"] < first_id)
                            {
                                first_id = (int)arr_custs[i]["ID"];
                            }
                        }
                    }
                    // A DayID counts as missing when it is DBNull or not positive, and then a new
                    // one is assigned.
                    bool has_DayID = false;
                    if (sales[n]["DayID"] != DBNull.Value)
                    {
                        if ((int)sales[n]["DayID"] > 0)
                        {
                            has_DayID = true;
                        }
                    }
                    if (has_DayID == false)
                    {
                        // Finds the highest DayID already used on the same date. For example,
                        // sales on that date with DayIDs 1 and 2 give 2, so this sale gets 3. The
                        // value is written back into the DataTable at once, so a later sale on the
                        // same date in this loop gets the next number.
                        max_dayid = databaseDataSet.Sales.Compute("MAX(DayID)", "(Date = " + Misc.Expression.DateTime(sale_date) + ") AND (DayID IS NOT NULL)");
                        if (max_dayid == DBNull.Value)
                        {
                            max_dayid = -1;
                        }

                        // If no sale on that date has a DayID, the Compute result is DBNull and is
                        // mapped to -1. Both that case and a maximum of zero start numbering at 1.
                        if ((int)max_dayid <= 0)
                        {
                            sales[n]["DayID"] = 1;
                        }
                        else
                        {
                            sales[n]["DayID"] = (int)max_dayid + 1;
                        }

                        dayid_saved = true;
                    }
                    // The format string decides how the date, the sale ID and the DayID appear in
                    // the invoice number.
                    records[ri][index] = Module1.FormatInvoiceNumber(options.myob.invoice_format, sale_date, (int)sales[n]["ID"],
                        (int)sales[n]["DayID"]);
                }

                index = Array.IndexOf(records[0], "Delivery Status");
                if (index >= 0)
                {
                    records[ri][index] = "P";
                }

                // "O" is written when options.myob.export_orders is set, and "I" otherwise.
                myob_sale_status = "I";
                if (options.myob.export_orders)
                {
                    myob_sale_status = "O";
                }
                index = Array.IndexOf(records[0], "Sale Status");
                if (index >= 0)
                {
                    records[ri][index] = myob_sale_status;
                }

                index = Array.IndexOf(records[0], "Category");
                if (index >= 0)
                {
                    records[ri][index] = "Shopfront";
                }

                index = Array.IndexOf(records[0], "Terms - Payment is Due");
                if (index >= 0)
                {
                    records[ri][index] = "1";
                }

                // These terms columns are matched by names that begin with spaces, and each gets a
                // fixed zero.
                index = Array.IndexOf(records[0], "           - Discount Days");
                if (index >= 0)
                {
                    records[ri][index] = "0";
                }

                index = Array.IndexOf(records[0], "           - Balance Due Days");
                if (index >= 0)
                {
                    records[ri][index] = "0";
                }

                index = Array.IndexOf(records[0], "           - % Discount");
                if (index >= 0)
                {
                    records[ri][index] = "0";
                }

                index = Array.IndexOf(records[0], "           - % Monthly Charge");
                if (index >= 0)
                {
                    records[ri][index] = "0";
                }

                // Looks up the sale's Source in the SaleSource table and writes its Label. If no
                // row matches, the field stays empty.
                index = Array.IndexOf(records[0], "Referral Source");
                if (index >= 0)
                {
                    day_ids = databaseDataSet.SaleSource.Select("ID = " + ((int)sales[n]["Source"]).ToString());
                    if (day_ids.Length != 0)
                    {
                        records[ri][index] = (string)day_ids[0]["Label"];
                    }
                }

                // Both salesperson name fields are fixed literals, the same for every sale.
                index = Array.IndexOf(records[0], "Salesperson First Name");
                if (index >= 0)
                {
                    records[ri][index] = "Alex";
                }

                index = Array.IndexOf(records[0], "Salesperson Last Name");
                if (index >= 0)
                {
                    records[ri][index] = "Morrow";
                }

                index = Array.IndexOf(records[0], "GST Code");
                if (index >= 0)
                {
                    records[ri][index] = options.myob.gst_code;
                }

                index = Array.IndexOf(records[0], "Amount Paid");
                if (index >= 0)
                {
                    records[ri][index] = "$0.00";
                }

                // "X" is written in this column for every row, alongside the tax-inclusive prices
                // used below.
                index = Array.IndexOf(records[0], "Inclusive");
                if (index >= 0)
                {
                    records[ri][index] = "X";
                }

                // Each SaleParts row of this sale becomes one line, with the part number taken
                // from the Stock row it points to. A part whose stock row is missing is skipped
                // and adds no line.
                customer_parts = databaseDataSet.SaleParts.Select("SaleID = " + ((int)sales[n]["ID"]).ToString());
                for (i = 0; i < customer_parts.Length; i++)
                {
                    customer_sales_part = databaseDataSet.Stock.Select("ID = " + ((int)customer_parts[i]["PartID"]).ToString());
                    if (customer_sales_part.Length == 0)
                    {
                        continue;
                    }

                    // The first line item writes into the row already prepared for the sale. Each
                    // later item finds ri equal to records.Length, appends a new row and copies
                    // the previous row into it. That way the sale-level fields such as date, card
                    // and invoice repeat on every line before the item fields are overwritten.
                    if (ri == records.Length)
                    {
                        Array.Resize<string[]>(ref records, ri + 1);
                        Array.Resize<string>(ref records[ri], records[0].Length);
                        for (j = 0; j < records[ri].Length; j++)
                        {
                            records[ri][j] = records[ri - 1][j];
                        }
                    }

                    index = Array.IndexOf(records[0], "Item Number");
                    if (index >= 0)
                    {
                        records[ri][index] = (string)customer_sales_part[0]["PartNumber"];
                    }

                    // The Quantity column stores the sale line's own quantity and description, not
                    // the values from the stock record.
                    int quantity = (int)customer_parts[i]["Quantity"];

                    index = Array.IndexOf(records[0], "Quantity");
                    if (index >= 0)
                    {
                        records[ri][index] = "" + quantity;
                    }

                    index = Array.IndexOf(records[0], "Description");
                    if (index >= 0)
                    {
                        records[ri][index] = (string)customer_parts[i]["Description"];
                    }

                    decimal product_price = (decimal)customer_parts[i]["Price"];

                    index = Array.IndexOf(records[0], "Price");
                    if (index >= 0)
                    {
                        // The stored price includes tax. The ex-tax price is price / (1 +
                        // tax_rate) with 4 decimal places. For example, 23.00 at 0.15 gives
                        // 20.0000.
                        decimal product_price_ex = (decimal)(float)((float)product_price / (1.0 + tax_rate));
                        records[ri][index] = Misc.Strings.Decimal2DollarString(product_price_ex, 4);
                    }

                    index = Array.IndexOf(records[0], "Inc-GST Price");
                    if (index >= 0)
                    {
                        records[ri][index] = Misc.Strings.Decimal2DollarString(product_price, 4);
                    }

                    index = Array.IndexOf(records[0], "Discount");
                    if (index >= 0)
                    {
                        records[ri][index] = "0%";
                    }

                    index = Array.IndexOf(records[0], "Total");
                    if (index >= 0)
                    {
                        // The ex-tax line total is price × quantity / (1 + tax_rate), rounded to 2
                        // places. For example, 23.00 × 2 at 0.15 gives 40.00.
                        decimal _total = (decimal)(float)((double)(float)product_price * (double)(float)quantity /
                            (1.0 + tax_rate));
                        records[ri][index] = Misc.Strings.Decimal2DollarString(_total, 2);
                    }

                    index = Array.IndexOf(records[0], "Inc-GST Total");
                    if (index >= 0)
                    {
                        // The inclusive total is worked out entirely in decimal and uses the
                        // default precision of Decimal2DollarString. For example, 23.00 × 2 gives
                        // 46.00.
                        decimal top_val = (decimal)quantity;
                        decimal _iTotal = product_price * top_val;
                        records[ri][index] = Misc.Strings.Decimal2DollarString(_iTotal);
                    }

                    index = Array.IndexOf(records[0], "GST Amount");
                    if (index >= 0)
                    {
                        // The line tax is price × quantity × rate / (1 + rate), with 4 places. For
                        // example, 23.00 × 2 at 0.15 gives 6.0000, which is the difference between
                        // the inclusive and ex-tax totals.
                        decimal _taxval = (decimal)(float)((double)(float)product_price * (double)(float)quantity *
                            (tax_rate / (1.0 + tax_rate)));
                        records[ri][index] = Misc.Strings.Decimal2DollarString(_taxval, 4);
                    }

                    ri++;
                }

                // If the sale had no usable line items, ri still points at the sale's header-only
                // row. This step keeps that row before the separator is added.
                if (ri < records.Length)
                {
                    ri++;
                }

                // Appends a one-field empty row between sales. That row is narrower than the
                // header.
                Array.Resize<string[]>(ref records, ri + 1);
                Array.Resize<string>(ref records[ri], 1);
                records[ri][0] = "";
                ri++;
            }

            // Saves the DayIDs assigned above while holding the dataset lock that the other table
            // updates also take. A failed save is only logged, and the export still goes ahead.
            if (dayid_saved == true)
            {
                Monitor.Enter(databaseDataSet);
                if (update_database_table(databaseDataSet.Sales) == false)
                {
                    log.error("#0615010 - Sales table update failed.");
                }
                Monitor.Exit(databaseDataSet);
            }

            // The file is written even if the DayID save failed. The logged count is the number of
            // sales passed in, including any that were skipped.
            write_csv_file(records, filename);
            log.activity(sales.Length.ToString() + " sales were exported to file");

            return true;
        }

        /// <summary>
        /// Exports every card to a chosen file. An empty export directory falls back to user_path
        /// before the dialog opens.
        /// </summary>
        private void exportCustomersToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog dlgsave;

            if (check_licence(true) == false)
            {
                return;
            }

            dlgsave = new SaveFileDialog();
            dlgsave.Title = "Choose Filename";
            dlgsave.FileName = "cards.txt";
            dlgsave.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (options.general.export_directory.Length < 1)
            {
                options.general.export_directory = user_path;
            }
            dlgsave.InitialDirectory = options.general.export_directory;
            if (dlgsave.ShowDialog() == DialogResult.OK)
            {
                // An empty filter makes DataTable.Select return all rows.
                DataRow[] _cards = databaseDataSet.Cards.Select("");
                if (_cards.Length != 0)
                {
                    if (export_cards(_cards, dlgsave.FileName) == true)
                    {
                        object[] statusParams = { "Cards Exported.", -1 };
                        // Status updates go through Invoke on the form with a message and -1, as
                        // in the other export handlers.
                        this.Invoke(UpdateStatusBarDelegate, statusParams);
                    }
                    else
                    {
                        object[] statusParams = { "Card Export Failed.", -1 };
                        this.Invoke(UpdateStatusBarDelegate, statusParams);
                    }
                }
            }
        }

        /// <summary>
        /// Exports only the cards selected in the cards grid. Unlike the all-cards export, it saves
        /// the folder the user chose as the new export directory.
        /// </summary>
        private void selectedCardsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog dlgsave;
            string filter;
            int n;
            DataRow[] _cards = null;
            DataGridViewSelectedRowCollection slrows = null;

            if (check_licence(true) == false)
            {
                return;
            }

            dlgsave = new SaveFileDialog();
            dlgsave.Title = "Choose Filename";
            dlgsave.FileName = "cards.txt";
            dlgsave.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (options.general.export_directory.Length < 1)
            {
                options.general.export_directory = user_path;
            }
            dlgsave.InitialDirectory = options.general.export_directory;
            if (dlgsave.ShowDialog() == DialogResult.OK)
            {
                options.general.export_directory = Path.GetDirectoryName(dlgsave.FileName);
                filter = "";
                slrows = cards_page.CardsTable.SelectedRows;
                // Builds a filter such as "(ID = 3) OR (ID = 7)" from the ID column of each
                // selected grid row.
                for (n = 0; n < slrows.Count; n++)
                {
                    if (n > 0)
                    {
                        filter += " OR ";
                    }
                    filter += "(ID = " + ((int)slrows[n].Cells[ctcinfo.label(CardTableColumns.i_id)].Value) + ")";
                }
                // With no selection the filter is empty, and Select("") would return every card,
                // so an empty array is used to export nothing.
                _cards = (filter.Length == 0) ? new DataRow[0] : databaseDataSet.Cards.Select(filter);
                if (_cards.Length != 0)
                {
                    if (export_cards(_cards, dlgsave.FileName) == true)
                    {
                        object[] statusParams = { "Cards Exported.", -1 };
                        this.Invoke(UpdateStatusBarDelegate, statusParams);
                    }
                    else
                    {
                        object[] statusParams = { "Card Export Failed.", -1 };
                        this.Invoke(UpdateStatusBarDelegate, statusParams);
                    }
                }
            }
        }

        /// <summary>
        /// Exports the sales selected in the grid through export_sales, which may assign DayIDs. It
        /// then offers to export the cards those sales belong to, using the same dialog object.
        /// </summary>
        private void selectedSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filter;
            SaveFileDialog dlgsave;
            DataRow[] _sales = null;
            DataRow[] _cards = null;
            DataGridViewSelectedRowCollection slrows = null;

            filter = null;

            if (check_licence(true) == false)
            {
                return;
            }

            dlgsave = new SaveFileDialog();
            dlgsave.Title = "Choose Filename";
            dlgsave.FileName = "sales.txt";
            dlgsave.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (options.general.export_directory.Length < 1)
            {
                options.general.export_directory = user_path;
            }
            dlgsave.InitialDirectory = options.general.export_directory;
            if (dlgsave.ShowDialog() == DialogResult.OK)
            {
                options.general.export_directory = Path.GetDirectoryName(dlgsave.FileName);
                filter = "";
                slrows = sales_page.SalesTable.SelectedRows;
                for (int n = 0; n < slrows.Count; n++)
                {
                    if (n > 0)
                    {
                        filter += " OR ";
                    }
                    filter += "(ID = " + ((int)slrows[n].Cells[stcinfo.label(SaleTableColumns.i_id)].Value) + ")";
                }
                _sales = (filter.Length == 0) ? new DataRow[0] : databaseDataSet.Sales.Select(filter);
                if (_sales.Length != 0)
                {
                    if (export_sales(_sales, dlgsave.FileName) == true)
                    {
                        object[] statusParams = { _sales.Length.ToString() + " Sales Exported.", -1 };
                        this.Invoke(UpdateStatusBarDelegate, statusParams);
                        // This offer appears only after a successful sales export, and the card
                        // file is chosen with a second save dialog.
                        if (MessageBox.Show("Export matching cards too?", "Sales Export",
                             MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            dlgsave.FileName = "cards.txt";
                            dlgsave.InitialDirectory = options.general.export_directory;
                            if (dlgsave.ShowDialog() == DialogResult.OK)
                            {
                                filter = "";
                                // Builds an OR filter from each exported sale's CardID. A card
                                // shared by several sales appears more than once, but Select still
                                // returns that row only once.
                                for (int n = 0; n < _sales.Length; n++)
                                {
                                    if (n > 0)
                                    {
                                        filter += " OR ";
                                    }
                                    filter += "(ID = " + ((int)_sales[n]["CardID"]) + ")";
                                }
                                _cards = databaseDataSet.Cards.Select(filter);
                                if (_cards.Length != 0)
                                {
                                    export_cards(_cards, dlgsave.FileName);
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("No sales were found. Please make sure you select at least one sale",
                        "Export Sales Error");
                }
            }
        }

        /// <summary>
        /// Exports the selected purchase orders. Because the selection is checked before the
        /// dialog, the filter built later always has at least one term.
        /// </summary>
        private void selectedPurchaseOrdersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlgsave;
            string filter;
            int n;
            DataRow[] _orders = null;
            DataGridViewSelectedRowCollection slrows = null;

            if (check_licence(true) == false)
            {
                return;
            }

            // Stops with a message when nothing is selected, before any dialog is shown.
            if (suppliers_page.PurchaseOrdersTable.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please make a selection", "Export Purcahse Orders Error");
                return;
            }

            dlgsave = new SaveFileDialog();
            dlgsave.Title = "Choose Filename";
            dlgsave.FileName = "purchase_orders.txt";
            dlgsave.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (options.general.export_directory.Length < 1)
            {
                options.general.export_directory = user_path;
            }
            dlgsave.InitialDirectory = options.general.export_directory;
            if (dlgsave.ShowDialog() == DialogResult.OK)
            {
                options.general.export_directory = Path.GetDirectoryName(dlgsave.FileName);
                filter = "";
                slrows = suppliers_page.PurchaseOrdersTable.SelectedRows;
                for (n = 0; n < slrows.Count; n++)
                {
                    if (n > 0)
                    {
                        filter += " OR ";
                    }
                    filter += "(ID = " + ((int)slrows[n].Cells[potcinfo.label(PurchaseOrdersTableColumns.i_id)].Value) + ")";
                }
                // The ID filter has the same OR form as the card and sale exports. A status
                // message is shown only when export_purchase_orders returns true.
                _orders = databaseDataSet.PurchaseOrders.Select(filter);
                if (_orders.Length != 0)
                {
                    if (export_purchase_orders(_orders, dlgsave.FileName) == true)
                    {
                        object[] statusParams = { _orders.Length.ToString() + " Purchase Orders Exported.", -1 };
                        this.Invoke(UpdateStatusBarDelegate, statusParams);
                    }
                }
                else
                {
                    MessageBox.Show("No sales were found. Please make sure you select at least one sale",
                        "Export Sales Error");
                }
            }
        }

        private void Exit_Clicked(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the options dialog on the shared options object and tables. On OK it saves the
        /// lookup tables it may have changed, reloads views and the profile, and refreshes the
        /// grids.
        /// </summary>
        private void Options_Clicked(object sender, System.EventArgs e)
        {
            OptionsDialog optionsDlg = null;
            ConfigFile cfg;
            string new_profile_file;

            cfg = null;
            Exception ee = null;
            optionsDlg = new OptionsDialog();
            // The dialog gets the live options object and table references, so changes apply
            // directly to this form's state and no copy is made back.
            optionsDlg.options = options;
            optionsDlg.shipping_methods = databaseDataSet.ShippingMethods;
            optionsDlg.email_templates = databaseDataSet.EmailTemplates;
            optionsDlg.webshop_order_status = databaseDataSet.WebshopOrderStatus;
            optionsDlg.cards = databaseDataSet.Cards;
            optionsDlg.stock = databaseDataSet.Stock;
            optionsDlg.sale_sources = databaseDataSet.SaleSource;
            optionsDlg.trademe_feedback = databaseDataSet.TMFeedback;
            optionsDlg.macro_strings = macro_strings;

            if (optionsDlg.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;

                // This step runs whether or not a database is loaded. The table saves below only
                // run when one is.
                update_visible_columns();

                // Each table is saved inside its own lock region. ShippingMethods and
                // WebshopOrderStatus are refilled before the lock is released, so readers that
                // take the lock never see a table half reloaded.
                if (options.general.database_loaded == true)
                {
                    Monitor.Enter(databaseDataSet);
                    if (update_database_table(databaseDataSet.SaleSource) == false)
                    {
                        log.error("#0620010 - Sale sources update failed.");
                    }
                    Monitor.Exit(databaseDataSet);
                    load_sale_sources();

                    Monitor.Enter(databaseDataSet);
                    if (update_database_table(databaseDataSet.ShippingMethods) == false)
                    {
                        log.error("#0620020 - Shipping methods update failed.");
                    }
                    ShippingMethodsTableAdapter.Fill(databaseDataSet.ShippingMethods);
                    Monitor.Exit(databaseDataSet);

                    // editing stays true only while the shipping method list and the current sale
                    // are reloaded, and is reset right after.
                    editing = true;
                    sales_page.load_shipping_methods();
                    update_current_sale();
                    editing = false;

                    Monitor.Enter(databaseDataSet);
                    if (update_database_table(databaseDataSet.WebshopOrderStatus) == false)
                    {
                        log.error("#0620030 - Webshop order status update failed.");
                    }
                    WebshopOrderStatusTableAdapter.Fill(databaseDataSet.WebshopOrderStatus);
                    Monitor.Exit(databaseDataSet);
                }

                // A fresh CookieContainer drops every cookie held from earlier web sessions.
                cookieContainer = new CookieContainer();
                set_window_title();

                try
                {
                    // The profile file is renamed to profile_folder\profile_name.ampf, and the new
                    // path is written to the LastProfile/Filename entry of auction_manager.ini in
                    // app_path. If the move or the ini update throws, the error is logged and the
                    // steps after the failing call are skipped. If the move itself throws,
                    // profile_file keeps its old path.
                    new_profile_file = options.general.profile_folder + @"\" +
                        options.general.profile_name + "." + "ampf";
                    System.IO.File.Move(options.general.profile_file, new_profile_file);
                    options.general.profile_file = new_profile_file;
                    cfg = new ConfigFile();
                    cfg.read_file(app_path + @"\" + "auction_manager.ini");
                    cfg.add_data("LastProfile", "Filename", options.general.profile_file);
                    cfg.write_file(app_path + @"\" + "auction_manager.ini");
                }
                catch (Exception exexex)
                {
                    ee = exexex;
                    log.error("#0620040 - Error renaming the profile file. Error: " + ee.ToString());
                }

                // Settings are saved and the webshop is set up again even when the profile rename
                // failed.
                save_settings();
                setup_webshop();

                // Restarts the walkthrough from the start index only when it is showing, is past
                // its first popup, and the stored index has been reset to 0.
                if (walkthrough.Visible == true &&
                    walkthrough.PopupIndex != 0 &&
                    options.help.walkthrough_index == 0)
                {
                    walkthrough.Stop();
                    walkthrough.Start(options.help.walkthrough_index);
                }

                // Repaints the grids so that column or format changes made in the dialog show at
                // once.
                sales_page.SalesTable.Refresh();
                auctions_page.AuctionsTable.Refresh();
                trademe_page.CurrentTMAuctionsTable.Refresh();
                trademe_page.SoldTMAuctionsTable.Refresh();
                trademe_page.UnsoldTMAuctionsTable.Refresh();
                webshop_page.WebShopOrdersTable.Refresh();
                webshop_page.WebShopProductsTable.Refresh();

                this.Cursor = Cursors.Default;
            }
            else
            {
                // On cancel, refilling these two tables drops edits the dialog made in place. This
                // runs only when a database is loaded.
                if (options.general.database_loaded == true)
                {
                    Monitor.Enter(databaseDataSet);
                    ShippingMethodsTableAdapter.Fill(databaseDataSet.ShippingMethods);
                    WebshopOrderStatusTableAdapter.Fill(databaseDataSet.WebshopOrderStatus);
                    Monitor.Exit(databaseDataSet);
                }
            }
        }

        /// <summary>
        /// Edits email templates and needs a loaded database. Both branches take the lock, so the
        /// shared Fill and Monitor.Exit after them stay balanced. On OK the templates are saved and
        /// then reloaded, and on cancel reloading drops the dialog's edits.
        /// </summary>
        private void toolStripButton_EmailTemplates_Click(object sender, System.EventArgs e)
        {
            EditEmailTemplatesDialog dlg = null;


            if (options.general.database_loaded == false)
            {
                MessageBox.Show("Please load a database first", "No Database Error");
                return;
            }

            dlg = new EditEmailTemplatesDialog();
            dlg.email_templates = databaseDataSet.EmailTemplates;
            dlg.shipping_methods = databaseDataSet.ShippingMethods;
            dlg.sale_sources = databaseDataSet.SaleSource;
            dlg.macro_strings = macro_strings;
            dlg.options = options;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Monitor.Enter(databaseDataSet);
                if (update_database_table(databaseDataSet.EmailTemplates) == false)
                {
                    log.error("#0625010 - Email templates update failed. (save email template as).");
                }
            }
            else
            {
                Monitor.Enter(databaseDataSet);
            }

            EmailTemplatesTableAdapter.Fill(databaseDataSet.EmailTemplates);
            Monitor.Exit(databaseDataSet);
        }

        /// <summary>
        /// Edits the feedback table. On OK it saves and refills the table and rebuilds the feedback
        /// menu built by load_place_feedback_menu. Cancel leaves the table as the dialog left it.
        /// </summary>
        private void trademeFeedbackToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            FeedbackDialog dlg = null;

            if (options.general.database_loaded == false)
            {
                MessageBox.Show("Please load a database first", "No Database Error");
                return;
            }

            dlg = new FeedbackDialog();
            dlg.feedback = databaseDataSet.TMFeedback;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Monitor.Enter(databaseDataSet);
                if (update_database_table(databaseDataSet.TMFeedback) == false)
                {
                    log.error("#0630010 - Trade Me feedback update failed. (edit Trade Me feedback).");
                }
                TMFeedbackTableAdapter.Fill(databaseDataSet.TMFeedback);
                Monitor.Exit(databaseDataSet);

                load_place_feedback_menu();
            }
        }

        /// <summary>
        /// Edits TMShippingOptions using the auction and shipping method tables for reference. Only
        /// TMShippingOptions is saved on OK, and it is refilled in both branches.
        /// </summary>
        private void trademeShippingOptionsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            TMShippingOptionsDialog dlg = null;

            if (options.general.database_loaded == false)
            {
                MessageBox.Show("Please load a database first", "No Database Error");
                return;
            }

            dlg = new TMShippingOptionsDialog();
            dlg.auction_shipping_options = databaseDataSet.AuctionShippingOptions;
            dlg.auctions = databaseDataSet.Auctions;
            dlg.tm_shipping_options = databaseDataSet.TMShippingOptions;
            dlg.shipping_methods = databaseDataSet.ShippingMethods;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Monitor.Enter(databaseDataSet);
                if (update_database_table(databaseDataSet.TMShippingOptions) == false)
                {
                    log.error("#0635010 - Trade Me shipping options update failed.");
                }
                TMShippingOptionsTableAdapter.Fill(databaseDataSet.TMShippingOptions);
                Monitor.Exit(databaseDataSet);
            }
            else
            {
                Monitor.Enter(databaseDataSet);
                TMShippingOptionsTableAdapter.Fill(databaseDataSet.TMShippingOptions);
                Monitor.Exit(databaseDataSet);
            }
        }

        /// <summary>
        /// Uses the same lock pattern as the email template editor: the lock is taken in either
        /// branch, and the table is refilled and the lock released after both. There is no
        /// loaded-database check here.
        /// </summary>
        private void ruralDeliveryNotificationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RuralDeliveryDialog dlg = null;

            dlg = new RuralDeliveryDialog();
            dlg.rural_delivery_keywords = databaseDataSet.RuralDeliveryKeywords;
            dlg.options = options;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Monitor.Enter(databaseDataSet);
                if (update_database_table(databaseDataSet.RuralDeliveryKeywords) == false)
                {
                    log.error("#0640010 - Rural delivery keywords update failed.");
                }
            }
            else
            {
                Monitor.Enter(databaseDataSet);
            }
            RuralDeliveryKeywordsTableAdapter.Fill(databaseDataSet.RuralDeliveryKeywords);
            Monitor.Exit(databaseDataSet);
        }

        /// <summary>
        /// Edits currencies. After a save, the suppliers table is refilled with
        /// fill_suppliers_table(true). On cancel, refilling the currencies table drops the dialog's
        /// edits.
        /// </summary>
        private void currenciesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrenciesDialog dlg = null;

            dlg = new CurrenciesDialog();
            dlg.currencies = databaseDataSet.Currencies;
            dlg.suppliers = databaseDataSet.Suppliers;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Monitor.Enter(databaseDataSet);
                if (update_database_table(databaseDataSet.Currencies) == false)
                {
                    log.error("#0642010 - Currencies update failed.");
                }
                CurrenciesTableAdapter.Fill(databaseDataSet.Currencies);
                Monitor.Exit(databaseDataSet);

                fill_suppliers_table(true);
            }
            else
            {
                Monitor.Enter(databaseDataSet);
                CurrenciesTableAdapter.Fill(databaseDataSet.Currencies);
                Monitor.Exit(databaseDataSet);
            }
        }
    }
}
