/*
 * Refreshes the local copy of the seller's current Trade Me listings. download_current_listings
 * gets the current-listings CSV and turns each row into a CurrentAuction. It then walks the paged
 * HTML listing view to add views and questions. Next it brings the TMCurrentListings table into
 * line with the CSV, records each listing in the listing history, recounts current listings per
 * auction, fills in part numbers, and saves each table under a lock on databaseDataSet. Progress
 * and UI refreshes go through this.Invoke. extract_sold_auction_details reads one sold-listing row
 * of an HTML page into a SoldAuction by looking up element ids built from the row number.
 */
using System;
using System.Data;
using System.Text;
using CustomControls;
using System.IO;
using System.Windows.Forms;
using System.Web;
using System.Security.Cryptography;
using System.Management;

using Binding = System.Windows.Forms.Binding;
using Keys = System.Windows.Forms.Keys;
using TextBox = System.Windows.Forms.TextBox;
using Label = System.Windows.Forms.Label;
using Misc;
using Microsoft.Win32;

using Message = System.Windows.Forms.Message;
using WM = System.Windows.Forms.HtmlElementEventArgs;
using System.Security.Permissions;



namespace AuctionManager
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Every status and UI call here goes through this.Invoke, which runs the delegate on the
        /// form's thread and waits for it to finish. Each status call passes a two-item array: the
        /// message text and a progress number.
        /// </summary>
        private void download_current_listings()
        {
            // maxviews is never changed, so every history update below passes 0 as the final bid.
            int maxviews = 0;

            CurrentAuction[] eca;
            int i;
            DataRow cal_row;
            int j;
            string eca_filter = "";
            string[][] items;
            int z;
            
            DataRow[] z_rows;
            int jq;

            HtmlDocument doc1;
            
            int main_index;
            CurrentAuction details_item;

            int k;

           
            string number;
            decimal final_bid;
            DateTime date;
            
            string title;
            int item;

            DataRow[] up_rows;
            DataRow[] ti_rows;
            
            int ti_i;

            DataRow[] pn_rows;
            int pn_i;
            string part_number;

            MemoryStream stream;


            items = null;

            eca = null;
            doc1 = null;
            HtmlElement main_group = null;
            HtmlElementCollection small_items = null;
            HtmlElement small_item_parent = null;
            HtmlElementCollection nested_listings = null;
            details_item = null;
            up_rows = null;
            ti_rows = null;

            string ti_filter = null;
            DataRow[] ti_i_rows = null;

            WebInterface wib = null;
            DateTime current_time;
            DateTime new_date;

            string file;

            decimal fees;

            // Returns before any status message is posted when no database is loaded.
            if (options.general.database_loaded == false) return;

            object[] uqs = new object[2];
            uqs[0] = "Downloading Current Listings CSV File";
            uqs[1] = 1;
            this.Invoke(this.UpdateQueStatusDelegate, uqs);

            // A null result means the download failed. On success, the body and headers are read
            // from the static WebInterface.response_data and response_headers fields.
            wib = get_trademe_page("http://www.trademe.co.nz/MyTradeMe/Export/MyListingsCSV.aspx?ListingType=Current&filter=all", 5, 10, "Downloading Current Listings File");
            if (wib == null)
            {
                // The error is set only if the queue item is not already marked failed, so an
                // earlier, more specific error is kept.
                if (process_que.ItemFailed == false)
                {
                    log.error("#0405025 - Document was null while getting the file Current.csv. Error: " + WebInterface.error_message);
                    process_que.set_error("Error getting the Current.csv file.");

                }
                object[] uq = new object[2];
                uq[0] = "";
                uq[1] = -1;
                this.Invoke(this.UpdateQueStatusDelegate, uq);
            }
            else
            {
                // Only a response with this exact content-disposition value is accepted as the
                // CSV. Any other response is treated as a failed download, and no closing status
                // message is posted on that path.
                if (WebInterface.response_headers["content-disposition"] != "inline;filename=Current.csv")
                {
                    log.error("#0405030 - Error getting file Current.csv");
                    process_que.set_error("Error getting the Current.csv");
                }
                else
                {
                    object[] uert = new object[2];
                    uert[0] = "Processing Current Listings CSV File";
                    uert[1] = 10;
                    this.Invoke(this.UpdateQueStatusDelegate, uert);

                    file = Path.GetDirectoryName(options.general.database_filename) + "\\Current.csv";

                    try
                    {
                        // ASCIIEncoding turns every non-ASCII character of the response into '?'
                        // before the CSV is parsed.
                        stream = new System.IO.MemoryStream(new ASCIIEncoding().GetBytes(WebInterface.response_data));

                        // Row 0 of the result is the header row, which the loop below skips.
                        items = get_items_from_csv(new System.IO.StreamReader(stream));
                    }
                    catch (Exception e)
                    {
                        process_que.set_error("There was an error processing the current.csv file.");
                        log.error("#0405040 - There was an error processing the current.csv file. " + e.Message);
                        return;
                    }




                    object[] uev = new object[2];
                    uev[0] = "Processing Current Listings CSV File";
                    uev[1] = 12;
                    this.Invoke(this.UpdateQueStatusDelegate, uev);


                    // Resizing a null array allocates a new one with one slot per data row. For
                    // example, 11 CSV rows (header plus 10 listings) give 10 entries. A CSV with
                    // only a header gives an empty array.
                    System.Array.Resize(ref eca, items.Length - 1);
                    for (i = 1; i < items.Length; i++)
                    {
                        eca[i - 1] = new CurrentAuction();
                        // Most columns are found through catcinfo.csv_index, keyed by
                        // CurrentAuctionTableColumns, so the column order of the CSV can change
                        // without editing this code.
                        eca[i - 1].number = items[i][catcinfo.csv_index[CurrentAuctionTableColumns.i_number]];
                        eca[i - 1].title = items[i][catcinfo.csv_index[CurrentAuctionTableColumns.i_title]];
                        eca[i - 1].current_bid = Strings.DollarString2Decimal(items[i][catcinfo.csv_index[CurrentAuctionTableColumns.i_bid]]);

                        eca[i - 1].start = Strings.DollarString2Decimal(items[i][catcinfo.csv_index[CurrentAuctionTableColumns.i_start]]);
                        eca[i - 1].reserve = Strings.DollarString2Decimal(items[i][catcinfo.csv_index[CurrentAuctionTableColumns.i_reserve]]);
                        eca[i - 1].buy_now = Strings.DollarString2Decimal(items[i][catcinfo.csv_index[CurrentAuctionTableColumns.i_buynow]]);
                        eca[i - 1].watchers = Strings.ToInt(items[i][catcinfo.csv_index[CurrentAuctionTableColumns.i_watchers]]);
                        eca[i - 1].listing_fees = Strings.DollarString2Decimal(items[i][catcinfo.csv_index[CurrentAuctionTableColumns.i_fees]]);
                        // Promotion fees are read from the column just after the listing-fee
                        // column and added to the value the new object starts with.
                        eca[i - 1].promotion_fees = eca[i - 1].promotion_fees + Strings.DollarString2Decimal(items[i][catcinfo.csv_index[CurrentAuctionTableColumns.i_fees] + 1]);
                        // The four promotion flags come from fixed columns 13 to 16 and are true
                        // only for an exact, case-sensitive "yes".
                        if (items[i][14] == "yes")
                        {
                            eca[i - 1].gallery = true;
                        }
                        else
                        {
                            eca[i - 1].gallery = false;
                        }
                        if (items[i][15] == "yes")
                        {
                            eca[i - 1].bold = true;
                        }
                        else
                        {
                            eca[i - 1].bold = false;
                        }
                        if (items[i][13] == "yes")
                        {
                            eca[i - 1].feature = true;
                        }
                        else
                        {
                            eca[i - 1].feature = false;
                        }

                        if (items[i][16] == "yes")
                        {
                            eca[i - 1].home_page = true;
                        }
                        else
                        {
                            eca[i - 1].home_page = false;
                        }
                        // If the date text cannot be converted, the exception is swallowed and
                        // date keeps whatever value a new CurrentAuction starts with.
                        try
                        {
                            eca[i - 1].date = Convert.ToDateTime(items[i][catcinfo.csv_index[CurrentAuctionTableColumns.i_date]]);
                        }
                        catch (Exception e)
                        {
                        }
                    }


                    // Page 1 of the HTML listing view is needed for the listing total, the page
                    // count and the views and questions, none of which the CSV holds.
                    doc1 = get_trademe_document_from_url("http://www.trademe.co.nz/MyTradeMe/Sell/Current.aspx", 15, 23, "Downloading Page 1");





                    if (doc1 == null)
                    {
                        object[] uq = new object[2];
                        uq[0] = "";
                        uq[1] = -1;
                        this.Invoke(this.UpdateQueStatusDelegate, uq);
                        log.error("#0405056 - Document was null while getting current listings page 1.");
                        process_que.set_error("document is null");
                    }
                    else
                    {




                        object[] uen = new object[2];
                        uen[0] = "Processing Page 1";
                        uen[1] = 25;
                        this.Invoke(this.UpdateQueStatusDelegate, uen);

                        // The "main" element is looked up twice, with a short Module1.Sleep
                        // between tries. The method gives up only if both tries fail.
                        main_group = doc1.GetElementById("main");
                        if (main_group == null)
                        {
                            log.error("#0405060 - Main table not found on first attempt. (Update current listings)");
                            Module1.Sleep(10);
                            main_group = doc1.GetElementById("main");
                            if (main_group == null)
                            {
                                object[] unm = new object[2];
                                unm[0] = "Failed";
                                unm[1] = -1;
                                this.Invoke(this.UpdateQueStatusDelegate, unm);
                                process_que.set_error("No main table found");
                                return;
                            }
                        }
                        // These defaults survive if no matching small element is found. With
                        // listings_total at 0, the page loop below matches nothing.
                        int listings_total = 0;
                        int pages_total = 1;




                        try
                        {
                            // The total comes from a small element whose text contains " current
                            // item". For example, "25 current items" gives ci_index 2, and
                            // Substring(0, 2) gives "25". Text that starts with the phrase (index
                            // 0) is skipped by the > 0 test.
                            small_items = main_group.GetElementsByTagName("small");
                            for (jq = 0; jq < small_items.Count; jq++)
                            {
                                if (small_items[jq].InnerText.IndexOf(" current item") > 0)
                                {
                                    int ci_index;
                                    ci_index = small_items[jq].InnerText.IndexOf(" current item");
                                    if (ci_index > 0)
                                    {


                                        listings_total = Strings.ToInt(small_items[jq].InnerText.Substring(0, ci_index));
                                    }
                                    else
                                    {
                                        object[] unm = new object[2];
                                        unm[0] = "Failed";
                                        unm[1] = -1;
                                        this.Invoke(this.UpdateQueStatusDelegate, unm);
                                        process_que.set_error("no listings found");
                                        return;
                                    }

                                    // The page count is the number of anchors under the small
                                    // element's grandparent. For example, 3 anchors give 3 pages,
                                    // and no anchors give 1 page.
                                    small_item_parent = small_items[jq].Parent.Parent;
                                    nested_listings = small_item_parent.GetElementsByTagName("a");
                                    if (nested_listings.Count != 0)
                                    {
                                        pages_total = nested_listings.Count;
                                    }
                                    else
                                    {
                                        pages_total = 1;
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // An exception here is only logged. Whatever totals were set before it
                            // are kept, and processing goes on.
                            log.error("#0405080 - Error getting number of listings and number of pages for current listings");
                        }
                        // item counts listings across all pages and stops the inner loop once it
                        // reaches listings_total.
                        item = 0;
                        for (k = 0; k < pages_total; k++)
                        {
                            main_index = 0;
                            details_item = new CurrentAuction();
                            // extract_current_auction_details fills details_item for row
                            // main_index of the loaded page and returns false when there is no
                            // such row. It is called before the item test, so it runs one extra
                            // time on the last page.
                            while (extract_current_auction_details(doc1, main_index, details_item) == true && item < listings_total)
                            {
                                object[] uerd = new object[2];
                                uerd[0] = "Processing Page " + (k + 1) + " (" + item + ")";
                                // Progress moves from 25 to 65 over the listings. For example,
                                // item 10 of 40 gives 10 * 40 / 40 + 25 = 35.
                                uerd[1] = item * 40 / listings_total + 25;
                                this.Invoke(this.UpdateQueStatusDelegate, uerd);
                                // Views and questions are copied onto every CSV entry with the
                                // same number. Listings not found on any page keep the values they
                                // started with.
                                for (i = 0; i < eca.Length; i++)
                                {
                                    if (eca[i].number == details_item.number)
                                    {
                                        eca[i].views = details_item.views;
                                        eca[i].questions = details_item.questions;
                                    }
                                }
                                main_index++;
                                item++;
                                // A new object is created for each row so that values from the
                                // previous row cannot carry over.
                                details_item = new CurrentAuction();

                            }

                            // grab next page
                            if (k < pages_total - 1)
                            {
                                // For example, after 20 of 40 items, prog is 20 * 40 / 40 + 30 =
                                // 50.
                                int prog = item * 40 / listings_total + 30;
                                // k counts from 0 and page 1 is already loaded, so the next page
                                // to fetch is k + 2.
                                doc1 = get_trademe_document_from_url("http://www.trademe.co.nz/MyTradeMe/Sell/Current.aspx?filter=all&page=" + (k + 2), prog, prog, "Downloading Page " + (k + 2));
                                if (doc1 == null)
                                {
                                    object[] unm = new object[2];
                                    unm[0] = "";
                                    unm[1] = -1;
                                    this.Invoke(this.UpdateQueStatusDelegate, unm);
                                    log.error("#0405085 - Document was null while getting current listings page " + (k + 2) + ".");

                                    process_que.set_error("document was null (2)");
                                    return;
                                }
                            }
                        }



                        // Delete sold listings

                        eca_filter = "";
                        // The filter becomes "([Number] <> 'a') AND ([Number] <> 'b') ...", which
                        // matches every stored row whose number is missing from the CSV. If the
                        // CSV has no listings, the filter is empty, Select("") returns all rows,
                        // and every stored listing is deleted.
                        for (j = 0; j < eca.Length; j++)
                        {
                            if (j > 0)
                            {
                                eca_filter = eca_filter + " AND ";
                            }
                            eca_filter = eca_filter + "([Number] <> '" + eca[j].number + "')";
                        }
                        // Delete only marks the rows. They are removed from the database when the
                        // table is saved further down.
                        z_rows = databaseDataSet.TMCurrentListings.Select(eca_filter);     // All selected sold items will be deleted
                        for (z = 0; z < z_rows.Length; z++)
                        {
                            z_rows[z].Delete();
                        }


                        // And now add the new rows.



                        int d;
                        for (d = 0; d < eca.Length; d++)
                        {

                            object[] _sbra = new object[2];
                            _sbra[0] = "Importing Listings";
                            // Progress moves from 65 to 80 while the listings are imported.
                            _sbra[1] = d * 15 / eca.Length + 65;
                            this.Invoke(this.UpdateQueStatusDelegate, _sbra);

                            // Each listing is matched on Number. An existing row is updated in
                            // place; otherwise a new row gets an ID from get_unique_table_id.
                            eca_filter = "(Number = '" + eca[d].number + "')";
                            ti_rows = databaseDataSet.TMCurrentListings.Select(eca_filter);
                            if (ti_rows.Length != 0)
                            {
                                cal_row = ti_rows[0];
                            }
                            else
                            {
                                cal_row = databaseDataSet.TMCurrentListings.NewRow();
                                cal_row["ID"] = get_unique_table_id(databaseDataSet.TMCurrentListings, "ID");

                            }
                            cal_row["Number"] = eca[d].number;
                            cal_row["Title"] = eca[d].title;
                            cal_row["Bid"] = eca[d].current_bid;
                            cal_row["Start"] = eca[d].start;
                            cal_row["Reserve"] = eca[d].reserve;
                            cal_row["BuyNow"] = eca[d].buy_now;
                            cal_row["Watchers"] = eca[d].watchers;
                            cal_row["Views"] = eca[d].views;
                            cal_row["Date"] = eca[d].date;
                            cal_row["Questions"] = eca[d].questions;

                            // The stored fee is listing fees plus promotion fees.
                            fees = eca[d].listing_fees + eca[d].promotion_fees;
                            cal_row["Fees"] = fees;

                            // Promotions is built up as text. Gallery with bold gives "Gallery +
                            // Bold". Bold alone gives " + Bold", with a leading separator, because
                            // the gallery branch left the text empty.
                            if (eca[d].gallery == true)
                            {
                                cal_row["Promotions"] = "Gallery";
                            }
                            else
                            {
                                cal_row["Promotions"] = "";
                            }
                            if (eca[d].bold == true)
                            {
                                cal_row["Promotions"] = cal_row["Promotions"] + " + Bold";

                            }
                            if (eca[d].feature == true)
                            {
                                cal_row["Promotions"] = cal_row["Promotions"] + " + Feature";
                            }
                            if (eca[d].home_page == true)
                            {
                                cal_row["Promotions"] = cal_row["Promotions"] + " + HomePage";
                            }
                            // Only new rows need adding; rows found by the Select are already in
                            // the table.
                            if (ti_rows.Length == 0)
                            {
                                databaseDataSet.TMCurrentListings.Rows.Add(cal_row);
                            }
                        }



                        // eca_filter is reused here as a comma-separated list of listing numbers
                        // for the NOT IN clause below. The numbers are not quoted.
                        eca_filter = "";
                        for (j = 0; j < eca.Length; j++)
                        {
                            object[] uert2 = new object[2];
                            uert2[0] = "Updating Listing History";
                            uert2[1] = j * 5 / eca.Length + 80;
                            this.Invoke(this.UpdateQueStatusDelegate, uert2);

                            number = eca[j].number;
                            date = eca[j].date;
                            title = eca[j].title;

                            final_bid = maxviews;
                            // Each listing is recorded in the history with status "Current".
                            update_listing_history(number, date, final_bid, "", "Current", title);


                            if (j > 0)
                            {
                                eca_filter = eca_filter + ", ";

                            }
                            eca_filter = eca_filter + number;
                        }




                        // new_date is today at midnight, the date the cleanup below compares
                        // against.
                        current_time = DateTime.Now; new_date = new DateTime(current_time.Year, current_time.Month, (DateTime.Now).Day);

                        // Delete any current listings no longer listed.
                        if ((DateTime.Compare(options.trademe.last_sold_update, new_date) > 0) && (DateTime.Compare(options.trademe.last_unsold_update, new_date) > 0))
                        {

                            if (eca_filter.Length != 0)
                            {
                                // With no current listings, the NOT IN clause is left out, so
                                // every "Current" history row that ended before today matches.
                                eca_filter = "(Number NOT IN (" + eca_filter + ")) AND ";
                            }
                            eca_filter = eca_filter + "(Status = '" + "Current" + "') AND ";
                            eca_filter = eca_filter + "(EndDate < " + Expression.DateTime(new_date.Month, new_date.Day, new_date.Year, 0, 0, 0) + ")";
                            up_rows = databaseDataSet.ListingHistory.Select(eca_filter);

                            for (k = 0; k < up_rows.Length; k++)
                            {
                                up_rows[k].Delete();
                            }
                            // The save runs under a lock on databaseDataSet, the same lock taken
                            // around the other table saves here.
                            lock (databaseDataSet)
                            {
                                if (update_database_table(databaseDataSet.ListingHistory) == false)
                                {
                                    log.error("#0405100 - Listing history update failed while cleaning current listings.");
                                }
                             }
                        }

                        // Select("") returns every auction. Each auction's ListingCount is reset
                        // to the number of "Current" history rows with its ID. Only counts that
                        // changed are written and logged.
                        ti_rows = this.databaseDataSet.Auctions.Select("");
                        for (ti_i = 0; ti_i < ti_rows.Length; ti_i++)
                        {


                            object[] _sb = new object[2];
                            _sb[0] = "Updating Auction Counts";
                            // Progress moves from 85 to 90 during the recount.
                            _sb[1] = ti_i * 5 / ti_rows.Length + 85;
                            this.Invoke(this.UpdateQueStatusDelegate, _sb);

                            // The (int) casts need the ID and ListingCount values to be stored as
                            // int.
                            ti_filter = "(AuctionID = " + (int)ti_rows[ti_i]["ID"] + ") AND (Status = '" + "Current" + "')";
                            ti_i_rows = databaseDataSet.ListingHistory.Select(ti_filter);
                            if ((int)ti_rows[ti_i]["ListingCount"] != ti_i_rows.Length)
                            {
                                ti_rows[ti_i]["ListingCount"] = ti_i_rows.Length;
                                log.activity("Listing count updated for auction " + Convert.ToString(ti_rows[ti_i]["ID"]) + " to " + Convert.ToString(ti_i_rows.Length) + " current listings");
                            }
                        }

                        lock (databaseDataSet)
                        {

                            if (update_database_table(this.databaseDataSet.Auctions) == false)
                            {
                                log.error("#0405120 - Auction update failed while updating listing count (download current listings).");
                            }
                        }

                        object[] uert3 = new object[1];
                        uert3[0] = false;
                        // The auctions grid is refilled on the form's thread after the counts are
                        // saved, so it shows the new values.
                        this.Invoke(new boolDelegate(this.fill_auctions_table), uert3);

                        this.Invoke(new voidDelegate(this.look_for_tm_listing_questions));

                        // Part numbers are worked out again for every stored listing, not only the
                        // new ones, and capped at 500 characters with "..." appended.
                        pn_rows = databaseDataSet.TMCurrentListings.Select("");
                        for (pn_i = 0; pn_i < pn_rows.Length; pn_i++)
                        {

                            object[] _srv = new object[2];
                            _srv[0] = "Adding Part Numbers";
                            // Progress moves from 90 to 95.
                            _srv[1] = pn_i * 5 / pn_rows.Length + 90;
                            this.Invoke(this.UpdateQueStatusDelegate, _srv);
                            part_number = get_part_number((string)pn_rows[pn_i]["Number"], (string)pn_rows[pn_i]["Title"]);
                            pn_rows[pn_i]["PartNumber"] = Strings.CapLength(part_number, 500, "...");
                        }

                        lock (databaseDataSet)
                        {

                            // This save also commits the deletions and upserts made above, because
                            // TMCurrentListings has not been saved before this point.
                            if (update_database_table(this.databaseDataSet.TMCurrentListings) == false)
                            {
                                log.error("#0405140 - Trade Me current listings update failed.");
                            }
                        }

                        // The stored count is the number of CSV data rows, not listings_total from
                        // the HTML page.
                        options.trademe.current_listings = eca.Length;
                        quick_info.set_current_listings(options.trademe.current_listings, options.trademe.max_free_listings);


                        object[] _srv2 = new object[1];
                        _srv2[0] = false;
                        this.Invoke(new boolDelegate(this.fill_TM_current_listings_table), _srv2);

                        DateTime rightnow = DateTime.Now;
                        // The last-update time is set only on this successful path; every early
                        // return leaves it unchanged.
                        options.trademe.last_current_update = rightnow;


                        object[] uq = new object[2];
                        uq[0] = Convert.ToString(eca.Length) + " current listings updated.";
                        uq[1] = -1;
                        this.Invoke(this.UpdateQueStatusDelegate, uq);

                        log.activity(Convert.ToString(eca.Length) + " current Trade Me listings updated");

                    }
                }
            }

            return;
        }

        /// <summary>
        /// Looks up the elements of sold row number by id. If "row5" + number exists, the sale has
        /// multiple buyers and the prefix stays "row". If "offerrow5" + number exists, the sale
        /// also has multiple buyers and the prefix becomes "offerrow". For number 3, the ids
        /// checked are "row53" and "offerrow53", and the details are then read from "row23" or
        /// "offerrow23".
        /// </summary>
        private bool extract_sold_auction_details(HtmlDocument doc, int number, SoldAuction details)
        {
            HtmlElementCollection els;
            int y;
            int j;
            string r;


            HtmlElement el;
            int i;
            int z;
            string listing_id;


            listing_id = "row";

            if (doc.GetElementById("row5" + number) != null)
            {
                details.multiple_buyers = true;
            }
            else if (doc.GetElementById("offerrow5" + number) != null)
            {
                details.multiple_buyers = true;
                listing_id = "offerrow";
            }
            else
            {
                details.multiple_buyers = false;
            }


            el = doc.GetElementById(listing_id + "2" + number);
            // A false result means there is no row with this number. Every other path returns
            // true.
            if (el == null) return false;

            els = el.GetElementsByTagName("small");
            try
            {
                if (els.Count != 0)
                {
                    for (j = 0; j < els.Count; j++)
                    {
                        // The listing number is read from the first small element containing "(#".
                        // For example, "(#12345)" gives "12345". z is the first ")" anywhere in
                        // the text, so a ")" that comes before "(#" makes Substring throw. That
                        // exception is caught and logged.
                        y = els[j].InnerText.IndexOf("(#");
                        if (y >= 0)
                        {
                            z = els[j].InnerText.IndexOf(")");
                            details.number = els[j].InnerText.Substring(y + 2, (z - (y + 2)));
                            // Setting j to els.Count ends the loop after the first match.
                            j = els.Count;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                log.error("#0410010 - Extract Sold Listing Details Error 1");
            };



            els = el.GetElementsByTagName("a");

            try
            {
                if (els.Count != 0)
                {
                    for (j = 0; j < els.Count; j++)
                    {
                        r = els[j].GetAttribute("href").ToString();
                        // The buyer number is the text after "Listings.aspx?member=", which is 21
                        // characters long, hence i + 21. For example,
                        // "...Listings.aspx?member=4567" gives "4567". If several links match, the
                        // last one wins, and a marker at index 0 is ignored.
                        i = r.IndexOf("Listings.aspx?member=");
                        if (i > 0)
                        {
                            details.buyer_number = r.Substring(i + 21, r.Length - (i + 21));
                            details.buyer_name = els[j].InnerText;
                        }
                        // These flags are only ever set to true, so a flag that is not found keeps
                        // whatever value the caller's SoldAuction already held.
                        if (els[j].InnerText == "Feedback placed")
                        {
                            details.fb_placed = true;
                        }
                        if (els[j].InnerText == "Feedback received")
                        {
                            details.fb_received = true;
                        }
                        if (els[j].InnerText == "Payment received")
                        {
                            details.funds_received = true;
                        }

                    }
                }
                else
                {
                    // A row with no anchors is logged, but the method still returns true with no
                    // buyer set.
                    log.error("#0410050 - Could not get the email address for sold listing");
                }
            }
            catch (Exception e)
            {
                log.error("#0410055 - Extract Sold Listing Details Error 4");
            }

            return true;
        }

    }
}
