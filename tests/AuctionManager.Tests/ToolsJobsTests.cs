/*
 * Drives the main form through Tools-menu work on a fresh profile from start(). The jobs covered
 * are reminders, the attention queue, mailing lists and mail sent to them, the backup offered on
 * close, and database verify and repair. Private fields and handlers are reached by reflection
 * through get, call, click and invoke. Each step sets answer_with to a handler that recognises the
 * dialogs it expects by type and queues its clicks with BeginInvoke. Tests then assert on data set
 * rows, queue items, the recorded messages or the files written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CustomControls.ProcessList;
using Xunit;

namespace AuctionManager.Tests
{
    // The Tools menu's jobs (mailing lists, reminders, database verify) and the database backup on close, on a new profile.
    public class ToolsJobsTests : Form1Program
    {
        /// <summary>
        /// Dialogs whose answer has already been queued, so a handler that sees the same dialog
        /// again does not queue a second answer.
        /// </summary>
        private readonly HashSet<Form> answered = new HashSet<Form>();

        // Calls the overload whose parameters take the arguments as they are.
        private static object invoke(object target, string name, params object[] args) =>
            target.GetType().GetMethods(any).Single(m => m.Name == name && m.GetParameters().Length == args.Length &&
                m.GetParameters().Zip(args, (p, a) => p.ParameterType.IsInstanceOfType(a)).All(taken => taken)).Invoke(target, args);

        // Answers a dialog once, after the answering tick, so the dialogs the answer opens are answered in turn.
        private bool answer_once(Form dialog, Action answer)
        {
            // Add returns false for a dialog already in the set, so the answer is queued only on
            // the first call. True is returned either way, so the caller treats the dialog as
            // handled.
            if (answered.Add(dialog))
                dialog.BeginInvoke(answer);
            return true;
        }

        // Types the file name into the file dialog the program opens and presses its Open or Save button.
        private bool choose_file(Form dialog, string file)
        {
            // The private owner field leads from the shown window back to the FileDialog that made
            // it. Any other window, including one with no such field (the ?. gives null), returns
            // false so the handler can go on to its next case.
            object owner = dialog.GetType().GetField("owner", any)?.GetValue(dialog);
            if (!(owner is FileDialog))
                return false;
            return answer_once(dialog, () =>
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", any).GetValue(owner)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", any).GetValue(owner)).PerformClick();
            });
        }

        // Selects a grid's row as the user's click on it does.
        private static void pick(Form dialog, string grid, int row)
        {
            // Any cell of the row makes the row current, so the first one is used. The row index
            // must exist, or Rows throws.
            DataGridView table = (DataGridView)get(dialog, grid);
            table.CurrentCell = table.Rows[row].Cells[0];
        }

        /// <summary>
        /// Saves a Smith card with the given first name and e-mail, refills the cards table, and
        /// returns the ID the saved row has there.
        /// </summary>
        private static int add_card(Form1 form, string first_name, string email)
        {
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            DataRow card = db.Cards.NewRow();
            // Each column that is not auto-increment first gets false or an empty string, so no
            // field is left null when the row is saved. The ID column is the one left out.
            foreach (DataColumn column in db.Cards.Columns)
                if (!column.AutoIncrement)
                    card[column] = column.DataType == typeof(bool) ? (object)false : "";
            card["FirstName"] = first_name;
            card["LastName"] = "Smith";
            card["Email"] = email;
            db.Cards.Rows.Add(card);
            Assert.True((bool)call(form, "update_database_table", db.Cards));
            call(form, "fill_cards_table", false);
            // The ID is read back from the refilled table by e-mail. Each card in a test has its
            // own e-mail, so Single finds exactly one row.
            return (int)db.Cards.Select("Email = '" + email + "'").Single()["ID"];
        }

        [Fact]
        public void A_reminder_is_added_edited_and_deleted_from_the_tools_menu_and_a_cancelled_delete_keeps_it()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            string text = "Ring the courier";
            // This handler fills the reminder dialog and confirms it. It is kept as edit and
            // reused later for the ReminderDialogs that the list's Edit and Add buttons open.
            answer_with = f => f is ReminderDialog && answer_once(f, () =>
            {
                ((TextBox)get(f, "TextBox_Reminder")).Text = text;
                ((Button)get(f, "Button_OK")).PerformClick();
            });
            click(form, "addReminderToolStripMenuItem_Click");
            databaseDataSet.RemindersRow reminder = db.Reminders.Rows.Cast<databaseDataSet.RemindersRow>().Single();
            Assert.Equal("Ring the courier", reminder.Text);
            Assert.True(reminder.ID >= 0);

            Func<Form, bool> edit = answer_with;
            text = "Ring the post office";
            // edit is tried first, so the ReminderDialog opened by Button_Edit_Click gets the new
            // text. The list dialog is then closed with OK.
            answer_with = f => edit(f) || f is ViewRemindersDialog && answer_once(f, () =>
            {
                pick(f, "RemindersTable", 0);
                click(f, "Button_Edit_Click");
                ((Button)get(f, "Button_OK")).PerformClick();
            });
            click(form, "viewRemindersToolStripMenuItem_Click");
            Assert.Equal("Ring the post office", db.Reminders.Rows.Cast<databaseDataSet.RemindersRow>().Single().Text);

            // The handler captures the variable close rather than its value. Changing close later
            // makes the same handler close the list with Cancel on this visit and OK on the next.
            string close = "Button_Cancel";
            answer_with = f => f is ViewRemindersDialog && answer_once(f, () =>
            {
                pick(f, "RemindersTable", 0);
                click(f, "Button_Delete_Click");
                ((Button)get(f, close)).PerformClick();
            });
            click(form, "viewRemindersToolStripMenuItem_Click");
            Assert.Contains(messages, m => m.Contains("You will lose your changes. Are you sure?"));
            // The cancelled visit asked for confirmation and kept the reminder: it is still the
            // one row not marked Deleted.
            Assert.Single(db.Reminders.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted));

            close = "Button_OK";
            click(form, "viewRemindersToolStripMenuItem_Click");
            // Closing with OK keeps the deletion, and no row is left in the table.
            Assert.Empty(db.Reminders.Rows);

            // reminders added and copied in one visit to the list each get an ID of their own
            answer_with = edit;
            // The list dialog is built and shown here directly, so its Add and Copy handlers can
            // be clicked in turn. edit answers each ReminderDialog they open.
            using (ViewRemindersDialog view = new ViewRemindersDialog { reminders = db.Reminders, options = (Options)get(form, "options") })
            {
                view.Show();
                click(view, "Button_Add_Click");
                click(view, "Button_Add_Click");
                pick(view, "RemindersTable", 0);
                click(view, "Button_Copy_Click");
                // Two adds and one copy make three reminders, and their three IDs must all differ.
                Assert.Equal(3, db.Reminders.Rows.Cast<databaseDataSet.RemindersRow>().Select(r => r.ID).Distinct().Count());
            }
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void A_due_reminder_reaches_the_attention_queue_and_opening_it_can_remove_it()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            // The reminder fell due an hour ago. Values go in column order, with null in the ID's
            // place.
            db.Reminders.Rows.Add(null, DateTime.Now.AddHours(-1), 24, false, false, "Pay the courier", -1, -1, -1);
            Assert.True((bool)call(form, "update_database_table", db.Reminders));
            // Refilling reads back the ID the saved row was given, which the queue item is then
            // built with.
            invoke(get(form, "RemindersTableAdapter"), "Fill", db.Reminders);
            int id = db.Reminders.Rows.Cast<databaseDataSet.RemindersRow>().Single().ID;

            // What the tick timer does for each due reminder (tick_timer_function returns before it while the licence is not valid).
            invoke(form, "attention_que_add", Delegate.CreateDelegate(typeof(ParameterizedThreadStart), form, "view_reminder"), id, "Pay the courier", 8);
            ProcessList attention = (ProcessList)get(form, "ProcessList_Attention");
            Assert.Equal(1, attention.Items.Count);

            answer_with = f => f is ReminderDialog && answer_once(f, () => ((Button)get(f, "Button_OK")).PerformClick());
            // Processing the queued item opens its reminder. OK there leads to the removal
            // question, after which both the row and the queue item must be gone.
            invoke(form, "attention_process_item", attention, new ProcessListEventArgs(attention.Items.Item(0)));
            Assert.Contains(messages, m => m.Contains("Are you sure you want to remove the reminder?"));
            Assert.Empty(db.Reminders.Rows);
            Assert.Equal(0, attention.Items.Count);
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void A_mailing_list_gets_cards_from_its_dialog_and_both_menus_and_a_template_sent_to_it_is_queued()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            // Two cards with distinct e-mails, so the "jane@" filter later leaves only Jane's
            // card.
            int jane = add_card(form, "Jane", "jane@example.com");
            int john = add_card(form, "John", "john@example.com");
            // The template's fields use [Card.Field] placeholders, which the queued item's label
            // shows filled from Jane's card.
            databaseDataSet.EmailTemplatesRow template = (databaseDataSet.EmailTemplatesRow)db.EmailTemplates.NewRow();
            template.Label = "News";
            template.ToName = "[Card.FirstName] [Card.LastName]";
            template.ToEmail = "[Card.Email]";
            template.Subject = "New teapots";
            template.Body = "Hi [Card.FirstName]";
            db.EmailTemplates.Rows.Add(template);
            Assert.True((bool)call(form, "update_database_table", db.EmailTemplates));

            // One handler serves the whole nested chain. The lists dialog adds a list, which opens
            // the list editor. Its Add, pressed twice, opens the card picker twice. Picking Jane a
            // second time gives the "already been added" message. Sending mail opens the template
            // chooser.
            answer_with = f =>
            {
                if (f is SelectCardDialog)
                    return answer_once(f, () =>
                    {
                        ((TextBox)get(f, "TextBox_Filter")).Text = "jane@";
                        // With the filter applied, Jane's card is row 0 of the grid.
                        pick(f, "DataGridView_Cards", 0);
                        ((Button)get(f, "Button_OK")).PerformClick();
                    });
                if (f is EditMailingListDialog)
                    return answer_once(f, () =>
                    {
                        ((TextBox)get(f, "TextBox_Label")).Text = "Teapot buyers";
                        click(f, "Button_Add_Click");
                        click(f, "Button_Add_Click");
                        ((Button)get(f, "Button_OK")).PerformClick();
                    });
                if (f is SendMailDialog)
                    return answer_once(f, () =>
                    {
                        ((ComboBox)get(f, "ComboBox_EmailTemplates")).SelectedIndex = 0;
                        ((Button)get(f, "Button_OK")).PerformClick();
                    });
                // The lists dialog is the outermost one, and its clicks open each of the other
                // dialogs handled above.
                return f is MailingListsDialog && answer_once(f, () =>
                {
                    click(f, "Button_Add_Click");
                    pick(f, "dataGridView_Lists", 0);
                    click(f, "Button_SendMail_Click");
                    ((Button)get(f, "Button_OK")).PerformClick();
                });
            };
            click(form, "mailingListsToolStripMenuItem_Click");
            Assert.Contains(messages, m => m.Contains("That card has already been added to the list"));
            DataRow list = db.MailingLists.Rows.Cast<DataRow>().Single();
            Assert.Equal("Teapot buyers", list["Label"]);
            // Cards holds card IDs as text. After the duplicate add it holds Jane's alone.
            Assert.Equal("" + jane, list["Cards"]);
            // The mail is queued rather than sent, so the first process queue item stands for it.
            QueItem item = ((Que)get(form, "process_que")).Items.Get(0);
            Assert.Equal(15, item.ID);
            Assert.Equal("Send email to Jane Smith", item.Label);

            // With John's card selected on the cards page, the first entry of the add-to-list menu
            // adds him to the only list.
            select(form, ((CardsPage)get(form, "cards_page")).CardsTable, "ctcinfo", john);
            ((ToolStripMenuItem)get(form, "addToMailingListToolStripMenuItem")).DropDownItems[0].PerformClick();
            // IDs are joined with commas in the order they were added.
            Assert.Equal(jane + "," + john, db.MailingLists.Rows[0]["Cards"]);

            // Each column of the sale gets a value before it is saved; John is its card.
            databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)db.Sales.NewRow();
            sale.CardID = john;
            sale.Date = DateTime.Today;
            sale.Label = "Blue teapot";
            sale.Number = sale.TrackingNumber = sale.Note = "";
            sale.Subtotal = sale.Total = sale.ShippingCost = 0m;
            sale.Status = sale.ShippingMethodID = sale.Source = sale.DayID = 0;
            sale.Flag = false;
            db.Sales.AddSalesRow(sale);
            Assert.True((bool)call(form, "update_database_table", db.Sales));
            call(form, "fill_sales_table", false);
            select(form, ((SalesPage)get(form, "sales_page")).SalesTable, "stcinfo", (int)db.Sales.Rows[0]["ID"]);
            // The text input dialog names the list that the menu's last entry creates.
            answer_with = f => f is TextInputDialog && answer_once(f, () =>
            {
                ((TextInputDialog)f).TextBox.Text = "Sale buyers";
                f.AcceptButton.PerformClick();
            });
            ToolStripItemCollection lists = ((ToolStripMenuItem)get(form, "addCardToMailingListToolStripMenuItem")).DropDownItems;
            // The sale's add-to-list menu ends with an entry that makes a new list. That list must
            // hold the sale's card, John.
            Assert.Equal("New Mailing List...", lists[lists.Count - 1].Text);
            lists[lists.Count - 1].PerformClick();
            Assert.Equal("" + john, db.MailingLists.Select("Label = 'Sale buyers'").Single()["Cards"]);
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void Closing_after_the_backup_days_offers_a_backup_that_zips_the_database_and_a_missing_folder_fails()
        {
            Form1 form = start();
            Options options = (Options)get(form, "options");
            string db = options.general.database_filename;
            string zip = Path.Combine(folder, "backup.zip");
            // Ten days since the last backup makes closing ask about a backup, and the message
            // states 10 days.
            options.general.ddb_backup_last = DateTime.Now.AddDays(-10);
            answer_with = f =>
            {
                // msgbox_text, read by reflection, tells the backup question apart from other
                // windows. Any other window is offered to choose_file with the zip path.
                string text = "" + f.GetType().GetField("msgbox_text", any)?.GetValue(f);
                if (text.Contains("back up"))
                {
                    messages.Add(text);
                    // The Yes button is matched with its & mnemonic marker removed.
                    f.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == "Yes").PerformClick();
                    return true;
                }
                return choose_file(f, zip);
            };
            // Closing runs the whole backup: the question, the save dialog, then the zip file.
            form.Close();
            Assert.Contains(messages, m => m.Contains("It has been 10 days since the database was last backed up."));
            using (ICSharpCode.SharpZipLib.Zip.ZipFile file = new ICSharpCode.SharpZipLib.Zip.ZipFile(zip))
            {
                // One entry, named after the database file (on Mono with the profile folder before it: the program
                // joins them with '\\', which is no separator there, and SharpZipLib stores it as '/').
                Assert.Equal(1, file.Count);
                ICSharpCode.SharpZipLib.Zip.ZipEntry entry = file[0];
                Assert.EndsWith("testshop.mdb", entry.Name);
                using (MemoryStream data = new MemoryStream())
                {
                    file.GetInputStream(entry).CopyTo(data);
                    // The one entry must match the database file byte for byte.
                    Assert.Equal(File.ReadAllBytes(db), data.ToArray());
                }
            }
            // A successful backup records today's date, not the current time, as the last backup.
            Assert.Equal(DateTime.Today, options.general.ddb_backup_last);

            // A zip path inside a folder that does not exist makes do_database_backup return false
            // and show the failure message.
            Assert.False((bool)call(form, "do_database_backup", Path.Combine(folder, "missing", "backup.zip"), status(form)));
            Assert.Contains(messages, m => m.Contains("The database backup failed."));
            form.Dispose();
        }

        [Fact]
        public void A_database_made_with_file_new_database_is_in_good_order_for_verify_with_no_repair()
        {
            Form1 form = start();
            string db = Path.Combine(folder, "new.mdb");
            // The same file-dialog answer serves both the new database's dialog and, later,
            // verify's.
            answer_with = f => choose_file(f, db);
            click(form, "newDatabaseToolStripMenuItem_Clicked");
            // The new file becomes the profile's database.
            Assert.Equal(db, ((Options)get(form, "options")).general.database_filename);
            click(form, "checkDatabaseToolStripMenuItem_Click");
            Assert.Contains(messages, m => m.Contains("The database appears to be in good order."));
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void Verify_finds_the_database_in_good_order_and_repairs_one_that_lacks_a_table()
        {
            Form1 form = start();
            string db = ((Options)get(form, "options")).general.database_filename;
            answer_with = f => choose_file(f, db);
            click(form, "checkDatabaseToolStripMenuItem_Click");
            Assert.Contains(messages, m => m.Contains("The database appears to be in good order."));

            // The program's own connection string opens the file directly, so a table can be
            // dropped outside the data set.
            string connection = (string)call(form, "database_connection_string", db);
            OleDbConnection conn = new OleDbConnection(connection);
            conn.Open();
            new OleDbCommand { CommandText = "DROP TABLE [MailingLists]", Connection = conn }.ExecuteNonQuery();
            conn.Close();
            // With MailingLists gone, verify finds the file corrupt, asks to repair it, and
            // reports the repair.
            click(form, "checkDatabaseToolStripMenuItem_Click");
            Assert.Contains(messages, m => m.Contains("The database appears to be corrupt. Do you want to try and repair it?"));
            Assert.Contains(messages, m => m.Contains("The database was sucessfully repaired."));
            // A second verify straight after must pass, showing the repaired file is in order.
            Assert.True((bool)call(form, "verify_database", connection, status(form)));
            form.Close();
            form.Dispose();
        }
    }
}

