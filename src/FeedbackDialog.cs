/*
 * Lets the user view, filter, add, delete and edit feedback entries (text plus a type code 0, 1 or
 * 2) in memory, then writes them back to the feedback DataTable when the form closes. On load,
 * every row is copied into three parallel buffer arrays; a filter radio group copies the matching
 * entries into a second set of parallel arrays that lines up index for index with the list box.
 * Edits in the text box and type buttons are saved to the filtered arrays and then to the buffer,
 * matched by ID, whenever the selection changes. The loading flag stops handlers from treating
 * changes made by code as user edits. Closing with OK after a change updates, adds and deletes
 * table rows, so the caller must set feedback before the form is shown.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AuctionManager
{
    public class FeedbackDialog : System.Windows.Forms.Form
    {
        private Button Button_Ok;
        private Button Button_Cancel;
        private Resources resources;
        /// <summary>
        /// Must hold Text (string), Type (int) and ID (int) columns. When an entry is added on
        /// close, the row's ID is read back after the add and used in the delete filter.
        /// </summary>
        public DataTable feedback;
        /// <summary>
        /// The full set of entries as parallel arrays: the same index in all three refers to one
        /// entry.
        /// </summary>
        private string[] feedback_text_buffer;
        private int[] feedback_type_buffer;
        private int[] feedback_id_buffer;
        /// <summary>
        /// The entries that pass the current filter, in buffer order. Index i matches list box item
        /// i.
        /// </summary>
        private string[] feedback_text;
        private int[] feedback_type;
        private int[] feedback_id;
        /// <summary>
        /// Index into the filtered arrays and the list box of the entry shown in the edit controls,
        /// or -1 when none is shown.
        /// </summary>
        private int feedback_index;
        /// <summary>
        /// Set while code refills or selects controls, so their change events neither save stale
        /// controls nor count as edits.
        /// </summary>
        private bool loading;
        /// <summary>
        /// Decides whether closing writes back to the table or asks before discarding.
        /// </summary>
        private bool changed;
        private RadioButton RadioButton_FBGood;
        private Panel panel1;
        private RadioButton RadioButton_FBBad;
        private RadioButton RadioButton_FBNeutral;
        private TextBox TextBox_FeedbackText;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private RadioButton radioButton_Bad;
        private Panel panel2;
        private RadioButton radioButton_Neutral;
        private RadioButton radioButton_Good;
        private RadioButton radioButton_All;
        private Label label1;
        private ListBox ListBox_Feedback;
        private Button Button_Delete;
        private Button Button_Add;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Returns an ID below every ID in the buffer. For IDs {5, -1, -3}: start -1; 5 is skipped;
        /// -1 gives -2; -3 gives -4. With an empty buffer it returns -1.
        /// </summary>
        private int get_new_id()
        {
            int i;
            int new_number = -1;

            for (i = 0; i < feedback_id_buffer.Length; i++)
                if (feedback_id_buffer[i] <= new_number)
                    new_number = feedback_id_buffer[i] - 1;
            return new_number;
        }


        private void add_feedback_to_list(string text)
        {
            // Text of up to 55 characters is shown whole. Longer text becomes its first 53
            // characters plus "...".
            if (text.Length > 55) text = text.Substring(0, 53) + "...";
            ListBox_Feedback.Items.Add(text);
        }

        private void set_feedback_item_text(int index, string text)
        {
            if (text.Length > 55) text = text.Substring(0, 53) + "...";
            ListBox_Feedback.Items[index] = text;
        }


        /// <summary>
        /// Rebuilds the filtered arrays and the list from the buffer, then selects and shows the
        /// first item.
        /// </summary>
        private void load_feedback_list()
        {
            int i;
            // -1 means All. Otherwise the value is the type code to keep: 0 Good, 1 Neutral, 2
            // Bad.
            int filter = -1;

            // Clearing the list and setting SelectedIndex raise SelectedIndexChanged, which would
            // otherwise save the edit controls into the arrays being rebuilt.
            loading = true;
            if (radioButton_Good.Checked) filter = 0;
            else if (radioButton_Neutral.Checked) filter = 1;
            else if (radioButton_Bad.Checked) filter = 2;
            ListBox_Feedback.Items.Clear();
            Array.Resize(ref feedback_text, 0);
            Array.Resize(ref feedback_type, 0);
            Array.Resize(ref feedback_id, 0);
            for (i = 0; i < feedback_text_buffer.Length; i++)
            {
                if (feedback_type_buffer[i] == filter || filter < 0)
                {
                    Array.Resize(ref feedback_text, feedback_text.Length + 1);
                    Array.Resize(ref feedback_type, feedback_type.Length + 1);
                    Array.Resize(ref feedback_id, feedback_id.Length + 1);
                    feedback_text[feedback_text.Length - 1] = feedback_text_buffer[i];
                    feedback_type[feedback_type.Length - 1] = feedback_type_buffer[i];
                    feedback_id[feedback_id.Length - 1] = feedback_id_buffer[i];
                    add_feedback_to_list(feedback_text[feedback_text.Length - 1]);
                }
            }
            // With no items, the edit group is disabled because there is no entry to edit.
            if (ListBox_Feedback.Items.Count > 0)
            {
                ListBox_Feedback.SelectedIndex = 0;
                groupBox1.Enabled = true;
            }
            else groupBox1.Enabled = false;
            // Stays -1 for an empty list, so load_feedback_data leaves the controls untouched.
            feedback_index = ListBox_Feedback.SelectedIndex;
            load_feedback_data();
            loading = false;
        }

        /// <summary>
        /// Type 2 selects Bad, 1 selects Neutral, and any other value selects Good. Every caller
        /// holds loading, so the TextChanged this raises is not counted as an edit.
        /// </summary>
        private void load_feedback_data()
        {
            if (feedback_index < 0) return;
            if (feedback_type[feedback_index] == 2) RadioButton_FBBad.Checked = true;
            else if (feedback_type[feedback_index] == 1) RadioButton_FBNeutral.Checked = true;
            else RadioButton_FBGood.Checked = true;
            TextBox_FeedbackText.Text = feedback_text[feedback_index];
        }


        public FeedbackDialog()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Button_Ok = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.RadioButton_FBGood = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.RadioButton_FBBad = new System.Windows.Forms.RadioButton();
            this.RadioButton_FBNeutral = new System.Windows.Forms.RadioButton();
            this.TextBox_FeedbackText = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton_Bad = new System.Windows.Forms.RadioButton();
            this.radioButton_Neutral = new System.Windows.Forms.RadioButton();
            this.radioButton_Good = new System.Windows.Forms.RadioButton();
            this.radioButton_All = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.ListBox_Feedback = new System.Windows.Forms.ListBox();
            this.Button_Delete = new System.Windows.Forms.Button();
            this.Button_Add = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_Ok
            // 
            this.Button_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button_Ok.Location = new System.Drawing.Point(310, 369);
            this.Button_Ok.Name = "Button_Ok";
            this.Button_Ok.Size = new System.Drawing.Size(90, 26);
            this.Button_Ok.TabIndex = 0;
            this.Button_Ok.Text = " Done ";
            this.Button_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Ok.UseVisualStyleBackColor = true;
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Cancel.Location = new System.Drawing.Point(406, 369);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
            this.Button_Cancel.TabIndex = 1;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // RadioButton_FBGood
            // 
            this.RadioButton_FBGood.Checked = true;
            this.RadioButton_FBGood.Location = new System.Drawing.Point(2, 3);
            this.RadioButton_FBGood.Name = "RadioButton_FBGood";
            this.RadioButton_FBGood.Size = new System.Drawing.Size(40, 26);
            this.RadioButton_FBGood.TabIndex = 2;
            this.RadioButton_FBGood.TabStop = true;
            this.RadioButton_FBGood.UseVisualStyleBackColor = true;
            this.RadioButton_FBGood.CheckedChanged += new System.EventHandler(this.FeedbackTypeChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RadioButton_FBBad);
            this.panel1.Controls.Add(this.RadioButton_FBNeutral);
            this.panel1.Controls.Add(this.RadioButton_FBGood);
            this.panel1.Location = new System.Drawing.Point(10, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(153, 32);
            this.panel1.TabIndex = 3;
            // 
            // RadioButton_FBBad
            // 
            this.RadioButton_FBBad.Location = new System.Drawing.Point(111, 3);
            this.RadioButton_FBBad.Name = "RadioButton_FBBad";
            this.RadioButton_FBBad.Size = new System.Drawing.Size(40, 26);
            this.RadioButton_FBBad.TabIndex = 4;
            this.RadioButton_FBBad.UseVisualStyleBackColor = true;
            this.RadioButton_FBBad.CheckedChanged += new System.EventHandler(this.FeedbackTypeChanged);
            // 
            // RadioButton_FBNeutral
            // 
            this.RadioButton_FBNeutral.Location = new System.Drawing.Point(57, 3);
            this.RadioButton_FBNeutral.Name = "RadioButton_FBNeutral";
            this.RadioButton_FBNeutral.Size = new System.Drawing.Size(40, 26);
            this.RadioButton_FBNeutral.TabIndex = 3;
            this.RadioButton_FBNeutral.UseVisualStyleBackColor = true;
            this.RadioButton_FBNeutral.CheckedChanged += new System.EventHandler(this.FeedbackTypeChanged);
            // 
            // TextBox_FeedbackText
            // 
            this.TextBox_FeedbackText.Location = new System.Drawing.Point(7, 48);
            this.TextBox_FeedbackText.MaxLength = 500;
            this.TextBox_FeedbackText.Multiline = true;
            this.TextBox_FeedbackText.Name = "TextBox_FeedbackText";
            this.TextBox_FeedbackText.Size = new System.Drawing.Size(474, 105);
            this.TextBox_FeedbackText.TabIndex = 4;
            this.TextBox_FeedbackText.TextChanged += new System.EventHandler(this.TextBox_FeedbackText_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TextBox_FeedbackText);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(8, 203);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(488, 160);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Edit Feedback";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.ListBox_Feedback);
            this.groupBox2.Controls.Add(this.Button_Delete);
            this.groupBox2.Controls.Add(this.Button_Add);
            this.groupBox2.Location = new System.Drawing.Point(8, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(488, 190);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Feedback";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton_Bad);
            this.panel2.Controls.Add(this.radioButton_Neutral);
            this.panel2.Controls.Add(this.radioButton_Good);
            this.panel2.Controls.Add(this.radioButton_All);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(395, 82);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(78, 100);
            this.panel2.TabIndex = 3;
            // 
            // radioButton_Bad
            // 
            this.radioButton_Bad.AutoSize = true;
            this.radioButton_Bad.Location = new System.Drawing.Point(6, 79);
            this.radioButton_Bad.Name = "radioButton_Bad";
            this.radioButton_Bad.Size = new System.Drawing.Size(44, 17);
            this.radioButton_Bad.TabIndex = 4;
            this.radioButton_Bad.Text = "Bad";
            this.radioButton_Bad.UseVisualStyleBackColor = true;
            this.radioButton_Bad.CheckedChanged += new System.EventHandler(this.FilterCheckChanged);
            // 
            // radioButton_Neutral
            // 
            this.radioButton_Neutral.AutoSize = true;
            this.radioButton_Neutral.Location = new System.Drawing.Point(6, 59);
            this.radioButton_Neutral.Name = "radioButton_Neutral";
            this.radioButton_Neutral.Size = new System.Drawing.Size(59, 17);
            this.radioButton_Neutral.TabIndex = 3;
            this.radioButton_Neutral.Text = "Neutral";
            this.radioButton_Neutral.UseVisualStyleBackColor = true;
            this.radioButton_Neutral.CheckedChanged += new System.EventHandler(this.FilterCheckChanged);
            // 
            // radioButton_Good
            // 
            this.radioButton_Good.AutoSize = true;
            this.radioButton_Good.Location = new System.Drawing.Point(6, 39);
            this.radioButton_Good.Name = "radioButton_Good";
            this.radioButton_Good.Size = new System.Drawing.Size(51, 17);
            this.radioButton_Good.TabIndex = 2;
            this.radioButton_Good.Text = "Good";
            this.radioButton_Good.UseVisualStyleBackColor = true;
            this.radioButton_Good.CheckedChanged += new System.EventHandler(this.FilterCheckChanged);
            // 
            // radioButton_All
            // 
            this.radioButton_All.AutoSize = true;
            this.radioButton_All.Checked = true;
            this.radioButton_All.Location = new System.Drawing.Point(6, 19);
            this.radioButton_All.Name = "radioButton_All";
            this.radioButton_All.Size = new System.Drawing.Size(36, 17);
            this.radioButton_All.TabIndex = 1;
            this.radioButton_All.TabStop = true;
            this.radioButton_All.Text = "All";
            this.radioButton_All.UseVisualStyleBackColor = true;
            this.radioButton_All.CheckedChanged += new System.EventHandler(this.FilterCheckChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filter:";
            // 
            // ListBox_Feedback
            // 
            this.ListBox_Feedback.FormattingEnabled = true;
            this.ListBox_Feedback.Location = new System.Drawing.Point(9, 20);
            this.ListBox_Feedback.Name = "ListBox_Feedback";
            this.ListBox_Feedback.Size = new System.Drawing.Size(379, 160);
            this.ListBox_Feedback.TabIndex = 2;
            this.ListBox_Feedback.SelectedIndexChanged += new System.EventHandler(this.ListBox_Feedback_SelectedIndexChanged);
            // 
            // Button_Delete
            // 
            this.Button_Delete.Location = new System.Drawing.Point(394, 49);
            this.Button_Delete.Name = "Button_Delete";
            this.Button_Delete.Size = new System.Drawing.Size(85, 26);
            this.Button_Delete.TabIndex = 1;
            this.Button_Delete.Text = "Delete";
            this.Button_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Delete.UseVisualStyleBackColor = true;
            this.Button_Delete.Click += new System.EventHandler(this.Button_Delete_Click);
            // 
            // Button_Add
            // 
            this.Button_Add.Location = new System.Drawing.Point(394, 19);
            this.Button_Add.Name = "Button_Add";
            this.Button_Add.Size = new System.Drawing.Size(85, 26);
            this.Button_Add.TabIndex = 0;
            this.Button_Add.Text = "  Add  ";
            this.Button_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Add.UseVisualStyleBackColor = true;
            this.Button_Add.Click += new System.EventHandler(this.Button_Add_Click);
            // 
            // FeedbackDialog
            // 
            this.AcceptButton = this.Button_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(504, 402);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_Ok);
            this.Name = "FeedbackDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Manage Feedback";
            this.Load += new System.EventHandler(this.FeedbackDialog_Load);
            this.FormClosing += new FormClosingEventHandler(this.FeedbackDialog_FormClosing);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion


        private void FeedbackDialog_Load(object sender, System.EventArgs e)
        {
            int i;
            DataRow[] rows = null;
 
            resources = new Resources();

            Button_Ok.Image = resources.image_button_ok;
            Button_Cancel.Image = resources.image_button_cancel;
            Button_Add.Image = resources.image_button_add;
            Button_Delete.Image = resources.image_button_remove;

            RadioButton_FBGood.Image = resources.image_button_tmhappy;
            RadioButton_FBNeutral.Image = resources.image_button_tmneutral;
            RadioButton_FBBad.Image = resources.image_button_tmsad;

            // An empty filter returns every current row of the table.
            rows = feedback.Select("");
            Array.Resize(ref feedback_text_buffer, rows.Length);
            Array.Resize(ref feedback_type_buffer, rows.Length);
            Array.Resize(ref feedback_id_buffer, rows.Length);
            for (i = 0; i < rows.Length; i++)
            {
                // Each cast throws if the column holds DBNull or a different type.
                feedback_text_buffer[i] = (string)rows[i]["Text"];
                feedback_type_buffer[i] = (int)rows[i]["Type"];
                feedback_id_buffer[i] = (int)rows[i]["ID"];
            }
            load_feedback_list();

            // Showing the first entry may check a type button, which sets changed. It is reset so
            // that merely opening the dialog is not treated as an edit.
            changed = false;
        }

        private void FeedbackDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            string find_text = null;
            int i;
            DataRow new_row = null;
            int j;
            DataRow[] rows = null;
            DataRow[] delete_rows = null;

            if (changed)
            {
                // Closing with Cancel after changes asks for confirmation. Answering Cancel keeps
                // the form open.
                if (DialogResult == DialogResult.Cancel)
                {
                    if (MessageBox.Show("You will lose your changes. Are you sure?", "Cancel Changes",
                          MessageBoxButtons.OKCancel) == DialogResult.Cancel) e.Cancel = true;
                }
                else
                {
                    // Saves the entry still in the edit controls into the buffer before the
                    // write-back. It does nothing if no item is selected.
                    ListBox_Feedback_SelectedIndexChanged(null, null);

                    bool feedback_empty = false;
                    // If the table started with no rows, there are no original rows to remove, so
                    // the deletion pass is skipped.
                    if (feedback.Rows.Count == 0) feedback_empty = true;

                    // Collects "(ID <> n)" for every kept or added entry. Selecting on it returns
                    // the rows the user deleted. For buffer IDs 3 and 7 the filter is "(ID <> 3)
                    // AND (ID <> 7)", so a row with ID 5 matches and is deleted. An empty buffer
                    // leaves the filter empty, which selects every row.
                    find_text = "";
                    for (i = 0; i < feedback_text_buffer.Length; i++)
                    {
                        // An ID with no matching row, such as a negative one from get_new_id, is
                        // added as a new row.
                        rows = feedback.Select("ID = " + feedback_id_buffer[i]);
                        if (rows.Length > 0)
                        {
                            rows[0]["Text"] = feedback_text_buffer[i];
                            rows[0]["Type"] = feedback_type_buffer[i];
                            if (find_text.Length > 0) find_text += " AND ";
                            find_text += "(ID <> " + feedback_id_buffer[i] + ")";
                        }
                        else
                        {
                            new_row = feedback.NewRow();
                            new_row["Text"] = feedback_text_buffer[i];
                            new_row["Type"] = feedback_type_buffer[i];
                            feedback.Rows.Add(new_row);
                            if (find_text.Length > 0) find_text += " AND ";
                            // The ID is read after Rows.Add because the new row takes its ID from
                            // the table, not from the buffer.
                            find_text += "(ID <> " + new_row["ID"] + ")";
                        }
                    }

                    if (!feedback_empty)
                    {
                        delete_rows = feedback.Select(find_text);
                        for (j = 0; j < delete_rows.Length; j++)
                            delete_rows[j].Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Also called with null arguments as a flush: it saves the controls for the old index,
        /// then shows the newly selected entry.
        /// </summary>
        private void ListBox_Feedback_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            int i;

            if (loading) return;
            if (ListBox_Feedback.SelectedIndex < 0) return;
            loading = true;

            // Save the current feedback information in the memory buffer.
            if (feedback_index >= 0)
            {
                feedback_text[feedback_index] = TextBox_FeedbackText.Text;
                if (RadioButton_FBBad.Checked) feedback_type[feedback_index] = 2;
                else if (RadioButton_FBNeutral.Checked) feedback_type[feedback_index] = 1;
                else feedback_type[feedback_index] = 0;

                // The buffer entry is found by ID because filtered and buffer indexes differ. For
                // example, with the Bad filter showing buffer entries 1 and 4, list index 1 maps
                // to buffer index 4.
                for (i = 0; i < feedback_id_buffer.Length; i++)
                    if (feedback_id_buffer[i] == feedback_id[feedback_index])
                    {
                        feedback_text_buffer[i] = feedback_text[feedback_index];
                        feedback_type_buffer[i] = feedback_type[feedback_index];
                        break;
                    }
            }


            // Display the newly selected feedback's information from the memory buffer.
            feedback_index = ListBox_Feedback.SelectedIndex;
            load_feedback_data();

            loading = false;
        }

        private void Button_Add_Click(System.Object sender, System.EventArgs e)
        {
            int type;

            // Save the current feedback information in the memory buffer.
            ListBox_Feedback_SelectedIndexChanged(null, null);

            loading = true;

            // Add the new feedback to the memory buffer.
            Array.Resize(ref feedback_text_buffer, feedback_text_buffer.Length + 1);
            Array.Resize(ref feedback_type_buffer, feedback_type_buffer.Length + 1);
            Array.Resize(ref feedback_id_buffer, feedback_id_buffer.Length + 1);

            feedback_text_buffer[feedback_text_buffer.Length - 1] = "Great Trade";
            // The new entry takes the type of the active filter so that it stays visible. With All
            // it gets 0 (Good).
            type = 0;
            if (radioButton_Neutral.Checked) type = 1;
            else if (radioButton_Bad.Checked) type = 2;
            feedback_type_buffer[feedback_type_buffer.Length - 1] = type;
            feedback_id_buffer[feedback_id_buffer.Length - 1] = get_new_id();

            // Display new feedback information in the controls.
            load_feedback_list();

            // Cleared before selecting the new item so the handler saves the first item, which
            // load_feedback_list just displayed, and then shows the new one.
            loading = false;

            // The new entry is last in the buffer and matches the filter, so it is the last list
            // item.
            ListBox_Feedback.SelectedIndex = ListBox_Feedback.Items.Count - 1;
            feedback_index = ListBox_Feedback.SelectedIndex;
            TextBox_FeedbackText.Focus();
            changed = true;
        }

        private void Button_Delete_Click(System.Object sender, System.EventArgs e)
        {
            int i;
            int find_id;
            int old_index;

            // With nothing selected there is nothing to delete.
            if (feedback_index < 0) return;

            loading = true;

            // Remove the current feedback from the memory buffer.
            old_index = feedback_index;
            // The selected entry is located in the buffer by ID, then the later entries are
            // shifted down one place over it before the arrays shrink.
            find_id = feedback_id[feedback_index];
            for (i = 0; i < feedback_id_buffer.Length; i++)
                if (feedback_id_buffer[i] == find_id) break;
            for (; i < feedback_text_buffer.Length - 1; i++)
            {
                feedback_text_buffer[i] = feedback_text_buffer[i + 1];
                feedback_type_buffer[i] = feedback_type_buffer[i + 1];
                feedback_id_buffer[i] = feedback_id_buffer[i + 1];
            }

            Array.Resize(ref feedback_text_buffer, feedback_text_buffer.Length - 1);
            Array.Resize(ref feedback_type_buffer, feedback_type_buffer.Length - 1);
            Array.Resize(ref feedback_id_buffer, feedback_id_buffer.Length - 1);

            // Display new feedback information in the controls.
            load_feedback_list();
            // load_feedback_list cleared the flag. It is set again so the reselection below does
            // not save the controls over the rebuilt arrays.
            loading = true;
            // Keeps the same position where possible. For example, deleting index 2 of 3 leaves 2
            // items, so index 1 is selected. An empty list gives -1, which clears the selection.
            if (old_index < ListBox_Feedback.Items.Count) ListBox_Feedback.SelectedIndex = old_index;
            else ListBox_Feedback.SelectedIndex = ListBox_Feedback.Items.Count - 1;
            feedback_index = ListBox_Feedback.SelectedIndex;
            load_feedback_data();

            loading = false;
            changed = true;
        }

        /// <summary>
        /// Fires for both the button being unchecked and the one being checked, so one click
        /// rebuilds the list twice. The flush first keeps pending edits.
        /// </summary>
        private void FilterCheckChanged(object sender, System.EventArgs e)
        {
            if (loading) return;

            ListBox_Feedback_SelectedIndexChanged(null, null);
            load_feedback_list();
        }

        /// <summary>
        /// Mirrors typing into the list item immediately, truncated in the same way as the list.
        /// </summary>
        private void TextBox_FeedbackText_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (loading) return;
            if (feedback_index < 0) return;

            set_feedback_item_text(feedback_index, TextBox_FeedbackText.Text);
            changed = true;
        }

        /// <summary>
        /// Set on every type button change, including those made when an entry is displayed.
        /// </summary>
        private void FeedbackTypeChanged(object sender, EventArgs e)
        {
            changed = true;
        }
    }
}
