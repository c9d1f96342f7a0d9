/*
 * Edits the caller's email template rows in place through one list and five text boxes.
 * load_template_list rebuilds the list sorted by label and selects an index. The selection handler
 * copies the chosen row into the boxes, and TemplateTextChanged writes every box back to that row
 * on each change. The loading flag stops these two from feeding each other. The Insert menus put a
 * macro or a sale source label at the cursor of the last text box entered.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary>
	/// Lists the email templates to add, edit and delete: each has a label, a subject, who it goes to and a body,
	/// which may hold the program's macros (filled in from the sale and card when an email is sent).
	/// </summary>
	public partial class EditEmailTemplatesDialog : Form
	{
		public databaseDataSet.EmailTemplatesDataTable email_templates;
		public databaseDataSet.ShippingMethodsDataTable shipping_methods;
		public databaseDataSet.SaleSourceDataTable sale_sources;
		public string[] macro_strings;
		public Options options;

		private Resources resources;
		/// <summary>
		/// The rows in the order the list shows them, so a list index is also an index into this
		/// array; only load_template_list rebuilds it.
		/// </summary>
		private DataRow[] templates;
		/// <summary>
		/// Set while code itself changes the text boxes or a list item, so the change handlers
		/// don't mistake those changes for user edits.
		/// </summary>
		private bool loading;
		private TextBox last_text_box;

		public EditEmailTemplatesDialog()
		{
			InitializeComponent();
		}

		private void EditEmailTemplatesDialog_Load(object sender, EventArgs e)
		{
			ToolStripMenuItem macro_item, source_item;

			resources = new Resources();
			Button_OK.Image = resources.image_button_ok;
			Button_Cancel.Image = resources.image_button_cancel;
			Button_Add.Image = resources.image_button_add;
			Button_Delete.Image = resources.image_button_remove;

			// the macros and sale sources go in at the cursor of the last field used
			macro_item = new ToolStripMenuItem("Insert Macro");
			for (int i = 0; i < macro_strings.Length; i++)
			{
				macro_item.DropDownItems.Add(macro_strings[i], null, InsertText_Clicked);
			}
			source_item = new ToolStripMenuItem("Insert Sale Source");
			DataRow[] sources = sale_sources.Select("");
			for (int i = 0; i < sources.Length; i++)
			{
				source_item.DropDownItems.Add((string)sources[i]["Label"], null, InsertText_Clicked);
			}
			MenuStrip_Insert.Items.Add(macro_item);
			MenuStrip_Insert.Items.Add(source_item);
			last_text_box = TextBox_Body;
			TextBox_Label.Enter += TextBox_Enter;
			TextBox_Subject.Enter += TextBox_Enter;
			TextBox_ToName.Enter += TextBox_Enter;
			TextBox_ToEmail.Enter += TextBox_Enter;
			TextBox_Body.Enter += TextBox_Enter;

			load_template_list(0);
		}

		private void load_template_list(int index)
		{
			// Select returns current rows only, so deleted templates drop out of the list here.
			templates = email_templates.Select("", "Label ASC");
			ListBox_Templates.Items.Clear();
			for (int i = 0; i < templates.Length; i++)
			{
				ListBox_Templates.Items.Add(templates[i]["Label"]);
			}

			// An index past the end moves to the last row: deleting the last of three templates
			// passes 2 and keeps 2. With no templates it becomes -1 and nothing is selected.
			if (index >= templates.Length)
			{
				index = templates.Length - 1;
			}
			ListBox_Templates.SelectedIndex = index;
			// Called directly because setting SelectedIndex to the value it already has raises no
			// event, and the boxes must still show the rebuilt row.
			ListBox_Templates_SelectedIndexChanged(null, null);
		}

		private void ListBox_Templates_SelectedIndexChanged(object sender, EventArgs e)
		{
			int index = ListBox_Templates.SelectedIndex;

			if (loading)
			{
				return;
			}

			loading = true;
			GroupBox_Template.Enabled = index >= 0;
			TextBox_Label.Text = index >= 0 ? "" + templates[index]["Label"] : "";
			TextBox_Subject.Text = index >= 0 ? "" + templates[index]["Subject"] : "";
			TextBox_ToName.Text = index >= 0 ? "" + templates[index]["ToName"] : "";
			TextBox_ToEmail.Text = index >= 0 ? "" + templates[index]["ToEmail"] : "";
			TextBox_Body.Text = index >= 0 ? "" + templates[index]["Body"] : "";
			loading = false;
		}

		private void TemplateTextChanged(object sender, EventArgs e)
		{
			int index = ListBox_Templates.SelectedIndex;

			if (loading || index < 0)
			{
				return;
			}

			templates[index]["Label"] = TextBox_Label.Text;
			templates[index]["Subject"] = TextBox_Subject.Text;
			templates[index]["ToName"] = TextBox_ToName.Text;
			templates[index]["ToEmail"] = TextBox_ToEmail.Text;
			templates[index]["Body"] = TextBox_Body.Text;
			// The list isn't re-sorted here, so index keeps matching the templates array until the
			// next rebuild.
			if (sender == TextBox_Label)
			{
				loading = true;
				ListBox_Templates.Items[index] = TextBox_Label.Text;
				loading = false;
			}
		}

		private void TextBox_Enter(object sender, EventArgs e)
		{
			last_text_box = (TextBox)sender;
		}

		/// <summary>
		/// SelectedText replaces any selection with the menu item's text, which is the macro string
		/// or the sale source label.
		/// </summary>
		private void InsertText_Clicked(object sender, EventArgs e)
		{
			last_text_box.SelectedText = ((ToolStripItem)sender).Text;
			last_text_box.Focus();
		}

		private void Button_Add_Click(object sender, EventArgs e)
		{
			DataRow row = email_templates.NewRow();

			row["Label"] = "New Template";
			row["Subject"] = "";
			row["ToName"] = "";
			row["ToEmail"] = "";
			row["Body"] = "";
			email_templates.Rows.Add(row);

			// Finds the new row's place in the sorted list: with labels Invoice and Shipping, New
			// Template lands at index 1.
			load_template_list(Array.IndexOf(email_templates.Select("", "Label ASC"), row));
			TextBox_Label.Focus();
			TextBox_Label.SelectAll();
		}

		private void Button_Delete_Click(object sender, EventArgs e)
		{
			int index = ListBox_Templates.SelectedIndex;
			DataRow[] methods;

			if (index < 0)
			{
				return;
			}

			// A template whose ID any shipping method holds as EmailTemplateID is kept; the
			// message names only the first such method.
			methods = shipping_methods.Select("EmailTemplateID = " + templates[index]["ID"]);
			if (methods.Length > 0)
			{
				MessageBox.Show("This template is sent for the shipping method '" + methods[0]["Label"] + "' and can't be deleted.", "Delete Template Error");
				return;
			}

			templates[index].Delete();
			load_template_list(index);
		}
	}
}
