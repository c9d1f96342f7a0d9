using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AuctionManager.Tests
{
    // The Trade Me jobs, each called as the processing queue calls it (on an STA thread of its own while the
    // window's thread keeps pumping; the licence check in front is left out), against the Trade Me stand-in.
    public class TradeMeTests : Form1Program
    {
        const string seller = "\"member\": { \"email\": \"seller@example.nz\", \"password\": \"secret\", \"id\": \"4001\", \"nickname\": \"goodseller\", \"balance\": 25.5, \"max_listings\": 40 }";
        Form1 form;
        Options options;
        databaseDataSet database;
        TradeMeSite site;


        // The stand-in started with the site given, then the program on a new profile with the seller's login.
        void open(string site_json)
        {
            site = new TradeMeSite("{" + seller + site_json + "}");
            form = start();
            // The queue's own thread stops: it runs nothing (the licence check fails) but marks the item it meets failed.
            ((Que)get(form, "process_que")).quit = true;
            ((Thread)get(form, "queThread")).Join();
            object log = get(form, "log");
            log.GetType().GetField("error_file", any).SetValue(log, Path.Combine(folder, "error_log.txt"));
            options = (Options)get(form, "options");
            database = (databaseDataSet)get(form, "databaseDataSet");
            options.trademe.username = "seller@example.nz";
            options.trademe.password = "secret";
        }

        public new void Dispose()
        {
            site?.Dispose();
            form?.Close();
            form?.Dispose();
            base.Dispose();
        }

        bool failed => ((Que)get(form, "process_que")).ItemFailed;

        // What the job logged as errors (shown when a test fails).
        string errors => File.Exists(Path.Combine(folder, "error_log.txt")) ? File.ReadAllText(Path.Combine(folder, "error_log.txt")) : "";

        // Runs a job as the processing queue does: on an STA thread of its own, while this thread pumps the window's messages.
        void run(string job, params object[] args)
        {
            ((Que)get(form, "process_que")).ItemFailed = false;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { call(form, job, args); } catch (Exception e) { error = e; }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            DateTime end = DateTime.Now.AddSeconds(60);
            while (thread.IsAlive && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.False(thread.IsAlive, job + " did not end within a minute");
            Assert.Null(error);
        }

        [Fact]
        public void Account_info_reads_the_balance_and_the_concurrent_listing_limit()
        {
            open("");

            run("download_account_info");

            Assert.Equal(25.5m, options.trademe.balance);
            Assert.Equal(40, options.trademe.max_free_listings);
            Assert.False(options.trademe.pay_now);
        }
        const string current = ", \"listings\": ["
            + "{ \"number\": \"200001\", \"title\": \"Brass mantel clock\", \"start\": 10, \"reserve\": 20, \"buy_now\": 50, \"bid\": 15, \"bids\": 2, \"watchers\": 5, \"views\": 40,"
            + "  \"listing_fee\": 0.90, \"promotion_fee\": 0.25, \"gallery\": true, \"closes\": \"2026-12-20 20:00\", \"questions\": [ { \"id\": 7, \"asker\": \"bob1\", \"text\": \"Does it keep time?\" } ] },"
            + "{ \"number\": \"200002\", \"title\": \"Rimu chair\", \"start\": 5, \"views\": 3, \"closes\": \"2026-12-21 20:00\" } ]";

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
            Assert.Equal(1.15m, clock["Fees"]);
            Assert.Equal("Gallery", clock["Promotions"]);
            Assert.Single(database.TMCurrentListings.Select("Number = '200002'"));
            Assert.Equal(2, database.ListingHistory.Select("Status = 'Current'").Length);
        }
    }
}
