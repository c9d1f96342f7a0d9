/*
 * Runs the email-composing dialog: the user picks a template and its recipient name, address,
 * subject and body are loaded into text boxes, passing first through
 * Module1.ReplaceMacrosAndValues when a card and shipping methods are available. The user edits
 * these fields while a web browser preview re-renders on every change, and manages a list of up to
 * 10 attachments. The caller must set email_templates, options and macro_strings before the form
 * loads; sale, card, shipping_methods and sale_sources may be null. On close with OK the edited
 * fields and the template index are copied into public fields, and window geometry is always
 * written back to options.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace AuctionManager {
    public class SendMailDialog : System.Windows.Forms.Form {
        /// <summary>
        /// Rows are looked up by their Label column, and load_fields reads ToName, ToEmail, Subject
        /// and Body as strings, so those columns must hold non-null text.
        /// </summary>
        public DataTable email_templates;
        /// <summary>
        /// When null, Load disables every Insert Macro entry whose text contains "Sale".
        /// </summary>
        public databaseDataSet.SalesRow sale;
        /// <summary>
        /// Together with shipping_methods, it decides whether template text and inserted macros are
        /// substituted immediately or kept as literal text.
        /// </summary>
        public databaseDataSet.CardsRow card;
        /// <summary>
        /// When null, the Shipping Method submenu is hidden.
        /// </summary>
        public DataTable shipping_methods;
        /// <summary>
        /// When null, the Sale Source submenu is hidden.
        /// </summary>
        public DataTable sale_sources;
        /// <summary>
        /// Read for the test-mode flag, the body start and end wrappers and the saved window
        /// geometry; the geometry is written back on every close.
        /// </summary>
        public Options options;
        /// <summary>
        /// Each string becomes one Insert Macro menu item, in array order.
        /// </summary>
        public string[] macro_strings;
        Resources resources;
        public string to_name;
        public string to_email;
        public string subject;
        public string body;
        /// <summary>
        /// Full paths, kept parallel to ComboBox_Attachments.Items, which hold the possibly
        /// shortened display text, so index i refers to the same file in both.
        /// </summary>
        public string[] attachments;
        /// <summary>
        /// Index of the last accepted template; used to revert the combo box when the user keeps
        /// their edits, and handed back to the caller on OK.
        /// </summary>
        public int template_index;
        /// <summary>
        /// Set by every text edit and cleared after a template loads, so switching templates can
        /// warn before discarding edits.
        /// </summary>
        public bool changed;
        private ToolStripMenuItem highlightSelectionToolStripMenuItem;
        private Panel panel11;
        private Label label4;
        private ComboBox ComboBox_Attachments;
        private Panel panel10;
        private Button Button_RemoveAttachment;
        private Button Button_AddAttachment;
        /// <summary>
        /// Guard that makes the template handler ignore the SelectedIndexChanged raised by its own
        /// revert.
        /// </summary>
        private bool editing;
        private ContextMenuStrip emailContextMenu;
        private ToolStripMenuItem createLinkToolStripMenuItem;
        private ToolStripMenuItem macroToolStripMenuItem;
        private ToolStripMenuItem insertValueToolStripMenuItem;
        private ToolStripMenuItem saleSourceToolStripMenuItem;
        private ToolStripMenuItem shippingMethodToolStripMenuItem;
        private Panel panel8;
        private TextBox TextBox_PreviewTo;
        private TextBox TextBox_PreviewSubject;
        private Label label2;
        private Label label3;
        private SplitContainer splitContainer1;
        private Panel panel5;
        private Label Label_Warning;
        private GroupBox groupBox2;
        private Panel panel9;
        private WebBrowser webBrowser;
        private Label label1;
        private ComboBox ComboBox_EmailTemplates;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Button Button_Cancel;
        private Button Button_OK;
        private Panel panel4;
        private Label label13;
        private TextBox TextBox_MailToName;
        private Label label12;
        private TextBox TextBox_MailTo;
        private Label label11;
        private TextBox TextBox_MailBody;
        private TextBox TextBox_MailSubject;
        private Panel panel6;
        private Panel panel7;
        private System.ComponentModel.IContainer components;



        /// <summary>
        /// Fills the four text boxes from the selected template, or clears and disables them when
        /// nothing is selected.
        /// </summary>
        private void load_fields() {
            DataRow[] template_row = null;
            int index = ComboBox_EmailTemplates.SelectedIndex;

            if (index < 0) {
                TextBox_MailToName.Text = "";
                TextBox_MailTo.Text = "";
                TextBox_MailSubject.Text = "";
                TextBox_MailBody.Text = "";
                TextBox_MailToName.Enabled = false;
                TextBox_MailTo.Enabled = false;
                TextBox_MailSubject.Enabled = false;
                TextBox_MailBody.Enabled = false;
                Button_AddAttachment.Enabled = false;
                return;
            } else {
                TextBox_MailToName.Enabled = true;
                TextBox_MailTo.Enabled = true;
                TextBox_MailSubject.Enabled = true;
                TextBox_MailBody.Enabled = true;
                Button_AddAttachment.Enabled = true;

                // Single quotes are doubled for the filter expression, so a label O'Neil becomes
                // 'O''Neil'; only the first matching row is used.
                template_row = this.email_templates.Select("Label = '" + ComboBox_EmailTemplates.Items[index].ToString().Replace("'", "''") + "'");

                if (card != null && shipping_methods != null) {
                    TextBox_MailToName.Text = Module1.ReplaceMacrosAndValues(macro_strings, sale, card, shipping_methods, sale_sources, options, (string)template_row[0]["ToName"]);
                    TextBox_MailTo.Text = Module1.ReplaceMacrosAndValues(macro_strings, sale, card, shipping_methods, sale_sources, options, (string)template_row[0]["ToEmail"]);
                    TextBox_MailSubject.Text = Module1.ReplaceMacrosAndValues(macro_strings, sale, card, shipping_methods, sale_sources, options, (string)template_row[0]["Subject"]);
                    TextBox_MailBody.Text = Module1.ReplaceMacrosAndValues(macro_strings, sale, card, shipping_methods, sale_sources, options, (string)template_row[0]["Body"]);
                } else {
                    TextBox_MailToName.Text = (string)template_row[0]["ToName"];
                    TextBox_MailTo.Text = (string)template_row[0]["ToEmail"];
                    TextBox_MailSubject.Text = (string)template_row[0]["Subject"];
                    TextBox_MailBody.Text = (string)template_row[0]["Body"];
                }

                // Must come after the assignments above, because each Text assignment fires
                // TextChanged, which sets changed back to true.
                changed = false;
            }
        }



        /// <summary>
        /// Rebuilds every attachment's display text for the combo box's current width; called after
        /// the form is resized.
        /// </summary>
        private void update_attachment_list() {
            string temp = null;
            string filename = null;
            Graphics g = null;

            filename = null;

            for (int i = 0; i < attachments.Length; i++) {
                temp = attachments[i];
                g = ComboBox_Attachments.CreateGraphics();
                SizeF size = g.MeasureString(temp, ComboBox_Attachments.Font);
                // Too-wide paths keep the file name whole and trim the directory part, e.g.
                // C:\data\reports\summary.pdf may become C:\data\re...\summary.pdf.
                if ((int)size.Width > ComboBox_Attachments.Width) {
                    filename = Path.GetFileName(temp);
                    SizeF ellipses_size = g.MeasureString("...\\" + filename, ComboBox_Attachments.Font);
                    int ellipses_width = (int)ellipses_size.Width;
                    temp = temp.Replace(filename, "");
                    // Removes one character at a time until the directory part plus "...\" and the
                    // name fit; the length check stops at an empty prefix when the name alone is
                    // too wide, giving "...\name".
                    while (temp.Length > 0 && (int)g.MeasureString(temp, ComboBox_Attachments.Font).Width > (ComboBox_Attachments.Width - ellipses_width)) {
                        temp = temp.Remove(temp.Length - 1, 1);
                    }
                    temp = temp + "...\\" + filename;
                }
                ComboBox_Attachments.Items[i] = temp;
            }
        }





        /// <summary>
        /// Appends a path to attachments and its shortened display text to the combo box, then
        /// selects it. This method does not check the 10-file limit itself; the Add button is
        /// disabled at 10 and the drop handler stops at 10.
        /// </summary>
        private void add_attachment(string filename) {
            string temp = null;
            string filename_without_path = null;
            Graphics g = null;

            filename_without_path = null;

            // Growing by exactly one keeps attachments.Length equal to the combo box item count.
            Array.Resize(ref attachments, attachments.Length + 1);
            attachments[attachments.Length - 1] = filename;

            temp = filename;
            g = ComboBox_Attachments.CreateGraphics();
            SizeF size = g.MeasureString(temp, ComboBox_Attachments.Font);
            if ((int)size.Width > ComboBox_Attachments.Width) {
                filename_without_path = Path.GetFileName(temp);
                SizeF ellipses_size = g.MeasureString("...\\" + filename_without_path, ComboBox_Attachments.Font);
                int ellipses_width = (int)ellipses_size.Width;
                temp = temp.Replace(filename_without_path, "");
                while (temp.Length > 0 && (int)g.MeasureString(temp, ComboBox_Attachments.Font).Width > (ComboBox_Attachments.Width - ellipses_width)) {
                    temp = temp.Remove(temp.Length - 1, 1);
                }
                temp = temp + "...\\" + filename_without_path;
            }
            ComboBox_Attachments.Items.Add(temp);
            ComboBox_Attachments.SelectedIndex = ComboBox_Attachments.Items.Count - 1;
            Button_RemoveAttachment.Enabled = true;
            ComboBox_Attachments.Enabled = true;

            if (attachments.Length >= 10) {
                Button_AddAttachment.Enabled = false;
            }
        }





        /// <summary>
        /// Removes the selected attachment from both lists and updates the buttons.
        /// </summary>
        private void remove_attachment() {
            int index = ComboBox_Attachments.SelectedIndex;

            if (index < 0) {
                return;
            }

            // Shifts the later entries left before shrinking; e.g. [a, b, c] with index 1 becomes
            // [a, c, c] and then [a, c].
            for (int i = index; i < attachments.Length - 1; i++) {
                attachments[i] = attachments[i + 1];
            }
            Array.Resize(ref attachments, attachments.Length - 1);
            ComboBox_Attachments.Items.RemoveAt(ComboBox_Attachments.SelectedIndex);
            if (attachments.Length == 0) {
                Button_RemoveAttachment.Enabled = false;
                ComboBox_Attachments.Enabled = false;
            }
            // After a removal the count is below 10, so Add can always be re-enabled.
            Button_AddAttachment.Enabled = true;
        }





        /// <summary>
        /// Renders the current fields into the preview: the body is wrapped in options.email.start
        /// and end, passed through macro replacement, and given the same line-break and
        /// double-space conversion that FormClosing applies to the body.
        /// </summary>
        private void update_preview() {
            string email = null;

            webBrowser.DocumentText = "";
            Module1.Sleep(15);

            email = TextBox_MailBody.Text;
            email = options.email.start + email + options.email.end;
            // The conversion on the next line runs after macro replacement, so line breaks coming
            // from substituted values are converted too.
            email = Module1.ReplaceMacrosAndValues(macro_strings, sale, card, shipping_methods, sale_sources, options, email);

            webBrowser.DocumentText = email.Replace("\r\n", "<br>").Replace("  ", "&nbsp;&nbsp;");

            email = TextBox_MailToName.Text;
            if (TextBox_MailTo.Text != null) {
                // Shows the recipient as name (address), e.g. name "Ann" with address "addr" gives
                // "Ann (addr)".
                email = email + " (" + TextBox_MailTo.Text + ")";
            }
            TextBox_PreviewTo.Text = Module1.ReplaceMacrosAndValues(macro_strings, sale, card, shipping_methods, sale_sources, options, email);
            TextBox_PreviewSubject.Text = Module1.ReplaceMacrosAndValues(macro_strings, sale, card, shipping_methods, sale_sources, options, TextBox_MailSubject.Text);
        }

        public SendMailDialog() {
            InitializeComponent();
            // Array.Resize on a null reference creates an empty array, so attachments has Length 0
            // instead of being null when the add, remove and list methods read it.
            Array.Resize(ref attachments, 0);
        }
        










        /// <summary>
        /// Loads button images, builds the macro and value menus from the supplied data, lists the
        /// templates and restores the saved window layout.
        /// </summary>
        private void SendMailDialog_Load(object sender, System.EventArgs e) {
            resources = new Resources();
            Button_OK.Image = resources.image_button_ok;
            Button_Cancel.Image = resources.image_button_cancel;
            Button_RemoveAttachment.Image = resources.image_button_remove;
            Button_AddAttachment.Image = resources.image_button_add;

            for (int i = 0; i < macro_strings.Length; i++) {

                macroToolStripMenuItem.DropDownItems.Add(macro_strings[i]);
                // DropDownItems[i] is the item just added only because the macro submenu starts
                // with no items.
                macroToolStripMenuItem.DropDownItems[i].Click += new EventHandler(AddMacro_Clicked);

                if (sale == null && macro_strings[i].Contains("Sale")) {
                    macroToolStripMenuItem.DropDownItems[i].Enabled = false;
                }
            }

            if (sale_sources != null) {
                // An empty filter selects every row.
                DataRow[] dr = sale_sources.Select("");
                for (int i = 0; i < dr.Length; i++) {
                    saleSourceToolStripMenuItem.DropDownItems.Add((string)dr[i]["Label"]);
                    // Sale-source labels are inserted verbatim by InsertValue_Clicked.
                    saleSourceToolStripMenuItem.DropDownItems[i].Click += new EventHandler(InsertValue_Clicked);
                }
            } else {
                saleSourceToolStripMenuItem.Visible = false;
            }
            if (shipping_methods != null) {
                for (int i = 0; i < shipping_methods.Rows.Count; i++) {
                    shippingMethodToolStripMenuItem.DropDownItems.Add((string)shipping_methods.Rows[i]["Label"]);
                    shippingMethodToolStripMenuItem.DropDownItems[i].Click += new EventHandler(InsertValue_Clicked);
                }
            } else {
                shippingMethodToolStripMenuItem.Visible = false;
            }
            // Templates are listed in ascending Label order, and load_fields finds them again by
            // that label.
            DataRow[] template_rows = email_templates.Select("", "Label ASC");
            for (int i = 0; i < template_rows.Length; i++) {
                ComboBox_EmailTemplates.Items.Add(template_rows[i]["Label"]);
            }
            if (options.general.test_mode) {
                Label_Warning.Visible = true;
            }
            if (ComboBox_EmailTemplates.Items.Count > 0) {
                // Selecting 0 and then -1 runs SelectedIndexChanged twice: the first call loads
                // the first template, the second clears and disables the fields, so the dialog
                // opens with no template selected.
                ComboBox_EmailTemplates.SelectedIndex = 0;
                Module1.Sleep(10);
                ComboBox_EmailTemplates.SelectedIndex = -1;
            }
            // A saved width of -1 means no geometry has been stored yet.
            if (options.email.send_window_width != -1) {
                this.Width = options.email.send_window_width;
                this.Height = options.email.send_window_height;
                this.Top = options.email.send_window_top;
                this.Left = options.email.send_window_left;
                try {
                    // The SplitterDistance setter throws when the value does not fit the current
                    // size; the exception is swallowed and the designer's distance stays.
                    this.splitContainer1.SplitterDistance = options.email.send_window_splitter;
                } catch (Exception) {
                }
            }
            // Clearing the fields above fired TextChanged and set changed, so it is reset here to
            // mark a dialog with no user edits yet.
            changed = false;
            editing = false;
        }
        /// <summary>
        /// Result fields are filled only when the dialog closes with OK, but the window geometry is
        /// saved on every close.
        /// </summary>
        private void SendMailDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            if (DialogResult == System.Windows.Forms.DialogResult.OK) {
                to_name = TextBox_MailToName.Text;
                to_email = TextBox_MailTo.Text;
                subject = TextBox_MailSubject.Text;
                // Only the body gets the line-break and space conversion; name, address and
                // subject are returned as typed.
                body = TextBox_MailBody.Text.Replace("\r\n", "<br>").Replace("  ", "&nbsp;&nbsp;");
                template_index = ComboBox_EmailTemplates.SelectedIndex;
            }
            options.email.send_window_width = this.Width;
            options.email.send_window_height = this.Height;
            options.email.send_window_top = this.Top;
            options.email.send_window_left = this.Left;
            options.email.send_window_splitter = splitContainer1.SplitterDistance;
        }
        private void ComboBox_EmailTemplates_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (editing) {
                return;
            } else {
                if (changed) {
                    if (MessageBox.Show("You will lose any changes you have made. Do you want to continue?", "Email Changed", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        load_fields();
                    } else {
                        editing = true;
                        ComboBox_EmailTemplates.SelectedIndex = template_index;
                        editing = false;
                    }
                } else {
                    load_fields();
                }
                template_index = ComboBox_EmailTemplates.SelectedIndex;
                return;
            }
        }
        /// <summary>
        /// Shared by the name, address and subject boxes; every edit re-renders the preview and
        /// marks the email as changed.
        /// </summary>
        private void TextChanged(object sender, System.EventArgs e) {
            update_preview();
            changed = true;
        }
        /// <summary>
        /// Same as TextChanged, but wired to the body box.
        /// </summary>
        private void BodyTextChanged(object sender, System.EventArgs e) {
            update_preview();
            changed = true;
        }
        private void createLinkToolStripMenuItem_Click(object sender, System.EventArgs e) {
            string url = null;
            url = TextBox_MailBody.SelectedText;
            if (url.Length >= 7) {
                if (url.Substring(0, 7) != "http://") {
                    url = "http://" + url;
                }
            }
            // Replacing SelectedText fires TextChanged, so the preview updates.
            TextBox_MailBody.SelectedText = "<a href=\"" + url + "\">" + url + "</a>";
        }
        private void highlightSelectionToolStripMenuItem_Click(object sender, System.EventArgs e) {
            // Wraps the selection in bold tags; an empty selection inserts an empty <b></b> pair
            // at the caret.
            TextBox_MailBody.SelectedText = "<b>" + TextBox_MailBody.SelectedText + "</b>";
        }
        /// <summary>
        /// The menu item's text is the macro. It is substituted at once when card and shipping data
        /// exist, otherwise it is inserted literally, and it goes only into whichever of the four
        /// edit boxes has focus.
        /// </summary>
        private void AddMacro_Clicked(object sender, System.EventArgs e) {
            string macro = null;
            macro = ((ToolStripMenuItem)sender).Text;
            if (card != null && shipping_methods != null) {
                macro = Module1.ReplaceMacrosAndValues(macro_strings, sale, card, shipping_methods, sale_sources, options, macro);
            }
            if (TextBox_MailToName.Focused) {
                TextBox_MailToName.SelectedText = macro;
            } else if (TextBox_MailTo.Focused) {
                TextBox_MailTo.SelectedText = macro;
            } else if (TextBox_MailSubject.Focused) {
                TextBox_MailSubject.SelectedText = macro;
            } else if (TextBox_MailBody.Focused) {
                TextBox_MailBody.SelectedText = macro;
            }
        }
        /// <summary>
        /// Inserts the chosen label text as is into the focused edit box; if none is focused,
        /// nothing changes.
        /// </summary>
        private void InsertValue_Clicked(object sender, System.EventArgs e) {
            if (TextBox_MailToName.Focused) {
                TextBox_MailToName.SelectedText = ((ToolStripMenuItem)sender).Text;
            } else if (TextBox_MailTo.Focused) {
                TextBox_MailTo.SelectedText = ((ToolStripMenuItem)sender).Text;
            } else if (TextBox_MailSubject.Focused) {
                TextBox_MailSubject.SelectedText = ((ToolStripMenuItem)sender).Text;
            } else if (TextBox_MailBody.Focused) {
                TextBox_MailBody.SelectedText = ((ToolStripMenuItem)sender).Text;
            }
        }
        private void SendMailDialog_DragEnter(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                // Only file drops get the Copy effect, so other data cannot be dropped on the
                // form.
                e.Effect = DragDropEffects.Copy;
            }
        }
        private void SendMailDialog_DragDrop(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                string[] FileList = (string[])e.Data.GetData(DataFormats.FileDrop);
                for (int i = 0; i < FileList.Length; i++) {
                    // Files are added in order until 10 are attached; e.g. with 8 attached and 4
                    // dropped, 2 are added, one message is shown and the rest are skipped.
                    if (attachments.Length >= 10) {
                        MessageBox.Show("A maximum of " + 10 + " attachments can be added to an email.", "Add Attachment Error");
                        break;
                    } else {
                        add_attachment(FileList[i]);
                    }
                }
            }
        }
        private void Button_RemoveAttachment_Click(object sender, System.EventArgs e) {
            remove_attachment();
        }
        /// <summary>
        /// Display texts depend on the combo box width, so they are recomputed once a resize
        /// finishes.
        /// </summary>
        private void SendMailDialog_ResizeEnd(object sender, EventArgs e) {
            update_attachment_list();
        }
        /// <summary>
        /// Adds one chosen file; the 10-file limit holds because add_attachment disables this
        /// button at 10.
        /// </summary>
        private void Button_AddAttachment_Click(object sender, EventArgs e) {
            OpenFileDialog open_dialog = null;
            open_dialog = new OpenFileDialog();
            open_dialog.FileName = "*.*";
            open_dialog.Filter = "All Files (*.*)|*.*";
            open_dialog.Title = "Select File";
            if (open_dialog.ShowDialog() == DialogResult.OK) {
                add_attachment(open_dialog.FileName);
            }
        }

        /// <summary>
        /// The finally block makes base.Dispose run even when disposing the components throws.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    if (components != null) {
                        components.Dispose();
                    }
                } finally {
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Builds the layout. The text boxes, attachment list and both attachment buttons start
        /// disabled until a template or file enables them. All edit boxes share one context menu.
        /// OK and Cancel set DialogResult, which FormClosing checks.
        /// </summary>
        private void InitializeComponent() {
            this.components = new global::System.ComponentModel.Container();
            global::System.Windows.Forms.Panel panel_attachments;
            panel_attachments = new global::System.Windows.Forms.Panel();
            this.ComboBox_Attachments = new global::System.Windows.Forms.ComboBox();
            this.panel10 = new global::System.Windows.Forms.Panel();
            this.Button_AddAttachment = new global::System.Windows.Forms.Button();
            this.Button_RemoveAttachment = new global::System.Windows.Forms.Button();
            this.panel11 = new global::System.Windows.Forms.Panel();
            this.label4 = new global::System.Windows.Forms.Label();
            this.emailContextMenu = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.createLinkToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.highlightSelectionToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.macroToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.insertValueToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.saleSourceToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.shippingMethodToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.Label_Warning = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.ComboBox_EmailTemplates = new global::System.Windows.Forms.ComboBox();
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.panel2 = new global::System.Windows.Forms.Panel();
            this.panel3 = new global::System.Windows.Forms.Panel();
            this.Button_Cancel = new global::System.Windows.Forms.Button();
            this.Button_OK = new global::System.Windows.Forms.Button();
            this.panel4 = new global::System.Windows.Forms.Panel();
            this.TextBox_MailToName = new global::System.Windows.Forms.TextBox();
            this.TextBox_MailTo = new global::System.Windows.Forms.TextBox();
            this.label13 = new global::System.Windows.Forms.Label();
            this.label12 = new global::System.Windows.Forms.Label();
            this.label11 = new global::System.Windows.Forms.Label();
            this.TextBox_MailBody = new global::System.Windows.Forms.TextBox();
            this.TextBox_MailSubject = new global::System.Windows.Forms.TextBox();
            this.panel6 = new global::System.Windows.Forms.Panel();
            this.panel7 = new global::System.Windows.Forms.Panel();
            this.panel9 = new global::System.Windows.Forms.Panel();
            this.webBrowser = new global::System.Windows.Forms.WebBrowser();
            this.splitContainer1 = new global::System.Windows.Forms.SplitContainer();
            this.panel8 = new global::System.Windows.Forms.Panel();
            this.TextBox_PreviewTo = new global::System.Windows.Forms.TextBox();
            this.TextBox_PreviewSubject = new global::System.Windows.Forms.TextBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.label3 = new global::System.Windows.Forms.Label();
            this.panel5 = new global::System.Windows.Forms.Panel();
            panel_attachments.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.emailContextMenu.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_attachments
            // 
            panel_attachments.Controls.Add(this.ComboBox_Attachments);
            panel_attachments.Controls.Add(this.panel10);
            panel_attachments.Controls.Add(this.panel11);
            panel_attachments.Dock = global::System.Windows.Forms.DockStyle.Top;
            panel_attachments.Location = new global::System.Drawing.Point(0, 103);
            panel_attachments.Name = "Panel_Attachments";
            panel_attachments.Padding = new global::System.Windows.Forms.Padding(0, 0, 6, 0);
            panel_attachments.Size = new global::System.Drawing.Size(692, 25);
            panel_attachments.TabIndex = 28;
            // 
            // ComboBox_Attachments
            // 
            this.ComboBox_Attachments.DisplayMember = "Label";
            this.ComboBox_Attachments.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.ComboBox_Attachments.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Attachments.Enabled = false;
            this.ComboBox_Attachments.FormattingEnabled = true;
            this.ComboBox_Attachments.Location = new global::System.Drawing.Point(78, 4);
            this.ComboBox_Attachments.MaxDropDownItems = 10;
            this.ComboBox_Attachments.Name = "ComboBox_Attachments";
            this.ComboBox_Attachments.Size = new global::System.Drawing.Size(444, 21);
            this.ComboBox_Attachments.TabIndex = 24;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.Button_AddAttachment);
            this.panel10.Controls.Add(this.Button_RemoveAttachment);
            this.panel10.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.panel10.Location = new global::System.Drawing.Point(522, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new global::System.Drawing.Size(164, 25);
            this.panel10.TabIndex = 23;
            // 
            // Button_AddAttachment
            // 
            this.Button_AddAttachment.Enabled = false;
            this.Button_AddAttachment.Location = new global::System.Drawing.Point(89, 2);
            this.Button_AddAttachment.Name = "Button_AddAttachment";
            this.Button_AddAttachment.Size = new global::System.Drawing.Size(76, 24);
            this.Button_AddAttachment.TabIndex = 1;
            this.Button_AddAttachment.Text = "Add";
            this.Button_AddAttachment.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_AddAttachment.UseVisualStyleBackColor = true;
            this.Button_AddAttachment.Click += new global::System.EventHandler(this.Button_AddAttachment_Click);
            // 
            // Button_RemoveAttachment
            // 
            this.Button_RemoveAttachment.Enabled = false;
            this.Button_RemoveAttachment.Location = new global::System.Drawing.Point(7, 2);
            this.Button_RemoveAttachment.Name = "Button_RemoveAttachment";
            this.Button_RemoveAttachment.Size = new global::System.Drawing.Size(76, 24);
            this.Button_RemoveAttachment.TabIndex = 0;
            this.Button_RemoveAttachment.Text = "Remove";
            this.Button_RemoveAttachment.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_RemoveAttachment.UseVisualStyleBackColor = true;
            this.Button_RemoveAttachment.Click += new global::System.EventHandler(this.Button_RemoveAttachment_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label4);
            this.panel11.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new global::System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new global::System.Drawing.Size(78, 25);
            this.panel11.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(7, 7);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(69, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Attachments:";
            // 
            // emailContextMenu
            // 
            this.emailContextMenu.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.createLinkToolStripMenuItem,
            this.highlightSelectionToolStripMenuItem,
            this.macroToolStripMenuItem,
            this.insertValueToolStripMenuItem});
            this.emailContextMenu.Name = "htmlTextContextMenu";
            this.emailContextMenu.Size = new global::System.Drawing.Size(214, 92);
            // 
            // createLinkToolStripMenuItem
            // 
            this.createLinkToolStripMenuItem.Name = "createLinkToolStripMenuItem";
            this.createLinkToolStripMenuItem.Size = new global::System.Drawing.Size(213, 22);
            this.createLinkToolStripMenuItem.Text = "Create Link from Selection";
            this.createLinkToolStripMenuItem.Click += new global::System.EventHandler(this.createLinkToolStripMenuItem_Click);
            // 
            // highlightSelectionToolStripMenuItem
            // 
            this.highlightSelectionToolStripMenuItem.Name = "highlightSelectionToolStripMenuItem";
            this.highlightSelectionToolStripMenuItem.Size = new global::System.Drawing.Size(213, 22);
            this.highlightSelectionToolStripMenuItem.Text = "Highlight Selection";
            this.highlightSelectionToolStripMenuItem.Click += new global::System.EventHandler(this.highlightSelectionToolStripMenuItem_Click);
            // 
            // macroToolStripMenuItem
            // 
            this.macroToolStripMenuItem.Name = "macroToolStripMenuItem";
            this.macroToolStripMenuItem.Size = new global::System.Drawing.Size(213, 22);
            this.macroToolStripMenuItem.Text = "Insert Macro";
            // 
            // insertValueToolStripMenuItem
            // 
            this.insertValueToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.saleSourceToolStripMenuItem,
            this.shippingMethodToolStripMenuItem});
            this.insertValueToolStripMenuItem.Name = "insertValueToolStripMenuItem";
            this.insertValueToolStripMenuItem.Size = new global::System.Drawing.Size(213, 22);
            this.insertValueToolStripMenuItem.Text = "Insert Value";
            // 
            // saleSourceToolStripMenuItem
            // 
            this.saleSourceToolStripMenuItem.Name = "saleSourceToolStripMenuItem";
            this.saleSourceToolStripMenuItem.Size = new global::System.Drawing.Size(166, 22);
            this.saleSourceToolStripMenuItem.Text = "Sale Source";
            // 
            // shippingMethodToolStripMenuItem
            // 
            this.shippingMethodToolStripMenuItem.Name = "shippingMethodToolStripMenuItem";
            this.shippingMethodToolStripMenuItem.Size = new global::System.Drawing.Size(166, 22);
            this.shippingMethodToolStripMenuItem.Text = "Shipping Method";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Label_Warning);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.ComboBox_EmailTemplates);
            this.groupBox2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new global::System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new global::System.Drawing.Size(680, 43);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Select Template";
            // 
            // Label_Warning
            // 
            this.Label_Warning.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Warning.Location = new global::System.Drawing.Point(477, 18);
            this.Label_Warning.Name = "Label_Warning";
            this.Label_Warning.Size = new global::System.Drawing.Size(185, 19);
            this.Label_Warning.TabIndex = 11;
            this.Label_Warning.Text = "Warning: Test Mode is enabled!";
            this.Label_Warning.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(54, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Template:";
            // 
            // ComboBox_EmailTemplates
            // 
            this.ComboBox_EmailTemplates.DisplayMember = "Label";
            this.ComboBox_EmailTemplates.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_EmailTemplates.FormattingEnabled = true;
            this.ComboBox_EmailTemplates.Location = new global::System.Drawing.Point(60, 17);
            this.ComboBox_EmailTemplates.MaxDropDownItems = 50;
            this.ComboBox_EmailTemplates.Name = "ComboBox_EmailTemplates";
            this.ComboBox_EmailTemplates.Size = new global::System.Drawing.Size(361, 21);
            this.ComboBox_EmailTemplates.TabIndex = 9;
            this.ComboBox_EmailTemplates.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox_EmailTemplates_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new global::System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new global::System.Windows.Forms.Padding(6, 6, 6, 3);
            this.panel1.Size = new global::System.Drawing.Size(692, 52);
            this.panel1.TabIndex = 19;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new global::System.Drawing.Point(0, 554);
            this.panel2.Name = "panel2";
            this.panel2.Size = new global::System.Drawing.Size(692, 32);
            this.panel2.TabIndex = 20;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Button_Cancel);
            this.panel3.Controls.Add(this.Button_OK);
            this.panel3.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new global::System.Drawing.Point(482, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new global::System.Drawing.Size(210, 32);
            this.panel3.TabIndex = 22;
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.Button_Cancel.Location = new global::System.Drawing.Point(106, 0);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new global::System.Drawing.Size(90, 26);
            this.Button_Cancel.TabIndex = 21;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // Button_OK
            // 
            this.Button_OK.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.Button_OK.Location = new global::System.Drawing.Point(10, 0);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new global::System.Drawing.Size(90, 26);
            this.Button_OK.TabIndex = 0;
            this.Button_OK.Text = "  OK  ";
            this.Button_OK.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_OK.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.TextBox_MailToName);
            this.panel4.Controls.Add(this.TextBox_MailTo);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new global::System.Drawing.Point(0, 52);
            this.panel4.Name = "panel4";
            this.panel4.Size = new global::System.Drawing.Size(692, 31);
            this.panel4.TabIndex = 21;
            // 
            // TextBox_MailToName
            // 
            this.TextBox_MailToName.ContextMenuStrip = this.emailContextMenu;
            this.TextBox_MailToName.Enabled = false;
            this.TextBox_MailToName.Location = new global::System.Drawing.Point(406, 6);
            this.TextBox_MailToName.MaxLength = 100;
            this.TextBox_MailToName.Name = "TextBox_MailToName";
            this.TextBox_MailToName.Size = new global::System.Drawing.Size(280, 20);
            this.TextBox_MailToName.TabIndex = 25;
            this.TextBox_MailToName.TextChanged += new global::System.EventHandler(this.TextChanged);
            // 
            // TextBox_MailTo
            // 
            this.TextBox_MailTo.ContextMenuStrip = this.emailContextMenu;
            this.TextBox_MailTo.Enabled = false;
            this.TextBox_MailTo.Location = new global::System.Drawing.Point(55, 6);
            this.TextBox_MailTo.MaxLength = 100;
            this.TextBox_MailTo.Name = "TextBox_MailTo";
            this.TextBox_MailTo.Size = new global::System.Drawing.Size(305, 20);
            this.TextBox_MailTo.TabIndex = 24;
            this.TextBox_MailTo.TextChanged += new global::System.EventHandler(this.TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new global::System.Drawing.Point(18, 9);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(35, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Email:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new global::System.Drawing.Point(366, 9);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(38, 13);
            this.label12.TabIndex = 27;
            this.label12.Text = "Name:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new global::System.Drawing.Point(7, 3);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(46, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "Subject:";
            // 
            // TextBox_MailBody
            // 
            this.TextBox_MailBody.AcceptsReturn = true;
            this.TextBox_MailBody.ContextMenuStrip = this.emailContextMenu;
            this.TextBox_MailBody.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TextBox_MailBody.Enabled = false;
            this.TextBox_MailBody.Location = new global::System.Drawing.Point(0, 0);
            this.TextBox_MailBody.Multiline = true;
            this.TextBox_MailBody.Name = "TextBox_MailBody";
            this.TextBox_MailBody.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_MailBody.Size = new global::System.Drawing.Size(680, 168);
            this.TextBox_MailBody.TabIndex = 23;
            this.TextBox_MailBody.TextChanged += new global::System.EventHandler(this.BodyTextChanged);
            // 
            // TextBox_MailSubject
            // 
            this.TextBox_MailSubject.ContextMenuStrip = this.emailContextMenu;
            this.TextBox_MailSubject.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TextBox_MailSubject.Enabled = false;
            this.TextBox_MailSubject.Location = new global::System.Drawing.Point(55, 0);
            this.TextBox_MailSubject.MaxLength = 255;
            this.TextBox_MailSubject.Name = "TextBox_MailSubject";
            this.TextBox_MailSubject.Size = new global::System.Drawing.Size(631, 20);
            this.TextBox_MailSubject.TabIndex = 22;
            this.TextBox_MailSubject.TextChanged += new global::System.EventHandler(this.TextChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.TextBox_MailSubject);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new global::System.Drawing.Point(0, 83);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new global::System.Windows.Forms.Padding(0, 0, 6, 0);
            this.panel6.Size = new global::System.Drawing.Size(692, 20);
            this.panel6.TabIndex = 25;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label11);
            this.panel7.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new global::System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new global::System.Drawing.Size(55, 20);
            this.panel7.TabIndex = 0;
            // 
            // panel9
            // 
            this.panel9.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.webBrowser);
            this.panel9.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new global::System.Drawing.Point(0, 29);
            this.panel9.Name = "panel9";
            this.panel9.Size = new global::System.Drawing.Size(680, 213);
            this.panel9.TabIndex = 0;
            // 
            // webBrowser
            // 
            this.webBrowser.AllowWebBrowserDrop = false;
            this.webBrowser.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new global::System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new global::System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new global::System.Drawing.Size(678, 211);
            this.webBrowser.TabIndex = 51;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new global::System.Drawing.Point(6, 6);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.splitContainer1.Panel1.Controls.Add(this.TextBox_MailBody);
            // 
            // 
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel9);
            this.splitContainer1.Panel2.Controls.Add(this.panel8);
            this.splitContainer1.Panel2.Margin = new global::System.Windows.Forms.Padding(3);
            this.splitContainer1.Size = new global::System.Drawing.Size(680, 414);
            this.splitContainer1.SplitterDistance = 168;
            this.splitContainer1.TabIndex = 26;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.TextBox_PreviewTo);
            this.panel8.Controls.Add(this.TextBox_PreviewSubject);
            this.panel8.Controls.Add(this.label2);
            this.panel8.Controls.Add(this.label3);
            this.panel8.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new global::System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new global::System.Drawing.Size(680, 29);
            this.panel8.TabIndex = 33;
            // 
            // TextBox_PreviewTo
            // 
            this.TextBox_PreviewTo.ContextMenuStrip = this.emailContextMenu;
            this.TextBox_PreviewTo.Location = new global::System.Drawing.Point(24, 3);
            this.TextBox_PreviewTo.Name = "TextBox_PreviewTo";
            this.TextBox_PreviewTo.ReadOnly = true;
            this.TextBox_PreviewTo.Size = new global::System.Drawing.Size(297, 20);
            this.TextBox_PreviewTo.TabIndex = 29;
            // 
            // TextBox_PreviewSubject
            // 
            this.TextBox_PreviewSubject.ContextMenuStrip = this.emailContextMenu;
            this.TextBox_PreviewSubject.Location = new global::System.Drawing.Point(376, 3);
            this.TextBox_PreviewSubject.Name = "TextBox_PreviewSubject";
            this.TextBox_PreviewSubject.ReadOnly = true;
            this.TextBox_PreviewSubject.Size = new global::System.Drawing.Size(304, 20);
            this.TextBox_PreviewSubject.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(0, 6);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(23, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "To:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(329, 6);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(46, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "Subject:";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.splitContainer1);
            this.panel5.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new global::System.Drawing.Point(0, 128);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new global::System.Windows.Forms.Padding(6);
            this.panel5.Size = new global::System.Drawing.Size(692, 426);
            this.panel5.TabIndex = 27;
            // 
            // SendMailDialog
            // 
            this.AcceptButton = this.Button_OK;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new global::System.Drawing.Size(692, 586);
            this.Controls.Add(this.panel5);
            this.Controls.Add(panel_attachments);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "SendMailDialog";
            this.ShowIcon = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Send Email";
            this.Load += new global::System.EventHandler(this.SendMailDialog_Load);
            this.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.SendMailDialog_DragDrop);
            this.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.SendMailDialog_DragEnter);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.SendMailDialog_FormClosing);
            this.ResizeEnd += new global::System.EventHandler(this.SendMailDialog_ResizeEnd);
            panel_attachments.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.emailContextMenu.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
