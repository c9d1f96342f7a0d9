/*
 * Lets a user add, delete, rename and reorder the rows of a product-group table that the caller
 * assigns to product_groups before the form loads. The list box mirrors the table's current rows
 * sorted by their Order column, and index holds the position of the row whose Label the text box
 * is editing. Edited text is copied back into that row only when the selection leaves it: on a
 * list click, Add, Up, Down or closing with Done. The editing flag stops programmatic list changes
 * from re-entering the selection handler, and changed decides whether Cancel must confirm and roll
 * back the table.
 */
namespace AuctionManager
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class EditProductGroups : Form
    {
        /// <summary>
        /// Edited in place: rows are added, deleted and given new Order values directly in this
        /// table, so the caller sees the edits unless they are rejected on cancel.
        /// </summary>
        public databaseDataSet.ProductGroupsDataTable product_groups;
        /// <summary>
        /// Set by text edits and button actions; Load clears it after filling the text box, so
        /// opening the form alone doesn't count as a change.
        /// </summary>
        private bool changed;
        private IContainer components;
        /// <summary>
        /// True while code rebuilds or reselects the list, so ListBox_Groups_SelectedIndexChanged
        /// ignores those events.
        /// </summary>
        private bool editing;
        /// <summary>
        /// Position in the Order-ascending list of current rows; -1 means no row is being edited,
        /// and get_item then returns null.
        /// </summary>
        private int index;
        private System.Windows.Forms.Button Button_Up;
        private System.Windows.Forms.Button Button_Down;
        private Panel panel2;
        private Panel panel4;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.Button Button_OK;
        private Panel panel1;
        private System.Windows.Forms.Button Button_Add;
        private System.Windows.Forms.Button Button_Delete;
        private ListBox ListBox_Groups;
        private Panel panel3;
        private Panel panel5;
        private TextBox TextBox_Label;
        private Resources resources;

        /// <summary>
        /// If InitializeComponent throws, the partly built form is disposed before the exception
        /// propagates.
        /// </summary>
        public EditProductGroups()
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

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// When the result is Cancel, the user must confirm losing the changes. Otherwise the
        /// pending text box text is saved into the current row so the last edit isn't lost.
        /// </summary>
        private void EditProductGroups_FormClosing(object sender, FormClosingEventArgs e)
        {
            DataRow item = null;
            if (this.changed)
            {
                // Both the Cancel button and Escape, through CancelButton, set this result.
                if (base.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    if (MessageBox.Show("You will lose your changes. Are you sure?", "Cancel Changes", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // Reverts every uncommitted change in the table, including rows added or
                        // deleted here.
                        this.product_groups.RejectChanges();
                    }
                }
                else
                {
                    item = this.get_item(this.index);
                    if (item != null)
                    {
                        item["Label"] = this.TextBox_Label.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Button images come from Resources. The list is then filled and the first row, if any, is
        /// selected with editing set, so the selection handler skips its save logic. With an empty
        /// table, index stays 0 and the text box gets an empty label.
        /// </summary>
        private void EditProductGroups_Load(object sender, EventArgs e)
        {
            this.resources = new Resources();
            this.Button_OK.Image = this.resources.image_button_ok;
            this.Button_Cancel.Image = this.resources.image_button_cancel;
            this.Button_Add.Image = this.resources.image_button_add;
            this.Button_Delete.Image = this.resources.image_button_remove;
            this.Button_Up.Image = this.resources.image_button_up;
            this.Button_Down.Image = this.resources.image_button_down;
            this.load_group_list();
            this.editing = true;
            if (this.ListBox_Groups.Items.Count != 0)
            {
                this.index = 0;
                this.ListBox_Groups.SelectedIndex = 0;
            }
            this.TextBox_Label.Text = this.get_item_label(this.index);
            this.editing = false;
            this.changed = false;
        }

        private DataRow get_item(int item_index)
        {
            DataRow row = this.get_item(item_index, "ASC");
            return row;
        }

        /// <summary>
        /// Sorts the current rows by Order in the given direction and returns the one at
        /// item_index, or null when the index is negative or past the end. For example, with Order
        /// values 0, 3, 5, get_item(1) returns the row with 3 and get_item(0, "DESC") returns the
        /// row with 5.
        /// </summary>
        private DataRow get_item(int item_index, string direction)
        {
            int num;
            DataRow[] rowArray = null;
            num = 0;
            // CurrentRows leaves out rows marked deleted, so positions match the list box built by
            // load_group_list.
            rowArray = this.product_groups.Select("", "Order " + direction, DataViewRowState.CurrentRows);
            for (int i = 0; i < rowArray.Length; i += 1)
            {
                if (num == item_index)
                {
                    DataRow row = rowArray[num];
                    return row;
                    
                }
                else
                {
                    num += 1;
                }

            }
            return null;

        }

        /// <summary>
        /// Returns an empty string when no row exists at that position.
        /// </summary>
        private string get_item_label(int item_index)
        {
            string str = "";
            DataRow item = null;
            item = this.get_item(item_index);
            if (item != null)
            {
                str = (string)item["Label"];
            }
            return str;
        }

        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Button_OK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Button_Down = new System.Windows.Forms.Button();
            this.Button_Up = new System.Windows.Forms.Button();
            this.Button_Add = new System.Windows.Forms.Button();
            this.Button_Delete = new System.Windows.Forms.Button();
            this.ListBox_Groups = new System.Windows.Forms.ListBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.TextBox_Label = new System.Windows.Forms.TextBox();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            base.SuspendLayout();
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 278);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x16c, 30);
            this.panel2.TabIndex = 7;
            this.panel4.Controls.Add(this.Button_Cancel);
            this.panel4.Controls.Add(this.Button_OK);
            this.panel4.Dock = DockStyle.Right;
            this.panel4.Location = new Point(0xa4, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(200, 30);
            this.panel4.TabIndex = 2;
            this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Cancel.Location = new Point(0x65, 0);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new Size(90, 0x1a);
            this.Button_Cancel.TabIndex = 1;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button_OK.Location = new Point(5, 0);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new Size(90, 0x1a);
            this.Button_OK.TabIndex = 0;
            this.Button_OK.Text = " Done ";
            this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_OK.UseVisualStyleBackColor = true;
            this.panel1.Controls.Add(this.Button_Down);
            this.panel1.Controls.Add(this.Button_Up);
            this.panel1.Controls.Add(this.Button_Add);
            this.panel1.Controls.Add(this.Button_Delete);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Location = new Point(0x10d, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x5f, 0x116);
            this.panel1.TabIndex = 8;
            this.Button_Down.Location = new Point(1, 0x66);
            this.Button_Down.Name = "Button_Down";
            this.Button_Down.Size = new Size(90, 0x1a);
            this.Button_Down.TabIndex = 12;
            this.Button_Down.Text = "Down";
            this.Button_Down.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Down.UseVisualStyleBackColor = true;
            this.Button_Down.Click += new EventHandler(this.Button_Down_Click);
            this.Button_Up.Location = new Point(1, 70);
            this.Button_Up.Name = "Button_Up";
            this.Button_Up.Size = new Size(90, 0x1a);
            this.Button_Up.TabIndex = 11;
            this.Button_Up.Text = "  Up  ";
            this.Button_Up.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Up.UseVisualStyleBackColor = true;
            this.Button_Up.Click += new EventHandler(this.Button_Up_Click);
            this.Button_Add.Location = new Point(0, 6);
            this.Button_Add.Name = "Button_Add";
            this.Button_Add.Size = new Size(90, 0x1a);
            this.Button_Add.TabIndex = 10;
            this.Button_Add.Text = "  Add  ";
            this.Button_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Add.UseVisualStyleBackColor = true;
            this.Button_Add.Click += new EventHandler(this.Button_Add_Click);
            this.Button_Delete.Location = new Point(0, 0x26);
            this.Button_Delete.Name = "Button_Delete";
            this.Button_Delete.Size = new Size(90, 0x1a);
            this.Button_Delete.TabIndex = 9;
            this.Button_Delete.Text = "Delete";
            this.Button_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Delete.UseVisualStyleBackColor = true;
            this.Button_Delete.Click += new EventHandler(this.Button_Delete_Click);
            this.ListBox_Groups.Dock = DockStyle.Fill;
            this.ListBox_Groups.FormattingEnabled = true;
            this.ListBox_Groups.Location = new Point(6, 6);
            this.ListBox_Groups.Name = "ListBox_Groups";
            this.ListBox_Groups.Size = new Size(0x101, 0xee);
            this.ListBox_Groups.TabIndex = 9;
            this.ListBox_Groups.SelectedIndexChanged += new EventHandler(this.ListBox_Groups_SelectedIndexChanged);
            this.panel3.Controls.Add(this.ListBox_Groups);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(6);
            this.panel3.Size = new Size(0x10d, 250);
            this.panel3.TabIndex = 10;
            this.panel5.Controls.Add(this.TextBox_Label);
            this.panel5.Dock = DockStyle.Bottom;
            this.panel5.Location = new Point(0, 250);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(269, 0x1c);
            this.panel5.TabIndex = 11;
            this.TextBox_Label.Location = new Point(6, 0);
            this.TextBox_Label.Name = "TextBox_Label";
            this.TextBox_Label.Size = new Size(0x101, 20);
            this.TextBox_Label.TabIndex = 0;
            this.TextBox_Label.TextChanged += new EventHandler(this.TextBox_Label_TextChanged);
            base.AcceptButton = this.Button_OK;
            SizeF ef = new SizeF(6f, 13f);
            this.AutoScaleDimensions = ef;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.Button_Cancel;
            System.Drawing.Size size = new System.Drawing.Size(0x16c, 0x134);
            base.ClientSize = size;
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.panel5);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.panel2);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "EditProductGroups";
            this.ShowIcon = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Edit Product Groups";
            base.Load += new EventHandler(this.EditProductGroups_Load);
            base.FormClosing += new FormClosingEventHandler(this.EditProductGroups_FormClosing);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            base.ResumeLayout(false);

        }

        /// <summary>
        /// Counts rows that are not deleted; this is the bound used by Delete, Up and Down.
        /// </summary>
        private int row_count()
        {
            int i;
            int count;
            DataRow[] rowArray = null;
            count = 0;
            rowArray = this.product_groups.Select("", "", DataViewRowState.CurrentRows);
            for (i = 0; i < rowArray.Length; i += 1)
            {
                count += 1;
            }
            return count;
        }

        /// <summary>
        /// Saves the current label, then appends a row whose Order is one past the largest. For
        /// example, orders 0, 1, 4 give the new row 5, and an empty table gives 0, so the row
        /// always lands at the end of the list.
        /// </summary>
        private void Button_Add_Click(object sender, EventArgs e)
        {
            DataRow row;
            DataRow item = null;
            row = null;
            item = this.get_item(this.index);
            if (item != null)
            {
                item["Label"] = this.TextBox_Label.Text;
            }
            row = this.product_groups.NewRow();
            row["Label"] = "New Product Group";
            row["ID"] = Misc.Ddb.GetTempId(this.product_groups);
            item = this.get_item(0, "DESC");
            if (item != null)
            {
                row["Order"] = ((int)item["Order"]) + 1;
            }
            else
            {
                row["Order"] = 0;
            }
            this.product_groups.Rows.Add(row);
            this.load_group_list();
            // Setting -1 makes the selection change below skip its write-back, since the label was
            // already saved. The handler then takes the last index and shows the new row's label.
            this.index = -1;
            this.ListBox_Groups.SelectedIndex = this.ListBox_Groups.Items.Count - 1;
            this.TextBox_Label.Focus();
            // Selects the default label text so it can be typed over.
            this.TextBox_Label.SelectionLength = this.TextBox_Label.Text.Length;
            this.changed = true;
        }

        /// <summary>
        /// Deleting the last row pulls index back to the new last row. Deleting the only row leaves
        /// index at -1, which clears the list selection and the text box.
        /// </summary>
        private void Button_Delete_Click(object sender, EventArgs e)
        {
            DataRow item = null;
            item = this.get_item(this.index);
            if (item != null)
            {
                item.Delete();
            }
            if (this.index >= this.row_count())
            {
                this.index = this.row_count() - 1;
            }
            this.load_group_list();
            this.editing = true;
            // With index -1 this test still passes, and SelectedIndex = -1 clears the selection.
            if (this.index < (this.ListBox_Groups.Items.Count))
            {
                this.ListBox_Groups.SelectedIndex = this.index;
            }
            this.editing = false;
            this.TextBox_Label.Text = this.get_item_label(this.index);
            this.changed = true;
        }

        /// <summary>
        /// Swaps Order values with the next row so the current row moves one place down, and index
        /// follows it. For example, with rows A, B, C at orders 0, 1, 2 and B selected, B gets 2, C
        /// gets 1, index goes from 1 to 2, and B stays selected.
        /// </summary>
        private void Button_Down_Click(object sender, EventArgs e)
        {
            DataRow item = null;
            DataRow row2 = null;
            if ((this.index >= 0) && (this.index < (this.row_count() - 1)))
            {
                item = this.get_item(this.index);
                row2 = this.get_item(this.index + 1);
                if ((item != null) && (row2 != null))
                {
                    // The label is saved before the swap, while index still points at this row.
                    item["Label"] = this.TextBox_Label.Text;
                    int num = (int)item["Order"];
                    item["Order"] = (int)row2["Order"];
                    row2["Order"] = num;
                    this.index += 1;
                    this.load_group_list();
                    this.editing = true;
                    if (this.index < (this.ListBox_Groups.Items.Count))
                    {
                        this.ListBox_Groups.SelectedIndex = this.index;
                    }
                    this.editing = false;
                    this.TextBox_Label.Text = this.get_item_label(this.index);
                }
            }
            // Set even when the row is already last and nothing moved.
            this.changed = true;
        }

        /// <summary>
        /// Mirrors Button_Down_Click: swaps Order with the previous row and decrements index, and
        /// the first row can't move up.
        /// </summary>
        private void Button_Up_Click(object sender, EventArgs e)
        {
            DataRow item = null;
            DataRow row2 = null;
            if ((this.index >= 1) && (this.index < this.row_count()))
            {
                item = this.get_item(this.index);
                row2 = this.get_item(this.index - 1);
                if ((item != null) && (row2 != null))
                {
                    item["Label"] = this.TextBox_Label.Text;
                    int num = (int)item["Order"];
                    item["Order"] = (int)row2["Order"];
                    row2["Order"] = num;
                    this.index -= 1;
                    this.load_group_list();
                    this.editing = true;
                    if (this.index < (this.ListBox_Groups.Items.Count))
                    {
                        this.ListBox_Groups.SelectedIndex = this.index;
                    }
                    this.editing = false;
                    this.TextBox_Label.Text = this.get_item_label(this.index);
                }
            }
            this.changed = true;
        }

        /// <summary>
        /// Handles user clicks: saves the text into the row being left, takes the new index,
        /// rebuilds the list so the saved label shows, then reselects and loads the new row's
        /// label.
        /// </summary>
        private void ListBox_Groups_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow item = null;
            if (this.editing)
            {
            }
            else
            {
                item = this.get_item(this.index);
                if (item != null)
                {
                    item["Label"] = this.TextBox_Label.Text;
                }
                this.index = this.ListBox_Groups.SelectedIndex;
                // Rebuilding clears the selection, so it is set again under the editing flag.
                this.load_group_list();
                this.editing = true;
                if (this.index < (this.ListBox_Groups.Items.Count))
                {
                    this.ListBox_Groups.SelectedIndex = this.index;
                }
                this.editing = false;
                this.TextBox_Label.Text = this.get_item_label(this.index);
            }
        }

        /// <summary>
        /// Sets editing while clearing and refilling, since Clear fires SelectedIndexChanged. It
        /// resets editing to false on return, so callers set it again before reselecting.
        /// </summary>
        private void load_group_list()
        {
            int num;
            DataRow[] rowArray = null;
            this.editing = true;
            this.ListBox_Groups.Items.Clear();
            rowArray = this.product_groups.Select("", "Order ASC", DataViewRowState.CurrentRows);
            for (num = 0; num < rowArray.Length; num += 1)
            {
                this.ListBox_Groups.Items.Add((string)rowArray[num]["Label"]);
            }
            this.editing = false;
        }

       
        /// <summary>
        /// Also fires when code sets the text, which is why Load resets changed afterwards.
        /// </summary>
        private void TextBox_Label_TextChanged(object sender, EventArgs e)
        {
            this.changed = true;
        }

    }
}
