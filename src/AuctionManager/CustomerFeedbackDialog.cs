/*
 * Sends the typed feedback as the dialog closes with OK. An empty message, or a reply that doesn't
 * start with "DONE - ", cancels the close so the user can try again. The caller fills the version,
 * user, profile and recent activity and error fields before showing. Activity and errors are sent
 * only when the check box is ticked; otherwise both go as empty strings.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary>
	/// Lets the user write feedback about the program and sends it to the reporting web service that
	/// UnhandledExceptionForm sends crash reports to, with the recent activity and errors if the user agrees.
	/// </summary>
	public partial class CustomerFeedbackDialog : Form
	{
		public string version;
		public string recent_activity;
		public string recent_errors;
		public string user_name;
		public string user_profile;

		private Resources resources;

		public CustomerFeedbackDialog()
		{
			InitializeComponent();
		}

		private void CustomerFeedbackDialog_Load(object sender, EventArgs e)
		{
			resources = new Resources();
			Button_OK.Image = resources.image_button_email;
			Button_Cancel.Image = resources.image_button_cancel;
			ActiveControl = TextBox_Message;
		}

		private void CustomerFeedbackDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			NameValueCollection parameters;
			string reply;

			// Cancel, or any other close, sends nothing and closes normally.
			if (DialogResult != DialogResult.OK)
			{
				return;
			}

			if (TextBox_Message.Text.Trim().Length == 0)
			{
				MessageBox.Show("Please type your feedback first.", "Customer Feedback");
				e.Cancel = true;
				return;
			}

			// The fields are posted as a form. DateTime goes through Misc.Expression.SqlDateTime,
			// and the one check box controls both Activity and Errors.
			parameters = new NameValueCollection();
			parameters.Add("Application", "Auction Manager");
			parameters.Add("Version", version);
			parameters.Add("User", user_name);
			parameters.Add("Profile", user_profile);
			parameters.Add("DateTime", Misc.Expression.SqlDateTime(DateTime.Now));
			parameters.Add("Message", TextBox_Message.Text);
			parameters.Add("ErrorText", "Customer feedback");
			parameters.Add("Activity", CheckBox_Activity.Checked ? recent_activity : "");
			parameters.Add("Errors", CheckBox_Activity.Checked ? recent_errors : "");

			Button_OK.Text = "Sending...";
			Button_OK.Enabled = false;
			try
			{
				// The upload blocks this thread until the server answers. Only WebException is
				// caught, and its message then takes the place of the reply, which makes it fail
				// the DONE check below.
				reply = Encoding.ASCII.GetString(new WebClient().UploadValues("https://www.crashreports.example/webservice/report_exception.php", "POST", parameters));
			}
			catch (WebException ex)
			{
				reply = ex.Message;
			}
			Button_OK.Text = "Send";
			Button_OK.Enabled = true;

			// A failed send keeps the dialog open with the message still in the box.
			if (reply.StartsWith("DONE - "))
			{
				MessageBox.Show("Thank you for your feedback.", "Customer Feedback");
			}
			else
			{
				MessageBox.Show("There was an error sending your feedback.\nError: " + reply, "Customer Feedback Error");
				e.Cancel = true;
			}
		}
	}
}
