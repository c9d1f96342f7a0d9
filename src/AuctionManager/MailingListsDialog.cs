/*
 * Shows the mailing lists from the shared mailing_lists table in a read-only grid. The user can
 * add, edit or remove a list, or send an email to every card on it; in select-only mode the dialog
 * instead returns the chosen list's ID. Callers must fill the public fields before showing the
 * form, because the Load handler and the button handlers read them. On load, each list is copied
 * into a private display table holding label, email count and ID, and the grid is bound to that
 * copy. Add, edit and delete then change both the shared table and the copy so the two stay
 * matched.
 */
namespace AuctionManager
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public class MailingListsDialog : Form
    {
        public Options options;
        public DataTable email_templates;
        public databaseDataSet.MailingListsDataTable mailing_lists;
        public string[] macro_strings;
        public databaseDataSet.CardsDataTable cards;
        /// <summary>
        /// Passed as the first element of each queued email item; Button_SendMail_Click never runs
        /// it directly.
        /// </summary>
        public ParameterizedThreadStart threadstart_send_email;
        /// <summary>
        /// Invoked once per outgoing email with the four arguments that queAddDelegate declares.
        /// </summary>
        public queAddDelegate delegate_process_que;
        /// <summary>
        /// When true, Load hides the button panel, and a double-click picks a list instead of
        /// editing it.
        /// </summary>
        public bool select_only;
        /// <summary>
        /// Set only in select-only mode; it is -1 when the dialog closes with OK and no row is
        /// current.
        /// </summary>
        public int selected_id;
        private Container components;
        private DataGridView dataGridView_Lists;
        /// <summary>
        /// Built in MailingListsDialog_Load, so tablerow_from_mailinglistrow and the button
        /// handlers can only run after the form has loaded.
        /// </summary>
        private DataSet tablesDataSet;
        private Resources resources;
        private Panel Panel_Right;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Button Button_OK;
        private Button Button_Cancel;
        private Button Button_Edit;
        private Button Button_Add;
        private Button Button_Delete;
        private Button Button_SendMail;

        /// <summary>
        /// If InitializeComponent throws, the partly built form is disposed in the finally block,
        /// so no controls created so far stay alive.
        /// </summary>
        public MailingListsDialog()
        {
            bool initialized = false;
            try
            {
                this.InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Builds a new display row that is not attached to any table; the caller either adds it or
        /// copies its values. EmailCount is the number of comma-separated entries in Cards, so
        /// "4,9,12" gives 3. An empty string is handled separately because splitting "" still
        /// yields one element and would count 1. Label and Cards must hold strings and ID an int,
        /// otherwise the casts throw.
        /// </summary>
        private DataRow tablerow_from_mailinglistrow(DataRow mailing_list)
        {
            DataRow row = null;
            string[] strArray;

            row = this.tablesDataSet.Tables["MailingLists"].NewRow();
            row["Label"] = ((string)(mailing_list["Label"]));
            if (((string)(mailing_list["Cards"])).Length != 0)
            {
                strArray = ((string)(mailing_list["Cards"])).Split(new char[] { ',' });
                row["EmailCount"] = strArray.Length;
            }
            else
            {
                row["EmailCount"] = 0;
            }
            row["ID"] = ((int)(mailing_list["ID"]));

            return row;
        }

        /// <summary>
        /// Disposes the components container only when one was created; called from Dispose(true).
        /// </summary>
        private void aop()
        {
            if (this.components != null)
            {
                IDisposable disposable = this.components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Lays out a bottom panel with Done and Cancel, a right panel with Edit, Add, Remove and
        /// Send Mail, and a fill panel holding the grid. Layout is suspended while the controls are
        /// added and resumed at the end. Done and Cancel are the form's accept and cancel buttons,
        /// so Enter and Esc close the form with OK or Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = null;
            ComponentResourceManager resources = null;

            resources = new ComponentResourceManager(typeof(MailingListsDialog));
            style = new DataGridViewCellStyle();
            this.panel2 = new Panel();
            this.panel4 = new Panel();
            this.Button_Cancel = new Button();
            this.Button_OK = new Button();
            this.Panel_Right = new Panel();
            this.Button_SendMail = new Button();
            this.Button_Add = new Button();
            this.Button_Delete = new Button();
            this.Button_Edit = new Button();
            this.panel3 = new Panel();
            this.dataGridView_Lists = new DataGridView();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.Panel_Right.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)this.dataGridView_Lists).BeginInit();
            base.SuspendLayout();
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 0x150);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x1ec, 30);
            this.panel2.TabIndex = 4;
            this.panel4.Controls.Add(this.Button_Cancel);
            this.panel4.Controls.Add(this.Button_OK);
            this.panel4.Dock = DockStyle.Right;
            this.panel4.Location = new Point(0x122, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0xca, 30);
            this.panel4.TabIndex = 2;
            this.Button_Cancel.DialogResult = DialogResult.Cancel;
            this.Button_Cancel.Location = new Point(0x65, 0);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new Size(90, 0x1a);
            this.Button_Cancel.TabIndex = 1;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_OK.DialogResult = DialogResult.OK;
            this.Button_OK.Location = new Point(5, 0);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new Size(90, 0x1a);
            this.Button_OK.TabIndex = 0;
            this.Button_OK.Text = "Done";
            this.Button_OK.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Panel_Right.Controls.Add(this.Button_SendMail);
            this.Panel_Right.Controls.Add(this.Button_Add);
            this.Panel_Right.Controls.Add(this.Button_Delete);
            this.Panel_Right.Controls.Add(this.Button_Edit);
            this.Panel_Right.Dock = DockStyle.Right;
            this.Panel_Right.Location = new Point(0x18a, 0);
            this.Panel_Right.Name = "Panel_Right";
            this.Panel_Right.Size = new Size(0x62, 0x150);
            this.Panel_Right.TabIndex = 5;
            this.Button_SendMail.Image = (Image)resources.GetObject("Button_SendMail.Image");
            this.Button_SendMail.Location = new Point(0, 0xa7);
            this.Button_SendMail.Name = "Button_SendMail";
            this.Button_SendMail.Size = new Size(90, 0x23);
            this.Button_SendMail.TabIndex = 3;
            this.Button_SendMail.Text = "Send Mail...";
            this.Button_SendMail.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button_SendMail.UseVisualStyleBackColor = true;
            this.Button_SendMail.Click += new EventHandler(this.Button_SendMail_Click);
            this.Button_Add.Location = new Point(0, 0x26);
            this.Button_Add.Name = "Button_Add";
            this.Button_Add.Size = new Size(90, 0x1a);
            this.Button_Add.TabIndex = 2;
            this.Button_Add.Text = "  Add  ";
            this.Button_Add.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button_Add.UseVisualStyleBackColor = true;
            this.Button_Add.Click += new EventHandler(this.Button_Add_Click);
            this.Button_Delete.Location = new Point(0, 70);
            this.Button_Delete.Name = "Button_Delete";
            this.Button_Delete.Size = new Size(90, 0x1a);
            this.Button_Delete.TabIndex = 1;
            this.Button_Delete.Text = "Remove";
            this.Button_Delete.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button_Delete.UseVisualStyleBackColor = true;
            this.Button_Delete.Click += new EventHandler(this.Button_Delete_Click);
            this.Button_Edit.Location = new Point(0, 6);
            this.Button_Edit.Name = "Button_Edit";
            this.Button_Edit.Size = new Size(90, 0x1a);
            this.Button_Edit.TabIndex = 0;
            this.Button_Edit.Text = " Edit ";
            this.Button_Edit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button_Edit.UseVisualStyleBackColor = true;
            this.Button_Edit.Click += new EventHandler(this.Button_Edit_Click);
            this.panel3.Controls.Add(this.dataGridView_Lists);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(6);
            this.panel3.Size = new Size(0x18a, 0x150);
            this.panel3.TabIndex = 6;
            this.dataGridView_Lists.AllowUserToAddRows = false;
            this.dataGridView_Lists.AllowUserToDeleteRows = false;
            this.dataGridView_Lists.AllowUserToResizeRows = false;
            Color color = Color.FromArgb(220, 0xeb, 0xff);
            style.BackColor = color;
            this.dataGridView_Lists.AlternatingRowsDefaultCellStyle = style;
            this.dataGridView_Lists.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dataGridView_Lists.ColumnHeadersHeight = 0x23;
            this.dataGridView_Lists.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_Lists.Dock = DockStyle.Fill;
            this.dataGridView_Lists.Location = new Point(6, 6);
            this.dataGridView_Lists.MultiSelect = false;
            this.dataGridView_Lists.Name = "dataGridView_Lists";
            this.dataGridView_Lists.ReadOnly = true;
            this.dataGridView_Lists.RowHeadersVisible = false;
            this.dataGridView_Lists.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Lists.Size = new Size(382, 0x144);
            this.dataGridView_Lists.TabIndex = 4;
            this.dataGridView_Lists.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView_Lists_CellDoubleClick);
            base.AcceptButton = this.Button_OK;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.Button_Cancel;
            base.ClientSize = new Size(0x1ec, 0x16e);
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.Panel_Right);
            base.Controls.Add(this.panel2);
            base.Name = "MailingListsDialog";
            this.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Mailing Lists";
            base.Load += new EventHandler(this.MailingListsDialog_Load);
            base.FormClosing += new FormClosingEventHandler(this.MailingListsDialog_FormClosing);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.Panel_Right.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridView_Lists).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs once, when the form first loads. It sets the button images, creates the display
        /// table with Label, EmailCount and ID columns, binds three grid columns to those names
        /// through DataPropertyName, and then fills the table from mailing_lists.
        /// </summary>
        private void MailingListsDialog_Load(object sender, EventArgs e)
        {
            DataGridViewColumn column = null;
            DataColumn column2 = null;
            DataTable table = null;
            int i;
            DataRow[] rowArray = null;

            this.resources = new Resources();
            this.Button_Add.Image = this.resources.image_button_add;
            this.Button_Delete.Image = this.resources.image_button_remove;
            this.Button_Edit.Image = this.resources.image_button_edit;
            this.Button_OK.Image = this.resources.image_button_ok;
            this.Button_Cancel.Image = this.resources.image_button_cancel;
            this.tablesDataSet = new DataSet();
            this.tablesDataSet.DataSetName = "tablesDataSet";
            table = new DataTable();
            table = new DataTable();
            table.TableName = "MailingLists";
            column2 = new DataColumn();
            column2.ColumnName = "Label";
            column2.DataType = typeof(string);
            table.Columns.Add(column2);
            column2 = new DataColumn();
            column2.ColumnName = "EmailCount";
            column2.DataType = typeof(int);
            table.Columns.Add(column2);
            column2 = new DataColumn();
            column2.ColumnName = "ID";
            column2.DataType = typeof(int);
            table.Columns.Add(column2);
            this.tablesDataSet.Tables.Add(table);
            this.dataGridView_Lists.Columns.Clear();
            column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "Label";
            column.Name = "Label";
            column.HeaderText = "Label";
            column.Width = 300;
            column.MinimumWidth = 40;
            column.ReadOnly = true;
            this.dataGridView_Lists.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "EmailCount";
            column.Name = "EmailCount";
            column.HeaderText = "Email Count";
            column.Width = 80;
            column.MinimumWidth = 40;
            column.ReadOnly = true;
            this.dataGridView_Lists.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "ID";
            column.Name = "ID";
            // The ID column is hidden but kept, because every handler finds the selected list by
            // reading Cells["ID"].
            column.Visible = false;
            this.dataGridView_Lists.Columns.Add(column);
            this.dataGridView_Lists.DataSource = this.tablesDataSet;
            this.dataGridView_Lists.DataMember = "MailingLists";
            this.dataGridView_Lists.RowsDefaultCellStyle.SelectionBackColor = global::Colour.DarkBlue;
            this.dataGridView_Lists.AlternatingRowsDefaultCellStyle.BackColor = global::Colour.AlternatingBack;
            // Select() with no filter returns every row in mailing_lists that is not deleted.
            rowArray = this.mailing_lists.Select();
            i = 0;
            while (i < rowArray.Length)
            {
                this.tablesDataSet.Tables["MailingLists"].Rows.Add(this.tablerow_from_mailinglistrow(rowArray[i]));
                i++;
            }
            // A width of zero hides Edit, Add, Remove and Send Mail, leaving only Done and Cancel.
            if (this.select_only)
            {
                this.Panel_Right.Width = 0;
            }
        }

        /// <summary>
        /// Records the selection only when select_only is set and the dialog closes with OK,
        /// whether by Done, Enter or a double-click. A Cancel close leaves selected_id unchanged.
        /// </summary>
        private void MailingListsDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.select_only && (base.DialogResult == DialogResult.OK))
            {
                if (this.dataGridView_Lists.CurrentRow != null)
                {
                    this.selected_id = (int)this.dataGridView_Lists.CurrentRow.Cells["ID"].Value;
                }
                else
                {
                    this.selected_id = -1;
                }
            }
        }

        /// <summary>
        /// In select mode a double-click stores the current row's ID and closes with OK;
        /// FormClosing then reads the same current row again. Otherwise it runs the Edit handler,
        /// which ignores its arguments.
        /// </summary>
        private void dataGridView_Lists_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.select_only)
            {
                if (this.dataGridView_Lists.CurrentRow == null)
                {
                    return;
                }
                this.selected_id = (int)this.dataGridView_Lists.CurrentRow.Cells["ID"].Value;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                this.Button_Edit_Click(null, null);
            }
        }

        /// <summary>
        /// Picks the first unused negative ID: starting at 0, it steps down until no row matches.
        /// For example, if -1 and -2 are taken, the loop tries -1, then -2, then -3, and stops at
        /// -3. The new row comes from NewRow but is attached only after OK, so Cancel leaves both
        /// tables unchanged.
        /// </summary>
        private void Button_Add_Click(object sender, EventArgs e)
        {
            EditMailingListDialog dialog;
            DataRow[] rowArray = null;
            DataRow mailing_list = null;
            dialog = null;
            int id = 0;
            do
            {
                id--;
                rowArray = this.mailing_lists.Select("ID = " + id.ToString());
            }
            while (rowArray.Length != 0);
            mailing_list = this.mailing_lists.NewRow();
            mailing_list["Label"] = "New Mailing List";
            mailing_list["Cards"] = "";
            // -1 is stored as the initial LastTemplate value.
            mailing_list["LastTemplate"] = -1;
            mailing_list["ID"] = id;
            dialog = new EditMailingListDialog();
            dialog.cards = this.cards;
            dialog.mailing_list = mailing_list;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The row the edit dialog hands back is added to the shared table, and a display
                // row built from it is added to the grid's table.
                this.mailing_lists.Rows.Add(dialog.mailing_list);
                this.tablesDataSet.Tables["MailingLists"].Rows.Add(this.tablerow_from_mailinglistrow(dialog.mailing_list));
            }
        }

        /// <summary>
        /// Works only when exactly one grid row is selected, and matches it to the shared table
        /// through the hidden ID.
        /// </summary>
        private void Button_Delete_Click(object sender, EventArgs e)
        {
            DataRow[] rowArray = null;
            if (this.dataGridView_Lists.SelectedRows.Count == 1)
            {
                rowArray = this.mailing_lists.Select("ID = " + this.dataGridView_Lists.SelectedRows[0].Cells["ID"].Value.ToString());
                if (rowArray.Length != 0)
                {
                    // Delete is applied to the shared row first; the display row is removed only
                    // if the shared row was found. AcceptChanges is called only on the display
                    // table, so in mailing_lists the deletion stays a pending row change.
                    rowArray[0].Delete();
                    rowArray = this.tablesDataSet.Tables["MailingLists"].Select("ID = " + this.dataGridView_Lists.SelectedRows[0].Cells["ID"].Value.ToString());
                    if (rowArray.Length != 0)
                    {
                        rowArray[0].Delete();
                    }
                    this.tablesDataSet.Tables["MailingLists"].AcceptChanges();
                }
                else
                {
                    MessageBox.Show("The data could not be found!", "Delete Mailing List Error");
                }
            }
            else
            {
                MessageBox.Show("Please select a mailing list to delete!", "Delete Mailing List Error");
            }
        }

        /// <summary>
        /// EditMailingListDialog receives the shared DataRow itself and edits it in place. After
        /// OK, a fresh display row is built from that row and its values are copied by column index
        /// into the existing display row. This works because both rows come from the same
        /// three-column display schema, so a renamed label or a changed card count shows up without
        /// rebinding.
        /// </summary>
        private void Button_Edit_Click(object sender, EventArgs e)
        {
            int num;
            DataRow[] rowArray = null;
            EditMailingListDialog dialog = null;
            DataRow row = null;
            DataRow[] rowArray2 = null;

            if (this.dataGridView_Lists.SelectedRows.Count == 1)
            {
                rowArray = this.mailing_lists.Select("ID = " + this.dataGridView_Lists.SelectedRows[0].Cells["ID"].Value.ToString());
                if (rowArray.Length != 0)
                {
                    dialog = new EditMailingListDialog();
                    dialog.cards = this.cards;
                    dialog.mailing_list = rowArray[0];
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        rowArray2 = this.tablesDataSet.Tables["MailingLists"].Select("ID = " + rowArray[0]["ID"].ToString());
                        if (rowArray2.Length != 0)
                        {
                            row = this.tablerow_from_mailinglistrow(rowArray[0]);
                            num = 0;
                            while (num < row.ItemArray.Length)
                            {
                                rowArray2[0][num] = row[num];
                                num++;
                            }
                        }
                        // Refresh repaints the grid even when no display row matched the ID.
                        this.dataGridView_Lists.Refresh();
                    }
                }
                else
                {
                    MessageBox.Show("The data could not be found!", "Edit Mailing List Error");
                }
            }
            else
            {
                MessageBox.Show("Please select a mailing list to edit!", "Edit Mailing List Error");
            }
        }

        /// <summary>
        /// Needs exactly one selected list with a non-empty Cards string. The send dialog only
        /// collects the template fields; the emails are built after it returns OK.
        /// </summary>
        private void Button_SendMail_Click(object sender, EventArgs e)
        {
            SendMailDialog dialog;
            int n;
            DataRow[] rowArray = null;
            DataRow[] rowArray2 = null;
            object[] o1 = null;
            object[] o2 = null;
            string str = null;
            string subject = null;
            string body = null;
            string to_email = null;
            dialog = null;
            DataRow row2 = null;
            rowArray = null;
            o2 = null;
            if (this.dataGridView_Lists.SelectedRows.Count == 1)
            {
                rowArray2 = this.mailing_lists.Select("ID = " + this.dataGridView_Lists.SelectedRows[0].Cells["ID"].Value.ToString());
                if (rowArray2.Length != 0)
                {
                    if (((string)(rowArray2[0]["Cards"])).Length == 0)
                    {
                        MessageBox.Show("The selected mailing list contains no cards!", "Send Mail Error");
                    }
                    else
                    {
                        dialog = new SendMailDialog();
                        dialog.options = this.options;
                        dialog.email_templates = this.email_templates;
                        dialog.sale = null;
                        dialog.card = null;
                        dialog.shipping_methods = null;
                        dialog.sale_sources = null;
                        dialog.macro_strings = this.macro_strings;
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            // Cards is inserted as is into an IN filter, so "4,9,12" becomes "ID
                            // IN (4,9,12)", and the filter syntax depends on Cards being a
                            // comma-separated list of IDs.
                            rowArray = this.cards.Select("ID IN (" + ((string)(rowArray2[0]["Cards"])) + ")");
                            if ((rowArray.Length > 3) && this.options.general.test_mode)
                            {
                                MessageBox.Show("You are currently in test mode so only the first 3 test emails will be shown.", "Test Mode");
                            }
                            n = 0;
                            while (n < rowArray.Length)
                            {
                                // Each card gets four macro substitutions: recipient name,
                                // recipient address, subject, and a body wrapped between
                                // options.email.start and options.email.end.
                                str = Module1.ReplaceMacrosAndValues(this.macro_strings, null, (databaseDataSet.CardsRow)rowArray[n], null, null, this.options, dialog.to_name);
                                to_email = Module1.ReplaceMacrosAndValues(this.macro_strings, null, (databaseDataSet.CardsRow)rowArray[n], null, null, this.options, dialog.to_email);
                                subject = Module1.ReplaceMacrosAndValues(this.macro_strings, null, (databaseDataSet.CardsRow)rowArray[n], null, null, this.options, dialog.subject);
                                body = Module1.ReplaceMacrosAndValues(this.macro_strings, null, (databaseDataSet.CardsRow)rowArray[n], null, null, this.options, this.options.email.start + dialog.body + this.options.email.end);
                                row2 = this.email_templates.NewRow();
                                // template_index is applied to the templates sorted by Label
                                // ascending; a negative index leaves ID unset on the new row.
                                if (dialog.template_index >= 0)
                                    row2["ID"] = this.email_templates.Select("", "Label ASC")[dialog.template_index]["ID"];
                                row2["Subject"] = subject;
                                row2["ToName"] = str;
                                row2["ToEmail"] = to_email;
                                row2["Body"] = body;
                                // Payload for the queue: null, a copy of row2 made by
                                // Module1.CopyRow against email_templates, an empty string, and
                                // the dialog's attachments.
                                o2 = new object[4];
                                o2[0] = null;
                                o2[1] = Module1.CopyRow(row2, this.email_templates);
                                o2[2] = "";
                                o2[3] = dialog.attachments;
                                // Packed in the order of queAddDelegate's parameters: the thread
                                // start, the payload, a description naming the recipient, and the
                                // number 15.
                                o1 = new object[4];
                                o1[0] = this.threadstart_send_email;
                                o1[1] = o2;
                                o1[2] = "Send email to " + str;
                                o1[3] = 0xf;
                                // Control.Invoke calls the queue delegate on the form's UI thread
                                // and waits for it to return before the next card is handled.
                                this.Invoke(this.delegate_process_que, o1);
                                o2 = null;
                                // In test mode the loop stops after index 2, so at most three
                                // emails are queued; the warning above appears only when the list
                                // has more than three cards.
                                if ((n == 2) && this.options.general.test_mode)
                                {
                                    break;
                                }
                                n++;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("The data could not be found!", "Send Mail Error");
                }
            }
            else
            {
                MessageBox.Show("Please select a mailing list!", "Send Mail Error");
            }
        }

        /// <summary>
        /// When disposing is true, the components are freed before the base form; the finally block
        /// makes sure base.Dispose(true) still runs if that step throws.
        /// </summary>
        protected override void Dispose(bool A_1)
        {
            if (A_1)
            {
                try
                {
                    this.aop();
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }

        /// <summary>
        /// The signature that delegate_process_que must match; Button_SendMail_Click passes its
        /// arguments as an object array in this order.
        /// </summary>
        public delegate void queAddDelegate(object p, object t, string s, int p2);
    }
}
