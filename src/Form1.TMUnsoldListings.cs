/*
 * Scrapes and posts to Trade Me account pages, then syncs the results into databaseDataSet tables.
 * Each method reports progress through UpdateQueStatusDelegate with a status text and a
 * percentage, where -1 clears the bar. Failures are logged and recorded on process_que.
 * download_unsold_listings pages through the unsold list, replaces the TMUnsoldListings contents
 * and reconciles ListingHistory. download_account_info reads balances and the listing limit into
 * options. The three remaining methods take their input as an object parameter, submit deletions
 * or feedback, save the affected table under a lock on databaseDataSet, and refresh the grid
 * through Invoke.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace AuctionManager
{
    public partial class Form1 : Form
    {
        void download_unsold_listings()
        {
            HtmlDocument doc;
            int i, j;
            UnsoldAuction u;
            // Grown by one slot per parsed listing, so its Length ends up equal to count and
            // drives every later pass.
            UnsoldAuction[] tm_unsold_array = null;
            HtmlElement main;
            string sql;
            DataRow[] search_rows;
            DataRow row;

            if (!options.general.database_loaded)
            {
                return;
            }

            Array.Resize(ref tm_unsold_array, 0);

            // Page 1 is fetched with progress going from 0 to 10, and later pages continue the bar
            // from where parsing left it.
            doc = get_trademe_document_from_url("http://www.trademe.co.nz/MyTradeMe/Sell/Unsold.aspx", 0, 10, "Downloading Page 1");
            if (doc == null)
            {
                // Only the first failure is recorded, so an error already set on the queue item by
                // the fetch helper is not overwritten.
                if (!process_que.ItemFailed)
                {
                    log.error("#0425010 - Document was null while getting the Trade Me unsold listings page.");
                    process_que.set_error("Error getting the Trade Me unsold listings page.");
                }
                Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                return;
            }

            Invoke(UpdateQueStatusDelegate, new object[] { "Processing Page 1", 15 });
            Module1.Sleep(10);
            main = doc.GetElementById("main");
            if (main == null)
            {
                Invoke(UpdateQueStatusDelegate, new object[] { "Failed", -1 });
                process_que.set_error("No main table found");
                log.error("#0425020 - No main table found while getting unsold listings");
                Module1.Sleep(10);
                // Looks up the element once more after a short sleep and only records whether it
                // appeared; the method returns either way.
                main = doc.GetElementById("main");
                if (main != null)
                {
                    process_que.set_error("Main found NOW!");
                }
                return;
            }

            int total = 0;
            int pages = 1;
            // The listing count is read from a small tag whose text has the number before " unsold
            // item", e.g. "37 unsold items" gives index 2 and total 37. The page count is the
            // number of anchors under the small tag's grandparent, with 1 when there are none.
            foreach (HtmlElement small in main.GetElementsByTagName("small"))
            {
                if (small.InnerText != null)
                {
                    // Requiring index > 0 skips text that starts with the phrase, since there
                    // would be no number in front of it.
                    int index = small.InnerText.IndexOf(" unsold item");
                    if (index > 0)
                    {
                        total = Misc.Strings.ToInt(small.InnerText.Substring(0, index));
                        HtmlElement t_parent = small.Parent.Parent;
                        HtmlElementCollection elems = t_parent.GetElementsByTagName("a");
                        if (elems.Count != 0)
                        {
                            pages = elems.Count;
                        }
                        else
                        {
                            pages = 1;
                        }
                        break;
                    }
                }
            }

            int count = 0;

            for (i = 0; i < pages; i++)
            {
                u = new UnsoldAuction();
                j = 0;
                // j restarts at 0 on each page because extract_unsold_auction_details indexes
                // listings within the current document. The count < total test stops parsing once
                // the advertised total has been collected.
                while (extract_unsold_auction_details(doc, j, u) && count < total)
                {
                    // Parsing maps onto 20 to 80 percent: with total 40 and count 10 the bar shows
                    // 10*60/40+20 = 35. total is at least 1 here, because count < total held.
                    Invoke(UpdateQueStatusDelegate, new object[] { "Processing Page " + (i + 1) + " (" + count + ")", (count * 60 / total) + 20 });
                    Array.Resize(ref tm_unsold_array, count + 1);
                    // Fields are copied into a fresh object because u is replaced after each
                    // listing and is filled in place by the extractor.
                    tm_unsold_array[count] = new UnsoldAuction();
                    tm_unsold_array[count].number = u.number;
                    tm_unsold_array[count].title = u.title;
                    tm_unsold_array[count].date = u.date;
                    tm_unsold_array[count].reserve = u.reserve;
                    tm_unsold_array[count].fpo = u.fpo;
                    tm_unsold_array[count].haswatchers = u.haswatchers;
                    tm_unsold_array[count].status = u.status;
                    tm_unsold_array[count].topbid = u.topbid;


                    j = j + 1;
                    count = count + 1;
                    u = new UnsoldAuction();
                }

                // The last page needs no further fetch. The next page number is i+2 because page 1
                // came from the first request.
                if (i < pages - 1)
                {
                    int pcount = count * 60 / total + 20;
                    doc = get_trademe_document_from_url("http://www.trademe.co.nz/MyTradeMe/Sell/Unsold.aspx?filter=all&page=" + (i+2), pcount, pcount, "Downloading Page " + (i + 2));
                    if (doc == null)
                    {
                        Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                        log.error("#0425030 - Document was null while getting unsold listing page " + (i + 2) + ".");
                        process_que.set_error("Error getting document");
                        return;
                    }
                }
            }

            // Clean database of unaccounted listings.
            sql = "";
            // Builds a chain such as ([Number] <> '1') AND ([Number] <> '2'), so Select returns
            // the stored rows that are absent from the download. With nothing downloaded the
            // filter is empty, Select returns every row, and all of them are deleted.
            for (j = 0; j < tm_unsold_array.Length; j++)
            {
                if (j > 0)
                {
                    sql = sql + " AND ";
                }
                sql = sql + "([Number] <> '" + tm_unsold_array[j].number + "')";
            }
            search_rows = databaseDataSet.TMUnsoldListings.Select(sql);
            for (j = 0; j < search_rows.Length; j++)
            {
                search_rows[j].Delete();
            }

            // Upserts each downloaded listing by Number. An existing row is updated in place,
            // while a new row gets an ID from get_unique_table_id and is added to the table only
            // after its fields are set.
            for (i = 0; i < tm_unsold_array.Length; i++)
            {
                // Importing uses 80 to 95 percent, e.g. listing 5 of 20 gives 5*15/20+80 = 83.
                Invoke(UpdateQueStatusDelegate, new object[] { "Importing Listings", (i*15/tm_unsold_array.Length)+80 });
                search_rows = databaseDataSet.TMUnsoldListings.Select("Number = '" + tm_unsold_array[i].number + "'");
                if (search_rows.Length != 0)
                {
                    row = search_rows[0];
                }
                else
                {
                    row = databaseDataSet.TMUnsoldListings.NewRow();
                    row["ID"] = get_unique_table_id(databaseDataSet.TMUnsoldListings, "ID");
                }
                row["Number"] = tm_unsold_array[i].number;
                row["Title"] = tm_unsold_array[i].title;
                row["Reserve"] = tm_unsold_array[i].reserve;
                row["Date"] = tm_unsold_array[i].date;
                row["OfferedPrice"] = tm_unsold_array[i].fpo;
                row["HasWatchers"] = tm_unsold_array[i].haswatchers;
                row["TopBid"] = tm_unsold_array[i].topbid;
                row["Status"] = tm_unsold_array[i].status;
                string part_number = get_part_number(tm_unsold_array[i].number, tm_unsold_array[i].title);
                // PartNumber is written only when get_part_number finds one, so an earlier value
                // on an existing row is kept otherwise. It is passed through CapLength with 500
                // and "...".
                if (part_number.Length != 0)
                {
                    row["PartNumber"] = Misc.Strings.CapLength(part_number, 500, "...");
                }
                if (search_rows.Length == 0)
                {
                    databaseDataSet.TMUnsoldListings.Rows.Add(row);
                }
            }

            // The empty filter selects every remaining row. Each row is recorded as Unsold in the
            // listing history with amount 0, and its number is collected into a comma list for the
            // NOT IN filter below.
            sql = "";
            string number, title;
            DateTime date;
            decimal amount = 0;
            search_rows = databaseDataSet.TMUnsoldListings.Select(sql);
            for (j = 0; j < search_rows.Length; j++)
            {
                number = (string)search_rows[j]["Number"];
                date = (DateTime)search_rows[j]["Date"];
                title = (string)search_rows[j]["Title"];
                if (number.Length != 0)
                {
                    update_listing_history(number, date, amount, "", "Unsold", title);
                    if (j > 0)
                    {
                        sql = sql + ", ";
                    }
                    sql = sql + number;
                }
                else
                {
                    log.error("#0425045 - The unsold listing number was blank. Title: " + title);
                }
            }
            // Without collected numbers the filter is only Status = 'Unsold', so every history row
            // with that status becomes Unknown.
            if (sql.Length != 0)
            {
                sql = "(Number NOT IN (" + sql + ")) AND ";
            }
            sql = sql + "(Status = '" + "Unsold" + "')";
            // History rows still marked Unsold that no longer appear in the unsold list are
            // downgraded to Unknown.
            search_rows = databaseDataSet.ListingHistory.Select(sql);
            if (search_rows.Length != 0)
            {
                for (j = 0; j < search_rows.Length; j++)
                {
                    search_rows[j]["Status"] = "Unknown";
                }
                // Saving happens under a lock on databaseDataSet, so it does not overlap other
                // code that locks the same object while writing.
                lock (databaseDataSet)
                {
                    if (!update_database_table(databaseDataSet.ListingHistory))
                    {
                        log.error("#0425050 - Listing history update failed while cleaning unsold listings.");
                    }
                }
            }

            Invoke(UpdateQueStatusDelegate, new object[] { "Looking for fixed price offers...", 98 });
            // Runs after the unsold rows are changed in memory but before TMUnsoldListings is
            // saved below.
            do_fpo_on_unsold_tm_listings();

            lock (databaseDataSet)
            {
                if (!update_database_table(databaseDataSet.TMUnsoldListings))
                {
                    log.error("#0425060 - Trade Me unsold listings update failed.");
                }
            }
            // The grid is refilled through Invoke so the control is touched on its owning thread.
            Invoke(new boolDelegate(fill_TM_unsold_listings_table), new object[] { false });
            DateTime now = DateTime.Now;
            options.trademe.last_unsold_update = now;
            if (options.trademe.auto_clean_unsold)
            {
                // Cleaning runs only when the auto_clean_unsold option is set, after the table has
                // been saved and the grid refilled.
                Invoke(new voidDelegate(clean_unsold_tm_listings));
            }

            Invoke(UpdateQueStatusDelegate, new object[] { tm_unsold_array.Length + " unsold listings updated.", -1 });
            log.activity(tm_unsold_array.Length + " unsold Trade Me listings updated");
        }

        void download_account_info()
        {
            WebInterface doc;
            int ps, pe, i;
            string sps, spe;
            string str = null;
            decimal d;
            string s = null;

            // Works on the raw response text in WebInterface.response_data instead of a parsed
            // DOM. The first page uses 0 to 50 percent of the bar, and the weekly summary uses 55
            // to 95.
            doc = get_trademe_page("http://www.trademe.co.nz/MyTradeMe/Default.aspx", 0, 50, "Downloading Account Information");
            if (doc == null)
            {
                if (!process_que.ItemFailed)
                {
                    log.error("#0430002 - Document was null while getting the My Trade Me page. Error: " + WebInterface.error_message);
                    process_que.set_error("Error getting the My Trade Me page.");
                }
                Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                return;
            }

            // The balance is the text between the first <b> after "Balance:" and the next </b>; i
            // + 3 skips the three characters of "<b>". For "Balance: <b>$12.50</b>" str is
            // "$12.50", which goes to DollarString2Decimal.
            ps = WebInterface.response_data.IndexOf("Balance:");
            if (ps > 0)
            {
                i = WebInterface.response_data.IndexOf("<b>", ps);
                pe = WebInterface.response_data.IndexOf("</b>", i + 3);
                if (i > 0 && pe > i)
                {
                    str = WebInterface.response_data.Substring(i + 3, pe - (i + 3));
                    d = Misc.Strings.DollarString2Decimal(str);
                    options.trademe.balance = d;
                }
                else
                {
                    log.error("#0430010 - Account balance not found.");
                }
            }
            else
            {
                log.error("#0430015 - Account balance not found. See 'download_account_info_response.html'");
                process_que.set_error("Account balance not found.");
                // Without the balance marker the page is taken to be unusable, and the remaining
                // steps and status updates are skipped.
                return; // No need for the rest
            }

            // pay_now is true exactly when a link to the PayNow statement appears. Its balance is
            // extracted with the same <b> pattern as above.
            ps = WebInterface.response_data.IndexOf("PayNow/Statement.aspx");
            if (ps > 0)
            {
                options.trademe.pay_now = true;
                i = WebInterface.response_data.IndexOf("<b>", ps);
                pe = WebInterface.response_data.IndexOf("</b>", i + 3);
                if (i > 0 && pe > i)
                {
                    str = WebInterface.response_data.Substring(i + 3, pe - (i + 3));
                    d = Misc.Strings.DollarString2Decimal(str);
                    options.trademe.pay_now_balance = d;
                }
                else
                {
                    log.error("#0430020 - Pay Now balance not found.");
                }
            }
            else
            {
                options.trademe.pay_now = false;
            }

            doc = get_trademe_page("http://www.trademe.co.nz/MyTradeMe/WeeklySummary.aspx", 55, 95, "Downloading Account Information");
            if (doc == null)
            {
                if (!process_que.ItemFailed)
                {
                    log.error("#0430025 - Document was null while getting the weekly summary Trade Me page. Error: " + WebInterface.error_message);
                    process_que.set_error("Error getting the weekly summary Trade Me page.");
                }
                Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                return;
            }

            // The limit is the text between the two phrases, e.g. "you can list 25 concurrent
            // items" gives "25", which ToInt turns into 25. Each phrase is searched independently
            // from the start of the page.
            sps = "you can list ";
            spe = " concurrent items";
            ps = WebInterface.response_data.IndexOf(sps);
            pe = WebInterface.response_data.IndexOf(spe);
            if (ps >= 0 && pe >= 0)
            {
                s = WebInterface.response_data.Substring(ps + sps.Length, pe - ps - sps.Length);
                options.trademe.max_free_listings = Misc.Strings.ToInt(s);
            }
            else
            {
                Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                process_que.set_error("Error getting max free listings text");
                log.error("#0430030 - Error getting max free listings text. text not found");
                return;
            }

            Invoke(UpdateQueStatusDelegate, new object[] { "Downloading Account Information", 100 });

            DateTime now = DateTime.Now;
            options.trademe.last_account_update = now;
            quick_info.set_account_balance(options.trademe.balance, false);
            quick_info.set_paynow_balance(options.trademe.pay_now_balance, options.trademe.pay_now);
            quick_info.set_max_free_listings(options.trademe.max_free_listings);
            // current_listings is not refreshed by this method, so the stored value is shown
            // against the new maximum.
            quick_info.set_current_listings(options.trademe.current_listings, options.trademe.max_free_listings);

            Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
            log.activity("Trade Me account information updated");
        }

        /// <summary>
        /// Uses the hidden browser instead of a direct POST. The confirmation page is loaded from a
        /// URL listing the auction numbers, and its submit button is clicked. param must be a
        /// string array of auction numbers.
        /// </summary>
        void remove_sold_listings(object param)
        {
            string[] numbers;
            int i;
            string url;
            HtmlDocument doc;
            HtmlElement submit;

            if (!options.general.database_loaded)
            {
                return;
            }

            numbers = (string[])param;

            url = "http://www.trademe.co.nz/MyTradeMe/WatchListDelete.aspx?ref=sold&auction_list=";
            string all_nums = "";

            // Joins the numbers with commas, e.g. {"101","102"} becomes "101,102" in auction_list.
            for (i = 0; i < numbers.Length; i++)
            {
                if (i > 0)
                {
                    all_nums = all_nums + ",";
                }
                all_nums = all_nums + numbers[i];
            }

            url = url + all_nums + "&type=log&refurl=/MyTradeMe/Sell/Sold.aspx";

            Invoke(navigateDelegate, new object[] { url });
            Invoke(UpdateQueStatusDelegate, new object[] { "Removing " + numbers.Length + " sold listings", 1 });
            // Busy-waits while pumping messages until hidden_browser_loading becomes false, so the
            // page load can complete.
            while (hidden_browser_loading)
            {
                Application.DoEvents();
            }

            // If the browser landed on the login page, the method logs in and reloads the same URL
            // once. It gives up without a status update if login fails.
            if (((string)Invoke(getBrowserUrlDelegate)).IndexOf("http://www.trademe.co.nz/Members/Login.aspx") >= 0)
            {
                if (!do_trademe_login(true))
                {
                    return;
                }
                Invoke(navigateDelegate, new object[] { url });
                Invoke(UpdateQueStatusDelegate, new object[] { "Removing " + numbers.Length + " sold listings", 20 });
                while (hidden_browser_loading)
                {
                    Application.DoEvents();
                }
            }

            Invoke(UpdateQueStatusDelegate, new object[] { "Removing " + numbers.Length + " sold listings", 40 });

            // The document is fetched through Invoke because the browser belongs to the UI thread.
            doc = (HtmlDocument)Invoke(getBrowserDocumentDelegate);
            submit = doc.GetElementById("submit1");
            if (submit != null)
            {
                // This fires before the next one is loaded so we wait for X time at the end
                hidden_browser_loading = true;
                submit.InvokeMember("click"); // GoTo next page
            }
            else
            {
                int index, index2;
                // With no submit button, a page containing both the "Delete from Sold items" text
                // and the warning image is treated as the listings already being gone. Any other
                // page is an error.
                index = doc.Body.InnerText.IndexOf("Delete from Sold items");
                index2 = doc.Body.InnerHtml.IndexOf("warning.gif"); // beware of the .
                if ((index > -1) && (index2 > -1))
                {
                    log.activity("Warning found when deleting sold listings so we assume none of the exist anymore.");
                }
                else
                {
                    Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                    process_que.set_error("The submit button was not found");
                    log.error("#0435010 - The submit button was not found at URL \"" + url + "\"");
                    return;
                }
            }

            Invoke(UpdateQueStatusDelegate, new object[] { "Removing " + numbers.Length + " sold listings", 60 });

            // Waits for the navigation started by the click. The flag was set to true before the
            // click so this loop cannot exit before that navigation begins.
            while (hidden_browser_loading)
            {
                Application.DoEvents();
            }

            log.activity("Trade Me auctions " + all_nums + " removed from website");
            Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
        }

        /// <summary>
        /// Deletes unsold listings with a single form POST, then removes the matching local rows,
        /// saves TMUnsoldListings and refills the grid. param must be a string array of auction
        /// numbers.
        /// </summary>
        void remove_unsold_listings(object param)
        {
            string[] numbers;
            int i;
            DataRow[] rows;

            if (!options.general.database_loaded)
            {
                return;
            }

            numbers = (string[])param;

            string par, all_nums;
            all_nums = "";
            par = "";
            // The form body is built by hand. refurl is already percent-encoded, and the
            // comma-joined numbers go into auction_list.
            par += "refurl=%2FMyTradeMe%2FSell%2FUnsold.aspx";
            par += "&type=log&postback=1&ref=unsold&auction_id=0&offer_id=&auction_list=";
            for (i = 0; i < numbers.Length; i++)
            {
                if (i > 0)
                {
                    all_nums = all_nums + ",";
                }
                all_nums = all_nums + numbers[i];
            }
            par += all_nums;
            // In form encoding each '+' stands for a space, so the button value is "Delete" padded
            // with spaces.
            par += "&submit1=++++++++Delete++++++++";
            WebInterface wi = post_trademe_page("http://www.trademe.co.nz/MyTradeMe/WatchlistDelete.aspx", 0, 90, "Removing " + numbers.Length + " unsold listings", par);
            if (wi == null)
            {
                log.error("#0440010 - Document was null while removing the listings. Error: " + WebInterface.error_message);
                process_que.set_error("Error removing the listings");
                Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });

                return;
            }

            // Local rows are removed only after the POST returned a response. Numbers without a
            // matching row are skipped.
            for (i = 0; i < numbers.Length; i++)
            {
                rows = databaseDataSet.TMUnsoldListings.Select("Number = " + numbers[i]);
                if (rows.Length != 0)
                {
                    rows[0].Delete();
                }
            }
            lock (databaseDataSet)
            {
                if (!update_database_table(databaseDataSet.TMUnsoldListings))
                {
                    log.error("#0440020 - Unsold Listings update failed.");
                }
            }
            Invoke(new boolDelegate(fill_TM_unsold_listings_table), new object[] { false });

            log.activity("Trade Me listing(s) " + all_nums + " removed from website");
            Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
        }

        /// <summary>
        /// Posts feedback for one sold listing and then flags the matching TMSoldListings row as
        /// done. param is a DataRow whose columns carry the feedback data: BuyerMessage holds the
        /// comment, Shipping the rating code, and BuyerID the member id.
        /// </summary>
        void place_feedback(object param)
        {
            WebInterface response;
            DataRow row;
            string comment, title, auction_id, id;
            int feedback;
            string post_data;
            DataRow[] foundRows;
            string my_string;

            if (!options.general.database_loaded)
            {
                return;
            }

            row = (DataRow)param;
            comment = (string)row["BuyerMessage"];
            title = (string)row["BuyerName"]; // Using as the user id by accident
            id = (string)row["BuyerID"];
            feedback = Misc.Strings.ToInt((string)row["Shipping"]);
            auction_id = (string)row["Number"];
            Invoke(UpdateQueStatusDelegate, new object[] { "Placing feedback on " + title, 1 });

            post_data = "OtherMemberId=" + id;
            post_data = post_data + "&ReferenceId=" + auction_id;
            post_data = post_data + "&UserRole=seller";
            post_data = post_data + "&OtherMemberRole=";
            // The other member's role depends on how the item sold: offer_recipient for a fixed
            // price offer, otherwise successful_bidder.
            if ((string)row["SoldBy"] == "Fixed price offer")
            {
                post_data = post_data + "offer_recipient";
            }
            else
            {
                post_data = post_data + "successful_bidder";
            }
            DateTime now=DateTime.Now;
            // The unique key is the current short time string, escaped for the form body.
            post_data = post_data + "&UniqueKey=" + Uri.EscapeDataString(now.ToShortTimeString());
            // The rating code maps as 0 to positive=1, 1 to positive=2 and 2 to positive=0. Any
            // other code sends no positive field.
            if (feedback == 0)
            {
                post_data = post_data + "&positive=1";
            }
            else if (feedback == 1)
            {
                post_data = post_data + "&positive=2";
            }
            else if (feedback == 2)
            {
                post_data = post_data + "&positive=0";
            }
            post_data = post_data + "&feedback=" + Uri.EscapeDataString(comment);
            post_data = post_data + "&submit1=Submit+Feedback";

            response = post_trademe_page("http://www.trademe.co.nz/MyTradeMe/Feedback/SubmitDone.aspx", 0, 90, "Placing feedback on " + title, post_data);
            if (response == null)
            {
                log.error("#0445005 - Document was null while submitting Trade Me feedback. Error: " + WebInterface.error_message);
                process_que.set_error("Error submitting Trade Me feedback.");
                Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                return;
            }


            // Does the post return an error?
            if (WebInterface.response_data.IndexOf("ErrorOops") >= 0)
            {
                log.error("#0445010 - There was an error submitting the feedback. Check fb_error_response.html for details.");
                process_que.set_error("Error submitting Trade Me feedback.");
                Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                return;
            }

            log.activity("Feedback placed on auction " + auction_id);
            // Single quotes are doubled so names and numbers containing ' stay valid inside the
            // DataTable filter literals.
            my_string = "(Number = '" + auction_id.Replace("'", "''") + "') AND (BuyerName = '" + title.Replace("'", "''") + "')";
            foundRows = databaseDataSet.TMSoldListings.Select(my_string);
            if (foundRows.Length != 0)
            {
                // Only the first match is flagged and saved on its own through the DataRow
                // overload of update_database_table.
                foundRows[0]["FBPlaced"] = true;
                lock (databaseDataSet)
                {
                if (!update_database_table(foundRows[0]))
                {
                    log.error("#0445020 - Sold Listing update failed for listing " + foundRows[0]["Number"] + ".");
                }
                }
                // The grid row is refreshed using the ID of the row passed in as param, not of the
                // row found by the search.
                Invoke(new intDelegate(update_sold_listing_in_table), new object[] { (int)row["ID"] });
            }
            Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
        }


    }
}
