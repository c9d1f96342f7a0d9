/*
 * Runs Form1's email paths end to end against a local SMTP sink that writes each message it
 * receives to a folder. The constructor starts the sink and a 50 ms timer that answers every modal
 * dialog. It then opens Form1 and points the form's email options at the sink. Each test adds rows
 * through the form's own update_database_table and calls a handler by reflection. It then takes
 * the queued item, runs its thread while pumping messages and reads the one file the sink wrote.
 * Dispose stops the form and the sink and removes the ini file and the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AuctionManager.Tests
{
    // A sale's email from the Sales page's Send Email, run as the process que runs it (send_sale_email; the que itself
    // waits for a licence), to the SMTP sink started on a free port.
    public class EmailTests : IDisposable
    {
        /// <summary>
        /// Covers non-public instance members too, so the form's and dialogs' fields and handlers
        /// can be reached by name.
        /// </summary>
        private const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "am-mail-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The ini beside the test host's executable is deleted before the form is created and
        /// again in Dispose, so each test starts and ends without it.
        /// </summary>
        private readonly string ini = Application.StartupPath + "\\" + "auction_manager.ini";
        /// <summary>
        /// A WinForms timer ticks on the UI thread, and modal dialogs keep pumping messages, so
        /// answer_dialogs runs while a dialog is waiting for input.
        /// </summary>
        private readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly SmtpSink.Sink sink;
        private readonly Form1 form;
        private readonly Options options;
        private readonly databaseDataSet database;
        /// <summary>
        /// The text of each message box answered, which the tests search afterwards.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// The file the send dialog is given when a template is chosen; null when a test sets none.
        /// </summary>
        private string attachment;
        /// <summary>
        /// Set once the mailing list has been sent, so later ticks leave the still-open lists
        /// dialog alone.
        /// </summary>
        private bool list_sent;
        /// <summary>
        /// When set, the send dialog gets this subject (index 0) and body (index 1) instead of a
        /// template.
        /// </summary>
        private string[] written;

        public EmailTests()
        {
            // Port 0 here; the port actually used is read back from sink.Port for the options
            // below.
            sink = new SmtpSink.Sink(0, Path.Combine(folder, "mail"));
            sink.Start();
            File.Delete(ini);
            answerer.Tick += answer_dialogs;
            answerer.Start();
            form = new Form1(new string[0]);
            form.Show();
            // Lets pending messages run so the form has finished showing before its fields are
            // read.
            Application.DoEvents();
            options = (Options)get(form, "options");
            database = (databaseDataSet)get(form, "databaseDataSet");
            options.email.name = "Test Shop";
            options.email.address = "shop@example.com";
            options.email.host = "127.0.0.1";
            options.email.port = sink.Port;
            options.email.username = "shop";
            options.email.password = "secret";
            // With an empty start and end "\r\nRegards", the sent bodies end in "<br>Regards", as
            // the assertions expect.
            options.email.start = "";
            options.email.end = "\r\nRegards";
        }

        public void Dispose()
        {
            Form1Program.stop(form);
            form.Close();
            form.Dispose();
            answerer.Dispose();
            sink.Stop();
            File.Delete(ini);
            // Recursive, removing the sink's mail folder, the profile folder and any attachment
            // files together.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Reads an instance field by its exact name.
        /// </summary>
        private static object get(object target, string name) => target.GetType().GetField(name, any).GetValue(target);

        /// <summary>
        /// Finds exactly one method with the given name and argument count; with one argument it
        /// must also take a DataTable or a string, which separates the calls made with a table from
        /// those made with a path. Single throws when none or several match.
        /// </summary>
        private static object call(object target, string name, params object[] args) => target.GetType().GetMethods(any).Single(m => m.Name == name && m.GetParameters().Length == args.Length
            && (args.Length != 1 || m.GetParameters()[0].ParameterType == typeof(DataTable) || m.GetParameters()[0].ParameterType == typeof(string))).Invoke(target, args);

        // The new profile wizard makes "Test Shop" in the test's folder; the send dialog takes the "Thank you" template
        // (macros expanded by the dialog), adds the attachment and is closed with OK; or, with none chosen, its boxes are
        // given the written email (the dialog greys them out while no template is chosen) before OK.
        private void answer_dialogs(object sender, EventArgs e)
        {
            // ToArray takes a snapshot because pressing OK closes dialogs and would change
            // OpenForms during the loop; only visible modal forms are handled, so the main form is
            // never touched.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray())
            {
                if (dialog is GettingStartedWizard)
                {
                    ((TextBox)get(dialog, "TextBox_ProfileName")).Text = "Test Shop";
                    ((TextBox)get(dialog, "TextBox_ProfileFolder")).Text = Path.Combine(folder, "profile");
                    // Three clicks of Next step through the wizard's pages after its name and
                    // folder boxes are filled.
                    for (int page = 0; page < 3; page++)
                        call(dialog, "Button_Next_Click", null, EventArgs.Empty);
                }
                else if (dialog is MailingListsDialog)
                {
                    // the list is chosen and sent (after this tick, so that the timer answers the send dialog), then
                    // the dialog closed with OK
                    if (list_sent)
                        continue;
                    // Set before the deferred send so that ticks while the send dialog is open
                    // skip this dialog.
                    list_sent = true;
                    DataGridView lists = (DataGridView)get(dialog, "dataGridView_Lists");
                    lists.ClearSelection();
                    // Only the first row is chosen; the mailing-list test adds one list.
                    lists.Rows[0].Selected = true;
                    dialog.BeginInvoke((Action)(() =>
                    {
                        call(dialog, "Button_SendMail_Click", null, EventArgs.Empty);
                        ((Button)get(dialog, "Button_OK")).PerformClick();
                    }));
                }
                else if (dialog is SendMailDialog)
                {
                    ComboBox templates = (ComboBox)get(dialog, "ComboBox_EmailTemplates");
                    // No written email means the template path, with the test's attachment added.
                    if (written == null)
                    {
                        // Chosen by label text, not position, so a template listed before it does
                        // not shift the choice.
                        templates.SelectedIndex = templates.Items.IndexOf("Thank you");
                        call(dialog, "add_attachment", attachment);
                    }
                    else
                    {
                        ((TextBox)get(dialog, "TextBox_MailTo")).Text = "jane@example.com";
                        ((TextBox)get(dialog, "TextBox_MailSubject")).Text = written[0];
                        ((TextBox)get(dialog, "TextBox_MailBody")).Text = written[1];
                    }
                    ((Button)get(dialog, "Button_OK")).PerformClick();
                }
                else
                {
                    // msgbox_text is read only if the box has that field; "" + null still adds an
                    // empty entry for a box without it.
                    messages.Add("" + dialog.GetType().GetField("msgbox_text", any)?.GetValue(dialog));
                    // "No" is tried before "OK", and ampersands are stripped from button texts so
                    // mnemonic labels such as "&No" still match.
                    string[] answers = { "No", "OK" };
                    // For each answer in order, the first button with that text; the first answer
                    // found wins.
                    Button answer = answers.Select(a => dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == a)).FirstOrDefault(b => b != null);
                    if (answer != null)
                        answer.PerformClick();
                }
            }
        }

        // A card, its sale (the current sale of the Sales page) and a template with the sale's and card's macros.
        private databaseDataSet.SalesRow add_sale()
        {
            // Every other column is given an empty string or false as well.
            databaseDataSet.CardsRow card = (databaseDataSet.CardsRow)database.Cards.NewRow();
            card.FirstName = "Jane";
            card.LastName = "Doe";
            card.Email = "jane@example.com";
            card.Contact = card.Alias = card.Address = card.City = card.PostCode = card.Country = "";
            card.Phone = card.CellPhone = card.Fax = card.Note = "";
            card.Business = card.Rural = card.Flag = false;
            database.Cards.AddCardsRow(card);
            // update_database_table returns true when the save succeeds; the card is then looked
            // up again by email, and its ID is the one the sale uses.
            Assert.True((bool)call(form, "update_database_table", database.Cards));
            card = (databaseDataSet.CardsRow)database.Cards.Select("Email = 'jane@example.com'")[0];

            databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)database.Sales.NewRow();
            sale.CardID = card.ID;
            sale.Date = new DateTime(2024, 5, 1);
            sale.Label = "Blue teapot";
            sale.Number = sale.TrackingNumber = sale.Note = "";
            sale.Subtotal = sale.ShippingCost = 0m;
            // A total of 42.5 appears as $42.50 in the sent body; Subtotal and ShippingCost stay
            // 0.
            sale.Total = 42.5m;
            // Status, ShippingMethodID, Source and DayID are all set to 0 in one chained
            // assignment.
            sale.Status = sale.ShippingMethodID = sale.Source = sale.DayID = 0;
            sale.Flag = false;
            database.Sales.AddSalesRow(sale);
            Assert.True((bool)call(form, "update_database_table", database.Sales));

            databaseDataSet.EmailTemplatesRow template = (databaseDataSet.EmailTemplatesRow)database.EmailTemplates.NewRow();
            template.Label = "Thank you";
            // Macros are a table and column name in brackets, filled in from the card and the sale
            // when the email is made.
            template.ToName = "[Card.FirstName] [Card.LastName]";
            template.ToEmail = "[Card.Email]";
            template.Subject = "Your [Sale.Label]";
            template.Body = "Hi [Card.FirstName],\nthe total is [Sale.Total].";
            database.EmailTemplates.Rows.Add(template);
            Assert.True((bool)call(form, "update_database_table", database.EmailTemplates));

            sale = (databaseDataSet.SalesRow)database.Sales.Select("Label = 'Blue teapot'")[0];
            // current_sale and sale_saved are set directly, so the Sales page handlers act on this
            // sale as one already saved.
            form.GetType().GetField("current_sale", any).SetValue(form, sale);
            form.GetType().GetField("sale_saved", any).SetValue(form, true);
            return sale;
        }

        // Asks for the email as the Sales page's Send Email (or another handler) does, then runs the queued item as
        // que_function does: as the que's current item, its function on a thread of its own.
        private QueItem send_email(string handler = "Button_SalesSendEmail_Click")
        {
            // The handler is called with a null sender.
            call(form, handler, null, EventArgs.Empty);
            Que que = (Que)get(form, "process_que");
            // The request must have queued one item, with ID 15, the same ID that get_items counts
            // in the shipping test.
            QueItem item = que.MoveNext();
            Assert.Equal(15, item.ID);
            // SetApartmentState has to be called before Start, so the STA thread is set up first.
            Thread thread = new Thread((ParameterizedThreadStart)item.Threadstart);
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start(item.Parameter);
            // Pumping messages instead of joining keeps the UI thread free, so the timer can
            // answer dialogs and calls to the form can run while the thread works.
            while (thread.IsAlive)
                Application.DoEvents();
            return item;
        }

        // The one message the sink received after the queued item ran without error.
        private string sent_mail(string handler = "Button_SalesSendEmail_Click")
        {
            QueItem item = send_email(handler);
            // A failed item is left not enabled with its reason in ErrorText, which becomes the
            // assertion's message here.
            Assert.True(item.Enabled, item.ErrorText);
            // Single requires the sink to have written exactly one message file.
            return File.ReadAllText(Directory.GetFiles(Path.Combine(folder, "mail")).Single());
        }

        [Fact]
        public void A_sale_email_from_a_template_reaches_the_server_with_its_macros_and_attachment_and_is_kept_in_the_history()
        {
            databaseDataSet.SalesRow sale = add_sale();
            attachment = Path.Combine(folder, "invoice.txt");
            File.WriteAllText(attachment, "Invoice for the blue teapot");
            // a template added after it that the send dialog lists before it (by label)
            DataRow other = database.EmailTemplates.NewRow();
            other["Label"] = "Paid";
            other["ToName"] = other["ToEmail"] = other["Subject"] = other["Body"] = "";
            database.EmailTemplates.Rows.Add(other);

            string mail = sent_mail();

            // The X-Sink headers record the envelope recipient and the login user the sink saw,
            // which comes from options.email.username.
            Assert.Contains("X-Sink-Rcpt-To: jane@example.com", mail);
            Assert.Contains("X-Sink-Auth-User: shop", mail);
            Assert.Contains("To: \"Jane Doe\" <jane@example.com>", mail);
            Assert.Contains("Subject: Your Blue teapot", mail);
            // Both the template's \n and the CRLF at the start of options.email.end come out as
            // <br>, and the total is written as $42.50.
            Assert.Contains("Hi Jane,<br>the total is $42.50.<br>Regards", mail);
            Assert.Contains("filename=invoice.txt", mail);
            // The attachment's bytes appear in the message as base64.
            Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(attachment)), mail);

            databaseDataSet.EmailsSentRow sent = (databaseDataSet.EmailsSentRow)database.EmailsSent.Select("Subject = 'Your Blue teapot'").Single();
            Assert.Equal("jane@example.com", sent.ToEmail);
            databaseDataSet.SaleHistoryRow history = (databaseDataSet.SaleHistoryRow)database.SaleHistory.Select("SaleID = " + sale.ID).Single();
            // The history row points at the EmailsSent row by ID, and its label names the template
            // in parentheses.
            Assert.Equal(sent.ID, history.EmailsSentID);
            Assert.Equal("Email Sent (Thank you)", history.Label);
        }

        [Fact]
        public void An_email_written_with_no_template_chosen_reaches_the_server_and_is_kept_as_a_custom_email()
        {
            databaseDataSet.SalesRow sale = add_sale();
            // Subject first, then body, as answer_dialogs types them.
            written = new[] { "About your teapot", "It is on its way." };

            string mail = sent_mail();

            Assert.Contains("Subject: About your teapot", mail);
            Assert.Contains("It is on its way.<br>Regards", mail);
            Assert.Equal("Custom Email Sent", database.SaleHistory.Select("SaleID = " + sale.ID).Single()["Label"]);
        }

        [Fact]
        public void A_shipping_email_fills_in_its_shipping_methods_template_for_the_sale_and_reaches_the_server_and_none_is_queued_without_the_card()
        {
            databaseDataSet.SalesRow sale = add_sale();
            // The card gets an address and is saved again before the shipping email is requested.
            database.Cards.Select("ID = " + sale.CardID)[0]["Address"] = "1 Main Street";
            Assert.True((bool)call(form, "update_database_table", database.Cards));
            DataRow template = database.EmailTemplates.NewRow();
            template["Label"] = "Shipped";
            template["ToName"] = "[Card.FirstName]";
            template["ToEmail"] = "[Card.Email]";
            template["Subject"] = "[Sale.Label] has shipped";
            template["Body"] = "Tracking [Sale.TrackingNumber] by [Sale.ShippingMethod]";
            database.EmailTemplates.Rows.Add(template);
            Assert.True((bool)call(form, "update_database_table", database.EmailTemplates));
            DataRow method = database.ShippingMethods.NewRow();
            method["Label"] = "Courier";
            method["EmailTemplateID"] = database.EmailTemplates.Select("Label = 'Shipped'")[0]["ID"];
            method["TrackingURL"] = "http://www.tracking.example/track?number=<#>";
            // The remaining text columns are given empty strings.
            method["DeliveredSearchTerm"] = method["WebshopSearchText"] = method["TrackingPrefix"] = method["MYOBShipViaField"] = "";
            database.ShippingMethods.Rows.Add(method);
            Assert.True((bool)call(form, "update_database_table", database.ShippingMethods));
            sale.ShippingMethodID = (int)database.ShippingMethods.Select("Label = 'Courier'")[0]["ID"];
            sale.TrackingNumber = "CP123";
            // The tracking number and method are saved with the sale; the body expects the
            // method's label, Courier, for [Sale.ShippingMethod], not its ID.
            sale.Status = Sale.Status.Shipped;
            Assert.True((bool)call(form, "update_database_table", database.Sales));

            string mail = sent_mail("Button_SalesSendShippingEmail_Click");

            Assert.Contains("To: \"Jane\" <jane@example.com>", mail);
            Assert.Contains("Subject: Blue teapot has shipped", mail);
            Assert.Contains("Tracking CP123 by Courier<br>Regards", mail);
            // No attachment part is in this message.
            Assert.DoesNotContain("filename=", mail);
            Assert.Equal("Shipping Email Sent (Shipped)", database.SaleHistory.Select("SaleID = " + sale.ID).Single()["Label"]);

            // A sale whose card is not in the cards, sent automatically (no sender) and by the user's click
            Que que = (Que)get(form, "process_que");
            // The count of ID 15 items is taken before the two calls; the same count afterwards
            // means neither call queued one.
            int queued = que.get_items(15).Length;
            sale.CardID = -1;
            form.GetType().GetField("current_sale", any).SetValue(form, sale);
            // The message list is checked between the two calls, so the not-found message can only
            // come from the call with the form as sender.
            call(form, "Button_SalesSendShippingEmail_Click", null, EventArgs.Empty);
            Assert.DoesNotContain("The card information was not found!", messages);
            call(form, "Button_SalesSendShippingEmail_Click", form, EventArgs.Empty);
            Assert.Equal(queued, que.get_items(15).Length);
            Assert.Contains("The card information was not found!", messages);
        }

        [Fact]
        public void A_sale_email_with_an_attachment_whose_file_name_is_wider_than_the_attachments_box_is_sent_with_it()
        {
            add_sale();
            // The file name is 200 letters plus ".txt", far wider than the attachments box.
            attachment = Path.Combine(folder, new string('a', 200) + ".txt");
            File.WriteAllText(attachment, "Invoice for the blue teapot");

            string mail = sent_mail();

            Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(attachment)), mail);
        }

        [Fact]
        public void A_mailing_list_email_is_queued_for_each_card_with_the_cards_macros_and_reaches_the_server()
        {
            databaseDataSet.SalesRow sale = add_sale();
            DataRow list = database.MailingLists.NewRow();
            list["Label"] = "Customers";
            // The Cards column holds card IDs as text; here just the sale's card.
            list["Cards"] = "" + sale.CardID;
            list["LastTemplate"] = 0;
            database.MailingLists.Rows.Add(list);
            Assert.True((bool)call(form, "update_database_table", database.MailingLists));
            attachment = Path.Combine(folder, "catalogue.txt");
            File.WriteAllText(attachment, "Catalogue");

            // The menu item opens MailingListsDialog, which the timer answers by sending to the
            // chosen list.
            string mail = sent_mail("mailingListsToolStripMenuItem_Click");

            Assert.Contains("To: \"Jane Doe\" <jane@example.com>", mail);
            Assert.Contains("Hi Jane,", mail);
            Assert.Contains("filename=catalogue.txt", mail);
            // Unlike a sale email, the mailing-list send leaves EmailsSent empty.
            Assert.Equal(0, database.EmailsSent.Rows.Count);
        }

        [Fact]
        public void With_no_sender_address_in_the_settings_nothing_is_sent_and_the_item_ends_in_its_error()
        {
            add_sale();
            attachment = Path.Combine(folder, "invoice.txt");
            File.WriteAllText(attachment, "Invoice");
            // Only the sender address is blanked; the other email settings keep the values set in
            // the constructor.
            options.email.address = "";

            QueItem item = send_email();

            // The item ends disabled with the settings message as its ErrorText, and the sink
            // folder and EmailsSent both stay empty.
            Assert.False(item.Enabled);
            Assert.Equal("Some email settings have been left blank. Please check your email settings in the options.", item.ErrorText);
            Assert.Empty(Directory.GetFiles(Path.Combine(folder, "mail")));
            Assert.Equal(0, database.EmailsSent.Rows.Count);
        }
    }
}
