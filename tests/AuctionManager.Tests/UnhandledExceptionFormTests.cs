/*
 * Sends a crash report from UnhandledExceptionForm, with auto-submit on, to a local TradeMeSite.
 * The test then checks the report the site stored under its hosts folder and the Sent flag on the
 * CrashReports row the form adds.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AuctionManager.Tests
{
    // The crash form's send (auto-submit, as after a crash) to the crash report server's stand-in.
    public class UnhandledExceptionFormTests
    {
        /// <summary>
        /// Reaches the form's private checkbox and click handler.
        /// </summary>
        private const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        [Fact]
        public void A_crash_report_sent_is_stored_by_the_server_and_marked_sent()
        {
            // A fresh folder for each run, which the site writes reports into; it is deleted at
            // the end.
            string hosts = Path.Combine(Path.GetTempPath(), "am-hosts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(hosts);
            var options = new Options();
            options.general.crash_auto_submit = true;
            options.general.profile_name = "Test Shop";
            options.licence.name = "Test Shop";
            var crash_reports = new databaseDataSet().CrashReports;
            using (new TradeMeSite("{}", hosts))
            using (var form = new UnhandledExceptionForm { version = "0.9.10", options = options, crash_reports = crash_reports,
                exception = new InvalidOperationException("Sale total is not a number"), recent_activity = "Opened sale 12", recent_errors = "" })
            {
                ((CheckBox)typeof(UnhandledExceptionForm).GetField("CheckBox_Restart", any).GetValue(form)).Checked = false;
                // The Yes handler is invoked directly with a null sender, before the using blocks
                // dispose the form and the site.
                typeof(UnhandledExceptionForm).GetMethod("Button_Yes_Click", any).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            Assert.Equal(1, crash_reports.Rows.Count);
            Assert.True((bool)crash_reports.Rows[0]["Sent"]);
            // The first stored report is crashreports/1.txt.
            string report = File.ReadAllText(Path.Combine(hosts, "crashreports", "1.txt"));
            Assert.Contains("Sale total is not a number", report);
            Assert.Contains("Opened sale 12", report);
            Directory.Delete(hosts, true);
        }
    }
}
