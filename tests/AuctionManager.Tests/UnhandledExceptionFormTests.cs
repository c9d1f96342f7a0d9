/*
 * Tests drive the crash dialog by reflection: crash_form builds a filled-in form, press_yes runs
 * its private Yes handler, and each test then checks the CrashReports table and, if there is one,
 * the report the server stored. The first test serves a hosts folder and expects a sent row plus a
 * stored report holding the exception message and activity. The second expects a refused send to
 * stay unsent, then presses Yes near the countdown's end while a timer clicks OK on any other open
 * form.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AuctionManager.Tests
{
    // The crash form's send (auto-submit, as after a crash, or Yes) to the crash report server's stand-in.
    public class UnhandledExceptionFormTests
    {
        /// <summary>
        /// Private designer fields and event handlers are reached as well as public members.
        /// </summary>
        private const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        // the form as the crash handler fills it, with no restart after it
        static UnhandledExceptionForm crash_form(Options options, System.Data.DataTable crash_reports, string activity = "")
        {
            var form = new UnhandledExceptionForm { version = "0.9.10", options = options, crash_reports = crash_reports,
                exception = new InvalidOperationException("Sale total is not a number"), recent_activity = activity, recent_errors = "" };
            ((CheckBox)typeof(UnhandledExceptionForm).GetField("CheckBox_Restart", any).GetValue(form)).Checked = false;
            return form;
        }

        static void press_yes(UnhandledExceptionForm form)
        {
            // A null sender and empty args stand in for a click; the asserts after it rely on the
            // send having finished by the time Invoke returns.
            typeof(UnhandledExceptionForm).GetMethod("Button_Yes_Click", any).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void A_crash_report_sent_is_stored_by_the_server_and_marked_sent()
        {
            // A fresh folder name per run keeps reports from earlier or parallel runs out of the
            // checks.
            string hosts = Path.Combine(Path.GetTempPath(), "am-hosts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(hosts);
            var options = new Options();
            options.general.crash_auto_submit = true;
            options.general.profile_name = "Test Shop";
            options.licence.name = "Test Shop";
            var crash_reports = new databaseDataSet().CrashReports;
            // The using blocks dispose in reverse, so the form closes before the site stops.
            using (new TradeMeSite("{}", hosts))
            using (var form = crash_form(options, crash_reports, "Opened sale 12"))
            {
                press_yes(form);
            }
            Assert.Equal(1, crash_reports.Rows.Count);
            Assert.True((bool)crash_reports.Rows[0]["Sent"]);
            // The test expects the first report stored in an empty folder to be named 1.txt.
            string report = File.ReadAllText(Path.Combine(hosts, "crashreports", "1.txt"));
            Assert.Contains("Sale total is not a number", report);
            Assert.Contains("Opened sale 12", report);
            Directory.Delete(hosts, true);
        }

        [Fact]
        public void A_report_the_server_refuses_is_kept_unsent_and_Yes_stops_the_countdown()
        {
            string hosts = Path.Combine(Path.GetTempPath(), "am-hosts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(hosts);
            var options = new Options();
            options.general.crash_auto_submit = true;
            var crash_reports = new databaseDataSet().CrashReports;
            // no hosts folder: the crash report server answers 502
            using (new TradeMeSite("{}"))
            using (var form = crash_form(options, crash_reports))
            {
                press_yes(form);
            }
            Assert.Equal(1, crash_reports.Rows.Count);
            Assert.False((bool)crash_reports.Rows[0]["Sent"]);

            // Yes with two seconds left, and the server's answer left open past the countdown's end: no timeout as well
            options.general.crash_auto_submit = false;
            // Emptying the table makes this round's row count independent of the refused row
            // above.
            crash_reports.Clear();
            using (new TradeMeSite("{}", hosts))
            using (var form = crash_form(options, crash_reports))
            using (var answer = new Timer { Interval = 2500 })
            {
                form.Show();
                typeof(UnhandledExceptionForm).GetField("countdown", any).SetValue(form, 2);
                answer.Tick += (s, e) =>
                {
                    // The open forms are copied first because clicking OK closes a box and would
                    // change the collection being walked.
                    foreach (Form box in new System.Collections.ArrayList(Application.OpenForms))
                        foreach (Control c in box.Controls)
                            if (box != form && c is Button && c.Text == "OK")
                                ((Button)c).PerformClick();
                };
                answer.Start();
                press_yes(form);
            }
            Assert.Equal(0, crash_reports.Rows.Count);
            Directory.Delete(hosts, true);
        }
    }
}
