/*
 * A three-page wizard that fills in a shipping method row. Before showing the form, the caller
 * sets resources, email_templates and shipping_method. Load fills the email template list and
 * shows the first page. Next moves through the pages and, on the last page, writes the entered
 * values into shipping_method and closes with OK. The caller reads use_as_default after the dialog
 * returns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary> Steps the user through the details of a new shipping method and fills them into shipping_method. </summary>
	public partial class ShippingMethodWizard : Form
	{
		public Resources resources;
		public DataTable email_templates;
		public DataRow shipping_method;
		public bool use_as_default;

		private Panel[] pages;
		private int page_index;
		/// <summary>
		/// Runs parallel to the combo's items: entry k holds the template ID of item k, and entry 0
		/// holds -1 for the leading "- None -" item. The selected index therefore maps straight to
		/// an ID.
		/// </summary>
		private int[] email_template_ids;

		public ShippingMethodWizard()
		{
			InitializeComponent();

			use_as_default = false;
			pages = new Panel[] { Panel_Page1, Panel_Page2, Panel_Page3 };
			page_index = 0;
		}

		private void ShippingMethodWizard_Load(object sender, EventArgs e)
		{
			DataRow[] templates = null;

			Button_Back.Image = resources.image_button_left;
			Button_Next.Image = resources.image_button_right;
			Button_Cancel.Image = resources.image_button_cancel;

			// Sorted by label so the list reads alphabetically. For example, 2 templates give an
			// array of 3, with index 0 kept for "- None -" and the IDs at 1 and 2.
			templates = email_templates.Select("", "Label ASC");
			email_template_ids = new int[templates.Length + 1];
			ComboBox_EmailTemplate.Items.Add("- None -");
			email_template_ids[0] = -1;
			for (int i = 0; i < templates.Length; i++)
			{
				ComboBox_EmailTemplate.Items.Add(templates[i]["Label"]);
				email_template_ids[i + 1] = (int)templates[i]["ID"];
			}
			ComboBox_EmailTemplate.SelectedIndex = 0;

			show_page();
		}

		private void show_page()
		{
			// Only the current page is visible. Back is disabled on the first page, so page_index
			// never goes below 0.
			for (int i = 0; i < pages.Length; i++)
			{
				pages[i].Visible = i == page_index;
			}
			Label_Step.Text = "Step " + (page_index + 1) + " of " + pages.Length;
			Button_Back.Enabled = page_index > 0;
			// On the last page Next reads "Finish", and Button_Next_Click then saves instead of
			// moving on.
			if (page_index == pages.Length - 1)
			{
				Button_Next.Text = "Finish";
			}
			else
			{
				Button_Next.Text = "Next";
			}
		}

		private void Button_Back_Click(object sender, EventArgs e)
		{
			page_index--;
			show_page();
		}

		private void Button_Next_Click(object sender, EventArgs e)
		{
			// The label is checked only when leaving the first page; every other field may be left
			// empty.
			if (page_index == 0 && TextBox_Label.Text.Trim().Length == 0)
			{
				MessageBox.Show("Please enter a label for the shipping method.", "Shipping Method Label Required");
				return;
			}
			if (page_index < pages.Length - 1)
			{
				page_index++;
				show_page();
				return;
			}

			// Reached only from the last page. The row is filled here but not added to any table,
			// and DialogResult OK closes the form.
			shipping_method["Label"] = TextBox_Label.Text.Trim();
			shipping_method["EmailTemplateID"] = email_template_ids[ComboBox_EmailTemplate.SelectedIndex];
			shipping_method["TrackingURL"] = TextBox_TrackingURL.Text;
			shipping_method["TrackingPrefix"] = TextBox_TrackingPrefix.Text;
			shipping_method["DeliveredSearchTerm"] = TextBox_DeliveredSearchTerm.Text;
			shipping_method["WebshopSearchText"] = TextBox_WebshopSearchText.Text;
			shipping_method["MYOBShipViaField"] = TextBox_MYOBShipViaField.Text;
			use_as_default = CheckBox_UseAsDefault.Checked;

			DialogResult = DialogResult.OK;
		}
	}
}
