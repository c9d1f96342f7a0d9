/*
 * Runs whole Sales and Cards jobs on a started program and checks the dataset rows, the grids and
 * the collected messages. Each test takes the form's dataset and pages through get and adds rows
 * with add, which fills defaults and saves the table. It registers with answer<T> how each dialog
 * type is filled, then fires a handler by name with click or call. The fills dictionary and the
 * filling set belong to the test instance and are read by the answer_with callback each time it is
 * asked about a form, so answers registered earlier keep working.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AuctionManager.Tests
{
    // The Sales and Cards pages' jobs as the running program does them from their buttons and menus, on a new profile.
    public class SalesAndCardsTests : Form1Program
    {
        /// <summary>
        /// Fill per dialog type; a second answer for the same type replaces the first.
        /// </summary>
        private readonly Dictionary<Type, Action<Form>> fills = new Dictionary<Type, Action<Form>>();
        /// <summary>
        /// Dialogs whose fill is queued or still running.
        /// </summary>
        private readonly HashSet<Form> filling = new HashSet<Form>();

        // Answers each dialog of type T the program opens with fill. Fill runs after the answering timer's tick,
        // so that a dialog it opens in turn is answered by the next tick.
        private void answer<T>(Action<T> fill) where T : Form
        {
            fills[typeof(T)] = f => fill((T)f);
            // Reassigned on every call, but the callback reads the shared fills dictionary, so
            // every type registered so far stays answered.
            answer_with = f =>
            {
                // A crash form is recorded in messages and cancelled, so an exception in the
                // program shows up in the test's messages.
                if (f is UnhandledExceptionForm crash)
                {
                    messages.Add("Crash: " + crash.exception);
                    crash.DialogResult = DialogResult.Cancel;
                    return true;
                }
                // Returns false for any form that has no registered fill.
                if (!fills.ContainsKey(f.GetType()))
                    return false;
                // HashSet.Add returns false for a dialog that is already queued, so a dialog asked
                // about again meanwhile is not filled twice.
                if (filling.Add(f))
                    f.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            fills[f.GetType()](f);
                        }
                        finally
                        {
                            // Removed even when the fill throws, so a dialog still open
                            // afterwards, such as one whose OK was refused, can be filled again on
                            // a later tick.
                            filling.Remove(f);
                        }
                    }));
                return true;
            };
        }

        private static int[] shown(Form1 form, DataGridView grid, string info, bool selected = false)
        {
            // The ID column's name comes from id_label for the grid's info string; each cell must
            // hold an int or the cast throws.
            string label = id_label(form, info);
            // With selected set, only the selected rows are read; otherwise every row in the grid
            // is read.
            return (selected ? (System.Collections.IEnumerable)grid.SelectedRows : grid.Rows).Cast<DataGridViewRow>().Select(r => (int)r.Cells[label].Value).ToArray();
        }

        // Lets the window run a while, as the filter timer needs.
        private static void pump()
        {
            // About 75 rounds of DoEvents with a 20 ms sleep between them, spread over 1.5 seconds
            // of wall-clock time.
            DateTime end = DateTime.Now.AddSeconds(1.5);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static DataRow add(Form1 form, DataTable table, params object[] values)
        {
            DataRow row = table.NewRow();
            // Every column that is not auto-increment and is still null after NewRow gets a value
            // by type: an empty string, false, today's date, or zero converted to the column's
            // type, such as 0m for a decimal.
            foreach (DataColumn column in table.Columns)
            {
                if (!column.AutoIncrement && row[column] == DBNull.Value)
                    row[column] = column.DataType == typeof(string) ? "" : column.DataType == typeof(bool) ? false
                        : column.DataType == typeof(DateTime) ? (object)DateTime.Today : Convert.ChangeType(0, column.DataType);
            }
            // Values come in name-value pairs: even places hold column names and odd places their
            // values, so an odd count throws on the last name. The pairs override the defaults set
            // above.
            for (int i = 0; i < values.Length; i += 2)
                row[(string)values[i]] = values[i + 1];
            table.Rows.Add(row);
            // Rows.Add assigns any auto-increment ID, which callers read from the returned row.
            // The table is then saved through the form's update_database_table, and the test fails
            // unless that returns true.
            Assert.True((bool)call(form, "update_database_table", table));
            return row;
        }

        [Fact]
        public void A_sale_is_added_with_a_part_from_stock_edited_its_status_changed_flagged_and_deleted()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            SalesPage page = (SalesPage)get(form, "sales_page");
            ((Options)get(form, "options")).sales.restock_part_quantities = true;
            // With restock_part_quantities set, the part's count goes 5, 4, 5: one unit is taken
            // by the new sale and returned when the sale is deleted.
            DataRow part = add(form, db.Stock, "PartNumber", "CAB-01", "Description", "USB cable", "Count", 5, "AverageSalePrice", 5.50m, "GroupID", -1);
            int part_id = (int)part["ID"];
            string label = "Blue teapot";
            // OK is pressed as soon as the dialog opens; the assertions below show that the sale
            // gets the only part in stock.
            answer<SelectPartDialog>(dialog => ((Button)get(dialog, "Button_OK")).PerformClick());
            answer<EditSaleDialog>(dialog =>
            {
                ((TextBox)get(dialog, "TextBox_Label")).Text = label;
                // label is read each time the fill runs. The first pass adds a part; after label
                // changes to the second title, the same fill sets the status to Funds Received
                // instead.
                if (label == "Blue teapot")
                    click(dialog, "Button_AddPart_Click");
                else
                    ((ComboBox)get(dialog, "ComboBox_Status")).SelectedIndex = Sale.Status.FundsReceived;
                ((Button)get(dialog, "Button_OK")).PerformClick();
            });
            click(form, "Button_SaleAdd_Click");
            databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)db.Sales.Select("Label = 'Blue teapot'").Single();
            // One part at its average sale price of 5.50 gives the subtotal.
            Assert.Equal(5.50m, sale.Subtotal);
            Assert.Equal(1, db.SaleParts.Select("SaleID = " + sale.ID + " AND PartID = " + part_id).Single()["Quantity"]);
            Assert.Equal(4, part["Count"]);
            Assert.Equal("Title: Blue teapot", page.Label_SaleTitle.Text);

            label = "Red teapot";
            click(form, "Button_SaleEdit_Click");
            Assert.Equal("Red teapot", sale.Label);
            Assert.Equal(Sale.Status.FundsReceived, sale.Status);
            Assert.Single(db.SaleHistory.Select("SaleID = " + sale.ID + " AND Label = 'Sale Status: Funds Received (User Changed)'"));

            // The status is chosen on the page itself and saved together with the flag by Save,
            // with no dialog.
            page.ComboBox_SaleStatus.SelectedIndex = Sale.Status.Shipped;
            click(form, "flagForFollowupToolStripMenuItem_Click");
            click(form, "Button_SaleSave_Click");
            Assert.Equal(Sale.Status.Shipped, sale.Status);
            Assert.True(sale.Flag);
            Assert.Single(db.SaleHistory.Select("SaleID = " + sale.ID + " AND Label = 'Sale Status: Shipped (User Changed)'"));

            int id = sale.ID;
            click(form, "Button_SaleDelete_Click");
            // The prompt appears in messages, and the sale is deleted after it along with its
            // parts, which brings the cable's count back to 5.
            Assert.Contains(messages, m => m.Contains("Are you sure you want to delete the selected sale?"));
            Assert.Empty(db.Sales.Select("ID = " + id));
            Assert.Empty(db.SaleParts.Select("SaleID = " + id));
            Assert.Equal(5, part["Count"]);
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void A_new_sale_counts_in_its_parts_sales_figures_and_the_stock_alert_lists_a_part_it_took_below_its_level()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            // MinOperating is 1 and the count is 2. The sale takes one, leaving the count equal to
            // the level, and the part is then listed on the dashboard's stock alert.
            DataRow part = add(form, db.Stock, "PartNumber", "CAB-01", "Description", "USB cable", "Count", 2, "MinOperating", 1, "GroupID", -1);
            answer<SelectPartDialog>(dialog => ((Button)get(dialog, "Button_OK")).PerformClick());
            answer<EditSaleDialog>(dialog =>
            {
                click(dialog, "Button_AddPart_Click");
                ((Button)get(dialog, "Button_OK")).PerformClick();
            });

            click(form, "Button_SaleAdd_Click");

            Assert.Equal(1, part["Count"]);
            // The single unit sold counts in each of the 3, 6 and 12 month figures.
            Assert.Equal(new object[] { 1, 1, 1 }, new[] { part["Sales3Months"], part["Sales6Months"], part["Sales12Months"] });
            Assert.Equal(new[] { (int)part["ID"] }, shown(form, ((DashboardPage)get(form, "dashboard_page")).StockAlertTable, "ktcinfo"));
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void The_sales_filter_and_the_date_range_with_statuses_choose_the_sales_shown_and_a_sale_with_no_parts_has_no_stock_to_view()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            SalesPage page = (SalesPage)get(form, "sales_page");
            int card = (int)add(form, db.Cards, "FirstName", "Jane", "LastName", "Smith", "Email", "jane@example.com")["ID"];
            // The first sale carries the card, the second is Complete with no card, and the third
            // is dated two months back.
            int teapot = (int)add(form, db.Sales, "Label", "Blue teapot", "CardID", card, "DayID", -1)["ID"];
            int kettle = (int)add(form, db.Sales, "Label", "Red kettle", "CardID", -1, "Status", Sale.Status.Complete, "DayID", -1)["ID"];
            int cup = (int)add(form, db.Sales, "Label", "Green cup", "CardID", -1, "Date", DateTime.Today.AddMonths(-2), "DayID", -1)["ID"];

            // The lower-case text still finds the sale through its card's last name, leaving only
            // the first sale.
            page.TextBox_SaleFilter.Text = "smith";
            pump();
            Assert.Equal(new[] { teapot }, shown(form, page.SalesTable, "stcinfo"));
            select(form, page.SalesTable, "stcinfo", teapot);
            click(form, "viewStockToolStripMenuItem3_Click");
            Assert.Contains(messages, m => m.Contains("No sale part data could be found for the selected sale(s)"));
            click(form, "Button_ClearSalesFilter_Click");
            pump();
            // With the filter cleared, the older sale is still missing, so the sales shown are
            // also bounded by date; the other two remain.
            Assert.Equal(new[] { teapot, kettle }, shown(form, page.SalesTable, "stcinfo").OrderBy(id => id));

            answer<ChooseDateRange>(dialog =>
            {
                ((DateTimePicker)get(dialog, "DateTimePicker_From")).Value = DateTime.Today.AddMonths(-3);
                ((CheckBox)get(dialog, "CheckBox_Complete")).Checked = false;
                ((Button)get(dialog, "Button_OK")).PerformClick();
            });
            click(form, "Button_SaleMoreFilterOptions_Click");
            // filter_bits holds one bit per status, and 255 has the low eight set; unticking
            // Complete clears its bit. The range reaching three months back brings the older sale
            // in, and the completed sale drops out.
            Assert.Equal(255 & ~(1 << Sale.Status.Complete), ((Options)get(form, "options")).sales.filter_bits);
            Assert.Equal(new[] { teapot, cup }, shown(form, page.SalesTable, "stcinfo").OrderBy(id => id));
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void Open_sales_with_feedback_are_completed_and_shipped_sales_without_placed_feedback_are_selected()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            TrademePage trademe = (TrademePage)get(form, "trademe_page");
            int card = (int)add(form, db.Cards, "LastName", "Smith", "Alias", "jsmith", "Email", "jane@example.com")["ID"];
            int listing = (int)add(form, db.TMSoldListings, "Number", "123456", "BuyerName", "jsmith", "Title", "Blue teapot", "FBReceived", true)["ID"];
            DataRow sale = add(form, db.Sales, "Label", "Blue teapot", "Number", "123456", "CardID", card, "Status", Sale.Status.Shipped, "DayID", -1);
            call(form, "fill_TM_sold_listings_table", true);

            // The sale is Shipped and the listing has no placed feedback set, so the listing's row
            // is the only one selected.
            click(form, "selectShippedSalesWithoutPlacedFeedbackToolStripMenuItem_Click");
            Assert.Equal(new[] { listing }, shown(form, trademe.SoldTMAuctionsTable, "satcinfo", true));

            // The listing shares the sale's number and the card's alias and has feedback received,
            // so the Shipped sale becomes Complete and gets a history entry. A second run finds
            // nothing because the sale is no longer open.
            click(form, "findOpenSalesWithFeedbackToolStripMenuItem_Click");
            Assert.Contains(messages, m => m.Contains("1 sales were found."));
            Assert.Equal(Sale.Status.Complete, sale["Status"]);
            Assert.Single(db.SaleHistory.Select("SaleID = " + sale["ID"] + " AND Label = 'Sale Status: Complete (Feedback Received)'"));
            click(form, "findOpenSalesWithFeedbackToolStripMenuItem_Click");
            Assert.Contains(messages, m => m.Contains("No sales were found"));
            form.Close();
            form.Dispose();
        }
        // File > Export > Selected Sales and Cards ask for the licence, which the stand-in refuses, so the export functions they call are run here,
        // with the MYOB headers that the new database's folder gets with it.
        [Fact]
        public void Sales_and_cards_are_written_to_their_MYOB_files_a_line_per_part_and_a_sale_with_no_card_is_left_out()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            // The address's two lines become the card export's first two address lines.
            DataRow card = add(form, db.Cards, "FirstName", "Jane", "LastName", "Smith", "Address", "1 Main St\nTe Aro\n", "Email", "jane@example.com");
            int cable = (int)add(form, db.Stock, "PartNumber", "CAB-01", "Description", "USB cable", "GroupID", -1)["ID"];
            int plug = (int)add(form, db.Stock, "PartNumber", "PLG-02", "Description", "Plug", "GroupID", -1)["ID"];
            DataRow sale = add(form, db.Sales, "Label", "Blue teapot", "CardID", card["ID"], "DayID", -1);
            DataRow no_card = add(form, db.Sales, "Label", "Red kettle", "CardID", -1, "DayID", -1);
            // sales whose first part, and whose only part, is no longer in stock
            DataRow first_gone = add(form, db.Sales, "Label", "Green cup", "CardID", card["ID"], "DayID", -1);
            DataRow all_gone = add(form, db.Sales, "Label", "Red mug", "CardID", card["ID"], "DayID", -1);
            add(form, db.SaleParts, "SaleID", sale["ID"], "PartID", cable, "Quantity", 2, "Price", 5.50m, "Description", "USB cable");
            add(form, db.SaleParts, "SaleID", sale["ID"], "PartID", plug, "Quantity", 1, "Price", 3m, "Description", "Plug");
            add(form, db.SaleParts, "SaleID", first_gone["ID"], "PartID", 9999, "Quantity", 1, "Price", 1m, "Description", "Gone");
            add(form, db.SaleParts, "SaleID", first_gone["ID"], "PartID", plug, "Quantity", 3, "Price", 3m, "Description", "Plug");
            add(form, db.SaleParts, "SaleID", all_gone["ID"], "PartID", 9999, "Quantity", 1, "Price", 1m, "Description", "Gone");
            string sales = System.IO.Path.Combine(folder, "sales.txt"), cards = System.IO.Path.Combine(folder, "cards.txt");

            // The cardless sale is passed first, yet the first row read back belongs to the carded
            // sale.
            Assert.True((bool)call(form, "export_sales", new[] { no_card, sale, first_gone, all_gone }, sales));
            Assert.True((bool)call(form, "export_cards", new[] { card }, cards));

            string[][] rows = read_export(form, sales, "myob_sales_headers.txt");
            // Every line's journal memo is the card's last and first names after "Sale;". Rows 1
            // and 2 are the first sale's parts, each total being quantity times price: 2 × 5.50 =
            // $11.00 and 1 × 3 = $3.00. Row 4 is the plug of the sale whose first part is missing,
            // 3 × 3 = $9.00, with no line for the missing part. Row 6 is the sale with no part
            // left in stock, written with an empty item number and quantity.
            Assert.Equal(8, rows.Length);
            Assert.Equal(new[] { "Sale; Smith, Jane", "CAB-01", "2", "$11.00" }, field(rows, 1, "Journal Memo", "Item Number", "Quantity", "Inc-GST Total"));
            Assert.Equal(new[] { "Sale; Smith, Jane", "PLG-02", "1", "$3.00" }, field(rows, 2, "Journal Memo", "Item Number", "Quantity", "Inc-GST Total"));
            Assert.Equal(new[] { "Sale; Smith, Jane", "PLG-02", "3", "$9.00" }, field(rows, 4, "Journal Memo", "Item Number", "Quantity", "Inc-GST Total"));
            Assert.Equal(new[] { "Sale; Smith, Jane", "", "" }, field(rows, 6, "Journal Memo", "Item Number", "Quantity"));
            rows = read_export(form, cards, "myob_cards_headers.txt");
            // The card's address is split at its line breaks into the first two address lines.
            Assert.Equal(new[] { "Smith", "Jane", "1 Main St", "Te Aro" }, field(rows, 1, "Co./Last Name", "First Name", "Addr 1 - Line 1", "           - Line 2"));
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void Looking_for_sold_listings_without_sales_finds_the_sale_of_a_buyer_whose_email_has_an_apostrophe()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            // The apostrophes in the last name and email are the case under test: in a
            // DataTable.Select filter, a single quote ends a string literal unless it is doubled.
            int card = (int)add(form, db.Cards, "LastName", "O'Brien", "Alias", "patob", "Email", "pat.o'brien@example.com")["ID"];
            add(form, db.Sales, "Label", "Blue teapot", "Number", "123457", "CardID", card, "DayID", -1);
            add(form, db.TMSoldListings, "Number", "123457", "BuyerName", "patob", "BuyerEmail", "pat.o'brien@example.com", "Title", "Blue teapot");
            call(form, "look_for_sold_listings_without_sales");
            // The test takes an empty id 3 list in the attention queue to mean the listing found
            // its sale.
            Assert.Empty(((AttentionQue)get(form, "attention_que")).get_items(3));
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void A_card_needs_an_email_and_is_added_flagged_edited_filtered_shown_with_its_sales_and_deleted()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            CardsPage page = (CardsPage)get(form, "cards_page");
            string last_name = "Smith", email = "";
            // The fill runs twice. The first pass, with no email, ticks the flag and has its OK
            // refused, then sets email. The next pass, on the same still-open dialog, enters the
            // email and leaves the flag set, so OK succeeds.
            answer<CardDialog>(dialog =>
            {
                ((TextBox)get(dialog, "TextBox_LastName")).Text = last_name;
                ((TextBox)get(dialog, "TextBox_Email")).Text = email;
                if (email == "")
                    click(dialog, "PictureBox_Flag_Click");
                ((Button)get(dialog, "Button_OK")).PerformClick();
                email = "jane@example.com";
            });
            click(form, "Button_CardAdd_Click");
            Assert.Contains(messages, m => m.Contains("You must enter an email address for the card."));
            databaseDataSet.CardsRow card = (databaseDataSet.CardsRow)db.Cards.Select("Email = 'jane@example.com'").Single();
            Assert.Equal("Smith", card.LastName);
            Assert.True(card.Flag);
            Assert.Equal(new[] { card.ID }, shown(form, page.CardsTable, "ctcinfo"));

            // The edit dialog's fill reads last_name when it runs, so the edit saves the new last
            // name.
            last_name = "Brown";
            select(form, page.CardsTable, "ctcinfo", card.ID);
            click(form, "Button_CardEdit_Click");
            Assert.Equal("Brown", card.LastName);

            // The card no longer matches its old last name, and its new one matches in lower case.
            page.TextBox_CardFilter.Text = "Smith";
            pump();
            Assert.Empty(shown(form, page.CardsTable, "ctcinfo"));
            page.TextBox_CardFilter.Text = "brown";
            pump();
            Assert.Equal(new[] { card.ID }, shown(form, page.CardsTable, "ctcinfo"));

            select(form, page.CardsTable, "ctcinfo", card.ID);
            // With no sales for the card a message says so; once a sale is added, the same command
            // shows exactly that sale on the sales page.
            click(form, "findSalesToolStripMenuItem_Click");
            Assert.Contains(messages, m => m.Contains("No sales were found for the selected card(s)."));
            int sale = (int)add(form, db.Sales, "Label", "Blue teapot", "CardID", card.ID, "DayID", -1)["ID"];
            click(form, "findSalesToolStripMenuItem_Click");
            Assert.Equal(new[] { sale }, shown(form, ((SalesPage)get(form, "sales_page")).SalesTable, "stcinfo"));

            int id = card.ID;
            select(form, page.CardsTable, "ctcinfo", id);
            // After deletion the card leaves both the table and the cards grid.
            click(form, "Button_CardDelete_Click");
            Assert.Contains(messages, m => m.Contains("Are you sure you want to delete the selected card?"));
            Assert.Empty(db.Cards.Select("ID = " + id));
            Assert.Empty(shown(form, page.CardsTable, "ctcinfo"));
            form.Close();
            form.Dispose();
        }

        // A Trade Me sale for a flagged card puts this item in the attention queue (add_tm_sale_to_database); its Show Sale filters the sales page to it.
        [Fact]
        public void A_flagged_cards_attention_item_tells_of_the_card_and_shows_its_sale()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            SalesPage page = (SalesPage)get(form, "sales_page");
            int card = (int)add(form, db.Cards, "FirstName", "Jane", "LastName", "Smith", "Email", "jane@example.com", "Flag", true)["ID"];
            int sale = (int)add(form, db.Sales, "Label", "Blue teapot", "Number", "123456", "CardID", card, "DayID", -1)["ID"];
            add(form, db.Sales, "Label", "Red kettle", "Number", "654321", "CardID", -1, "DayID", -1);
            string told = null;
            answer<ProcessFlaggedCardDialog>(dialog =>
            {
                told = ((Label)get(dialog, "Label_Message")).Text;
                ((Button)get(dialog, "Button_Abort")).PerformClick();
            });
            // The card and sale IDs are passed as one array; Abort is pressed once the message has
            // been read.
            call(form, "process_flagged_card", new[] { card, sale });
            Assert.Equal("The card for Jane Smith has been flagged for attention, and has been added to a new sale. Please review the card and sale details.", told);
            pump();
            // The sales filter becomes the sale number and the card's last name joined with AND,
            // which shows this sale and not the other numbered one.
            Assert.Equal("123456 AND Smith", page.TextBox_SaleFilter.Text);
            Assert.Equal(new[] { sale }, shown(form, page.SalesTable, "stcinfo"));
            form.Close();
            form.Dispose();
        }

        // Feedback received on a sold listing puts this item in the attention queue (look_for_feedback); its dialog lists the
        // listings, and those ticked to close complete their sales.
        [Fact]
        public void Received_feedback_lists_its_sold_listing_and_completes_the_sale_ticked_to_close()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            int card = (int)add(form, db.Cards, "FirstName", "Jane", "LastName", "Smith", "Email", "jane@example.com", "Alias", "jsmith")["ID"];
            int sale = (int)add(form, db.Sales, "Label", "Blue teapot", "Number", "200003", "CardID", card, "DayID", -1)["ID"];
            // Feedback of type 3 with text, on a listing whose number and buyer alias match the
            // sale and its card.
            DataRow sold = add(form, db.TMSoldListings, "Number", "200003", "BuyerName", "jsmith", "FBType", 3, "FBText", "Great seller");
            object listed = null;
            answer<ProcessFeedbackDialog>(dialog =>
            {
                listed = ((DataGridView)get(dialog, "dataGridView_Auctions")).Rows[0].Cells["ColumnAuctionNumber"].Value;
                ((CheckBox)get(dialog, "CheckBox_SelectAllClose")).Checked = true;
                ((Button)get(dialog, "Button_OK")).PerformClick();
            });
            // The array is wrapped in an object[], so Invoke passes it as the method's single
            // argument instead of spreading a DataRow[] into the argument list.
            typeof(Form1).GetMethod("process_new_feedback", any).Invoke(form, new object[] { new[] { sold } });
            Assert.Equal("200003", listed);
            Assert.Equal(Sale.Status.Complete, db.Sales.Select("ID = " + sale)[0]["Status"]);
            // Single shows that the completion is the sale's only history entry.
            Assert.Equal("Sale Status: Complete (Feedback Received)", db.SaleHistory.Select("SaleID = " + sale).Single()["Label"]);
            form.Close();
            form.Dispose();
        }
    }
}
