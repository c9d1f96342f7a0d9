/*
 * Shows a crash dialog that either reports one live exception or resends the crash reports queued
 * in a table, posting each to a web service with WebClient. The caller must set options and
 * crash_reports, plus exception for a live crash, before the form loads. For a live crash, Load
 * starts a one-second timer whose countdown ends by invoking the Yes or No handler, depending on
 * the crash_auto_submit option. Both handlers can relaunch the executable with a "restart"
 * argument before closing.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Reflection;

using Misc;

namespace AuctionManager
{
	public partial class  UnhandledExceptionForm : Form
	{
		public string version;
		public Exception exception;
		public DateTime crash_time;
		public string recent_activity;
		public string recent_errors;
		/// <summary>
		/// Rows use the columns Date, Sent, Message, Exception, ActivityLog and ErrorLog, which
		/// both the timeout path and the auto-submit path fill.
		/// </summary>
		public DataTable crash_reports;
		public bool ReportsSent;
		public string app_path;
		public Options options;
		private int countdown;
		private System.Windows.Forms.Timer tick_timer;
		private Resources resources;
		public delegate void stringDelegate(string p0);
		public stringDelegate delegate_log_error;

		public bool Submitted;
		public bool TimedOut;

		public UnhandledExceptionForm()
		{
			InitializeComponent();
			Submitted = false;
			TimedOut = false;
			ReportsSent = false;
			crash_time = DateTime.Now;
			exception = null;
		}
		
		private void tick_timer_function(Object sender, EventArgs e)
		{
			// Load sets countdown to 31 and calls this once at once, so the first label reads 30
			// seconds and the zero case is reached after 30 timer ticks.
			countdown--;
			string action = "";
			if( options.general.crash_auto_submit )
				action = "submit";
			else
				action = "close";
			Label_Countdown.Text = "This report will automatically " + action + " in " + countdown + " seconds.";
			if( countdown == 0 )
			{
				// Lets pending window messages, such as the label repaint, run before the blocking
				// work that follows.
				Application.DoEvents();
				tick_timer.Stop();
				// TimedOut and the Abort result record that the countdown ended without user
				// input.
				TimedOut = true;
				DialogResult = DialogResult.Abort;
				if( options.general.crash_auto_submit )
					Button_Yes_Click(null, null);
				else
				{
					// When not auto-submitting, the crash is queued with Sent false so a later
					// form with a null exception can offer to send it.
					DataRow r = crash_reports.NewRow();
					r["Date"] = crash_time;
					r["Sent"] = false;
					r["Message"] = exception.Message;
					r["Exception"] = exception.ToString();
					r["ActivityLog"] = recent_activity;
					r["ErrorLog"] = recent_errors;
					crash_reports.Rows.Add(r);
					Button_No_Click(null, null);
				}
			}
		}

		private void Button_Yes_Click(object sender, EventArgs e)
		{
			// no timeout while the report is sent and its answer shown
			if( tick_timer != null )
				tick_timer.Stop();
			Button_Yes.Text = "Uploading...";
			Button_Yes.Enabled = false;
			Button_No.Enabled = false;

			WebClient client = new WebClient();

			if( exception != null )
			{
				NameValueCollection parameters = new NameValueCollection();
				parameters.Add("Application", "Auction Manager");
				parameters.Add("Version", version);
				parameters.Add("User", options.licence.name);
				parameters.Add("Profile", options.general.profile_name);
				parameters.Add("DateTime", Expression.SqlDateTime(crash_time));
				parameters.Add("Message", TextBox_Message.Text);
				parameters.Add("ErrorText", exception.Message + Environment.NewLine + exception.ToString());
				if( CheckBox_Activity.Checked )
				{
					parameters.Add("Activity", recent_activity);
					parameters.Add("Errors", recent_errors);
				}
				else
				{
					parameters.Add("Activity", "");
					parameters.Add("Errors", "");
				}

				byte[] responseArray;
				try
				{
					// The upload is synchronous, so the dialog stays unresponsive until the server
					// answers or the request fails.
					responseArray = client.UploadValues("https://www.crashreports.example/webservice/report_exception.php", "POST", parameters);
				}
				catch( WebException ex )
				{
					// the server could not be reached or answered with an error: the report is not sent
					responseArray = Encoding.ASCII.GetBytes(ex.Message);
				}
				string temp = Encoding.ASCII.GetString(responseArray);

				string command = "";
				string returned = "";

				// A reply of seven characters or fewer leaves command empty and so counts as a
				// failure.
				if( temp.Length > 7 )
				{
					command = temp.Substring(0, 7);
					// For "DONE - 4" the count text is "4", which the message box reports.
					returned = temp.Substring(7, temp.Length-7);
				}
				if( !options.general.crash_auto_submit )
				{
					if( command == "DONE - " )
					{
						MessageBox.Show("This error has been logged to our reporting system " + Strings.ToInt(returned) + " times.", "Additional Information");
					}
					else
					{
						MessageBox.Show("There was an error uploading the report.\nError: " + temp, "Upload Report Error");
					}
				}
				else
				{
					// Auto-submit shows no message box, so the outcome is kept only through the
					// Sent flag of the stored row.
					DataRow r = crash_reports.NewRow();
					r["Date"] = crash_time;
					r["Sent"] = (command == "DONE - ") ? true : false;
					r["Message"] = exception.Message;
					r["Exception"] = exception.ToString();
					r["ActivityLog"] = recent_activity;
					r["ErrorLog"] = recent_errors;
					crash_reports.Rows.Add(r);
				}
			}
			else
			{
				// A null exception means the form was opened to resend queued reports, oldest
				// first.
				int errors = 0;
				string temp="";
				DataRow[] response = crash_reports.Select("", "Date ASC");
				for( int i=0; i<response.Length; i++)
				{
					NameValueCollection parameters = new NameValueCollection();
					parameters.Add("Application", "Auction Manager");
					parameters.Add("Version", version);
					parameters.Add("User", options.licence.name);
					parameters.Add("Profile", options.general.profile_name);
					parameters.Add("DateTime", Expression.SqlDateTime((DateTime)response[i]["Date"]));
					// The single typed message is attached to every queued report.
					parameters.Add("Message", TextBox_Message.Text);
					parameters.Add("ErrorText", (string)response[i]["Message"] + Environment.NewLine + (string)response[i]["Exception"]);
					if( CheckBox_Activity.Checked )
					{
						parameters.Add("Activity", (string)response[i]["ActivityLog"]);
						parameters.Add("Errors", (string)response[i]["ErrorLog"]);
					}
					else
					{
						parameters.Add("Activity", "");
						parameters.Add("Errors", "");
					}

					byte[] responseArray;
					try
					{
						responseArray = client.UploadValues("https://www.crashreports.example/webservice/report_exception.php", "POST", parameters);
					}
					catch( WebException ex )
					{
						// the server could not be reached or answered with an error: the report is not sent
						responseArray = Encoding.ASCII.GetBytes(ex.Message);
					}
					// temp is overwritten each pass, so only the last response reaches the message
					// box.
					temp = Encoding.ASCII.GetString(responseArray);

					string command = "";
					string returned = "";

					if( temp.Length > 7 )
					{
						command = temp.Substring(0, 7);
						returned = temp.Substring(7, temp.Length-7);
					}

					if( command != "DONE - " )
						errors++;
				}
				if( errors != 0 )
				{
					// Only the failure count and the last reply are shown.
					MessageBox.Show("There was an error uploading " + errors + " of the reports.\nLast Error: " + temp, "Upload Report Error");
				}
			}
			if( CheckBox_Restart.Checked == true )
			{
				string Path = Assembly.GetExecutingAssembly().Location;
				// The relaunch is started before Close, so it runs whether the upload succeeded or
				// not.
				Process.Start(Path, "restart");
			}
			Close();
		}

		private void Button_No_Click(object sender, EventArgs e)
		{
			if( CheckBox_Restart.Checked == true )
			{
				string Path = Assembly.GetExecutingAssembly().Location;
				Process.Start(Path, "restart");
			}
			Close();
		}

		private void UnhandledExceptionForm_Load(object sender, EventArgs e)
		{
			resources = new Resources();
			Button_Yes.Image = resources.image_button_ok;
			Button_No.Image = resources.image_button_cancel;
			// The attach-logs checkbox starts from the saved option, and the user can still change
			// it before sending.
			CheckBox_Activity.Checked = options.general.crash_attach_logs;

			if( exception != null )
			{
				TextBox_Exception.Text = exception.Message + Environment.NewLine + exception.ToString();

				// count down to the automatic submit or close
				countdown = 31;
				tick_timer = new System.Windows.Forms.Timer();
				tick_timer.Interval = 1000;
				tick_timer.Tick += new EventHandler(tick_timer_function);
				tick_timer_function(null, null);
				tick_timer.Start();
				// Stops the timer on close, so no tick runs after the form is gone.
				FormClosed += delegate { tick_timer.Stop(); };
			}
			else
			{
				// the unsent reports of earlier crashes
				DataRow[] reports = crash_reports.Select("", "Date ASC");
				for( int i=0; i<reports.Length; i++ )
				{
					TextBox_Exception.Text += reports[i]["Date"] + ": " + reports[i]["Message"] + Environment.NewLine;
				}
				// No countdown runs for queued reports, so its panel is collapsed and the form
				// shrinks by the same 22 pixels.
				Panel_Countdown.Height = 0;
				Height -= 22;
			}
		}

		private void TextChanged(object sender, EventArgs e)
		{
			// tick_timer is null when queued reports are shown, which is why it is checked before
			// Enabled.
			if( tick_timer != null )
			if( tick_timer.Enabled == true )
			{
				// Typing a message cancels the countdown, and the Enabled check keeps the 22-pixel
				// shrink from happening twice.
				Panel_Countdown.Height = 0;
				Height -= 22;
				tick_timer.Stop();
			}
		}
	}
}
