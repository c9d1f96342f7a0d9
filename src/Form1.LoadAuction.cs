/*
 * Drives the Trade Me web forms to list an auction, edit a listing, and make or withdraw fixed
 * price offers, then records the outcome in the local dataset and the UI. Each entry point takes
 * an object parameter and reports progress through UpdateQueStatusDelegate via Invoke. A failure
 * records an error on process_que and stops the flow. All requests go through WebInterface's
 * static get, post, busy, error, error_message and response_data members, so each step reads the
 * response left by the request just before it, and the calls must run one after another. New
 * listings and edits fill the same page sequence: details, images, promotions, then the confirm
 * post.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace AuctionManager
{
    public partial class Form1 : Form
    {
        #region Trademe Photo Functions

        /// <summary>
        /// Asks Trade Me to remove one photo by id and waits for the reply. Returns false, with the
        /// queue error set and logged, if the request failed; otherwise counts the response size as
        /// Trade Me traffic and returns true. Its reply becomes the WebInterface.response_data that
        /// load_auction_images_page scans for the next photo to remove.
        /// </summary>
        private bool remove_trademe_photo(string id)
        {
            WebInterface web = null;

            // Built with a 20000 timeout and the form's cookieContainer, which every request in
            // this file also passes, before the static get is issued.
            web = new WebInterface(20000, cookieContainer);

            WebInterface.get("http://www.trademe.co.nz/Sell/RemovePhoto.aspx?photoid=" + id + "&type=mult");
            // Spins without sleeping until the static request finishes; error and response_data
            // are read only after this.
            while (WebInterface.busy) { }

            if (WebInterface.error)
            {
                process_que.set_error("Failed while removing Trade Me image " + id + ". (" + WebInterface.error_message + ")");
                log.error("#0465010 - Failed while removing Trade Me image " + id + ". (" + WebInterface.error_message + ")");
                return false;
            }

            quick_info.update_traffic(WebInterface.response_data.Length, quick_info.menuitems[(int)QMenu.Trademe].state);

            return true;
        }

        /// <summary>
        /// Clears the photos already attached to the listing being built, then attaches every image
        /// row stored for auction_id, reporting progress between from and to. Rows with a PhotoID
        /// of zero or less are uploaded first and the new id is written back to the database. Each
        /// photo is then confirmed through UploadPhotoComplete and by fetching its image link.
        /// Returns false on the first step that fails.
        /// </summary>
        private bool load_auction_images_page(int auction_id, int from, int to)
        {
            int i;
            DataRow[] row = null;
            string photo_id = null;
            string id = null;
            int pos = 0;
            bool result;
            bool inside;
            string url = null;
            WebInterface web = null;

            this.Invoke(UpdateQueStatusDelegate, new object[] { "Removing auction images", from });

            web = new WebInterface(20000, cookieContainer);
            WebInterface.get("http://www.trademe.co.nz/Sell/Photos.aspx?noFlash=1");
            while (WebInterface.busy) { }
            if (WebInterface.error)
            {
                process_que.set_error("Failed while loading the auction images page. (" + WebInterface.error_message + ")");
                log.error("#0470010 - Failed while loading the images page for auction " + auction_id + ". (" + WebInterface.error_message + ")");
                return false;
            }

            quick_info.update_traffic(WebInterface.response_data.Length, quick_info.menuitems[(int)QMenu.Trademe].state);

            // A page containing "ErrorOops" is treated as a Trade Me error page even when the
            // request itself succeeded.
            if (WebInterface.response_data.IndexOf("ErrorOops") > 0)
            {
                process_que.set_error("An error was returned while loading the auction images");
                log.error("#0470012 - An error was returned while loading images.");
                return false;
            }

            this.Invoke(UpdateQueStatusDelegate, new object[] { "Removing auction images", from });

            // Removal loop: each pass finds the first RemovePhoto link in
            // WebInterface.response_data, takes 50 characters after it and cuts the id at the
            // closing quote. A found id clears inside so the loop runs again, and the next pass
            // scans whatever response the removal request left. The loop ends when no link, or no
            // quote within those characters, is found. Example: 'RemovePhoto.aspx?photoid=987"'
            // removes photo 987.
            inside = false;
            while (! inside)
            {
                inside = true;
                id = "RemovePhoto.aspx?photoid=";
                pos = WebInterface.response_data.IndexOf(id);
                if (pos > 0)
                {
                    photo_id = WebInterface.response_data.Substring(pos + id.Length, 50);
                    i = photo_id.IndexOf("\"");
                    if (i > 0)
                    {
                        inside = false;
                        remove_trademe_photo(photo_id.Substring(0, i));
                    }
                }
            }

            // From here, inside means the current row's photo was uploaded during this pass; it
            // decides whether a failed confirmation retries the row or aborts.
            inside = false;
            row = databaseDataSet.Images.Select("AuctionID = " + auction_id);

            for (i = 0; i < row.Length; i++)
            {
                // Progress is spread evenly over the rows: with from 40, to 80 and 4 rows, row 2
                // reports 40 + 40*2/4 = 60.
                this.Invoke(UpdateQueStatusDelegate, new object[] { "Loading auction images", from + (to - from) * i / row.Length });

                // A PhotoID of zero or below means no Trade Me photo is known for this row, so the
                // image bytes and file name are uploaded; an empty returned id aborts the whole
                // method.
                if ((int)row[i]["PhotoID"] <= 0)
                {
                    // Upload the image data to trade me
                    photo_id = upload_trademe_image((byte[])row[i]["Image"], (string)row[i]["Filename"]);
                    if (photo_id.Length == 0)
                        return false;

                    // The new id is stored and written back under the dataset lock so later runs
                    // reuse it; a failed write is only logged.
                    row[i]["PhotoID"] = Misc.Strings.ToInt(photo_id);
                    lock (databaseDataSet)
                    {
                        if (update_database_table(row[i]) == false)
                            log.error("#0470020 - Image update failed. (load auction image).");
                    }

                    inside = true;
                }

                {
                    WebInterface web2 = new WebInterface(20000, cookieContainer);

                    // Attaches the photo id to the listing; while waiting, the progress also
                    // includes the request's own percentage.
                    WebInterface.get("http://www.trademe.co.nz/Sell/UploadPhotoComplete.aspx?photo=" + row[i]["PhotoID"]);
                    while (WebInterface.busy)
                    {
                        // Integer math, left to right: with from 40, to 80, 4 rows, row 1 at 50%
                        // gives 40*150 = 6000, then /4 = 1500, then /100 = 15, so 55.
                        this.Invoke(UpdateQueStatusDelegate, new object[] { "Updating Trade Me listing", from + (to - from) * ((i * 100) + WebInterface.progress) / row.Length / 100 });
                        Module1.Sleep(10);
                    }

                    quick_info.update_traffic(WebInterface.response_data.Length, quick_info.menuitems[(int)QMenu.Trademe].state);

                    if (WebInterface.error)
                    {
                        // If the photo id came from the database rather than a fresh upload,
                        // PhotoID is set to -1 and i-- repeats the same row, which now uploads it.
                        // If the confirmation fails again after that upload, inside is true and
                        // the method aborts, so each row is retried at most once.
                        if (inside == false)
                        {
                            row[i]["PhotoID"] = -1;
                            i--;
                            continue;
                        }

                        process_que.set_error("Failed while uploading the auction images. (" + WebInterface.error_message + ")");
                        log.error("#0470030 - Failed while uploading the images for auction " + auction_id + ". (" + WebInterface.error_message + ")");
                        return false;
                    }

                    // The confirmation page is searched for "<PhotoID>.jpg", then for the
                    // photoserver address starting 60 characters before that match, which marks
                    // the start of the image link.
                    int from2 = -1;
                    int to2 = WebInterface.response_data.IndexOf(row[i]["PhotoID"] + ".jpg");
                    if (to2 >= 0)
                        from2 = WebInterface.response_data.IndexOf("http://images.trademe.co.nz/photoserver", to2 - 60);

                    // A missing match, or a link start that falls after the end, aborts the
                    // method.
                    if (from2 < 0 || to2 < 0 || to2 + (row[i]["PhotoID"] + ".jpg").Length - from2 < 0)
                    {
                        process_que.set_error("Failed while confirming that the image was loaded. (Image link was not found)");
                        log.error("#0470035 - Failed while confirming that the image was loaded for auction " + auction_id + ". Image link not found.");
                        return false;
                    }

                    // Example: PhotoID 123 gives "123.jpg" (7 characters); with to2 500 and from2
                    // 460, to2 becomes 507 and the url is the 47 characters starting at 460.
                    to2 = to2 + (row[i]["PhotoID"] + ".jpg").Length;

                    url = WebInterface.response_data.Substring(from2, to2 - from2);

                    // Fetching the image itself checks that Trade Me serves it.
                    WebInterface.get(url);

                    quick_info.update_traffic(WebInterface.response_data.Length, quick_info.menuitems[(int)QMenu.Trademe].state);

                    while (WebInterface.busy) { }

                    if (WebInterface.error)
                    {
                        // Same retry as above, except the stored photo is first removed from Trade
                        // Me before PhotoID is reset and the row is uploaded again.
                        if (inside == false)
                        {
                            remove_trademe_photo("" + row[i]["PhotoID"]);

                            row[i]["PhotoID"] = -1;
                            i--;
                            continue;
                        }

                        process_que.set_error("Failed while confirming that the image was loaded. (" + WebInterface.error_message + ")");
                        log.error("#0470040 - Failed while confirming that the image was loaded for auction " + auction_id + ". (" + WebInterface.error_message + ")");
                        return false;
                    }

                    // Reset so the next row starts as not freshly uploaded.
                    inside = false;
                }
            }

            // Checks the last response left in WebInterface.response_data: the last image fetch,
            // or the last page fetched before the loop when the auction has no image rows.
            if (WebInterface.response_data.IndexOf("ErrorOops") > 0)
            {
                process_que.set_error("An error was returned while adding the auction images");
                log.error("#0470040 - An error was returned while adding images.");
                result = false;
            }
            else
                result = true;

            return result;
        }

        #endregion

        #region Trademe Promotion Functions

        /// <summary>
        /// Posts the Extras form with one checkbox field for each promotion flag set in promotions,
        /// reporting progress between from and to. Returns false on a request error or a Trade Me
        /// error page. Example: with Gallery and BoldTitle set, the body is
        /// "submitted=1&amp;GalleryCheckBox=1&amp;BoldTitleCheckbox=1&amp;next=Next+%3E".
        /// </summary>
        private bool load_auction_promotions_page(int promotions, int from, int to)
        {
            string worker = null;
            bool result;

            worker = "submitted=1";
            if ((promotions & (int)Auction.PromotionOption.Gallery) != 0)
                worker += "&GalleryCheckBox=1";
            if ((promotions & (int)Auction.PromotionOption.BoldTitle) != 0)
                worker += "&BoldTitleCheckbox=1";
            if ((promotions & (int)Auction.PromotionOption.Feature) != 0)
                worker += "&FeatureCheckbox=1";
            if ((promotions & (int)Auction.PromotionOption.Combo) != 0)
                worker += "&ComboCheckbox=1";
            if ((promotions & (int)Auction.PromotionOption.Homepage) != 0)
                worker += "&HomepageCheckbox=1";

            worker += "&next=Next+%3E";

            WebInterface web = new WebInterface(30000, cookieContainer);

            WebInterface.post("http://www.trademe.co.nz/Sell/Extras.aspx", worker);

            // The posted body's length is counted as traffic now, and the response's length once
            // it arrives.
            quick_info.update_traffic(worker.Length, quick_info.menuitems[(int)QMenu.Trademe].state);

            while (WebInterface.busy)
            {
                // With from 80, to 85 and progress 60, this reports 80 + 5*60/100 = 83.
                this.Invoke(UpdateQueStatusDelegate, new object[] { "Loading auction promotions", from + ((to - from) * WebInterface.progress / 100) });

                Module1.Sleep(10);
            }

            if (WebInterface.error)
            {
                process_que.set_error("Web error while uploading the auction promotions");
                return false;
            }

            quick_info.update_traffic(WebInterface.response_data.Length, quick_info.menuitems[(int)QMenu.Trademe].state);

            if (WebInterface.response_data.IndexOf("ErrorOops") > 0)
            {
                process_que.set_error("An error was returned while loading the auction promotions");
                log.error("#0473010 - An error was returned while loading the auction promotions.");
                result = false;
            }
            else
                result = true;

            return result;
        }

        #endregion

        #region Auction Functions

        /// <summary>
        /// Runs the full new-listing flow for one auction. param is an object array holding the
        /// auction ID, an optional DataRow later passed to update_scheduled_time, and an optional
        /// bool that bypasses the free-listing limit. After the credit and limit checks it posts
        /// the category, details, images, promotions and confirm pages. It then reads the new
        /// listing number from the reply, records history and raises the listing counts.
        /// </summary>
        private void load_auction(object param)
        {
            object[] data = (object[])param;

            // Returns without a queue error when the database is not loaded.
            if (options.general.database_loaded == false)
                return;

            int id = (int)data[0];
            DataRow details = null;
            if (data[1] != null)
                details = (DataRow)data[1];

            bool right_now = false;
            if (data[2] != null)
                right_now = (bool)data[2];

            DataRow row = null;
            lock (databaseDataSet)
            {
                DataRow[] data_rows = databaseDataSet.Auctions.Select("ID = " + id);
                if (data_rows.Length < 1)
                {
                    log.error("#0475005 - Invalid or no data was passed for loading the auction (ID = " + id + ")");
                    process_que.set_error("Invalid or no data was passed for loading the auction.");
                    return;
                }

                // The row is taken through Module1.CopyRow while the dataset is locked; the live
                // row is looked up again by ID at the end to change ListingCount.
                row = Module1.CopyRow(data_rows[0], databaseDataSet.Auctions);
            }

            this.Invoke(UpdateQueStatusDelegate, new object[] { "Loading Auction", 1 });

            // Runs only when check_balance is on. A stored balance of zero or less triggers a
            // refresh through download_account_info, and only a balance still at or below zero
            // after that stops the listing.
            if (options.auction.check_balance == true)
            {
                int balance = 0;
                if (options.trademe.balance <= balance)
                {
                    download_account_info();

                    if (options.trademe.balance <= balance)
                    {
                        log.error("#0475010 - There is not enough credit to load the listing");
                        process_que.set_error("There is not enough credit to load the listing.");

                        this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                        return;
                    }
                }
            }

            // The limit applies unless the option is Ignore or the caller passed right_now true,
            // and only once current_listings reaches max_free_listings. SkipToLastDay aborts only
            // when TMCurrentListings has an entry dated no later than the start of tomorrow; any
            // other option aborts at once.
            if (options.auction.max_free_listing_option != (int)MaxFreeListingsActionType.Ignore && options.trademe.current_listings >= options.trademe.max_free_listings && right_now == false)
            {
                if (options.auction.max_free_listing_option == (int)MaxFreeListingsActionType.SkipToLastDay)
                {
                    string expr = "(Date <= " + Misc.Expression.DateTime(DateTime.Today.AddDays(1)) + ")";

                    DataRow[] entry = databaseDataSet.TMCurrentListings.Select(expr);
                    if (entry.Length > 0)
                    {
                        this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });

                        process_que.set_error("Max free listings has been reached");
                        return;
                    }
                }
                else // Stop
                {
                    this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });

                    process_que.set_error("Max free listings has been reached");
                    return;
                }
            }

            // The stored Category is split on '-'. Each non-empty part becomes a selector field
            // indexed by its position, and the last non-empty part becomes categoryID. Example:
            // "12-345-6789" gives "&selector_0=12&selector_1=345&selector_2=6789" with categoryID
            // 6789; a leading '-' makes the indexes start at 1.
            string[] categories = ((string)row["Category"]).Split('-');
            string selector = "";
            string last_category = "";
            int i;
            for (i = 0; i < categories.Length; i++)
            {
                if (categories[i].Length == 0)
                    continue;

                selector += "&selector_" + i + "=" + categories[i];
                last_category = categories[i];
            }

            string worker;
            WebInterface web;

            worker = "submitted=1&mode=&mcat=&categoryID=" + last_category + selector + "&submit_button=%C2%A0Next+%3E";
            web = post_trademe_page("http://www.trademe.co.nz/Sell/Category.aspx", 10, 20, "Submitting Auction...", worker);
            // A null result from post_trademe_page is treated as failure, and the error text is
            // taken from the static WebInterface state.
            if (web == null)
            {
                log.error("#0475012 - Document was null while submitting the auction. Error: " + WebInterface.error_message);
                process_que.set_error("Failed while submitting the auction");

                this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                return;
            }

            // The steps run in this order, and a false from any of them ends the listing.
            if (load_auction_details_page(row, 20, 40) == false)
            {
                this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                return;
            }

            if (load_auction_images_page((int)row["ID"], 40, 80) == false)
            {
                this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                return;
            }

            if (load_auction_promotions_page((int)row["Promotions"], 80, 85) == false)
            {
                this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                return;
            }

            // The confirm post sends no success fee donation and presses the start button; its
            // reply should contain the new listing link.
            worker = "submitted=1&auctionSuccessFeeDonation=None&submit_sell=Start+my+Auction+%3E";
            web = post_trademe_page("http://www.trademe.co.nz/Sell/Confirm.aspx", 80, 93, "Submitting Auction...", worker);
            if (web == null)
            {
                log.error("#0475014 - Document was null while submitting the auction. Error: " + WebInterface.error_message);
                process_que.set_error("Failed while submitting the auction");

                this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                return;
            }

            this.Invoke(UpdateQueStatusDelegate, new object[] { "Getting new listing number...", 96 });

            string listing_number = "";
            string number_key = "Browse/Listing.aspx?id=";
            // Example: a reply containing "Browse/Listing.aspx?id=123456&" gives the listing
            // number "123456". If no '&' follows the key, IndexOf gives -1, len is negative and
            // the listing is reported as unconfirmed.
            int pos = WebInterface.response_data.IndexOf(number_key);
            if (pos > 0)
            {
                int len = WebInterface.response_data.IndexOf("&", pos + number_key.Length) - (pos + number_key.Length);
                if (len > 0)
                    listing_number = WebInterface.response_data.Substring(pos + number_key.Length, len);
                else
                {
                    this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                    process_que.set_error("Could not confirm the listing number");

                    log.error("#0475016 - Length of listing number not valid while loading auction. (Pos: " + pos + ", Len: " + len + ")");
                    return;
                }
            }
            else
            {
                // Without a listing link, the reply is classified as a Trade Me error page
                // mentioning insufficient credit, some other error page, or an unrecognised page;
                // all three end the flow.
                if (WebInterface.response_data.IndexOf("ErrorOops") > 0)
                {
                    if (WebInterface.response_data.IndexOf("don't have enough credit") > 0)
                    {
                        this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });

                        process_que.set_error("There is not enough credit to load the listing");
                        log.error("#0475018 - There is not enough credit to load the listing");
                    }
                    else
                    {
                        this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });

                        process_que.set_error("Unknown error while loading the auction");
                        log.error("#0475019 - Unknown error while loading the auction.");
                    }
                }
                else
                {
                    log.error("#0475020 - Listing number not found while loading auction. (Pos: " + pos + ")");

                    this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                    process_que.set_error("Failed while confirming listing number");
                }

                return;
            }

            this.Invoke(UpdateQueStatusDelegate, new object[] { "Adding listing to history", 98 });

            // The finish date is now plus the auction's Duration in days; for example, Duration 7
            // started at noon finishes at noon a week later.
            DateTime start_date = DateTime.Now;
            DateTime finish_date = start_date.AddDays((int)row["Duration"]);

            add_listing_history(listing_number, (int)row["ID"], start_date, finish_date, "Current");

            log.activity("New Trade Me auction loaded from auction " + (int)row["ID"] + ". Listing Number: " + listing_number);

            // Only the in-memory count is raised here; it feeds the free-listing check on the next
            // load and the quick info display.
            options.trademe.current_listings++;

            this.Invoke(UpdateQueStatusDelegate, new object[] { "Updating auctions table...", 99 });

            lock (databaseDataSet)
            {
                // The live Auctions row is selected again by ID under the lock and its
                // ListingCount is incremented, then the whole Auctions table is written back.
                DataRow[] entry = databaseDataSet.Auctions.Select("ID = " + row["ID"]);
                if (entry.Length > 0)
                {
                    entry[0]["ListingCount"] = (int)entry[0]["ListingCount"] + 1;

                    if (update_database_table(databaseDataSet.Auctions) == false)
                        log.error("#0475030 - Auctions table update failed while incrementing the listing count.");
                }
            }

            // UI updates run on the form's thread through Invoke; the scheduled time is updated
            // only when a details row was supplied.
            this.Invoke(new intDelegate(update_auction_in_table), new object[] { (int)row["ID"] });

            quick_info.set_current_listings(options.trademe.current_listings, options.trademe.max_free_listings);

            if (details != null)
                this.Invoke(new datarowDelegate(update_scheduled_time), new object[] { details });

            this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
        }

        /// <summary>
        /// Edits an existing listing. param is an UpdateAuctionStruct: its number is posted to the
        /// edit command, and its auction row fills the same details, images and promotions pages as
        /// a new listing, ending with the same confirm post. Unlike load_auction, it reads no
        /// listing number and changes no history or counts.
        /// </summary>
        private void update_auction(object param)
        {
            UpdateAuctionStruct details = null;

            if (options.general.database_loaded == false)
                return;

            details = (UpdateAuctionStruct)param;

            string worker = "id=" + details.number + "&permanent=0&cmdEdit=Edit";

            WebInterface web = post_trademe_page("http://www.trademe.co.nz/MyTradeMe/AuctionDetailCommand.aspx", 10, 30, "Updating Trade Me listing...", worker);
            if (web == null)
            {
                log.error("#0477014 - Document was null while loading the edit auction page. Error: " + WebInterface.error_message);
                process_que.set_error("Error loading the edit auction page(" + WebInterface.error_message + ")");

                this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });

                return;
            }

            if (load_auction_details_page(details.auction, 20, 40) == false)
            {
                this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });

                return;
            }

            if (load_auction_images_page((int)details.auction["ID"], 40, 80) == false)
            {
                this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                return;
            }

            if (load_auction_promotions_page((int)details.auction["Promotions"], 80, 90) == false)
            {
                this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });

                // Unlike load_auction, a promotions failure here also sets a queue error of its
                // own.
                process_que.set_error("Failed while updating the auction promotions");
                return;
            }

            worker = "submitted=1&auctionSuccessFeeDonation=None&submit_sell=Start+my+Auction+%3E";
            web = post_trademe_page("http://www.trademe.co.nz/Sell/Confirm.aspx", 90, 100, "Updating Trade Me listing...", worker);
            if (web == null)
            {
                log.error("#0477014 - Document was null while confirming the auction changes. Error: " + WebInterface.error_message);
                process_que.set_error("Failed while confirming the auction changes");

                this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });

                return;
            }

            this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });

            return;
        }

        #endregion

        #region Listings Functions

        /// <summary>
        /// Makes a fixed price offer on a listing row. param is a DataRow with ID, Number,
        /// OfferedPrice, TopBid and Title. It loads the make-an-offer page, collects every bidder
        /// id on it and posts the offer with those ids. It then records the offer in the sold or
        /// unsold listings table depending on the sign of ID.
        /// </summary>
        private void offer_fixed_price(object param)
        {
            string number = null;
            DataRow[] data = null;

            if (options.general.database_loaded == false)
                return;

            DataRow row = (DataRow)param;

#region Assign values...
            int id = (int)row["ID"];
            number = (string)row["Number"];
            decimal fixed_price = (decimal)row["OfferedPrice"];
            decimal top_bid = (decimal)row["TopBid"];

            // Offer validity in days: a TopBid of exactly 1, 3 or 7 after truncation to int is
            // used directly. Otherwise the FixedPriceDuration of the auction that get_auction
            // finds for the number and title is used, or 7 if none is found. Example: TopBid 3.00
            // gives 3 days, while 25.50 looks up the auction.
            int days = 7;
            if ((int)top_bid == 1 || (int)top_bid == 3 || (int)top_bid == 7)
                days = (int)top_bid;
            else
            {
                DataRow details = get_auction(number, (string)row["Title"]);
                if(details != null)
                    days = (int)details["FixedPriceDuration"];
            }
#endregion

#region Load making an offer page
            WebInterface web = null;

            web = get_trademe_page("http://www.trademe.co.nz/MyTradeMe/MakeAnOffer.aspx?id=" + number, 0, 50, "Offering Fixed Price on " + number, true, true);
#endregion
            // An error is recorded only if the queue item is not already marked failed.
            if (web == null)
            {
                if (process_que.ItemFailed == false)
                {
                    log.error("#0480015 - Document was null while loading the make an offer page. Error: " + WebInterface.error_message);
                    process_que.set_error("Error loading the edit auction page(" + WebInterface.error_message + ")");
                }

                this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                return;
            }

            bool no_error = true;
            // A 400 Bad Request reply skips posting the offer but still falls through to the
            // database update below; any other request error aborts.
            if (WebInterface.error)
            {
                if (WebInterface.error_message.Contains("The remote server returned an error: (400) Bad Request"))
                    no_error = false;
                else
                {
                    process_que.set_error("Error getting the fixed price offer page");
                    log.error("#0480020 - Error getting the fpo page for " + number + " (" + WebInterface.error_message + ")");

                    this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });

                    return;
                }
            }

            if (no_error == true)
            {
#region Format web addidtional data...
                // Find the bidder ids and format the data string
                string worker = "id=" + number + "&status=confirmed&offer_price=" + Uri.EscapeDataString("" + fixed_price);

                string srch = "bidder_id_";
                int id1 = 0;
                int id2;
                // The loop consumes WebInterface.response_data in place. Each pass cuts it just
                // after the next "bidder_id_", takes the text up to the following quote as an id
                // and appends "&bidder_id_<id>=on". Example: 'bidder_id_55"' adds
                // "&bidder_id_55=on". It stops when no marker remains or no quote follows one.
                do
                {
                    id2 = WebInterface.response_data.IndexOf(srch);
                    if (id2 >= 0)
                    {
                        WebInterface.response_data = WebInterface.response_data.Substring(id2 + srch.Length);
                        id1 = WebInterface.response_data.IndexOf("\"");
                        if (id1 > 0)
                        {
                            worker += "&bidder_id_" + WebInterface.response_data.Substring(0, id1) + "=on";
                            WebInterface.response_data = WebInterface.response_data.Substring(id1 + 1);
                        }
                    }
                } while (id2 >= 0 && id1 >= 0);

                // Completes the form with the validity period worked out above.
                worker += "&hasBidders=0&hasWatchers=1&valid_for=" + days;
#endregion
#region Post the offer page details...
                web = post_trademe_page("http://www.trademe.co.nz/MyTradeMe/MakeAnOfferDone.aspx", 50, 100, "Offering Fixed Price on " + number, worker);
                if (web == null)
                {
                    log.error("#0480040 - Document was null while posting a fixed price on listing " + number + ". Error: " + WebInterface.error_message);
                    process_que.set_error("Failed while sending the fixed price offer");

                    this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });

                    return;
                }
#endregion
            }

            // A negative ID routes to TMSoldListings, where every row with this Number is flagged
            // Offered and the whole table is saved. Otherwise exactly one TMUnsoldListings row
            // must match, or the miss is only logged.
            if (id < 0)
            {
#region Update sold listing in the database...
                    data = databaseDataSet.TMSoldListings.Select("Number = '" + number + "'");
                    if (data.Length > 0)
                    {
                        for (int i = 0; i < data.Length; i++)
                            data[i]["Offered"] = true;

                        lock (databaseDataSet)
                        {
                            // Write data back to the database
                            if (update_database_table(databaseDataSet.TMSoldListings) == false)
                                log.error("#0480050 - Sold Listings update failed while offering a fixed price.");
                        }

                        // Update changes in datagridview...
                        this.Invoke(new intDelegate(update_sold_listing_in_table), new object[] { (int)data[0]["ID"] });
                    }
                    else
                        log.error("#0480055 - The sold listing " + number + " could not be updated in the database when offering a fixed price.");
#endregion
                log.activity("A fixed price offer of " + Misc.Strings.Decimal2DollarString(fixed_price) + " was made on sold listing " + number);
            }
            else
            {
#region Update the unsold listing in the database...
                    data = databaseDataSet.TMUnsoldListings.Select("Number = '" + number + "'");
                    if (data.Length == 1)
                    {
                        // The unsold row takes the offered price and the status "Under Offer", and
                        // only that row is written back.
                        data[0]["OfferedPrice"] = fixed_price;
                        data[0]["Status"] = "Under Offer";

                        lock (databaseDataSet)
                        {
                            if (update_database_table(data[0]) == false)
                                log.error("#0480060 - Unsold Listings update failed while offering a fixed price.");
                        }

                        // Update changes in datagridview...
                        this.Invoke(new intDelegate(update_unsold_listing_in_table), new object[] { (int)data[0]["ID"] });
                    }
                    else
                        log.error("#0480065 - The unsold listing " + number + " could not be updated in the database when offering a fixed price.");
#endregion
                log.activity("A fixed price offer of " + Misc.Strings.Decimal2DollarString(fixed_price) + " was made on unsold listing " + number);
            }

            this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });

            return;
        }

        /// <summary>
        /// Withdraws the fixed price offer on the listing in the DataRow param by requesting the
        /// WithdrawOffer page for its Number. It then marks the row "Offer Expired" and saves it
        /// through update_unsold_listing on the form's thread. A null page records an error only if
        /// the queue item is not already marked failed.
        /// </summary>
        private void withdrawl_fpo(object param)
        {
            string number = null;

            if (options.general.database_loaded == false)
                return;

            DataRow row = (DataRow)param;
            number = (string)row["Number"];

            WebInterface web = null;

            web = get_trademe_page("http://www.trademe.co.nz/Sell/WithdrawOffer.aspx?status=confirmed&id=" + number, 0, 100, "Removing FPO on " + number);

            if (web == null)
            {
                if (process_que.ItemFailed == false)
                {
                    log.error("#0485020 - Document was null while removing the fixed price offer for " + number + ". Error: " + WebInterface.error_message);
                    process_que.set_error("Error removing the fixed price offer");
                }

                this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                return;
            }

            // The DataRow passed in is changed directly, so the caller's row object carries the
            // new status.
            row["Status"] = "Offer Expired";

            this.Invoke(new datarowDelegate(update_unsold_listing), new object[] { row });

            log.activity("The fixed price offer was withdrawn from Trade Me listing " + number);

            this.Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
        }

        #endregion

        #region Mail Functions

        /// <summary>
        /// Completion handler with the AsyncCompletedEventArgs signature used by asynchronous
        /// sends. A cancelled or failed send sets the queue error and mail_sent to -1, and success
        /// sets mail_sent to 1. Only failures other than cancellation are also logged.
        /// </summary>
        private void SendCompletedCallback(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                process_que.set_error("Send email canceled.\n" + (e.Error != null ? e.Error.Message : ""));
                mail_sent = -1;
            }
            else if (e.Error != null)
            {
                process_que.set_error("Error sending email.\n" + e.Error.Message);
                log.error("#0490010 - Error sending email. " + e.Error.ToString());
                mail_sent = -1;
            }
            else
                mail_sent = 1;
        }

        #endregion
    }
}
