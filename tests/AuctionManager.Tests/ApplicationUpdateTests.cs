/*
 * Tests the program's update check from start to finish. Each test writes an update list, and in
 * the first test an installer, under a fresh temporary folder. It then starts TradeMeSite with an
 * empty JSON state and that folder, runs AppVersion.GetLatest on the update URL, and compares the
 * result with a running version of 0.9.10. xUnit makes a new instance for each test, so the
 * constructor and Dispose give every test its own empty folder and then delete it with its
 * contents.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

namespace AuctionManager.Tests
{
    // The update check (AppVersion.GetLatest on the program's hard-coded update URL) against the update server's stand-in.
    public class ApplicationUpdateTests : IDisposable
    {
        const string updater = "http://www.updates.example/webservice/updater.txt";
        /// <summary>
        /// The GUID gives each test instance a folder name of its own, so no two tests share files.
        /// </summary>
        readonly string hosts = Path.Combine(Path.GetTempPath(), "am-hosts-" + Guid.NewGuid().ToString("N"));

        public ApplicationUpdateTests()
        {
            Directory.CreateDirectory(Path.Combine(hosts, "updates"));
        }

        public void Dispose()
        {
            Directory.Delete(hosts, true);
        }

        static AppVersion get_latest()
        {
            var latest = new AppVersion();
            var done = new ManualResetEvent(false);
            // The callback only sets the event. A ManualResetEvent stays set, so the wait succeeds
            // whether the callback comes before or after GetLatest returns. If no callback comes
            // within 15 seconds, the assertion fails the test.
            latest.GetLatest(updater, (s, e) => done.Set());
            Assert.True(done.WaitOne(15000));
            return latest;
        }

        static AppVersion running()
        {
            var version = new AppVersion();
            version.SetVersion("0.9.10", "");
            return version;
        }

        [Fact]
        public void A_newer_version_on_the_update_server_is_found_and_its_installer_downloaded()
        {
            // The list mixes \n and \r\n line ends and puts 0.9.11 after 0.9.12, so the expected
            // 0.9.12 answer shows that the highest version is picked, not the last section. Size=6
            // matches the six bytes of "MZ-new".
            File.WriteAllText(Path.Combine(hosts, "updates", "updater.txt"), "[0.9.10]\nReleaseDate=2010-06-01\n\n[0.9.12]\r\n"
                + "URL=http://www.updates.example/webservice/am-0.9.12.exe\r\nServerFileName=Auction_Manager_Install.exe\r\nSize=6\r\n"
                + "ReleaseDate=2011-02-03\r\nEnhancement1=Faster listing\r\nBugFix1=Sold list dates\r\n[0.9.11]\nURL=old\n");
            File.WriteAllText(Path.Combine(hosts, "updates", "am-0.9.12.exe"), "MZ-new");
            using (new TradeMeSite("{}", hosts))
            {
                AppVersion latest = get_latest();
                Assert.True(latest.has_version);
                Assert.True(AppVersion.Compare(latest, running()) > 0);
                Assert.Equal("http://www.updates.example/webservice/am-0.9.12.exe", latest.url);
                Assert.Equal("Auction_Manager_Install.exe", latest.filename);
                Assert.Equal(6, latest.file_size);
                Assert.Equal(new DateTime(2011, 2, 3), latest.release_date);
                Assert.Equal(new[] { "Faster listing" }, latest.enhancements);
                Assert.Equal(new[] { "Sold list dates" }, latest.bug_fixes);

                new WebInterface(30000, new CookieContainer());
                // The installer is fetched from the URL read from the list, and the body must be
                // exactly the file written above.
                WebInterface.get(latest.url);
                Assert.False(WebInterface.error);
                Assert.Equal("MZ-new", System.Text.Encoding.ASCII.GetString(WebInterface.response_bytes));
            }
        }

        [Fact]
        public void The_same_version_on_the_update_server_is_no_update_and_a_missing_list_no_version()
        {
            using (new TradeMeSite("{}", hosts))
            {
                // No updater.txt exists yet, so the first check must find no version. After the
                // list is written with only the running version, the check must find a version
                // equal to it.
                Assert.False(get_latest().has_version);
                File.WriteAllText(Path.Combine(hosts, "updates", "updater.txt"), "[0.9.10]\nReleaseDate=2010-06-01\n");
                AppVersion latest = get_latest();
                Assert.True(latest.has_version);
                Assert.Equal(0, AppVersion.Compare(latest, running()));
            }
        }
    }
}
