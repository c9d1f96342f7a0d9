/*
 * Runs the purchasing side of the main form through xUnit facts: currencies and suppliers, a
 * purchase order made and edited, and a sold-out part that is alerted, ordered from the menu and
 * analysed. Each fact sets answer_with directly and picks dialogs by type, so steps are not kept
 * per type as in answer(). supplier_with_part() seeds a supplier and one part straight into the
 * DataSet and file, then refreshes the grids and the purchase order menu so the program sees them.
 * inside() answers message boxes and the part picker that a dialog opens from within another
 * dialog's answer.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AuctionManager.Tests
{
    // Suppliers, currencies, purchase orders, stock alerts and product analysis as the running program does them from its pages.
    public class PurchasingTests : Form1Program
    {
        /// <summary>
        /// Single() throws unless exactly one row has the ID.
        /// </summary>
        private static DataRow by_id(DataTable table, int id) => table.Select("ID = " + id).Single();

        // Runs what opens a dialog from within the test's answer to another (the answering timer waits meanwhile):
        // a timer of its own says OK to a message box, keeping its text, and Select in the part picker.
        private void inside(Action open)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while the nested
            // dialog's modal loop runs inside open().
            Timer inner = new Timer { Interval = 50 };
            inner.Tick += (s, e) =>
            {
                // Only visible modal forms that are still open (DialogResult None) are answered.
                // ToArray copies the list before any click closes a form.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && f.DialogResult == DialogResult.None).ToArray())
                {
                    // Only forms that have a msgbox_text field are treated as message boxes; their
                    // text is recorded in messages.
                    object text = f.GetType().GetField("msgbox_text", any)?.GetValue(f);
                    if (text != null)
                        messages.Add((string)text);
                    // The part picker gets its OK button. A message box gets its button labelled
                    // "OK". Any other form gets no button and is left alone.
                    Button answer = f is SelectPartDialog ? (Button)get(f, "Button_OK") : f.Controls.OfType<Button>().FirstOrDefault(b => text != null && b.Text == "OK");
                    answer?.PerformClick();
                }
            };
            inner.Start();
            try
            {
                open();
            }
            finally
            {
                // Disposing the timer stops it, even if open() throws.
                inner.Dispose();
            }
        }

        // A supplier with one part on the database, as the supplier and stock dialogs save them; returns the part's ID.
        private static int supplier_with_part(Form1 form, string name)
        {
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            databaseDataSet.SuppliersRow supplier = (databaseDataSet.SuppliersRow)db.Suppliers.NewRow();
            supplier.Name = name;
            // Every required field is filled in. CurrencyID -1 means no currency.
            supplier.Address = supplier.BankDetails = supplier.Note = "";
            supplier.CurrencyID = -1;
            db.Suppliers.Rows.Add(supplier);
            call(form, "update_database_table", db.Suppliers);
            ((databaseDataSetTableAdapters.SuppliersTableAdapter)get(form, "SuppliersTableAdapter")).Fill(db.Suppliers);
            databaseDataSet.StockRow part = (databaseDataSet.StockRow)db.Stock.NewRow();
            // The part number is the first three letters in upper case, so the name needs at least
            // three characters.
            part.PartNumber = name.Substring(0, 3).ToUpper();
            part.Description = "Teapot from " + name;
            part.IsBuilt = false;
            part.Count = part.Min = part.MinOperating = part.LeadTime = 0;
            // MOQ 10 at 2 each is what the purchase order tests below expect: a line of 10
            // totalling 20.
            part.MOQ = 10;
            part.SellQuantity = 1;
            part.SupplierID = (int)db.Suppliers.Select("Name = '" + name + "'").Single()["ID"];
            part.SupplierPartNumber = "";
            part.SupplierPrice = 2m;
            db.Stock.Rows.Add(part);
            call(form, "update_database_table", db.Stock);
            ((databaseDataSetTableAdapters.StockTableAdapter)get(form, "StockTableAdapter")).Fill(db.Stock);
            // Refreshes both grids and rebuilds the create purchase order menu so the new supplier
            // appears in it.
            call(form, "fill_suppliers_table", true);
            call(form, "fill_stock_table", true);
            call(form, "load_create_purchase_order_menu");
            // The part is found by its description, which includes the supplier name.
            return (int)db.Stock.Select("Description = 'Teapot from " + name + "'").Single()["ID"];
        }

        [Fact]
        public void Currencies_are_added_and_suppliers_edited_to_use_one_and_copied()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            DataGridView grid = ((SuppliersPage)get(form, "suppliers_page")).SuppliersTable;
            bool delete = false;
            // Replaces the hook for the whole fact, so the constructor-time crash handling of
            // other fixtures does not apply here.
            answer_with = f =>
            {
                if (f is CurrenciesDialog)
                {
                    DataGridView currencies = (DataGridView)get(f, "CurrenciesTable");
                    // When delete is set, the first currency is selected and its deletion is run
                    // through inside(), so the refusal message is answered and recorded.
                    if (delete)
                    {
                        currencies.CurrentCell = currencies[0, 0];
                        inside(() => click(f, "Button_Delete_Click"));
                    }
                    else
                    {
                        click(f, "Button_Add_Click");
                        // Ends the grid edit that Add started before the new row is written to.
                        currencies.EndEdit();
                        DataRow row = ((DataRowView)currencies.CurrentRow.DataBoundItem).Row;
                        row["Name"] = "AUD";
                        row["ExchangeRate"] = 1.08m;
                    }
                    ((Button)get(f, "Button_OK")).PerformClick();
                    return true;
                }
                if (!(f is EditSupplierDialog))
                    return false;
                ((ComboBox)get(f, "ComboBox_Currency")).Text = "AUD";
                ((TextBox)get(f, "TextBox_Address")).Text = "1 Queen St";
                ((Button)get(f, "Button_OK")).PerformClick();
                return true;
            };
            click(form, "currenciesToolStripMenuItem_Click");
            int aud = (int)db.Currencies.Select("Name = 'AUD'").Single()["ID"];
            Assert.Equal(1.08m, by_id(db.Currencies, aud)["ExchangeRate"]);

            // supplier_with_part returns the part's ID. The supplier is read from that part's
            // SupplierID.
            int made = (int)by_id(db.Stock, supplier_with_part(form, "Teapots Ltd"))["SupplierID"];
            // Selects the supplier's row by its ID column before the edit and copy buttons act on
            // it.
            select(form, grid, "sutcinfo", made);
            click(form, "Button_EditSupplier_Click");
            Assert.Equal(aud, by_id(db.Suppliers, made)["CurrencyID"]);
            Assert.Equal("1 Queen St", by_id(db.Suppliers, made)["Address"]);

            select(form, grid, "sutcinfo", made);
            click(form, "Button_CopySupplier_Click");
            // The copy keeps the name and the AUD currency, giving two matching suppliers.
            Assert.Equal(2, db.Suppliers.Select("Name = 'Teapots Ltd' AND CurrencyID = " + aud).Length);

            // With nothing selected, Copy refuses and the supplier count stays at 2.
            grid.ClearSelection();
            click(form, "Button_CopySupplier_Click");
            Assert.Contains(messages, m => m.Contains("Please make a single selection"));
            Assert.Equal(2, db.Suppliers.Rows.Count);

            delete = true;
            click(form, "currenciesToolStripMenuItem_Click");
            // AUD is in use by both suppliers, so the deletion is refused and the currency stays.
            Assert.Contains(messages, m => m.Contains("This currency is used by one or more suppliers and can't be deleted."));
            Assert.Single(db.Currencies.Select("Name = 'AUD'"));
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void A_purchase_order_is_made_with_a_part_edited_and_sets_the_part_supplier_price()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            SuppliersPage page = (SuppliersPage)get(form, "suppliers_page");
            int part = supplier_with_part(form, "Teapots Ltd");
            int supplier = (int)by_id(db.Stock, part)["SupplierID"];
            string price = null;
            answer_with = f =>
            {
                if (!(f is EditPurchaseOrderDialog))
                    return false;
                ((TextBox)get(f, "TextBox_SupplierInvoiceNumber")).Text = "INV-7";
                // The first order adds the part through the picker. On the later edit, the first
                // line's price cell is changed.
                if (price == null)
                    inside(() => click(f, "Button_AddPart_Click"));
                else
                {
                    DataGridView parts = (DataGridView)get(f, "PartsTable");
                    // Column 3 holds the line's price, set here as text.
                    parts[3, 0].Value = price;
                    // Setting a cell's Value from code does not end an edit, so the handler that
                    // recalculates after an edit is invoked by hand.
                    f.GetType().GetMethod("PartsTable_CellEndEdit", any).Invoke(f, new object[] { parts, new DataGridViewCellEventArgs(3, 0) });
                }
                ((Button)get(f, "Button_OK")).PerformClick();
                return true;
            };
            // With no supplier selected, New Purchase Order refuses and nothing is added.
            page.SuppliersTable.ClearSelection();
            click(form, "Button_NewPurchaseOrder_Click");
            Assert.Contains(messages, m => m.Contains("Please select a single supplier"));
            Assert.Empty(db.PurchaseOrders.Rows);

            select(form, page.SuppliersTable, "sutcinfo", supplier);
            click(form, "Button_NewPurchaseOrder_Click");
            DataRow order = db.PurchaseOrders.Select("SupplierID = " + supplier).Single();
            DataRow line = db.PurchaseOrderParts.Select("PurchaseOrderID = " + order["ID"]).Single();
            Assert.Equal("INV-7", order["SupplierInvoiceNo"]);
            // The part was added at its MOQ of 10 and supplier price of 2, so the total is 10 × 2
            // = 20.
            Assert.Equal(20m, order["Total"]);
            Assert.Equal(new object[] { part, 10, 2m }, new[] { line["PartID"], line["Quantity"], line["Price"] });
            // With one order at 2, the part's average purchase price is 2.
            Assert.Equal(2m, by_id(db.Stock, part)["AveragePurchasePrice"]);

            price = "2.5";
            select(form, page.PurchaseOrdersTable, "potcinfo", (int)order["ID"]);
            click(form, "Button_EditPurchaseOrder_Click");
            order = by_id(db.PurchaseOrders, (int)order["ID"]);
            // The edited price of 2.5 gives 10 × 2.5 = 25, and the average purchase price follows
            // it to 2.5.
            Assert.Equal(25m, order["Total"]);
            Assert.Equal(2.5m, db.PurchaseOrderParts.Select("PurchaseOrderID = " + order["ID"]).Single()["Price"]);
            Assert.Equal(2.5m, by_id(db.Stock, part)["AveragePurchasePrice"]);

            select(form, page.PurchaseOrdersTable, "potcinfo", (int)order["ID"]);
            click(form, "updatePartSupplierPricesToolStripMenuItem_Click");
            // A new table filled from the adapter shows that the supplier price reached the
            // database file.
            databaseDataSet.StockDataTable saved = new databaseDataSet.StockDataTable();
            ((databaseDataSetTableAdapters.StockTableAdapter)get(form, "StockTableAdapter")).Fill(saved);
            Assert.Equal(2.5m, by_id(saved, part)["SupplierPrice"]);
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void A_part_sold_out_is_alerted_on_the_dashboard_ordered_from_the_alert_and_analysed()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            int part = supplier_with_part(form, "Teapots Ltd");
            int supplier = (int)by_id(db.Stock, part)["SupplierID"];
            // A second supplier with a part that needs no ordering, to check the menu's refusal.
            supplier_with_part(form, "Cups Ltd");
            by_id(db.Stock, part)["Count"] = 3;
            databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)db.Sales.NewRow();
            // -1 for the card and day means the sale is linked to neither.
            sale.CardID = sale.DayID = -1;
            sale.Date = DateTime.Now.Date.AddDays(-7);
            sale.Label = sale.Number = sale.TrackingNumber = sale.Note = "";
            sale.Subtotal = sale.Total = 15m;
            sale.ShippingCost = 0m;
            sale.Status = sale.ShippingMethodID = sale.Source = 0;
            sale.Flag = false;
            db.Sales.Rows.Add(sale);
            call(form, "update_database_table", db.Sales);
            // A sale line of 3 of the part at 5 each, linked to the only sale, which is the one
            // just saved.
            db.SaleParts.Rows.Add(null, part, 3, (int)db.Sales.Rows[0]["ID"], 5m, "Teapot");
            call(form, "update_database_table", db.SaleParts);
            // What saving a sale of the part does: count it out of stock, then refresh the dashboard's stock alerts.
            call(form, "adjust_stock_count", part, -3);
            // The count goes from 3 to 0, and the part shows up as the only stock alert.
            call(form, "fill_stock_alert_table");
            DataGridView alerts = ((DashboardPage)get(form, "dashboard_page")).StockAlertTable;
            Assert.Equal(1, alerts.Rows.Count);
            // The six-month sales figure now counts the 3 sold a week ago.
            Assert.Equal(3, by_id(db.Stock, part)["Sales6Months"]);

            answer_with = f =>
            {
                // The analysis is shown once its Load (which lets the answering timer tick under its progress window) has
                // worked out the totals.
                if (f is ProductAnalysisDialog && ((Label)get(f, "Label_Totals")).Text.StartsWith("Total Sold: 0 "))
                    return true;
                if (f is ProductAnalysisDialog)
                {
                    DataGridView details = (DataGridView)get(f, "dataGridView_PartDetails");
                    // Records the totals label and the first detail row's first two cells, so the
                    // final assertion can check them.
                    messages.Add(((Label)get(f, "Label_Totals")).Text + "; " + details[0, 0].Value + " " + details[1, 0].Value);
                }
                else if (!(f is EditPurchaseOrderDialog))
                    return false;
                ((Button)get(f, "Button_OK")).PerformClick();
                return true;
            };
            ToolStripItemCollection create = ((ToolStripMenuItem)get(form, "createPurchaseOrderToolStripMenuItem")).DropDownItems;
            // The Cups Ltd part is not short, so there is nothing to order from that supplier.
            create.Cast<ToolStripItem>().Single(i => i.Text == "Cups Ltd").PerformClick();
            Assert.Contains(messages, m => m.Contains("There are no parts to order from the selected supplier"));
            // The Teapots part is at 0, so the order takes its MOQ of 10 at 2, for a total of 20.
            create.Cast<ToolStripItem>().Single(i => i.Text == "Teapots Ltd").PerformClick();
            DataRow order = db.PurchaseOrders.Select("SupplierID = " + supplier).Single();
            DataRow line = db.PurchaseOrderParts.Select("PurchaseOrderID = " + order["ID"]).Single();
            Assert.Equal(20m, order["Total"]);
            Assert.Equal(new object[] { part, 10, 2m }, new[] { line["PartID"], line["Quantity"], line["Price"] });

            call(form, "SetCurrentPage", Page.Stock, true);
            DataGridView stock = ((StockPage)get(form, "stock_page")).StockTable;
            // With no selection, Analyse refuses.
            stock.ClearSelection();
            click(form, "Button_Analyse_Click");
            Assert.Contains(messages, m => m.Contains("Please make a single selection"));
            select(form, stock, "ktcinfo", part);
            click(form, "Button_Analyse_Click");
            // 3 sold at 5 each gives $15 sold. The one purchase order gives 10 purchased for $20.
            // The first detail row reads "Items Sold 3".
            Assert.Contains(messages, m => m.StartsWith("Total Sold: 3 ($15), Total Purchased: 10 ($20)") && m.EndsWith("; Items Sold 3"));
            form.Close();
            form.Dispose();
        }
    }
}
