/*
 * Runs the program's site jobs against a TradeMeSite built from JSON and checks what they leave
 * behind. open builds the site from the seller's member record plus a fragment, starts the
 * program, stops its queue thread and sends its error log to a file the test can read. run then
 * calls a private job by reflection on a background STA thread with a one-minute limit, pumping
 * window messages meanwhile. Results are checked in the form's dataset and options, in the queue
 * and attention queue, and in the site's JSON state through listing. Each test calls open before
 * anything else, and Dispose tears down the site and the form.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Xunit;

namespace AuctionManager.Tests
{
    // The Trade Me jobs, each called as the processing queue calls it (on an STA thread of its own while the
    // window's thread keeps pumping; the licence check in front is left out), against the Trade Me stand-in.
    public class TradeMeTests : Form1Program, IDisposable
    {
        /// <summary>
        /// The member record every site starts with; open places it first inside the braces, so
        /// each fragment given to open must be empty or begin with a comma. Its balance and
        /// max_listings are the values the account test reads back.
        /// </summary>
        const string seller = "\"member\": { \"email\": \"seller@example.nz\", \"password\": \"secret\", \"id\": \"4001\", \"nickname\": \"goodseller\", \"balance\": 25.5, \"max_listings\": 40 }";
        /// <summary>
        /// These four are set by open and used by every helper, which is why each test calls open
        /// first.
        /// </summary>
        Form1 form;
        Options options;
        databaseDataSet database;
        TradeMeSite site;

        // The stand-in started with the site given, then the program on a new profile with the seller's login.
        void open(string site_json)
        {
            // open("") gives an object holding only the member, while a fragment such as clocks
            // adds its categories after it; fragments can be chained, as in clocks followed by a
            // listing fee.
            site = new TradeMeSite("{" + seller + site_json + "}");
            form = start();
            // The queue's own thread stops: it runs nothing (the licence check fails) but marks the item it meets failed.
            ((Que)get(form, "process_que")).quit = true;
            ((Thread)get(form, "queThread")).Join();
            object log = get(form, "log");
            // The log's private error_file is pointed by reflection at error_log.txt in folder,
            // the file that errors reads.
            log.GetType().GetField("error_file", any).SetValue(log, Path.Combine(folder, "error_log.txt"));
            // These are the form's own instances, so settings made here are what the jobs see and
            // job results land where the asserts look.
            options = (Options)get(form, "options");
            database = (databaseDataSet)get(form, "databaseDataSet");
            // Matches the member's login; tests override these to make the login fail.
            options.trademe.username = "seller@example.nz";
            options.trademe.password = "secret";
        }

        /// <summary>
        /// Declared new, but the class lists IDisposable again, so IDisposable.Dispose, which xUnit
        /// calls after each test, maps to this method; the null checks cover a test that failed
        /// before open finished.
        /// </summary>
        public new void Dispose()
        {
            site?.Dispose();
            form?.Close();
            form?.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Reads the queue's flag, which run clears before each job, so it reports only the latest
        /// run.
        /// </summary>
        bool failed => ((Que)get(form, "process_que")).ItemFailed;

        // What the job logged as errors (shown when a test fails).
        string errors => File.Exists(Path.Combine(folder, "error_log.txt")) ? File.ReadAllText(Path.Combine(folder, "error_log.txt")) : "";

        // The stand-in's listing with this number as it now holds it (null when it has none).
        Dictionary<string, object> listing(string number) =>
            ((object[])((Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(site.state()))["listings"])
                .Cast<Dictionary<string, object>>().FirstOrDefault(l => (string)l["number"] == number);

        // A new row of the table, saved, with the values given and every other column empty.
        DataRow add(DataTable table, params object[] values)
        {
            DataRow row = table.NewRow();
            // Each column that is still DBNull and not auto-increment gets a typed default: an
            // empty string, false, the current time, an empty byte array, or 0 converted to the
            // column type, such as 0m for a decimal. This lets a row with non-null columns be
            // saved from only a few values.
            foreach (DataColumn c in table.Columns)
                if (row[c] == DBNull.Value && !c.AutoIncrement)
                    row[c] = c.DataType == typeof(string) ? "" : c.DataType == typeof(bool) ? false : c.DataType == typeof(DateTime) ? DateTime.Now
                        : c.DataType == typeof(byte[]) ? (object)new byte[0] : Convert.ChangeType(0, c.DataType);
            // values are name and value pairs: add(database.Cards, "Alias", "bookworm") sets Alias
            // only; an odd count reads past the end of the array.
            for (int i = 0; i < values.Length; i += 2)
                row[(string)values[i]] = values[i + 1];
            table.Rows.Add(row);
            // The row is written through the form's own update_database_table, and a false result
            // fails the test here rather than later.
            Assert.True((bool)call(form, "update_database_table", row));
            return row;
        }

        // Runs a job as the processing queue does: on an STA thread of its own, while this thread pumps the window's messages.
        object run(string job, params object[] args)
        {
            ((Que)get(form, "process_que")).ItemFailed = false;
            // ItemFailed was just cleared so that failed reports only this job; the job thread
            // fills error and result.
            Exception error = null;
            object result = null;
            var thread = new Thread(() =>
            {
                // Any exception is kept for the test thread, because one thrown unhandled on this
                // thread would end the process instead of failing the test.
                try { result = call(form, job, args); } catch (Exception e) { error = e; }
            }) { IsBackground = true };
            // Must be set before Start; the job runs in a single-threaded apartment, as on the
            // queue's thread, and the thread is a background one so a job still stuck after the
            // limit does not keep the process alive.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            DateTime end = DateTime.Now.AddSeconds(60);
            // DoEvents lets this thread handle window messages while it waits, so work the job
            // passes to the window's thread gets done instead of holding the job until the minute
            // runs out.
            while (thread.IsAlive && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.False(thread.IsAlive, job + " did not end within a minute");
            // Assert.Null puts the captured exception into the failure message.
            Assert.Null(error);
            // The job's return value, boxed, or null for a void job.
            return result;
        }

        [Fact]
        public void Account_info_reads_the_balance_and_the_concurrent_listing_limit()
        {
            open("");

            run("download_account_info");

            // 25.5 and 40 are the balance and max_listings of the member record.
            Assert.Equal(25.5m, options.trademe.balance);
            Assert.Equal(40, options.trademe.max_free_listings);
            // The member record has no pay-now setting, so this stays false.
            Assert.False(options.trademe.pay_now);
        }
        /// <summary>
        /// Two current listings: the first with a bid, fees, a gallery promotion and one question;
        /// the second promoted to the homepage, with no bids.
        /// </summary>
        const string current = ", \"listings\": ["
            + "{ \"number\": \"200001\", \"title\": \"Brass mantel clock\", \"start\": 10, \"reserve\": 20, \"buy_now\": 50, \"bid\": 15, \"bids\": 2, \"watchers\": 5, \"views\": 40,"
            + "  \"listing_fee\": 0.90, \"promotion_fee\": 0.25, \"gallery\": true, \"closes\": \"2026-12-20 20:00\", \"questions\": [ { \"id\": 7, \"asker\": \"bob1\", \"text\": \"Does it keep time?\" } ] },"
            + "{ \"number\": \"200002\", \"title\": \"Rimu chair\", \"start\": 5, \"homepage\": true, \"views\": 3, \"closes\": \"2026-12-21 20:00\" } ]";

        [Fact]
        public void Current_listings_come_from_the_CSV_export_and_the_listings_page()
        {
            open(current);

            run("download_current_listings");

            Assert.False(failed, errors);
            DataRow clock = database.TMCurrentListings.Select("Number = '200001'").Single();
            Assert.Equal("Brass mantel clock", clock["Title"]);
            Assert.Equal(15m, clock["Bid"]);
            Assert.Equal(5, clock["Watchers"]);
            Assert.Equal(40, clock["Views"]);
            Assert.Equal(1, clock["Questions"]);
            // 1.15 is the listing fee 0.90 plus the promotion fee 0.25.
            Assert.Equal(1.15m, clock["Fees"]);
            Assert.Equal("Gallery", clock["Promotions"]);
            // A homepage promotion is written with a leading " + " even when it is the only one.
            Assert.Equal(" + HomePage", database.TMCurrentListings.Select("Number = '200002'").Single()["Promotions"]);
            // Both listings also get a ListingHistory row with status Current.
            Assert.Equal(2, database.ListingHistory.Select("Status = 'Current'").Length);
        }
        [Fact]
        public void Logging_in_through_the_hidden_browser_posts_the_login_form_and_reads_the_member_id()
        {
            open("");
            // Cleared so the assert shows the login read the id from the site rather than keeping
            // an old value.
            options.trademe.member_id = "";

            run("do_trademe_login", true);

            Assert.False(failed, errors);
            Assert.Equal("4001", options.trademe.member_id);
        }

        /// <summary>
        /// Two refusals: a wrong password, and the nickname given in place of the login email; each
        /// must return false and log the code given.
        /// </summary>
        [Theory]
        [InlineData("seller@example.nz", "wrong", "#0395060")]
        [InlineData("goodseller", "secret", "#0395050")]
        public void A_failed_browser_login_ends_with_the_sites_reason(string username, string password, string error)
        {
            open("");
            options.trademe.username = username;
            options.trademe.password = password;

            // run hands back the job's bool result boxed.
            Assert.False((bool)run("do_trademe_login", true));

            Assert.Contains(error, errors);
        }

        [Fact]
        public void A_wrong_password_fails_the_job_and_imports_nothing()
        {
            open(current);
            // Only the password differs from open's login, so the failure comes from the login
            // step.
            options.trademe.password = "wrong";

            run("download_current_listings");

            Assert.True(failed);
            // Select with an empty filter returns every row, so this checks that the table got
            // none.
            Assert.Empty(database.TMCurrentListings.Select(""));
        }

        [Fact]
        public void An_export_that_is_not_the_CSV_file_fails_the_job()
        {
            // The maintenance flag makes the site answer the export with something other than the
            // CSV file while the listings are still there, so an empty table shows the job stopped
            // on that answer.
            open(", \"maintenance\": true" + current);

            run("download_current_listings");

            Assert.True(failed);
            Assert.Contains("#0405030", errors);
            Assert.Empty(database.TMCurrentListings.Select(""));
        }

        /// <summary>
        /// One sold listing with a single buyer who has paid.
        /// </summary>
        const string atlas = ", \"listings\": [ { \"number\": \"200003\", \"title\": \"Old atlas\", \"status\": \"sold\", \"closes\": \"2026-12-08 19:00\", \"buyers\": [ { \"id\": \"5005\", \"name\": \"bookworm\","
            + " \"email\": \"bw@example.nz\", \"address\": \"1 Main Street, Springfield\", \"message\": \"Thanks\", \"type\": \"Auction\", \"price\": 12, \"shipping\": \"Courier\", \"sold\": \"2026-12-08 19:00\", \"paid\": true } ] } ]";

        [Fact]
        public void Sold_listings_import_the_buyer_and_payment_and_queue_the_new_sale()
        {
            open(atlas);

            run("download_sold_listings");

            Assert.False(failed, errors);
            DataRow sale = database.TMSoldListings.Select("Number = '200003'").Single();
            Assert.Equal("bookworm", sale["BuyerName"]);
            Assert.Equal("5005", sale["BuyerID"]);
            Assert.Equal(12m, sale["Price"]);
            Assert.Equal("1 Main Street, Springfield", sale["BuyerAddress"]);
            // FundsReceived comes from the buyer's paid flag.
            Assert.True((bool)sale["FundsReceived"]);
            // The new sale is queued for attention as the item with ID 3, whose Parameter holds
            // the new sold rows; Single fails unless there is exactly one such item and one such
            // row.
            QueItem new_sales = ((AttentionQue)get(form, "attention_que")).items.Single(item => item.ID == 3);
            Assert.Equal("200003", ((DataRow[])new_sales.Parameter).Single()["Number"]);
        }

        [Fact]
        public void A_sold_listings_buyer_becomes_a_sale_through_the_new_sales_dialog_that_opens_with_the_buyers_name_and_saves()
        {
            open(atlas);
            // A stock part and an auction template whose title matches the sold listing and which
            // names that part.
            add(database.Stock, "PartNumber", "ATL-1", "Description", "Atlas", "Count", 2, "SellQuantity", 1, "GroupID", -1);
            add(database.Auctions, "Name", "Atlas", "Title", "Old atlas", "PartNumber", "ATL-1", "PartQuantity", 1, "GroupID", -1);
            run("download_sold_listings");
            string card = null;
            // The handler returns true for the forms it answers and false for any other.
            answer_with = f =>
            {
                // A crash report is recorded with its exception and cancelled, so the test goes on
                // and the assert after the edit reports it.
                if (f is UnhandledExceptionForm crash)
                {
                    messages.Add("Crash: " + crash.exception);
                    crash.DialogResult = DialogResult.Cancel;
                }
                else if (f is NewSalesDialog)
                    click(f, "Button_Next_Click");
                else if (f is EditSaleDialog)
                {
                    // The card box is read before OK, capturing the buyer the dialog shows.
                    card = ((ComboBox)get(f, "ComboBox_Card")).Text;
                    ((TextBox)get(f, "TextBox_Note")).Text = "Left at the door";
                    ((Button)get(f, "Button_OK")).PerformClick();
                }
                else
                    return false;
                return true;
            };

            // The attention que's new sales item, run on the window's thread
            call(form, "process_new_trademe_sales", ((AttentionQue)get(form, "attention_que")).items.Single(item => item.ID == 3).Parameter);
            // process_new_trademe_sales runs directly on this thread because it opens dialogs,
            // which the handler above answers; the sale it saved is found here by the listing
            // number.
            databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)database.Sales.Select("Number = '200003'").Single();
            // Selecting the new sale in the sales grid lets the edit button open it; the
            // EditSaleDialog answered above may come from this edit or from the processing step.
            select(form, ((SalesPage)get(form, "sales_page")).SalesTable, "stcinfo", sale.ID);
            click(form, "Button_SaleEdit_Click");

            Assert.DoesNotContain(messages, m => m.StartsWith("Crash: "));
            // The card text the edit dialog showed for the buyer.
            Assert.Equal("bookworm (bookworm)", card);
            Assert.Equal("Left at the door", sale.Note);
            // Unchanged means the row's edits were accepted after the note was set, not left
            // pending.
            Assert.Equal(DataRowState.Unchanged, sale.RowState);
        }

        /// <summary>
        /// One unsold listing whose bid stayed below the reserve, with one watcher.
        /// </summary>
        const string rimu_chair = ", \"listings\": [ { \"number\": \"200004\", \"title\": \"Rimu chair\", \"status\": \"unsold\", \"reserve\": 40, \"bid\": 30, \"closes\": \"2026-12-07 15:15\", \"watcher_ids\": [ \"6006\" ] } ]";

        [Fact]
        public void Unsold_listings_come_from_the_unsold_page()
        {
            open(rimu_chair);

            run("download_unsold_listings");

            Assert.False(failed, errors);
            DataRow chair = database.TMUnsoldListings.Select("Number = '200004'").Single();
            Assert.Equal("Rimu chair", chair["Title"]);
            Assert.Equal(40m, chair["Reserve"]);
            // HasWatchers is set from the single watcher id.
            Assert.True((bool)chair["HasWatchers"]);
        }
        [Fact]
        public void Updating_categories_reads_the_sell_page_into_the_category_table()
        {
            open(", \"categories\": [ { \"id\": 1, \"label\": \"Antiques\" }, { \"id\": 11, \"parent\": 1, \"label\": \"Clocks\" } ]");

            run("get_trademe_category_list");

            Assert.False(failed, errors);
            // A category with no parent is stored with ParentID 0.
            Assert.Equal("Antiques", database.TMCategories.Select("ID = 1 AND ParentID = 0").Single()["Label"]);
            Assert.Equal("Clocks", database.TMCategories.Select("ID = 11 AND ParentID = 1").Single()["Label"]);
        }

        /// <summary>
        /// The same two categories, so a template can use the Antiques then Clocks path.
        /// </summary>
        const string clocks = ", \"categories\": [ { \"id\": 1, \"label\": \"Antiques\" }, { \"id\": 11, \"parent\": 1, \"label\": \"Clocks\" } ]";

        // The auction template "Carriage clock" in Antiques > Clocks with a gallery promotion; its ID.
        int clock_template()
        {
            // Category "1-11" joins the Antiques and Clocks ids; the listing later shows category
            // 11, and Promotions 1 comes out as the gallery flag.
            add(database.Auctions, "Name", "Clock", "Title", "Carriage clock", "Description", "Keeps good time", "Category", "1-11",
                "StartPrice", 5m, "ReservePrice", 8m, "Duration", 7, "Promotions", 1, "GroupID", -1);
            options.auction.check_balance = false;
            // The ID comes from the auto-increment column once add has saved the row.
            return (int)database.Auctions.Select("Title = 'Carriage clock'").Single()["ID"];
        }

        [Fact]
        public void Loading_an_auction_lists_it_with_its_photo_and_promotion_and_records_its_new_number()
        {
            open(clocks);
            int id = clock_template();
            var jpeg = new MemoryStream();
            // An 8 by 8 bitmap saved as JPEG gives real image bytes for the photo upload.
            new Bitmap(8, 8).Save(jpeg, ImageFormat.Jpeg);
            add(database.Images, "AuctionID", id, "PhotoID", 0, "Filename", "clock.jpg", "Image", jpeg.ToArray());

            // The arguments are wrapped in a second array because run takes params object[]:
            // without that, the three values would reach the job as three arguments instead of the
            // one object[] it takes.
            run("load_auction", new object[] { new object[] { id, null, true } });

            Assert.False(failed, errors);
            // 100000001 is the number the site gave this new listing, and 5000001 the id of its
            // one photo.
            Dictionary<string, object> listed = listing("100000001");
            Assert.Equal("Carriage clock", listed["title"]);
            Assert.Equal(11, listed["category"]);
            Assert.True((bool)listed["gallery"]);
            Assert.Equal(5000001, ((object[])listed["photos"]).Single());
            Assert.Single(database.ListingHistory.Select("Number = '100000001' AND AuctionID = " + id));
            // ListingCount goes from 0 to 1 for this single listing.
            Assert.Equal(1, database.Auctions.FindByID(id).ListingCount);
        }

        [Fact]
        public void Updating_a_listed_auction_sends_the_changed_template_to_its_listing()
        {
            open(clocks);
            int id = clock_template();
            run("load_auction", new object[] { new object[] { id, null, true } });
            DataRow template = database.Auctions.FindByID(id);
            template["Title"] = "Brass carriage clock";
            // UpdateAuctionStruct is looked up in the program's assembly by name and filled by
            // reflection with the changed template row and the listing number.
            object details = Activator.CreateInstance(typeof(Form1).Assembly.GetType("UpdateAuctionStruct"));
            details.GetType().GetField("auction").SetValue(details, template);
            details.GetType().GetField("number").SetValue(details, "100000001");

            run("update_auction", details);

            Assert.False(failed, errors);
            Assert.Equal("Brass carriage clock", listing("100000001")["title"]);
            // No second listing appears, so the change went to the existing listing rather than a
            // new one.
            Assert.Null(listing("100000002"));
        }

        [Fact]
        public void An_Oops_page_on_confirming_stops_the_listing()
        {
            // The listing fee in the site data makes the confirm step answer with its Oops page.
            open(clocks + ", \"listing_fee\": 100");
            // clock_template runs while the arguments are built, before the job starts.
            run("load_auction", new object[] { new object[] { clock_template(), null, true } });

            Assert.True(failed);
            Assert.Contains("#0475018", errors);
            Assert.Null(listing("100000001"));
            // Nothing is recorded in ListingHistory when the listing stops at the confirm step.
            Assert.Empty(database.ListingHistory.Select(""));
        }
        [Fact]
        public void Placing_feedback_posts_it_to_the_buyer_and_marks_the_sold_listing()
        {
            open(atlas);
            run("download_sold_listings");
            // Copy gives a row of a separate table, so the edits below reach only the row handed
            // to the job, while FBPlaced must be set on the form's own row, which the last assert
            // reads.
            DataRow sold = database.TMSoldListings.Copy().Select("Number = '200003'").Single();
            sold["BuyerMessage"] = "Great buyer";
            sold["Shipping"] = "0";

            run("place_feedback", sold);

            Assert.False(failed, errors);
            // The site's state holds the posted feedback with the buyer's id, the listing, a happy
            // type and the BuyerMessage text.
            Assert.Contains("\"to_id\":\"5005\",\"listing\":\"200003\",\"type\":\"happy\",\"text\":\"Great buyer\"", site.state());
            Assert.True((bool)database.TMSoldListings.Select("Number = '200003'").Single()["FBPlaced"]);
        }

        [Fact]
        public void Feedback_the_site_refuses_fails_the_job_and_leaves_the_sold_listing_unmarked()
        {
            open(atlas);
            run("download_sold_listings");
            DataRow sold = database.TMSoldListings.Copy().Select("Number = '200003'").Single();
            sold["BuyerMessage"] = "Great buyer";
            sold["Shipping"] = "0";
            // A member the seller did not trade with: the site answers with its Oops page
            sold["BuyerID"] = "5999";

            run("place_feedback", sold);

            Assert.True(failed);
            // The form's row keeps FBPlaced false.
            Assert.False((bool)database.TMSoldListings.Select("Number = '200003'").Single()["FBPlaced"]);
        }

        [Fact]
        public void Received_feedback_on_a_shipped_sale_is_read_into_its_sold_listing()
        {
            open(atlas + ", \"feedback\": [ { \"from_id\": \"5005\", \"from_name\": \"bookworm\", \"to_id\": \"4001\", \"listing\": \"200003\", \"type\": \"happy\", \"text\": \"Great seller\" } ]");
            // The member id matches the feedback's to_id.
            options.trademe.member_id = "4001";
            run("download_sold_listings");
            add(database.Cards, "Alias", "bookworm");
            int card = (int)database.Cards.Select("Alias = 'bookworm'").Single()["ID"];
            // A card for the buyer and a shipped sale with the same number give the feedback a
            // shipped sale to belong to.
            add(database.Sales, "CardID", card, "Number", "200003", "Status", Sale.Status.Shipped, "Source", Sale.Source.Trademe, "Label", "Old atlas");

            run("look_for_feedback");

            Assert.False(failed, errors);
            DataRow sold = database.TMSoldListings.Select("Number = '200003'").Single();
            Assert.True((bool)sold["FBReceived"]);
            // 3 is the value stored for this happy feedback.
            Assert.Equal(3, sold["FBType"]);
            Assert.Contains("Great seller", (string)sold["FBText"]);
        }

        [Fact]
        public void Removing_sold_listings_confirms_the_delete_page_and_the_site_drops_them()
        {
            open(atlas);

            // Cast to object so the string array reaches the job as one argument; otherwise it
            // would become run's params array and each number would be passed separately.
            run("remove_sold_listings", (object)new[] { "200003" });

            Assert.False(failed, errors);
            Assert.Null(listing("200003"));
        }

        [Fact]
        public void Removing_unsold_listings_drops_them_from_the_site_and_the_table()
        {
            open(rimu_chair);
            run("download_unsold_listings");

            run("remove_unsold_listings", (object)new[] { "200004" });

            Assert.False(failed, errors);
            Assert.Null(listing("200004"));
            Assert.Empty(database.TMUnsoldListings.Select(""));
        }

        [Fact]
        public void Removing_listings_with_no_row_selected_queues_nothing()
        {
            open(rimu_chair);
            run("download_unsold_listings");
            TrademePage page = (TrademePage)get(form, "trademe_page");
            // Both grids are cleared so no handler finds a selected row.
            page.UnsoldTMAuctionsTable.ClearSelection();
            page.SoldTMAuctionsTable.ClearSelection();

            // The menu items (and the '.' hot key) of the unsold and the sold listings
            click(form, "removeUnsoldAuctionToolStripMenuItem_Click");
            click(form, "removeFromTrademeToolStripMenuItem_Click");
            click(form, "deleteSoldAuctionToolStripMenuItem_Click");

            // Anything a handler queued for the empty selection would show up in this count.
            Assert.Equal(0, ((Que)get(form, "process_que")).Items.Count);
        }

        [Fact]
        public void A_fixed_price_offer_to_the_watchers_of_an_unsold_listing_is_made_and_withdrawn()
        {
            open(rimu_chair);
            run("download_unsold_listings");
            DataRow unsold = database.TMUnsoldListings.Copy().Select("Number = '200004'").Single();
            // OfferedPrice is the price offered to the watchers, and the 3 set in TopBid comes
            // back on the site as offer_days.
            unsold["OfferedPrice"] = 35m;
            unsold["TopBid"] = 3m;

            run("offer_fixed_price", unsold);

            Assert.False(failed, errors);
            // The deserialized site state gives whole numbers back as int, hence the int literals.
            Assert.Equal(35, listing("200004")["offer"]);
            Assert.Equal(3, listing("200004")["offer_days"]);
            // The local row moves to Under Offer here, and after the withdrawal to Offer Expired.
            Assert.Equal("Under Offer", database.TMUnsoldListings.Select("Number = '200004'").Single()["Status"]);

            // This time the form's own row is passed, not a copy.
            run("withdrawl_fpo", database.TMUnsoldListings.Select("Number = '200004'").Single());

            Assert.False(failed, errors);
            Assert.Equal("withdrawn", listing("200004")["offer_state"]);
            Assert.Equal("Offer Expired", database.TMUnsoldListings.Select("Number = '200004'").Single()["Status"]);
        }

        [Fact]
        public void Promoting_a_current_listing_adds_the_bold_title_on_the_site()
        {
            open(current);
            run("download_current_listings");

            // The listing row and 2 go in one object[], cast so that run passes it as a single
            // argument; with 2 the site shows bold added and gallery left off.
            run("promote_tm_listing", (object)new object[] { database.TMCurrentListings.Select("Number = '200002'").Single(), 2 });

            Assert.False(failed, errors);
            Assert.True((bool)listing("200002")["bold"]);
            Assert.False((bool)listing("200002")["gallery"]);
        }

        [Fact]
        public void Promoting_two_selected_current_listings_queues_a_promotion_of_each()
        {
            open(current);
            run("download_current_listings");
            // Every row of the current listings grid is selected before the menu handler runs.
            foreach (DataGridViewRow row in ((TrademePage)get(form, "trademe_page")).CurrentTMAuctionsTable.Rows)
                row.Selected = true;

            // The promote menu item is passed to the handler along with its name.
            click(form, "promoteTMListingToolStripMenuItem_Click", get(form, "promoteTMListingToolStripMenuItem2"));

            // The data of each item get_items(16) returns is an object[] with the listing row
            // first; sorting the numbers keeps the check independent of queue order.
            Assert.Equal(new[] { "200001", "200002" }, ((Que)get(form, "process_que")).get_items(16)
                .Select(data => (string)((DataRow)((object[])data)[0])["Number"]).OrderBy(number => number));
        }

        [Fact]
        public void A_question_on_a_current_listing_is_read_for_attention_and_its_answer_posted()
        {
            open(current);
            run("download_current_listings");

            // The rows go in as a DataRow[] cast to object, so the array is one argument.
            run("get_question_details", (object)database.TMCurrentListings.Select("Number = '200001'"));

            Assert.False(failed, errors);
            // The attention item with ID 1 carries the questions as a DataRow[].
            QueItem questions = ((AttentionQue)get(form, "attention_que")).items.Single(item => item.ID == 1);
            DataRow question = ((DataRow[])questions.Parameter).Single();
            // The question row reuses columns: Promotions holds the question id and PartNumber its
            // text, which is replaced with the answer before posting.
            Assert.Equal("7", question["Promotions"]);
            Assert.Contains("Does it keep time?", (string)question["PartNumber"]);

            question["PartNumber"] = "Yes, to the minute";
            run("post_listing_answer", question);

            Assert.False(failed, errors);
            Assert.Equal("Yes, to the minute", ((Dictionary<string, object>)((object[])listing("200001")["questions"]).Single())["answer"]);
            // Once the answer is posted, the listing's question count drops back to 0.
            Assert.Equal(0, database.TMCurrentListings.Select("Number = '200001'").Single()["Questions"]);
        }
    }
}
