/*
 * Drives the Trade Me session for the auction manager and handles the context-menu actions of the
 * Downloading and Attention process lists. Page fetches and posts run through WebInterface with
 * the shared cookieContainer, polling its busy flag while pushing progress to the queue status bar
 * through Invoke. When a response contains the login marker, they log in again over a plain web
 * request and retry once. A second login path drives the hidden browser instead and also reads the
 * member id. Listing rows that were loaded into the browser are then parsed into CurrentAuction
 * details.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Security.Permissions;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using MySql.Data.MySqlClient;
using MySql.Data;
using Microsoft.Win32;
using CustomControls.ProcessList;
using System.Management;
using System.Runtime.InteropServices;
using ICSharpCode.SharpZipLib;
using TaskScheduler;
using Misc;
using CustomControls;
using System.IO.Compression;
using System.Collections.Generic;
using AuctionManager;



namespace AuctionManager
{
    public partial class Form1 : System.Windows.Forms.Form
    {


        #region Form Event Handlers
        /// <summary>
        /// Re-enables one failed download, relying on ProcessList_Downloading and process_que
        /// holding their items in the same order, so the list index doubles as the queue index.
        /// </summary>
        private void downloading_retry_item(Object sender, EventArgs e)
        {
            int index;
            ProcessListItem item = null;
            item = ((ProcessListEventArgs)(e)).Item;
            item.Failed = false;

            // The queue stays locked from the index lookup until the Enabled change, and each exit
            // path releases it, including the early return.
            process_que.Lock();
            index = ProcessList_Downloading.Items.IndexOf(item);
            if (index >= 0)
            {
                if (process_que.Items.Get(index) == null)
                {
                    log.error("0370001 - The item was invalid while retrying a process que item. ItemCount = " + process_que.Items.Count + ", Index = " + index);
                    process_que.Release();
                    return;
                }

                process_que.Items.Get(index).Enabled = true;
            }
            else
            {
                log.error("0370002 - The index was invalid while retrying a process que item. ItemCount = " + process_que.Items.Count);
            }

            process_que.Release();
        }

        /// <summary>
        /// Clears every failure in one pass; queue item i and list row i are changed together under
        /// the lock so the two stay in step.
        /// </summary>
        private void downloading_retry_all(Object sender, EventArgs e)
        {
            process_que.Lock();
            for (int i = 0; i < process_que.Items.Count; i++)
            {
                process_que.Items.Get(i).Enabled = true;
                ProcessList_Downloading.Items.Item(i).Failed = false;
            }

            process_que.Release();
        }

        /// <summary>
        /// Disables every download and marks its row as failed.
        /// </summary>
        private void downloading_pause_all(Object sender, EventArgs e)
        {
            process_que.Lock();
            for (int i = 0; i < process_que.Items.Count; i++)
            {
                // The item at read_index is skipped while the internet is available, so the
                // download in progress is left running; with no internet it is disabled like the
                // rest.
                if (!(i == process_que.read_index && options.general.has_internet))
                {
                    process_que.Items.Get(i).Enabled = false;
                    ProcessList_Downloading.Items.Item(i).Failed = true;
                }
            }

            process_que.Release();
        }

        /// <summary>
        /// Removes an item at the same index from attention_que and from the Attention list,
        /// keeping the two collections aligned.
        /// </summary>
        private void attention_remove_item(Object sender, EventArgs e)
        {
            int index = ProcessList_Attention.Items.IndexOf(((ProcessListEventArgs)(e)).Item);
            if (index >= 0)
            {
                attention_que.remove(index);
                ProcessList_Attention.Items.RemoveAt(index);
            }
        }

        /// <summary>
        /// Always removes index 0 until the queue is empty, so the queue and the list shrink
        /// together one item at a time.
        /// </summary>
        private void attention_remove_all(Object sender, EventArgs e)
        {
            while (attention_que.count() > 0)
            {
                attention_que.remove(0);
                ProcessList_Attention.Items.RemoveAt(0);
            }
        }

        /// <summary>
        /// An item not found in the list (index -1) is ignored.
        /// </summary>
        private void attention_process_item(Object sender, EventArgs e)
        {
            int index = ProcessList_Attention.Items.IndexOf(((ProcessListEventArgs)(e)).Item);
            if (index >= 0)
            {
                attention_que_execute_item(index);
            }
        }
        #endregion

        #region Main Subs
        /// <summary>
        /// Fetches a page with the relogin retry of get_trademe_page, loads the response text into
        /// the browser control, and returns the parsed document, or null if the fetch or the parse
        /// fails.
        /// </summary>
        private HtmlDocument get_trademe_document_from_url(string url, int from, int to, string message)
        {
            HtmlDocument doc = null;
            WebInterface wi = null;

            wi = get_trademe_page(url, from, to, message);
            if (wi == null)
            {
                log.error("#0380001 - Error getting the page '" + url + "' during get_trademe_document_from_url");
                return null;
            }

            // Both calls go through Invoke because the browser control belongs to the UI thread,
            // while this method waits on the request in a loop.
            this.Invoke(new stringDelegate(set_browser_text), WebInterface.response_data);
            doc = (HtmlDocument)this.Invoke(getBrowserDocumentDelegate);
            if (doc == null)
            {
                log.error("#0380005 - Document is null in get_trademe_document_from_url. Response Data: " + Misc.Strings.CapLength(WebInterface.response_data, 500) + "...");
            }

            return doc;
        }

        /// <summary>
        /// Logs in by posting the credentials directly, leaving the session cookies in
        /// cookieContainer for later requests. from and to give the slice of the queue progress bar
        /// to fill.
        /// </summary>
        private bool do_webrequest_tm_login(string username, string password, int from, int to)
        {
            int p2;
            string str_expires = null;
            string post_data = null;
            CookieCollection ckCollection = null;
            WebInterface wi = null;

            // Empty credentials fail at once without any network traffic and refresh the system
            // status so the error is shown.
            if (username.Length == 0 || password.Length == 0)
            {
                log.error("#0390010 - No Trade Me login details were found when a login was attempted.");
                process_que.set_error("No Trade Me login details found.");
                this.Invoke(new voidDelegate(set_system_status));
                return false;
            }

            wi = new WebInterface(20000, cookieContainer);
            // Both values are URL-escaped, so characters such as '&' or '=' in a password cannot
            // split the form fields.
            post_data = "email=" + Uri.EscapeDataString(username) + "&password=" + Uri.EscapeDataString(password) + "&Submit=Login";
            WebInterface.post("https://secure.trademe.co.nz/Members/SecureLogin.aspx", post_data);
            quick_info.update_traffic(post_data.Length, quick_info.menuitems[4].state);
            while (WebInterface.busy)
            {
                // The login fills the upper half of its range: for from=0, to=100 and a progress
                // of 40, the bar shows 0 + 100*140/200 = 70.
                this.Invoke(UpdateQueStatusDelegate, "Logging into Trade Me", from + (to - from) * (WebInterface.progress + 100) / 200);
                Module1.Sleep(10);
            }

            if (WebInterface.error)
            {
                process_que.set_error("Web Error during Trade Me login");
                log.error("#0390040 - Web Error during Trade Me login");
                return false;
            }
            else
            {
                quick_info.update_traffic(WebInterface.response_data.Length, quick_info.menuitems[4].state);

                // When a Set-Cookie header comes back, it must contain "expires" after its first
                // character, or the login is treated as failed; a response with no Set-Cookie
                // header at all is still accepted.
                if (WebInterface.response_headers["Set-Cookie"] != null)
                {
                    p2 = WebInterface.response_headers["Set-Cookie"].IndexOf("expires");
                    if (p2 > 0)
                    {
                        str_expires = WebInterface.response_headers["Set-Cookie"].Remove(0, p2);
                        p2 = str_expires.IndexOf(";");
                        // Keeps only the text between "expires=" and the next ';'.
                        str_expires = str_expires.Substring(0, p2).Replace("expires=", "");
                    }
                    else
                    {
                        process_que.set_error("Error during Trade Me login. Please check your login details.");
                        log.error("#0390042 - Set-Cookie error during Trade Me login.");
                        return false;
                    }
                }

                // get session id
                ckCollection = cookieContainer.GetCookies(new Uri("http://www.trademe.co.nz"));
                // session_id is replaced only when a "session" cookie exists, so it keeps its old
                // value otherwise.
                if (ckCollection["session"] != null)
                {
                    session_id = ckCollection["session"].Value;
                }

                log.activity("Logged into Trade Me (WebRequest).");
                return true;
            }
        }

        /// <summary>
        /// Uses the whole 0 to 100 range of the progress bar.
        /// </summary>
        private bool do_webrequest_tm_login(string username, string password)
        {
            return do_webrequest_tm_login(username, password, 0, 100);
        }

        /// <summary>
        /// Logs in through the hidden browser by filling and clicking the login form. Progress goes
        /// to the queue status or the status bar depending on use_que_progress, stepping through 1,
        /// 25, 50 and 75, then -1.
        /// </summary>
        private bool do_trademe_login(bool use_que_progress)
        {
            HtmlDocument doc = null;
            HtmlElement ele_button = null;
            HtmlElement ele_password = null;
            HtmlElement ele_email = null;
            HtmlElementCollection links = null;
            int i;

            if (options.trademe.username.Length == 0 || options.trademe.password.Length == 0)
            {
                log.error("#0395010 - No Trade Me login details were found when a login was attempted");
                process_que.set_error("No Trade Me login details found");
                this.Invoke(new voidDelegate(set_system_status));
                return false;
            }

            if (use_que_progress)
            {
                this.Invoke(UpdateQueStatusDelegate, "Logging In...", 1);
            }
            else
            {
                this.Invoke(UpdateStatusBarDelegate, "Logging In...", 1);
            }

            this.Invoke(navigateDelegate, "http://www.trademe.co.nz/Members/Login.aspx");
            // Spins the message loop so the browser can keep loading while this method blocks on
            // hidden_browser_loading.
            while (hidden_browser_loading)
            {
                Application.DoEvents();
            }

            if (use_que_progress)
            {
                this.Invoke(UpdateQueStatusDelegate, "Logging In...", 25);
            }
            else
            {
                this.Invoke(UpdateStatusBarDelegate, "Logging In...", 25);
            }

            if ((doc = (HtmlDocument)this.Invoke(getBrowserDocumentDelegate)) == null)
            {
                log.error("#0395020 - The Trade Me Login page was not found.");
                process_que.set_error("The Trade Me Login page was not found.");
                return false;
            }

            // Each required element (email box, password box, login button) is looked up by id,
            // and a missing one aborts the login with its own logged error.
            if ((ele_email = doc.GetElementById("page_email")) != null)
            {
                ele_email.SetAttribute("value", options.trademe.username);
            }
            else
            {
                log.error("#0395030 - The Trade Me login email box was not found.");
                process_que.set_error("The Trade Me login email box was not found.");
                return false;
            }

            if ((ele_password = doc.GetElementById("page_password")) != null)
            {
                ele_password.SetAttribute("value", options.trademe.password);
            }
            else
            {
                log.error("#0395035 - The Trade Me login password box was not found.");
                process_que.set_error("The Trade Me login password box was not found.");
                return false;

            }

            if ((ele_button = doc.GetElementById("LoginPageButton")) != null)
            {
                // The flag is set before the click so the wait below cannot end before the new
                // navigation has even begun.
                hidden_browser_loading = true;
                ele_button.InvokeMember("click");
            }
            else
            {
                log.error("#0395040 - The Trade Me login button was not found.");
                process_que.set_error("The Trade Me login button was not found.");
                return false;

            }

            if (use_que_progress)
            {
                this.Invoke(UpdateQueStatusDelegate, "Logging In...", 50);
            }
            else
            {
                this.Invoke(UpdateStatusBarDelegate, "Logging In...", 50);
            }

            while (hidden_browser_loading)
            {
                Application.DoEvents();
            }

            // Still being on the secure login page means the form came back, possibly with an
            // error, so one more load is awaited before the body text is checked.
            if (((string)this.Invoke(getBrowserUrlDelegate)).IndexOf("https://secure.trademe.co.nz/Members/SecureLogin.aspx") >= 0)
            {

                hidden_browser_loading = true;
                while (hidden_browser_loading)
                {
                    Application.DoEvents();
                }

                doc = (HtmlDocument)this.Invoke(getBrowserDocumentDelegate);
                // The two messages are told apart by their text, giving a specific error for a bad
                // email or a bad password. A page with neither message falls through and is
                // treated as logged in.
                if (doc.Body.InnerText.IndexOf("You must enter a valid email address") >= 0)
                {
                    log.error("#0395050 - You must enter a valid email address. You CANNOT login using your Trade Me user name.");
                    process_que.set_error("An invalid email address was used while logging into Trade Me.");
                    this.Invoke(new voidDelegate(set_system_status));
                    if (use_que_progress)
                    {
                        this.Invoke(UpdateQueStatusDelegate, "", -1);
                    }
                    else
                    {
                        this.Invoke(UpdateStatusBarDelegate, "", -1);
                    }

                    return false;
                }
                else if (doc.Body.InnerText.IndexOf("You have entered an incorrect password") >= 0)
                {
                    log.error("#0395060 - You have entered an incorrect password.");
                    process_que.set_error("An invalid password was used while logging into Trade Me.");
                    this.Invoke(new voidDelegate(set_system_status));
                    if (use_que_progress)
                    {
                        this.Invoke(UpdateQueStatusDelegate, "", -1);
                    }
                    else
                    {
                        this.Invoke(UpdateStatusBarDelegate, "", -1);
                    }

                    return false;
                }
            }

            if (use_que_progress)
            {
                this.Invoke(UpdateQueStatusDelegate, "Logging In...", 75);
            }
            else
            {
                this.Invoke(UpdateStatusBarDelegate, "Logging In...", 75);
            }

            doc = (HtmlDocument)this.Invoke(getBrowserDocumentDelegate);
            links = doc.Links;
            // Every link is checked without stopping, so if several member listing links exist,
            // the last one decides member_id.
            for (i = 0; i < links.Count; i++)
            {
                if (links[i].GetAttribute("href").IndexOf("http://www.trademe.co.nz/Members/Listings.aspx?member=") >= 0)
                {
                    options.trademe.member_id = links[i].GetAttribute("href").Replace("http://www.trademe.co.nz/Members/Listings.aspx?member=", "");
                }
            }

            if (use_que_progress)
            {
                this.Invoke(UpdateQueStatusDelegate, "Logging In...", -1);
            }
            else
            {
                this.Invoke(UpdateStatusBarDelegate, "Logging In...", -1);
            }

            log.activity("Logged into Trade Me (Browser)");

            return true;
        }

        /// <summary>
        /// Matches the ParameterizedThreadStart signature so the login can run on a worker thread;
        /// the argument must be a boxed bool or the cast throws.
        /// </summary>
        private void do_trademe_login(object use_que_progress)
        {
            do_trademe_login((bool)use_que_progress);
        }

        /// <summary>
        /// Fetches a page, making at most two attempts. If a response contains the
        /// "LoginContinueHeading" marker, it logs in again and the loop repeats the request; when
        /// the second response still carries the marker, null is returned.
        /// </summary>
        private WebInterface get_trademe_page(string url, int from, int to, string message, bool redirect, bool return_on_error)
        {
            WebInterface wi = null;

            for (int i = 0; i < 2; i++)
            {
                wi = new WebInterface(20000, cookieContainer);
                WebInterface.get(url, redirect);
                while (WebInterface.busy)
                {
                    // Each attempt fills its own half of the range: for from=0 and to=100, a
                    // progress of 50 shows 25 on the first attempt and 50 + 25 = 75 on the second.
                    this.Invoke(UpdateQueStatusDelegate, message, from + i * (to - from) / 2 + WebInterface.progress * (to - from) / 200);
                    Module1.Sleep(10);
                }

                if (WebInterface.error)
                {
                    log.error("#0397001 - Failed while getting the Trade Me page '" + url + "'.");
                    // With return_on_error false, a failed request is not returned; the loop goes
                    // on to read response_data as it would after a success.
                    if (return_on_error)
                    {
                        return wi;
                    }
                }

                quick_info.update_traffic(WebInterface.response_data.Length, quick_info.menuitems[4].state);

                if (WebInterface.response_data.Contains("LoginContinueHeading"))
                {
                    // Both progress bounds are the same value, so the bar holds still during this
                    // login: for 0 to 100 it stays at 0 on the first attempt.
                    if (!do_webrequest_tm_login(options.trademe.username, options.trademe.password, from + i * (to - from) / 2, from + i * (to - from) / 2))
                    {
                        log.error("#0397004 - Error logging into Trade Me.");
                        return null;
                    }
                }
                else
                {
                    return wi;
                }
            }

            return null;
        }

        /// <summary>
        /// Leaves return_on_error off, so a failed request goes on to the login-marker check.
        /// </summary>
        private WebInterface get_trademe_page(string url, int from, int to, string message, bool redirect)
        {
            return get_trademe_page(url, from, to, message, redirect, false);
        }

        /// <summary>
        /// Follows redirects by default.
        /// </summary>
        private WebInterface get_trademe_page(string url, int from, int to, string message)
        {
            return get_trademe_page(url, from, to, message, true);
        }

        /// <summary>
        /// Posts data with the same login-and-retry loop as get_trademe_page, but a failed request
        /// returns null at once.
        /// </summary>
        private WebInterface post_trademe_page(string url, int from, int to, string message, string data)
        {
            WebInterface wi = null;

            for (int i = 0; i < 2; i++)
            {
                wi = new WebInterface(20000, cookieContainer);
                WebInterface.post(url, data);
                while (WebInterface.busy)
                {
                    // The first attempt covers the full range and the second covers half of it on
                    // top of the midpoint: for 0 to 100 with a progress of 50, this gives 50 at
                    // first, then 50 + 50*100/200 = 75.
                    this.Invoke(UpdateQueStatusDelegate, message, from + (to - from) / 2 * i + WebInterface.progress * (to - from) / ((i + 1) * 100));
                    Module1.Sleep(10);
                }

                // Outgoing traffic is counted after each attempt, so a retried post is counted
                // twice.
                quick_info.update_traffic(data.Length, quick_info.menuitems[4].state);

                if (WebInterface.error)
                {
                    log.error("#0398001 - Failed while posting to the Trade Me page '" + url + "' with data '" + data + "'.");
                    return null;
                }

                quick_info.update_traffic(WebInterface.response_data.Length, quick_info.menuitems[4].state);
                if (WebInterface.response_data.Contains("LoginContinueHeading"))
                {
                    // The relogin always reports into the first half of the range, whichever
                    // attempt triggered it.
                    if (!do_webrequest_tm_login(options.trademe.username, options.trademe.password, from, from + (to - from) / 2))
                    {
                        log.error("#0398004 - Error logging into Trade Me.");
                        return null;
                    }
                }
                else
                {
                    return wi;
                }
            }

            return null;
        }

        /// <summary>
        /// Reads one listing row of a current-auctions page, found by element ids formed from a
        /// prefix plus number. It returns false only when the "row2" element is missing. Every
        /// later part is parsed in its own try block, so a failure there is logged, the fields
        /// already set are kept, and true is still returned.
        /// </summary>
        private bool extract_current_auction_details(HtmlDocument doc, int number, CurrentAuction details)
        {
            string str, x, allTags;
            HtmlElementCollection tags, cartel;
            HtmlElement ele, next_page;
            int num, z, watchers, views, totalItems;

            ele = doc.GetElementById("row2" + number);
            if (ele == null)
            {
                return false;
            }

            tags = ele.GetElementsByTagName("a");
            if (tags.Count > 0)
            {
                try
                {
                    str = tags[0].GetAttribute("href").ToString();
                    // Takes everything after the first '=': "...?id=123" gives "123". An href with
                    // no '=' gives IndexOf -1, so the whole href is kept.
                    str = str.Substring(str.IndexOf("=") + 1, str.Length - (str.IndexOf("=") + 1)); // Remove until the "="
                    details.number = str;
                    details.title = tags[0].InnerText;
                }
                catch (Exception)
                {
                    // On failure, the id and text of every anchor are logged to help diagnose page
                    // layout changes.
                    allTags = "Tags\n";
                    for (num = 0; num < tags.Count; num++)
                    {
                        allTags = allTags + tags[num].Id + ": " + tags[num].InnerText + "\n";
                    }

                    log.error("#0400010 - Error getting tags. " + allTags);
                }
            }

            try
            {
                next_page = doc.GetElementById("option6" + number);
                if (next_page != null)
                {
                    cartel = next_page.GetElementsByTagName("a");
                    if (cartel.Count > 0)
                    {
                        x = cartel[0].InnerText;
                        z = x.IndexOf(" unanswered");
                        // Needs a count in front of the text: "3 unanswered questions" gives 3,
                        // and text that starts with " unanswered" leaves questions unchanged.
                        if (z > 0)
                        {
                            details.questions = Misc.Strings.ToInt(x.Substring(0, z));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.error("#0400030 - Extract Current Listing Details Error 2. Error: " + ex.ToString());
            }

            try
            {
                ele = doc.GetElementById("row3" + number);
                if (ele != null)
                {
                    cartel = ele.GetElementsByTagName("small");
                    if (cartel.Count > 0)
                    {
                        str = cartel[0].InnerText;
                        // The offsets 7, 19 and 8 are the lengths of " Bids: ", "
                        // Bidders/Watchers: " and " Views: ". Each length drops one more
                        // character, the separator just before the next label or the final
                        // character.
                        totalItems = str.IndexOf(" Bids: ");
                        watchers = str.IndexOf(" Bidders/Watchers: ");
                        views = str.IndexOf(" Views: ");
                        // For "Listed Bids: 5, Bidders/Watchers: 2, Views: 40." the labels sit at
                        // 6, 15 and 36, giving bids "5", watchers "2" and views "40". If any label
                        // is missing, IndexOf returns -1, Substring throws, and the catch below
                        // logs the error.
                        details.bids = Misc.Strings.ToInt(str.Substring(totalItems + 7, watchers - (totalItems + 8)));
                        details.watchers = Misc.Strings.ToInt(str.Substring(watchers + 19, views - (watchers + 20)));
                        details.views = Misc.Strings.ToInt(str.Substring(views + 8, str.Length - (views + 9)));
                    }
                }
            }
            catch (Exception ex)
            {
                log.error("#0400060 - Extract Current Listing Details Error 4. number=" + number + ". Error: " + ex.ToString());
            }

            return true;
        }

        #endregion
    }
}
