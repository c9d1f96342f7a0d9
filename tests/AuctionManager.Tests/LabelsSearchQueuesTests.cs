/*
 * Drives a running Form1 through reflection to test shipping labels, the global search with F5,
 * the process and attention queues, and the tray menu. The card and sale helpers add rows straight
 * to the form's dataset and save them with update_database_table, and then F5 has to refill the
 * sales grid before the new rows can be selected. Private handlers are invoked by name with click
 * and call. wait pumps the message loop so work posted back to the window lands before an
 * assertion reads grids, queues or files. Each test sets answer_with to click through only the
 * dialogs it expects, and closes and disposes its own form.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CustomControls.ProcessList;
using Xunit;

namespace AuctionManager.Tests
{
    // Shipping labels, the global search and F5, and the two queues with the tray icon, on a new profile.
    public class LabelsSearchQueuesTests : Form1Program
    {
        /// <summary>
        /// Looks the handler up by name with parameter types (object, KeyEventArgs) for key events
        /// and (object, EventArgs) otherwise, then invokes it with a null sender; a null e becomes
        /// EventArgs.Empty.
        /// </summary>
        private static void click(object target, string name, EventArgs e = null) =>
            target.GetType().GetMethod(name, any, null, new[] { typeof(object), e is KeyEventArgs ? typeof(KeyEventArgs) : typeof(EventArgs) }, null)
                .Invoke(target, new object[] { null, e ?? EventArgs.Empty });

        // Lets the window work until done() holds (at most 30 seconds).
        private static bool wait(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Polls every 20 ms and runs DoEvents in between, so timers and invoked UI updates run
            // on this test thread while it waits.
            while (!done() && watch.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // done() is checked once more, so a condition met on the last pass still counts; after
            // 30 seconds this returns false instead of throwing, and the caller's Assert reports
            // the failure.
            return done();
        }

        private static int card(databaseDataSet db, string first, string last, string address)
        {
            databaseDataSet.CardsRow card = (databaseDataSet.CardsRow)db.Cards.NewRow();
            // The ID is the row count plus one, so on an empty table the first card gets 1 and the
            // second gets 2; this stays unique only while rows are just added.
            card.ID = db.Cards.Rows.Count + 1;
            card.FirstName = first;
            card.LastName = last;
            card.Address = address;
            card.City = "Wellington";
            card.PostCode = "6011";
            card.Country = "New Zealand";
            // Every text and flag column is given a value, so the new row carries no nulls.
            card.Contact = card.Alias = card.Email = card.Phone = card.CellPhone = card.Fax = card.Note = "";
            card.Business = card.Rural = card.Flag = false;
            db.Cards.AddCardsRow(card);
            return card.ID;
        }

        private static int sale(databaseDataSet db, string label, int card_id)
        {
            databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)db.Sales.NewRow();
            // Same ID scheme as the cards: the third sale added gets 3.
            sale.ID = db.Sales.Rows.Count + 1;
            // A card_id of -1 makes a sale with no card behind it.
            sale.CardID = card_id;
            sale.Date = DateTime.Now;
            sale.Label = label;
            sale.Number = sale.TrackingNumber = sale.Note = "";
            sale.Subtotal = sale.Total = sale.ShippingCost = 0m;
            sale.Status = sale.ShippingMethodID = sale.Source = sale.DayID = 0;
            sale.Flag = false;
            db.Sales.AddSalesRow(sale);
            return sale.ID;
        }

        // F5 on the sales page: the sales table is filled again after the filter delay.
        private static void refresh_sales(Form1 form, int rows)
        {
            // The sales page is made current first, so that F5 acts on it.
            call(form, "SetCurrentPage", Page.Sales, false);
            click(form, "Form1_KeyDown", new KeyEventArgs(Keys.F5));
            // On a timeout the failure message includes the row count the grid actually reached.
            Assert.True(wait(() => ((SalesPage)get(form, "sales_page")).SalesTable.Rows.Count == rows), "rows " + ((SalesPage)get(form, "sales_page")).SalesTable.Rows.Count);
        }

        // The sales table's column (i_id, i_label, ...) as the window names it.
        private static string sales_column(Form1 form, string field)
        {
            object columns = get(form, "stcinfo");
            // Reads the static field named by field (for example i_label) from the stcinfo object
            // and passes it to label, which gives the column name used to index grid cells.
            return (string)call(columns, "label", columns.GetType().GetField(field).GetValue(null));
        }

        private static void select_sale(Form1 form, int id)
        {
            // The row is selected before update_current_sale runs, so the current sale comes from
            // the new selection.
            call(form, "select_row", ((SalesPage)get(form, "sales_page")).SalesTable, sales_column(form, "i_id"), id);
            call(form, "update_current_sale");
        }

        private static string shown_sale(Form1 form) =>
            (string)((SalesPage)get(form, "sales_page")).SalesTable.Rows.Cast<DataGridViewRow>().Single().Cells[sales_column(form, "i_label")].Value;

        [Fact]
        public void Labels_of_two_sales_wait_in_the_attention_que_and_print_to_the_pdf_printer()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            Options options = (Options)get(form, "options");
            int first = sale(db, "Blue teapot", card(db, "Joe", "Bloggs", "1 Main Road"));
            int second = sale(db, "Red teapot", card(db, "Ann", "Smith", "2 Side Street"));
            // The third sale has no card, which is used to check the error path of the label
            // button.
            int no_card = sale(db, "Green teapot", -1);
            // Cards are saved before the sales that refer to them.
            Assert.True((bool)call(form, "update_database_table", db.Cards));
            Assert.True((bool)call(form, "update_database_table", db.Sales));
            // All three sales, including the one with no card, must appear in the grid before any
            // can be selected.
            refresh_sales(form, 3);

            // The handler confirms with the form's AcceptButton where one is set, and falls back
            // to Button_OK otherwise; any other form gets false.
            answer_with = f =>
            {
                // The label as the card gives it; print the queued labels; Mono's print dialog with the PDF printer chosen
                if (!(f is EditLabelDialog || f is PrintLabelsDialog || f.GetType().DeclaringType == typeof(CommonDialog)))
                    return false;
                ((Button)(f.AcceptButton ?? get(f, "Button_OK"))).PerformClick();
                return true;
            };
            // For the sale with no card, the label button shows an error message and queues
            // nothing.
            select_sale(form, no_card);
            click(form, "Button_SaleShippingLabel_Click");
            Assert.Contains(messages, m => m.Contains("No card information was found!"));
            // Each of the two sales is selected and its label button clicked once.
            foreach (int id in new[] { first, second })
            {
                select_sale(form, id);
                click(form, "Button_SaleShippingLabel_Click");
            }
            ProcessList attention = (ProcessList)get(form, "ProcessList_Attention");
            // Both requests end up as a single attention item that counts the two labels.
            Assert.Equal("Print 2 Shipping Labels", attention.Items.Item(0).Text);

            // New PDFs are looked for in the PDF folder under HOME. The cutoff is set one second
            // back so that a file stamped just before the call still counts as new.
            string pdfs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            DateTime before = DateTime.Now.AddSeconds(-1);
            // The label position is recorded so the test can check that it moves on by one for
            // each printed label, for example from 0 to 2.
            int position = options.labels.position;
            // The item's own function, on this thread: Mono's drawing is not safe for text drawn on two threads at once
            // (the attention que runs it on a thread of its own while this one paints; that corrupted the heap once)
            call(form, "que_shipping_labels", ((AttentionQue)get(form, "attention_que")).items[0].Parameter);
            Assert.Equal(position + 2, options.labels.position);
            // Printing finishes asynchronously, so the test waits up to 30 seconds for a PDF
            // written after the cutoff.
            Assert.True(wait(() => Directory.Exists(pdfs) && Directory.GetFiles(pdfs, "*.pdf").Any(p => File.GetLastWriteTime(p) > before)));
            // Only the files this test wrote are deleted; older PDFs in the folder are left alone.
            foreach (string pdf in Directory.GetFiles(pdfs, "*.pdf").Where(p => File.GetLastWriteTime(p) > before))
                File.Delete(pdf);
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void F5_fills_the_sales_page_again_and_the_global_search_shows_the_sales_and_cards_found()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            SalesPage sales_page = (SalesPage)get(form, "sales_page");
            CardsPage cards_page = (CardsPage)get(form, "cards_page");
            int bloggs = card(db, "Joe", "Bloggs", "1 Main Road");
            // The blue teapot sale has no card, and the red jug sale belongs to Bloggs.
            sale(db, "Blue teapot", -1);
            sale(db, "Red jug", bloggs);
            Assert.True((bool)call(form, "update_database_table", db.Cards));
            Assert.True((bool)call(form, "update_database_table", db.Sales));
            // Rows added straight to the dataset stay out of the grid until F5 refills it.
            Assert.Equal(0, sales_page.SalesTable.Rows.Count);
            refresh_sales(form, 2);

            ToolStripTextBox search = (ToolStripTextBox)get(form, "toolStripTextBox_Search");
            search.Text = "teapot";
            click(form, "toolStripButton_SearchGo_Click");
            // A search result replaces the sale filter text with "Search Results".
            Assert.Equal("Search Results", sales_page.TextBox_SaleFilter.Text);
            // "teapot" matches only the blue teapot sale and no card, so exactly one sale row is
            // shown.
            Assert.Equal("Blue teapot", shown_sale(form));

            // The card and its sale; the sales page, filled last, is the one shown
            search.Text = "bloggs";
            click(form, "toolStripButton_SearchGo_Click");
            Assert.Equal("Search Results", cards_page.TextBox_CardFilter.Text);
            Assert.Single(cards_page.CardsTable.Rows.Cast<DataGridViewRow>());
            Assert.Equal("Red jug", shown_sale(form));
            Assert.Equal(Page.Sales, call(form, "GetCurrentPage"));

            search.Text = "zebra";
            click(form, "toolStripButton_SearchGo_Click");
            // When nothing matches, the only visible feedback is this status bar text, which
            // quotes the search term.
            Assert.Equal("Nothing was found for 'zebra'.", ((ToolStripStatusLabel)get(form, "Status")).Text);
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void The_search_box_and_the_browser_address_box_are_laid_out_as_wide_as_the_designer_makes_them()
        {
            Form1 form = start();
            // The browser page is made current and DoEvents lets layout run before the widths are
            // read.
            call(form, "SetCurrentPage", Page.Browser, false);
            Application.DoEvents();
            Assert.Equal(160, ((ToolStripTextBox)get(form, "toolStripTextBox_Search")).Bounds.Width);
            Assert.Equal(500, ((BrowserPage)get(form, "browser_page")).TextBox_BrowserURL.Bounds.Width);
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void Process_que_items_are_paused_retried_shown_and_removed_in_offline_mode()
        {
            Form1 form = start();
            Options options = (Options)get(form, "options");
            Que que = (Que)get(form, "process_que");
            ProcessList downloads = (ProcessList)get(form, "ProcessList_Downloading");

            // Tray menu: Offline Mode, so the que thread leaves the items alone
            options.general.has_internet = true;
            click(form, "Button_NetConnection_Click");
            Assert.True(options.general.offline);
            Assert.Equal("Disable Offline Mode", ((ToolStripMenuItem)get(form, "notifyEnableOfflineModeToolStripMenuItem")).Text);

            // The two clicks add download items; the test counts them rather than assuming how
            // many each click adds.
            click(form, "updateTrademeCategoriesToolStripMenuItem_Click");
            click(form, "Button_TMUpdate_Click");
            int count = que.Items.Count;
            Assert.True(count > 1);
            // The downloading panel keeps exactly one row per que item, in the same order.
            Assert.Equal(count, downloads.Items.Count);
            Assert.Equal("Download Trade Me Categories", downloads.Items.Item(0).Text);

            click(form, "downloading_pause_all");
            // Pausing all marks every panel row as failed and disables every que item.
            Assert.All(Enumerable.Range(0, count), i => Assert.True(downloads.Items.Item(i).Failed && !que.Items.Get(i).Enabled));
            click(form, "downloading_item_info", new ProcessListEventArgs(downloads.Items.Item(0)));
            Assert.Contains(messages, m => m.Contains("Download Trade Me Categories") && m.Contains("Status: Paused"));
            click(form, "downloading_retry_item", new ProcessListEventArgs(downloads.Items.Item(0)));
            // Retrying one item enables only that item; item 1 stays paused.
            Assert.True(que.Items.Get(0).Enabled && !downloads.Items.Item(0).Failed && !que.Items.Get(1).Enabled);
            click(form, "downloading_retry_all");
            // Retry all reaches the last item as well.
            Assert.True(que.Items.Get(count - 1).Enabled && !downloads.Items.Item(count - 1).Failed);
            click(form, "downloading_remove_item", new ProcessListEventArgs(downloads.Items.Item(0)));
            Assert.Equal(count - 1, que.Items.Count);
            // The removed item leaves both the que and the panel, and the next item moves up to
            // index 0.
            Assert.NotEqual("Download Trade Me Categories", downloads.Items.Item(0).Text);
            click(form, "downloading_remove_all");
            // A total of zero means that both the que and the panel are empty.
            Assert.Equal(0, que.Items.Count + downloads.Items.Count);
            form.Close();
            form.Dispose();
        }

        // Two emails to one buyer and one to another, each removed as the que's thread removes an item it ran.
        [Fact]
        public void Process_que_panel_keeps_a_row_per_item_when_two_items_share_a_label()
        {
            Form1 form = start();
            Que que = (Que)get(form, "process_que");
            ProcessList downloads = (ProcessList)get(form, "ProcessList_Downloading");
            ((Options)get(form, "options")).general.has_internet = true;
            click(form, "Button_NetConnection_Click");

            // The delegates do nothing. Offline mode, switched on above, leaves removal to the
            // explicit process_que_remove calls.
            foreach (string name in new[] { "Ann Smith", "Ann Smith", "Bob Brown" })
                call(form, "process_que_add", new System.Threading.ParameterizedThreadStart(o => { }), name, "Send email to " + name, 15);
            // Three passes. Before each removal the panel's texts must match the que's labels in
            // order, so removing one of the two Ann Smith items must drop one panel row, not both.
            while (que.Items.Count > 0)
            {
                Assert.Equal(Enumerable.Range(0, que.Items.Count).Select(i => que.Items.Get(i).Label),
                    Enumerable.Range(0, downloads.Items.Count).Select(i => downloads.Items.Item(i).Text));
                call(form, "process_que_remove", 0);
                call(form, "update_process_que_list");
            }
            Assert.Equal(0, downloads.Items.Count);
            form.Close();
            form.Dispose();
        }

        // A reminder as the tick timer finds it due: into the attention que, with its taskbar popup message.
        private static void remind(Form1 form, int id, string text) =>
            typeof(Form1).GetMethod("attention_que_add", any).Invoke(form, new object[] {
                Delegate.CreateDelegate(typeof(System.Threading.ParameterizedThreadStart), form, "view_reminder"), id, text, 8 });

        [Fact]
        public void Attention_items_are_removed_or_opened_from_the_popup_and_the_tray_hides_and_restores_the_window()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            AttentionQue que = (AttentionQue)get(form, "attention_que");
            ProcessList attention = (ProcessList)get(form, "ProcessList_Attention");
            CustomControls.TaskbarPopup popup = (CustomControls.TaskbarPopup)get(form, "taskbarPopup");
            var popup_messages = (System.Collections.Generic.List<CustomControls.TaskbarPopup.MessageEventArgs>)get(popup, "messages");
            DateTime tomorrow = DateTime.Today.AddDays(1);
            foreach (string text in new[] { "Ring the courier", "Order boxes", "Pay the rent" })
                db.Reminders.Rows.Add(db.Reminders.Rows.Count + 1, tomorrow, 24, true, false, text, -1, -1, -1);
            Assert.True((bool)call(form, "update_database_table", db.Reminders));
            foreach (databaseDataSet.RemindersRow reminder in db.Reminders.Rows)
                remind(form, reminder.ID, reminder.Text);
            // Each reminder becomes one attention row in the order added, and one popup message,
            // which shows the popup.
            Assert.Equal(3, attention.Items.Count);
            Assert.Equal("Order boxes", attention.Items.Item(1).Text);
            Assert.Equal(3, popup_messages.Count);
            Assert.True(popup.Visible);

            // Removing "Pay the rent" from the panel also removes it from the que.
            click(form, "attention_remove_item", new ProcessListEventArgs(attention.Items.Item(2)));
            Assert.Equal(2, que.count());
            Assert.Equal(2, attention.Items.Count);

            // The popup's message opens the reminder, postponed here by a day
            answer_with = f =>
            {
                if (!(f is ReminderDialog))
                    return false;
                ((Button)get(f, "Button_Postpone")).PerformClick();
                return true;
            };
            int postponed = 1;
            // Picks the popup message whose parameter is reminder 1 ("Ring the courier"); its
            // dialog is answered with Postpone.
            call(form, "TaskbarPopup_MessageClick", popup, popup_messages.Single(m => (int)m.ThreadStartParameter == postponed));
            // The item leaves the que asynchronously, so the test waits for it.
            Assert.True(wait(() => que.count() == 1));
            // Postponing by a day moves NextReminder from tomorrow to the day after.
            Assert.Equal(tomorrow.AddDays(1), db.Reminders.Select("ID = " + postponed).Single()["NextReminder"]);
            Assert.Equal("Order boxes", attention.Items.Item(0).Text);
            // Processing the panel row opens the same dialog, which is answered with Postpone
            // again, so "Order boxes" also moves by a day.
            click(form, "attention_process_item", new ProcessListEventArgs(attention.Items.Item(0)));
            Assert.Equal(0, que.count());
            Assert.Equal(tomorrow.AddDays(1), db.Reminders.Select("Text = 'Order boxes'").Single()["NextReminder"]);

            // The same reminder is added twice, and remove all still clears both copies.
            remind(form, 3, "Pay the rent");
            remind(form, 3, "Pay the rent");
            click(form, "attention_remove_all");
            Assert.Equal(0, que.count() + attention.Items.Count);

            // Tray menu: Hide When Minimized, then Restore of the window hidden (as Form1_Resize hides it when minimized)
            ((ToolStripMenuItem)get(form, "notifyHideWhenMinimizedToolStripMenuItem")).Checked = true;
            click(form, "notifyHideWhenMinimized_Clicked");
            Assert.True(((Options)get(form, "options")).general.hide_when_minimized);
            // The window is hidden by hand, and restoring it must both show it and put it back in
            // the taskbar.
            form.Visible = false;
            click(form, "notifyRestore_Clicked");
            Assert.True(form.Visible && form.ShowInTaskbar);
            form.Close();
            form.Dispose();
        }
    }
}
