/*
 * Worker routines on the main form, each taking one object parameter, that send sale emails,
 * promote a listing, print shipping labels, collect and answer listing questions, and page MySQL
 * tables into a DataSet. Progress and status text reach the form by Invoke on
 * UpdateQueStatusDelegate, and failures go to process_que.set_error and log.error. send_sale_email
 * builds an HTML message from a template row, previews it in test mode or sends it asynchronously
 * while polling the shared mail_sent field, then records a sale's email in EmailsSent and its sale
 * history. get_question_details queues new questions as one attention handled by
 * process_questions, and post_listing_answer posts one answer and lowers the listing's Questions
 * count. Writes to databaseDataSet are wrapped in Monitor.Enter and Monitor.Exit on the dataset
 * object.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using Microsoft.Win32;            // Microsoft Win32 Interface
using MySql.Data.MySqlClient;
using System.Data;

namespace AuctionManager
{
#pragma warning disable 105
#pragma warning restore 105
// ================================================================================================
// Main Window Start
// ================================================================================================
#pragma warning disable 162

    public partial class Form1 : Form
    {
        /*    -----------------------------------------EMAILS---------------------------------------------   */

        // Send Sale Email
        //-------------------------------------------------
        private void send_sale_email(object param)
        {
            // Local Variables
            System.Data.DataRow template;
            databaseDataSet.SalesRow sale;
            int i;

            // Returns at once until a database is loaded, because the card lookup and the
            // EmailsSent save below both use databaseDataSet.
            if(!options.general.database_loaded)
                return;

            // Get the objects
            object[] objects = (object[]) param;
            // The parameter must be an object[] of exactly four items, in this order: the sale row
            // (null for an email with no sale), the template DataRow, the template type string
            // later passed to add_sale_history_entry, and a string[] of attachment paths.
            if (objects.Length != 4)
            {
                process_que.set_error("Parameters are invalid. (Length is not 4)");
                log.error("#0495010 - Parameter array length is not 4 (send sale email)");
                return;
            }
            sale = (databaseDataSet.SalesRow) objects[0];
            template = (System.Data.DataRow) objects[1];
            string template_type = (string) objects[2];
            string[] attachments = (string[]) objects[3];

            // Invoke runs the status delegate on the form's thread; the second value is the
            // progress shown, which rises through 1, 10 and 20 here and then counts from 30 while
            // the send is pending.
            Invoke(UpdateQueStatusDelegate, new object[] { "Sending Email" ,1});

            // Validate data
            if(options.email.address.Length == 0 || options.email.host.Length == 0 || options.email.username.Length == 0)
            {
                    // Address, host and username must be non-empty; the password, display name,
                    // port and SSL flag are taken from options without any check.
                    process_que.set_error("Some email settings have been left blank. Please check your email settings in the options.");
                    log.error("#0495015 - Some email settings were detected as blank while sending sale email.");
                    return;
            }

            databaseDataSet.CardsRow[] cards = null;

 			// With a sale, its card must exist, looked up by CardID. With no sale, a one-element
 			// array holding null is made instead, so the last catch below can test cards[0] in
 			// both cases without an index error.
 			if(sale != null)
            {
                cards = (databaseDataSet.CardsRow[]) databaseDataSet.Cards.Select("ID = " + sale.CardID);
                if(cards.Length == 0)
                {
                    Invoke(UpdateQueStatusDelegate, new object[] { "" ,-1});
                    process_que.set_error("Card not found for sale");
                    log.error("#0495020 - Card " + sale.CardID + " not found for sale " + sale.ID + " when sending email");
                    return;
                }
            }
            else
            {
                // Array.Resize on a null array reference creates a new array of the requested
                // length.
                Array.Resize(ref cards, 1);
                cards[0] = null;
            }
            Invoke(UpdateQueStatusDelegate, new object[] { "Sending Email", 10 });

            // Retrieve Template and parse fields
            string to_email = (string) template["ToEmail"];
            string to_name = (string) template["ToName"];
            // Converts the plain-text body to HTML. CRLF is replaced before lone LF so no stray
            // "\r" is left, and each pair of spaces becomes two &nbsp; so runs of spaces survive
            // in HTML; for example "Hi\r\n  there" becomes "Hi<br>&nbsp;&nbsp;there". The
            // recipient, name and subject are used exactly as stored in the template.
            string body = ((string)template["Body"]).Replace("\r\n", "<br>").Replace("\n", "<br>").Replace("  ", "&nbsp;&nbsp;");
            string subject = (string) template["Subject"];
            // Wraps the body in a fixed HTML 4.0 document that declares iso-8859-1 and a Helvetica
            // font; this whole string is also what gets stored as Body in EmailsSent.
            string message = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">";
            message += "<HTML><HEAD><META http-equiv=Content-Type content=\"text/html; charset=iso-8859-1\">";
            message += "</HEAD><BODY><DIV><FONT FACE=\"Helvetica\">";
            message += body;
            message += "</FONT></DIV></BODY></HTML>";

            Invoke(UpdateQueStatusDelegate, new object[] { "Sending Email", 20 });

            // Preview Email
            if(options.general.test_mode)
            {
                // In test mode the finished message is only shown in a PreviewDialog, and the
                // method returns without sending or recording anything in EmailsSent or sale
                // history.
                PreviewDialog pd = new PreviewDialog();
                pd.content = message;
                pd.title = subject;

                pd.options = options;
                pd.ShowDialog();
                
                Invoke(UpdateQueStatusDelegate, new object[] { "" , -1 });
                return;
            }

            // Send email
            MailMessage mail = new MailMessage();

            try
            {
                // The MailAddress constructor throws on a malformed address, so bad sender
                // settings or a bad template recipient are reported here, before any attachment or
                // SMTP work starts.
                mail.From = new MailAddress(options.email.address, options.email.name);
                mail.To.Add(new MailAddress(to_email, to_name));
            }
            catch(Exception ex)
            {
                process_que.set_error("Error adding sender details. Please check your mail options.");
                log.error("#0495030 - Error adding sender details to email. Address: " + options.email.address + ", Name: " + options.email.name + ". " + ex.ToString());
                Invoke(UpdateQueStatusDelegate, new object[] { "" , -1 });
                return;
            }

            mail.Subject = subject;
            mail.Body = message;
            mail.IsBodyHtml = true;
            // Every attachment path must exist. The first missing file ends the method before the
            // SMTP client is created, so nothing is sent. For files that exist, their creation,
            // write and access times are copied into the Content-Disposition header.
            for(i = 0; i < attachments.Length; i++)
            {
                if(File.Exists(attachments[i]))
                {
                    Attachment attachment = new Attachment(attachments[i]);
                    ContentDisposition disposition = attachment.ContentDisposition;
                    disposition.CreationDate = File.GetCreationTime(attachments[i]);
                    disposition.ModificationDate = File.GetLastWriteTime(attachments[i]);
                    disposition.ReadDate = File.GetLastAccessTime(attachments[i]);
                    mail.Attachments.Add(attachment);
                }
                else
                {
                    process_que.set_error("Error adding the attachment '" + attachments[i] + "' to the message. Please check that the file exists.");
                    log.error("#0495033 - Error adding attachment '" + attachments[i] + "' to email message for " + to_name + " (" + to_email + "). Error: File does not exist.");
                    return;
                }
            }

            // A new SMTP client is built for each email from the current options; default
            // credentials are turned off so the configured username and password are the ones
            // sent.
            SmtpClient smtp = new SmtpClient(options.email.host);
            smtp.UseDefaultCredentials = false;
            smtp.Credentials = new NetworkCredential(options.email.username, options.email.password);
            smtp.Port = options.email.port;
            smtp.EnableSsl = options.email.enable_ssl;

            // The wait loop below only ends once mail_sent moves away from 0, so the handler
            // registered here must change it; the code after the loop treats 1 as success.
            smtp.SendCompleted += new SendCompletedEventHandler(SendCompletedCallback);

            try
            {
                // mail_sent is reset before SendAsync so that a value left over from an earlier
                // send can't end the wait at once.
                mail_sent = 0;
                // SendAsync returns without waiting for delivery; the string is the user token
                // handed to the completion handler.
                smtp.SendAsync(mail, "Send Email");

                // Progress climbs by one on each pass and wraps to 0 after 100, so it cycles
                // rather than measuring the send. Starting at 30, it reaches 100 after 70 passes
                // and shows 0 on the 71st.
                int progress = 30;
                // Wait for the e-mail to send, while checking for errors
                while (mail_sent == 0)
                {
                    // DoEvents processes pending window messages of this thread on each pass of
                    // the wait.
                    Application.DoEvents();
                    Invoke(UpdateQueStatusDelegate, new object[] { "" , progress});
                    Module1.Sleep(60);
                    progress++;
                    if(progress > 100)
                    {
                        progress = 0;
                    }
                }

                // Only a value of 1 is logged as sent; any other non-zero value leaves no activity
                // entry here and also skips the save below.
                if(mail_sent == 1)
                {
                    if(sale != null)
                    {
                        log.activity("Email sent for sale " + sale.ID + " to " + to_email);
                    }
                    else
                    {
                        log.activity("Email sent to " + to_email);
                    }
                }
            }
            catch(SmtpFailedRecipientsException ex)
            {
                // The catch clauses run from most to least derived type
                // (SmtpFailedRecipientsException, then SmtpFailedRecipientException, then
                // SmtpException), an order C# requires. Each failed recipient is reported in turn:
                // busy or unavailable mailboxes get a fixed message, and the others include the
                // recipient exception's text.
                for (i = 0; i < ex.InnerExceptions.Length; i++)
                {
                    SmtpStatusCode status = ex.InnerExceptions[i].StatusCode;
                    if (status == SmtpStatusCode.MailboxBusy || status == SmtpStatusCode.MailboxUnavailable)
                    {
                        process_que.set_error("The mailbox is currently unavailable");
                        log.error("#0495040 - The mailbox was unavailable while sending an email");
                    }
                    else
                    {
                        process_que.set_error("Failed to send mail to " + ex.InnerExceptions[i]);
                        log.error("#0495045 - Failed to send mail to " + ex.InnerExceptions[i]);
                    }
                }
                Invoke(UpdateQueStatusDelegate, new object[] { "" , -1 });
                return;
            }
            catch(SmtpFailedRecipientException ex)
            {
                process_que.set_error("Failed to send mail to " + ex.InnerException);
                log.error("#0495050 - Failed to send mail to " + ex.InnerException);
                Invoke(UpdateQueStatusDelegate, new object[] { "" , -1 });
                return;
            }
            catch(SmtpException ex)
            {
                // The user message is chosen by matching the inner exception's message text. A
                // host-resolution failure sets the error but writes no log entry, while the other
                // two cases log the full exception.
                if(ex.InnerException != null && ex.InnerException.Message.Contains("The remote name could not be resolved"))
                {
                    process_que.set_error("The host name could not be resolved. Please check the email options.");
                }
                else if(ex.InnerException != null && ex.InnerException.Message.Contains("Unable to connect to the remote server"))
                {
                    string msg;
                    msg = "Unable to connect to the mail server.\n";
                    msg += "Please make sure you have an internet connection and\n";
                    msg += "that a firewall is not blocking the application.";
                    process_que.set_error(msg);
                    log.error("#0495055 - Unable to connect to mail server (" + ex.ToString() + ")");
                }
                else
                {
                    process_que.set_error("The connection failed (unknown error).");
                    log.error("#0495058 - The connection failed while sending mail (" + ex.ToString() + ")");
                }

                Invoke(UpdateQueStatusDelegate, new object[] { "" , -1 });
                return;
            }
            catch(Exception)
            {
                process_que.set_error("An unknown error occured");
                // The log line names the sale ID and the card ID where they exist; cards[0] is
                // null exactly when no sale was given.
                log.error("#0495060 - An unknown error occured while sending an email (Sale: " + (sale != null ? sale.ID.ToString() : "none") + ", Card: " + (cards[0] != null ? ((int)cards[0]["ID"]).ToString() : "none") + ")");
                Invoke(UpdateQueStatusDelegate, new object[] { "" , -1 });
                return;
            }

            // Save email
            if(mail_sent == 1 && sale != null)
            {
                // The lock on databaseDataSet is taken only after the send has finished, so it
                // isn't held during the network wait, and it keeps this add, update and refill
                // together with other code that locks the same object.
                System.Threading.Monitor.Enter(databaseDataSet); // LoCk StAtEmEnT
                databaseDataSet.EmailsSentRow row = (databaseDataSet.EmailsSentRow) databaseDataSet.EmailsSent.NewRow();
                DateTime date = System.DateTime.Now;
                // Only the date part of the current time is stored, with no time of day.
                row.Date = date.Date;
                row.ToName = to_name;
                row.ToEmail = to_email;
                row.Subject = subject;
                row.Body = message;
                databaseDataSet.EmailsSent.Rows.Add(row);
                // A failed database update is only logged; the refill that follows reloads
                // EmailsSent from the adapter either way.
                if(!update_database_table(databaseDataSet.EmailsSent))
                    log.error("#0495080 - Email sent database update failed.");

                // Refilling brings in the row with its ID assigned by the database, which
                // GetLastId then reads to link the sale history entry of this template type to the
                // new email.
                EmailsSentTableAdapter.Fill(databaseDataSet.EmailsSent);
                System.Threading.Monitor.Exit(databaseDataSet); // LoCk StAtEmEnT
                int id = Module1.GetLastId(databaseDataSet.EmailsSent, "ID");
                add_sale_history_entry(template_type, (int)sale["ID"], id, true);
            }
            Invoke(UpdateQueStatusDelegate, new object[] { "" , -1 });
        }

        /*    -----------------------------------------EMAILS-----------------------------------------------   */

        /*    ---------------------------------------PROMOTIONS---------------------------------------------   */

        private void promote_tm_listing(object param)
        {
            object[] objects;
            System.Data.DataRow listing;
            // This local int is a bit mask of promotion extras and hides the options field, which
            // is why the field is reached as this.options in this method.
            int options;
            WebInterface webInterface = null;
            string parameters;

            if(!this.options.general.database_loaded)
                return;
            
            // Get the objects
            objects = (object[]) param;
            listing = null;
            // objects[0] is the listing row with a Number column; objects[1], if present, is the
            // extras bit mask, and it defaults to 0 when absent.
            if(objects.Length > 0)
            {
                listing = (System.Data.DataRow) objects[0];
            }
            options = 0;
            if(objects.Length > 1)
            {
                options = (int) objects[1];
            }
            Invoke(UpdateQueStatusDelegate, new object[] { "Promoting Listing " + (string)listing["Number"] , 1});

            // Go to the TM Promotions page
            parameters = "id=" + listing["Number"];
            parameters += "&permanent=0";
            parameters += "&cmdPromote=Promote";
            // First of three posts, which run in this order, each starting only after the one
            // before finished without error. post_trademe_page returns null on failure, and the
            // reason is read from WebInterface.error_message.
            webInterface = post_trademe_page("http://www.trademe.co.nz/MyTradeMe/AuctionDetailCommand.aspx", 0, 30, "Promoting Listing " + (string)listing["Number"], parameters);

            if(webInterface == null)
            {
                log.error("#0500010 - Document was null while loading the promotions page while promoting listing " + (string)listing["Number"] + ". Error: " + WebInterface.error_message);
                process_que.set_error("Error going to the promotions page");
                Invoke(UpdateQueStatusDelegate, new object[] { "" , -1 });
                return;
            }

            // Set options
            webInterface = new WebInterface(30000, cookieContainer);
            parameters = "submitted=1";
            // Bit 1 adds gallery, 2 bold title, 4 feature, 8 combo and 16 homepage. For example, a
            // mask of 5 (1 and 4) gives
            // "submitted=1&GalleryCheckBox=1&FeatureCheckbox=1&next=Next+%3E".
            if((options & 1) != 0)
                parameters += "&GalleryCheckBox=1";
            if((options & 2) != 0)
                parameters += "&BoldTitleCheckbox=1";
            if((options & 4) != 0)
                parameters += "&FeatureCheckbox=1";
            if((options & 8) != 0)
                parameters += "&ComboCheckbox=1";
            if((options & 16) != 0)
                parameters += "&HomepageCheckbox=1";
            parameters += "&next=Next+%3E";

            WebInterface.post("http://www.trademe.co.nz/Sell/Extras.aspx", parameters);
            // Bytes sent are added to the traffic figures under the state of menuitems[4]; bytes
            // received are added only after a response without error.
            quick_info.update_traffic(parameters.Length, quick_info.menuitems[4].state);
            while(WebInterface.busy)
            {
                // WebInterface.progress from 0 to 100 is mapped onto status 30 to 70; for example,
                // progress 50 shows 50.
                Invoke(UpdateQueStatusDelegate, new object[] { "Promoting Listing " + (string)listing["Number"] , WebInterface.progress * 40 / 100 + 30});
                Module1.Sleep(10);
            }

            if(WebInterface.error)
            {
                Invoke(UpdateQueStatusDelegate, new object[] { "" , -1 });
                process_que.set_error("Error loading the promotions page");
                log.error("#0500030 - Error loading the promotions page while promoting listing " + (string)listing["Number"] + " (" + WebInterface.error_message + ")");
                return;
            }
            else
                quick_info.update_traffic(WebInterface.response_data.Length, quick_info.menuitems[4].state);

            webInterface = new WebInterface(30000, cookieContainer);
            // The confirmation post uses fixed form values, and its progress is mapped onto status
            // 70 to 100; for example, progress 50 shows 85.
            parameters = "submitted=1&auctionSuccessFeeDonation=None&submit_sell=Update+my+Auction+%3E";
            WebInterface.post("http://www.trademe.co.nz/Sell/Confirm.aspx", parameters);
            quick_info.update_traffic(parameters.Length, quick_info.menuitems[4].state);
            while(WebInterface.busy)
            {
                Invoke(UpdateQueStatusDelegate, new object[] { "Promoting Listing " + (string)listing["Number"] , WebInterface.progress * 30 / 100 + 70});
                Module1.Sleep(10);
            }

            if(WebInterface.error)
            {
                Invoke(UpdateQueStatusDelegate, new object[] { "" , -1 });
                process_que.set_error("Error submitting the details");
                log.error("#0500050 - Error submitting the details while promoting listing " + (string)listing["Number"] + " (" + WebInterface.error_message + ")");
                return;
            }
            else
                quick_info.update_traffic(WebInterface.response_data.Length, quick_info.menuitems[4].state);
            Invoke(UpdateQueStatusDelegate, new object[] { "" , -1 });
        }

        /*    ---------------------------------------PROMOTIONS---------------------------------------------   */

        /*    --------------------------------------SHIPPING LABEL------------------------------------------   */

        bool print_shipping_labels(object param)
        {
            ShippingLabel[] labels;

            // The parameter must be a ShippingLabel[]; an empty array is reported as an error and
            // the method returns false.
            labels = (ShippingLabel[]) param;

            if (labels.Length == 0)
            {
                log.error("#0505010 - Parameter length is zero while printing shipping labels");
                Invoke(UpdateQueStatusDelegate, new object[] { "" , -1 });
                process_que.set_error("No labels contained in parameter");
                return false;
            }

            PrintDocument printDocument1 = new PrintDocument();
            // With OriginAtMargins false, drawing coordinates in the page handler start at the
            // top-left of the printable area rather than at the margins.
            printDocument1.OriginAtMargins = false;
            printDocument1.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);

            // Allows the user to choose the printer they want to print to
            PrintDialog pd = new PrintDialog();
            pd.AllowSomePages = false;
            pd.ShowHelp = true;
            pd.Document = printDocument1;
            // Labels are copied into the shipping_labels field only after the user confirms,
            // because printDocument_PrintPage reads them from that field. Resize followed by Copy
            // leaves the field holding exactly these labels. The method returns true after Print
            // and false if the dialog is cancelled.
            if (pd.ShowDialog() == DialogResult.OK)
            {
                // Allow printDocument to print to the correct printer
                Array.Resize(ref shipping_labels, labels.Length);
                Array.Copy(labels, shipping_labels, labels.Length);
                printDocument1.Print();
                return true;
            }
            return false;
        }

        /*    --------------------------------------SHIPPING LABEL------------------------------------------   */

        /*    ----------------------------------QUESTION AND ANSWERS----------------------------------------   */

        private void get_question_details(object param)
        {
            // Local Variables
            int question_count;

            if(!options.general.database_loaded)
                return;

            // The parameter is the array of listing rows to check, each with a Number column.
            System.Data.DataRow[] listings = (System.Data.DataRow[]) param;
            // If get_items(1) returns anything, its first element is taken as a DataRow[] of
            // questions already queued; their question IDs are used below to skip duplicates.
            object[] attn_obj = attention_que.get_items(1);

            System.Data.DataRow[] question_list = null;
            // Resizing a null array to 0 gives an empty array, so the duplicate check below runs
            // without error when nothing is queued.
            Array.Resize(ref question_list, 0);
            if(attn_obj.Length > 0)
            {
                System.Data.DataRow[] less_questions = (System.Data.DataRow[]) attn_obj[0];
                Array.Resize(ref question_list, less_questions.Length);
                for(int i = 0; i < less_questions.Length; i++)
                {
                    question_list[i] = (System.Data.DataRow) less_questions[i];
                }
            }

            question_count = 0;
            System.Data.DataRow[] attn_list = null;
            Array.Resize(ref attn_list, question_count);    // List of attentions
            for (int i = 0; i < listings.Length; i++ )
            {
                string number = (string)listings[i]["Number"];

                // Http request to the listing page
                HtmlDocument WebBrowserDoc;
                // Status progress for listing i is i*100/listings.Length; with 4 listings that
                // gives 0, 25, 50 and 75. A page that fails to load is logged and skipped, and the
                // loop moves on to the next listing.
                WebBrowserDoc = get_trademe_document_from_url("http://www.trademe.co.nz/Browse/Listing.aspx?id=" + number, i * 100 / listings.Length, i * 100 / listings.Length, "Processing Question " + (i + 1));
                if(WebBrowserDoc == null)
                {
                    log.error("#0507010 - Document was null while getting question details on listing " + number + ".");
                    continue;
                }

                int k = 0;
                // Question elements are looked up by index k written as at least two digits
                // (ctl00, ctl01, and so on). The loop stops at the first index with no element.
                HtmlElement doc = WebBrowserDoc.GetElementById("QuestionAndAnswers_QuestionsRepeater_ctl" + String.Format("{0:D2}", k) + "_QuestionBit");

                // Loop through all question and answers
                while (doc != null)
                {
                    // A question is collected only if it also has a SellerAnswerThis element and
                    // both elements have inner HTML; otherwise it is logged or passed over.
                    HtmlElement doc2 = WebBrowserDoc.GetElementById("QuestionAndAnswers_QuestionsRepeater_ctl" + String.Format("{0:D2}", k) + "_SellerAnswerThis");
                    if (doc2 != null)
                    {
                        if (doc2.InnerHtml != null && doc.InnerHtml != null)
                        {
                            string new_text;
                            string part_number, question_id;

                            // Format the text
                            new_text = doc.InnerText.Remove(doc.InnerText.LastIndexOf("(") - 1);
                            // The poster name is the HTML between the first <B> and the next </B>.
                            // ToUpper keeps the string the same length, so its indexes also work
                            // on the original HTML. The name is then prefixed in the text; "How
                            // big? Bob" with name "Bob" becomes "How big? . Posted By: Bob".
                            int index1 = doc.InnerHtml.ToUpper().IndexOf("<B>") + 3;
                            int count1 = doc.InnerHtml.ToUpper().IndexOf("</B>", index1);
                            part_number = doc.InnerHtml.Substring(index1, count1 - index1);
                            new_text = new_text.Replace(part_number, ". Posted By: " + part_number);

                            // Get question id
                            index1 = doc2.InnerHtml.ToUpper().IndexOf("QID=") + 4;
                            count1 = doc2.InnerHtml.IndexOf("\"", index1);
                            question_id = doc2.InnerHtml.Substring(index1, count1 - index1);

                            // See if there is already an attention for this question
                            bool exists = false;
                            // Queued questions keep their question ID in the Promotions column and
                            // their text in PartNumber, reusing TMCurrentListings columns.
                            for (int j = 0; j < question_list.Length; j++)
                            {
                                if ((string)question_list[j]["Promotions"] == question_id)
                                {
                                    exists = true;
                                }
                            }

                            if(!exists)
                            {
                                question_count++;
                                Array.Resize(ref attn_list, question_count);
                                // Each new question becomes a copy of its listing row made by
                                // Module1.CopyRow against TMCurrentListings, with PartNumber and
                                // Promotions then overwritten by the question text and ID.
                                attn_list[question_count - 1] = Module1.CopyRow(listings[i], databaseDataSet.TMCurrentListings);
                                attn_list[question_count - 1]["PartNumber"] = new_text;
                                attn_list[question_count - 1]["Promotions"] = question_id;
                            }
                        }
                        else
                        {
                            log.error("#0507006 - One of the question and answer elements has no content in listing '" + number + "'. Q: " + doc.InnerText + ", A: " + doc2.InnerText + ".");
                        }
                    }
                    k++;
                    doc = WebBrowserDoc.GetElementById("QuestionAndAnswers_QuestionsRepeater_ctl" + String.Format("{0:D2}", k) + "_QuestionBit");
                }
            }

            if(attn_list.Length > 0)
            {
                // All new questions go into one attention handled by process_questions, labelled
                // with their count (for example, "3 Unanswered Questions"). The sound plays only
                // if it is enabled, and a failure to play is just logged.
                Invoke(new queAddDelegate(attention_que_add), new object[] { new ParameterizedThreadStart(process_questions), attn_list, attn_list.Length + " Unanswered Questions", 1 });
                if(options.sounds.question_received_enabled)
                {
                    if(!Module1.PlaySound(options.sounds.question_received_file))
                        log.error("#0507030 - Play question received sound failed");
                }
            }

            Invoke(UpdateQueStatusDelegate, new object[] { "" , -1 });
        }

        private void post_listing_answer(object param)
        {
            string parameters;
            string number, promotions_num = null, answer = null;
            // The parameter is a single question row; Number is the listing, Promotions the
            // question ID, and PartNumber is read as the answer text to post.
            System.Data.DataRow question = (System.Data.DataRow) param;

            if (!options.general.database_loaded)
                return;

            number = (string) question["Number"];
            promotions_num = (string) question["Promotions"];
            answer = (string) question["PartNumber"];

            // Post the new form
            parameters = "submitted=1&id=" + number + "&listingType=A&qid=" + promotions_num + "&pageMcat=&comment=" + Uri.EscapeDataString(answer) + "&submit1=+Done+";
            WebInterface webInterface = post_trademe_page("http://www.trademe.co.nz/Browse/AddComment.aspx", 10, 30, "Submitting listing answer", parameters);
            if(webInterface == null)
            {
                log.error("#0510010 - Document was null while submitting answer for listing " + number + ". Error: " + WebInterface.error_message);
                process_que.set_error("Error submitting listing answer");
                Invoke(UpdateQueStatusDelegate, new object[] { "" , -1 });
                return;
            }

            // Delete the attention
            log.activity("Question on auction " + number + " was answered");
            // After a successful post, the listing's Questions count drops by one, but only while
            // it is above zero. The row is saved under the dataset lock, and then
            // fill_TM_current_listings_table runs on the form's thread with false.
            System.Data.DataRow[] rows = databaseDataSet.TMCurrentListings.Select("Number = '" + number + "'");
            if(rows.Length > 0)
            {
                if((int)rows[0]["Questions"] > 0)
                {
                    rows[0]["Questions"] = ((int)rows[0]["Questions"] - 1);

                    System.Threading.Monitor.Enter(databaseDataSet); // LoCk StAtEmEnT

                    if(!update_database_table(rows[0]))
                        log.error("#0510020 - Trade Me current listings update failed.");

                    System.Threading.Monitor.Exit(databaseDataSet); // LoCk StAtEmEnT
                    Invoke(new boolDelegate(fill_TM_current_listings_table), new object[] { false });
                }
            }
            Invoke(UpdateQueStatusDelegate, new object[] { "" , -1 });
        }

        /// <summary>
        /// Pages the rows of "select_expression expression" into the named DataSet table.
        /// expression is the SQL after the column list, used both in the COUNT and in each page
        /// query. result_count is a raw pointer, so callers need an unsafe context; it receives the
        /// number of rows read and is left unset on failure.
        /// </summary>
        unsafe bool download_mysql_data(DataSet dataset, MySqlConnection connection, string table, string select_expression, string expression, int* result_count, string process_msg, int from, int to, int steps)
        {
            int progress;
            MySqlCommand cmd_count = null, cmd_select;
            try
            {
                // Get number of rows
                cmd_count = new MySqlCommand("SELECT COUNT(*) " + expression, connection);
                cmd_count.CommandTimeout = 30;
                int count = Convert.ToInt32(cmd_count.ExecuteScalar());
                if(count == 0)
                {
                    *result_count = 0;
                    return true;
                }

                // The page size is count/steps, but steps is lowered so that each page holds at
                // least 10 rows. For example, count 250 with steps 100 gives 2, under 10, so steps
                // becomes 25 and pages hold 10 rows; count 5 gives steps 0, which is raised to 1,
                // making one page of 5.
                if(steps < 1)
                    steps = 1;
                if((count / steps) < 10)
                    steps = count / 10;
                if(steps < 1)
                    steps = 1;

                int data_length = 0;
                progress = 0;
                do
                {
                    // Status runs from 'from' to 'to' in proportion to rows read; with from 0, to
                    // 50, count 250 and 100 rows read, it shows 20.
                    Invoke(UpdateQueStatusDelegate, new object[] { process_msg , from + (progress * (to - from) / count)});
                    // LIMIT offset, size: the offset advances by the rows actually returned. The
                    // loop ends when a page comes back empty, so one final query always returns no
                    // rows.
                    cmd_select = new MySqlCommand(select_expression + " " + expression + " LIMIT " + progress + ", " + (count / steps), connection);
                    cmd_select.CommandTimeout = 10;
                    MySqlDataAdapter da_select = new MySqlDataAdapter(cmd_select);
                    // Fill appends to the named table and doesn't clear rows already in it.
                    data_length = da_select.Fill(dataset, table);
                    progress += data_length;
                }while(data_length > 0);

                *result_count = progress;

            }
            catch(MySqlException ex)
            {
                // Any error is logged along with the select expression, and the method returns
                // false; rows read before the error stay in the dataset.
                log.error("#0521010 - Error in download_mysql_data. Error: " + ex.ToString() + ". Expression: " + select_expression);
                return false;
            }
            catch(System.Exception ex)
            {
                log.error("#0521020 - Error in download_mysql_data. Error: " + ex.ToString() + ". Expression: " + select_expression);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same paging as the overload above, but over every column of the whole table, with the
        /// one name serving as both the SQL table and the DataSet table. Here the COUNT and each
        /// page query are built from the table name rather than from a caller's expression.
        /// </summary>
        unsafe bool download_mysql_data(DataSet dataset, MySqlConnection connection, string table, int* result_count, string process_msg, int from, int to, int steps)
        {
            int progress;
            MySqlCommand cmd_count = null, cmd_select;
            try
            {
                // Get number of rows
                cmd_count = new MySqlCommand("SELECT COUNT(*) FROM " + table, connection);
                cmd_count.CommandTimeout = 30;
                int count = Convert.ToInt32(cmd_count.ExecuteScalar());
                if(count == 0)
                {
                    *result_count = 0;
                    return true;
                }

                if(steps < 1)
                    steps = 1;
                if((count / steps) < 10)
                    steps = count / 10;
                if(steps < 1)
                    steps = 1;

                int data_length = 0;
                progress = 0;
                do
                {
                    Invoke(UpdateQueStatusDelegate, new object[] { process_msg , from + (progress * (to - from) / count)});
                    cmd_select = new MySqlCommand("SELECT * FROM " + table + " LIMIT " + progress + ", " + (count / steps), connection);
                    cmd_select.CommandTimeout = 10;
                    MySqlDataAdapter da_select = new MySqlDataAdapter(cmd_select);
                    data_length = da_select.Fill(dataset, table);
                    progress += data_length;
                }while(data_length > 0);

                *result_count = progress;

            }
            catch(MySqlException ex)
            {
                log.error("#0520010 - Error in download_mysql_data. " + ex.ToString());
                return false;
            }
            catch(System.Exception ex)
            {
                log.error("#0520020 - Error in download_mysql_data. " + ex.ToString());
                return false;
            }

            return true;
        }
    }
#pragma warning restore 162
// ================================================================================================
// Main Window End
// ================================================================================================
}
