/*
 * A dialog that lets the user pair fields from a source list with fields from a destination list.
 * The caller fills source_fields, destination_fields and matched_indicies before showing it. On
 * Load those arrays are copied into two DataTables bound to the left and right grids, and each
 * destination row shows the name of the source field it is currently matched to. Match and Unmatch
 * write or clear that name on the selected destination row. Closing with Done is refused until at
 * least one pair exists, and otherwise rebuilds matched_indicies, which the caller reads back
 * together with the optional check box states.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace AuctionManager
{
    public class SelectFieldsDialog : Form
    {
        /// <summary>
        /// Source names shown in the left grid; a field's position in this array is the number
        /// stored in matched_indicies.
        /// </summary>
        public string[] source_fields;
        /// <summary>
        /// Destination names shown in the right grid, one row per entry, in this order.
        /// </summary>
        public string[] destination_fields;
        /// <summary>
        /// One entry per destination field holding a source index, or -1 for none. It is read on
        /// Load and must then have at least destination_fields.Length entries. After a Done close
        /// it is rebuilt to exactly that length.
        /// </summary>
        public int[] matched_indicies;
        /// <summary>
        /// Created on Load and used only to supply the button images.
        /// </summary>
        private Resources resources;
        /// <summary>
        /// Holds the Source and Destination tables, which are built on Load; the click and closing
        /// handlers read it, so they depend on Load having run first.
        /// </summary>
        private System.Data.DataSet tablesDataSet;

        // Form controls
        //
        private System.Windows.Forms.Button Button_Unmatch;
        private System.Windows.Forms.Panel Panel_Tables;
        private System.Windows.Forms.Panel Panel_Right;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox CheckBox_2;
        private System.Windows.Forms.CheckBox CheckBox_1;
        private System.Windows.Forms.Button Button_Match;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Panel Panel_Left;
        private System.Windows.Forms.Panel Panel_Matched;
        private System.Windows.Forms.DataGridView SourceTable;
        private System.Windows.Forms.DataGridView DestinationTable;
        private System.ComponentModel.Container components = null;

        // Function sets the text and the initial state of the check box
        //
        public void SetCheckbox(string text, bool ticked)
        {
            // Both check boxes start hidden, so calling this leaves CheckBox_2 invisible and
            // unused.
            CheckBox_1.Visible = true;
            CheckBox_1.Text = text;
            CheckBox_1.Checked = ticked;
        }

        // Function sets the text and initial states of the pair of check boxes
        //
        public void SetCheckboxes(string text_one, bool ticked_one, string text_two, bool ticked_two)
        {
            // Order between setting text and state does not matter here; both boxes become visible
            // so the caller can read them back afterwards.
            CheckBox_1.Visible = true;
            CheckBox_2.Visible = true;
            CheckBox_1.Text = text_one;
            CheckBox_2.Text = text_two;
            CheckBox_1.Checked = ticked_one;
            CheckBox_2.Checked = ticked_two;
        }

        // Function returns the state of check box one
        //
        public bool GetCheckboxOne()
        {
            // Stays false if neither setter was called, because the box is hidden and never
            // checked.
            bool ticked = CheckBox_1.Checked;
            return ticked;
        }

        // Function returns the state of check box two
        //
        public bool GetCheckboxTwo()
        {
            // Only meaningful after SetCheckboxes; SetCheckbox alone leaves this box hidden and
            // unchecked.
            bool ticked = CheckBox_2.Checked;
            return ticked;
        }

        // Function initializes form
        //
        public SelectFieldsDialog()
        {
            // Array.Resize on a null reference creates an empty array, so Load adds no rows if the
            // caller assigns nothing; matched_indicies is not touched and stays null.
            InitializeComponent();

            // Initialize the array list
            //
            Array.Resize(ref source_fields, 0);
            Array.Resize(ref destination_fields, 0);
        }

        // Function releases the form's components
        //
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Function creates and lays out the form's controls
        //
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle source_alternating_style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle source_header_style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle destination_alternating_style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle destination_header_style = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resource_manager = new System.ComponentModel.ComponentResourceManager(typeof(SelectFieldsDialog));
            this.Button_Match = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Button_OK = new System.Windows.Forms.Button();
            this.CheckBox_2 = new System.Windows.Forms.CheckBox();
            this.CheckBox_1 = new System.Windows.Forms.CheckBox();
            this.Panel_Left = new System.Windows.Forms.Panel();
            this.SourceTable = new System.Windows.Forms.DataGridView();
            this.Panel_Matched = new System.Windows.Forms.Panel();
            this.DestinationTable = new System.Windows.Forms.DataGridView();
            this.Button_Unmatch = new System.Windows.Forms.Button();
            this.Panel_Tables = new System.Windows.Forms.Panel();
            this.Panel_Right = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Panel_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SourceTable)).BeginInit();
            this.Panel_Matched.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DestinationTable)).BeginInit();
            this.Panel_Tables.SuspendLayout();
            this.Panel_Right.SuspendLayout();
            this.SuspendLayout();
            //
            // Button_Match
            //
            this.Button_Match.Location = new System.Drawing.Point(0, 5);
            this.Button_Match.Name = "Button_Match";
            this.Button_Match.Size = new System.Drawing.Size(85, 26);
            this.Button_Match.TabIndex = 15;
            this.Button_Match.Text = " Match ";
            this.Button_Match.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Match.UseVisualStyleBackColor = true;
            this.Button_Match.Click += new System.EventHandler(this.Button_Match_Click);
            //
            // panel3
            //
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.CheckBox_2);
            this.panel3.Controls.Add(this.CheckBox_1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 330);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(584, 32);
            this.panel3.TabIndex = 14;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.Button_Cancel);
            this.panel1.Controls.Add(this.Button_OK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(371, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(213, 32);
            this.panel1.TabIndex = 12;
            //
            // Button_Cancel
            //
            this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Cancel.Location = new System.Drawing.Point(107, 0);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(100, 26);
            this.Button_Cancel.TabIndex = 9;
            this.Button_Cancel.Text = " Cancel ";
            this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            //
            // Button_OK
            //
            this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button_OK.Location = new System.Drawing.Point(1, 0);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(100, 26);
            this.Button_OK.TabIndex = 8;
            this.Button_OK.Text = " Done ";
            this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_OK.UseVisualStyleBackColor = true;
            //
            // CheckBox_2
            //
            this.CheckBox_2.AutoSize = true;
            this.CheckBox_2.Location = new System.Drawing.Point(191, 5);
            this.CheckBox_2.Name = "CheckBox_2";
            this.CheckBox_2.Size = new System.Drawing.Size(118, 17);
            this.CheckBox_2.TabIndex = 11;
            this.CheckBox_2.Text = "Second Check Box";
            this.CheckBox_2.UseVisualStyleBackColor = true;
            this.CheckBox_2.Visible = false;
            //
            // CheckBox_1
            //
            this.CheckBox_1.AutoSize = true;
            this.CheckBox_1.Location = new System.Drawing.Point(8, 5);
            this.CheckBox_1.Name = "CheckBox_1";
            this.CheckBox_1.Size = new System.Drawing.Size(100, 17);
            this.CheckBox_1.TabIndex = 10;
            this.CheckBox_1.Text = "First Check Box";
            this.CheckBox_1.UseVisualStyleBackColor = true;
            this.CheckBox_1.Visible = false;
            //
            // Panel_Left
            //
            this.Panel_Left.Controls.Add(this.SourceTable);
            this.Panel_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Left.Location = new System.Drawing.Point(0, 0);
            this.Panel_Left.Name = "Panel_Left";
            this.Panel_Left.Padding = new System.Windows.Forms.Padding(6);
            this.Panel_Left.Size = new System.Drawing.Size(200, 330);
            this.Panel_Left.TabIndex = 16;
            //
            // SourceTable
            //
            this.SourceTable.AllowUserToAddRows = false;
            this.SourceTable.AllowUserToDeleteRows = false;
            this.SourceTable.AllowUserToResizeRows = false;
            source_alternating_style.BackColor = System.Drawing.Color.FromArgb(220, 235, 255);
            this.SourceTable.AlternatingRowsDefaultCellStyle = source_alternating_style;
            this.SourceTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            source_header_style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            source_header_style.BackColor = System.Drawing.SystemColors.Control;
            source_header_style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            source_header_style.ForeColor = System.Drawing.SystemColors.WindowText;
            source_header_style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            source_header_style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            source_header_style.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SourceTable.ColumnHeadersDefaultCellStyle = source_header_style;
            this.SourceTable.ColumnHeadersHeight = 35;
            this.SourceTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.SourceTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SourceTable.Location = new System.Drawing.Point(6, 6);
            this.SourceTable.MultiSelect = false;
            this.SourceTable.Name = "SourceTable";
            this.SourceTable.ReadOnly = true;
            this.SourceTable.RowHeadersVisible = false;
            this.SourceTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SourceTable.Size = new System.Drawing.Size(188, 318);
            this.SourceTable.TabIndex = 4;
            //
            // Panel_Matched
            //
            this.Panel_Matched.Controls.Add(this.DestinationTable);
            this.Panel_Matched.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Matched.Location = new System.Drawing.Point(200, 0);
            this.Panel_Matched.Name = "Panel_Matched";
            this.Panel_Matched.Padding = new System.Windows.Forms.Padding(6);
            this.Panel_Matched.Size = new System.Drawing.Size(294, 330);
            this.Panel_Matched.TabIndex = 17;
            //
            // DestinationTable
            //
            this.DestinationTable.AllowUserToAddRows = false;
            this.DestinationTable.AllowUserToDeleteRows = false;
            this.DestinationTable.AllowUserToResizeRows = false;
            destination_alternating_style.BackColor = System.Drawing.Color.FromArgb(220, 235, 255);
            this.DestinationTable.AlternatingRowsDefaultCellStyle = destination_alternating_style;
            this.DestinationTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            destination_header_style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            destination_header_style.BackColor = System.Drawing.SystemColors.Control;
            destination_header_style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            destination_header_style.ForeColor = System.Drawing.SystemColors.WindowText;
            destination_header_style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            destination_header_style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            destination_header_style.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DestinationTable.ColumnHeadersDefaultCellStyle = destination_header_style;
            this.DestinationTable.ColumnHeadersHeight = 35;
            this.DestinationTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DestinationTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DestinationTable.Location = new System.Drawing.Point(6, 6);
            this.DestinationTable.MultiSelect = false;
            this.DestinationTable.Name = "DestinationTable";
            this.DestinationTable.ReadOnly = true;
            this.DestinationTable.RowHeadersVisible = false;
            this.DestinationTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DestinationTable.Size = new System.Drawing.Size(282, 318);
            this.DestinationTable.TabIndex = 4;
            //
            // Button_Unmatch
            //
            this.Button_Unmatch.Location = new System.Drawing.Point(0, 37);
            this.Button_Unmatch.Name = "Button_Unmatch";
            this.Button_Unmatch.Size = new System.Drawing.Size(85, 26);
            this.Button_Unmatch.TabIndex = 18;
            this.Button_Unmatch.Text = "Unmatch";
            this.Button_Unmatch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Unmatch.UseVisualStyleBackColor = true;
            this.Button_Unmatch.Click += new System.EventHandler(this.Button_Unmatch_Click);
            //
            // Panel_Tables
            //
            this.Panel_Tables.Controls.Add(this.Panel_Matched);
            this.Panel_Tables.Controls.Add(this.Panel_Left);
            this.Panel_Tables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Tables.Location = new System.Drawing.Point(0, 0);
            this.Panel_Tables.Name = "Panel_Tables";
            this.Panel_Tables.Size = new System.Drawing.Size(494, 330);
            this.Panel_Tables.TabIndex = 19;
            //
            // Panel_Right
            //
            this.Panel_Right.Controls.Add(this.Button_Match);
            this.Panel_Right.Controls.Add(this.Button_Unmatch);
            this.Panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Right.Location = new System.Drawing.Point(494, 0);
            this.Panel_Right.Name = "Panel_Right";
            this.Panel_Right.Size = new System.Drawing.Size(90, 330);
            this.Panel_Right.TabIndex = 20;
            //
            // SelectFieldsDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.Panel_Tables);
            this.Controls.Add(this.Panel_Right);
            this.Controls.Add(this.panel3);
            this.Icon = ((System.Drawing.Icon)(resource_manager.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(800, 800);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "SelectFieldsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Fields";
            this.Load += new System.EventHandler(this.SelectFieldsDialog_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectFieldsDialog_FormClosing);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.Panel_Left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SourceTable)).EndInit();
            this.Panel_Matched.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DestinationTable)).EndInit();
            this.Panel_Tables.ResumeLayout(false);
            this.Panel_Right.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        // Local function sets up the field tables when the form loads
        //
        private void SelectFieldsDialog_Load(object sender, EventArgs e)
        {
            // Builds a fresh dataset each time the form loads, so rows never accumulate across
            // loads of the same form.
            int idx;
            DataTable table = null;
            DataColumn column = null;
            DataGridViewTextBoxColumn text_box_column = null;
            DataRow row;

            resources = new Resources();

            // Apply the resources
            //
            Button_OK.Image = resources.image_button_ok;
            Button_Cancel.Image = resources.image_button_cancel;
            Button_Match.Image = resources.image_button_add;
            Button_Unmatch.Image = resources.image_button_remove;

            // Create the internal dataset for the field tables
            //
            tablesDataSet = new DataSet();
            tablesDataSet.DataSetName = "tablesDataSet";

            // Create the Source datatable and its columns
            //
            table = new DataTable();
            // The ID column records each field's array position so rows can be traced back after
            // the grid is re-sorted.
            table.TableName = "Source";
            column = new DataColumn();
            column.ColumnName = "FieldName";
            column.DataType = System.Type.GetType("System.String");
            table.Columns.Add(column);
            column = new DataColumn();
            column.ColumnName = "ID";
            column.DataType = System.Type.GetType("System.Int32");
            table.Columns.Add(column);
            tablesDataSet.Tables.Add(table);

            // Create the Destination datatable and its columns
            //
            table = new DataTable();
            // SourceField holds the matched source name, and an empty string means unmatched;
            // Unmatch and the closing check rely on that same empty-string convention.
            table.TableName = "Destination";
            column = new DataColumn();
            column.ColumnName = "FieldName";
            column.DataType = System.Type.GetType("System.String");
            table.Columns.Add(column);
            column = new DataColumn();
            column.ColumnName = "SourceField";
            column.DataType = System.Type.GetType("System.String");
            table.Columns.Add(column);
            column = new DataColumn();
            column.ColumnName = "ID";
            column.DataType = System.Type.GetType("System.Int32");
            table.Columns.Add(column);
            tablesDataSet.Tables.Add(table);

            // Configure the grid view
            //
            SourceTable.Columns.Clear();
            text_box_column = new DataGridViewTextBoxColumn();
            text_box_column.DataPropertyName = "FieldName";
            text_box_column.Name = "FieldName";
            text_box_column.HeaderText = "Field";
            text_box_column.ReadOnly = true;
            text_box_column.Width = 150;
            text_box_column.MinimumWidth = 50;
            SourceTable.Columns.Add(text_box_column);
            text_box_column = new DataGridViewTextBoxColumn();
            text_box_column.DataPropertyName = "ID";
            text_box_column.Name = "ID";
            text_box_column.HeaderText = "ID";
            text_box_column.Visible = false;
            SourceTable.Columns.Add(text_box_column);

            // Configure the grid view
            //
            DestinationTable.Columns.Clear();
            text_box_column = new DataGridViewTextBoxColumn();
            text_box_column.DataPropertyName = "FieldName";
            text_box_column.Name = "FieldName";
            text_box_column.HeaderText = "Field";
            text_box_column.ReadOnly = true;
            text_box_column.Width = 150;
            text_box_column.MinimumWidth = 50;
            DestinationTable.Columns.Add(text_box_column);
            text_box_column = new DataGridViewTextBoxColumn();
            text_box_column.DataPropertyName = "SourceField";
            text_box_column.Name = "SourceField";
            text_box_column.HeaderText = "Source Field";
            text_box_column.Width = 150;
            text_box_column.MinimumWidth = 50;
            DestinationTable.Columns.Add(text_box_column);
            text_box_column = new DataGridViewTextBoxColumn();
            text_box_column.DataPropertyName = "ID";
            text_box_column.Name = "ID";
            text_box_column.HeaderText = "ID";
            text_box_column.Visible = false;
            DestinationTable.Columns.Add(text_box_column);

            // Bind the tables to the data sources
            //
            SourceTable.DataMember = "Source";
            // Binding happens before any rows are added, so the grids show rows as the loops
            // insert them.
            SourceTable.DataSource = tablesDataSet;
            DestinationTable.DataMember = "Destination";
            DestinationTable.DataSource = tablesDataSet;

            // Add the source record fields to the table
            //
            for (idx = 0; idx < source_fields.Length; idx++)
            {
                row = tablesDataSet.Tables["Source"].NewRow();
                // IDs are the loop index, so they are unique and equal to the field's position in
                // source_fields.
                row["ID"] = idx;
                row["FieldName"] = source_fields[idx];
                tablesDataSet.Tables["Source"].Rows.Add(row);
            }

            // Add the destination record fields and matching 
            // source fields to the table
            //
            for (idx = 0; idx < destination_fields.Length; idx++)
            {
                row = tablesDataSet.Tables["Destination"].NewRow();
                row["ID"] = idx;
                row["FieldName"] = destination_fields[idx];

                // Make sure the source field index is within range
                //
                if (matched_indicies[idx] >= 0 &&
                    matched_indicies[idx] < source_fields.Length)
                {
                    row["SourceField"] = source_fields[matched_indicies[idx]];
                }
                else row["SourceField"] = "";

                // Add the field to the table
                //
                tablesDataSet.Tables["Destination"].Rows.Add(row);
            }//end for
        }//end SelectFieldsDialog_Load

        // Local function to close the form
        //
        private void SelectFieldsDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close; only a Done close changes matched_indicies, any other result
            // leaves it as the caller set it.
            int idx;
            DataRow[] matched_destination_rows = null;

            // If OK is selected, perform some checks
            //
            if (this.DialogResult == DialogResult.OK)
            {
                // Get the list of matched columns, ie. those 
                // that are not blank
                //
                matched_destination_rows = tablesDataSet.Tables["Destination"].Select("SourceField <> ''");

                // Any fields matched?
                //
                if (matched_destination_rows.Length == 0)
                {
                    MessageBox.Show("You must match at least one field!", "Match Fields Error");
                    // Cancelling the close keeps the dialog open so the user can add a match.
                    e.Cancel = true;
                }
                else
                {
                    // Get the source field index for each destination field
                    //
                    Array.Resize(ref matched_indicies, destination_fields.Length);

                    // Initialize them to minus one
                    //
                    for (idx = 0; idx < destination_fields.Length; idx++)
                    {
                        matched_indicies[idx] = -1;
                    }//end for

                    // Loop for the matched columns only
                    //
                    for (idx = 0; idx < matched_destination_rows.Length; idx++)
                    {
                        int source_index, destination_index;

                        // Get the indexes for the matched columns
                        //
                        source_index = Array.IndexOf(source_fields, matched_destination_rows[idx]["SourceField"]);
                        destination_index = Array.IndexOf(destination_fields, matched_destination_rows[idx]["FieldName"]);

                        // Check the indexes
                        //
                        if (source_index >= 0 &&
                            destination_index >= 0)
                        {
                            // Store the matching values
                            //
                            matched_indicies[destination_index] = source_index;
                        }
                    }//end for
                }//end if
            }//end if
        }//end SelectFieldsDialog_FormClosing

        // Local function to match a source column with a destination column
        //
        private void Button_Match_Click(object sender, EventArgs e)
        {
            DataRow[] destination_row = null;
            string source_field = null;

            // Check that a row has been selected
            //
            if (SourceTable.CurrentCell == null ||
                DestinationTable.CurrentCell == null)
            {
                MessageBox.Show("You must select source and destination fields to match", "Match Field Error");
            }
            else
            {
                // Get the source field name
                //
                source_field = (string)SourceTable.Rows[SourceTable.CurrentCell.RowIndex].Cells["FieldName"].Value;

                // Find the selected output row
                //
                int destination_index = (int)DestinationTable.Rows[DestinationTable.CurrentCell.RowIndex].Cells["ID"].Value;
                // Because IDs are unique, the filter "ID = n" returns at most one row.
                destination_row = tablesDataSet.Tables["Destination"].Select("ID = " + destination_index);

                // Store the description in the selected output row
                //
                if (destination_row.Length != 0)
                {
                    // Overwrites any earlier match for this destination; the same source field may
                    // be matched to several destinations.
                    destination_row[0]["SourceField"] = source_field;
                }

                // Redraw to display more recent values
                //
                DestinationTable.Refresh();
            }//end if
        }//end Button_Match_Click

        // Local function to unmatch a source column from a destination column
        //
        private void Button_Unmatch_Click(object sender, EventArgs e)
        {
            DataRow[] destination_row = null;

            // Check that a row has been selected
            //
            if (DestinationTable.CurrentCell == null)
            {
                MessageBox.Show("You must select destination field to unmatch", "Unmatch Field Error");
            }
            else
            {
                // Find the selected output row
                //
                int destination_index = (int)DestinationTable.Rows[DestinationTable.CurrentCell.RowIndex].Cells["ID"].Value;
                destination_row = tablesDataSet.Tables["Destination"].Select("ID = " + destination_index);

                // Clear the source field in the selected output row
                //
                if (destination_row.Length != 0)
                {
                    // Writing "" rather than null keeps the row out of the closing check's filter,
                    // which treats empty strings as unmatched.
                    destination_row[0]["SourceField"] = "";
                }

                // Redraw to display more recent values
                //
                DestinationTable.Refresh();
            }//end if
        }//end Button_Unmatch_Click
    }//end class SelectFieldsDialog

}//end namespace
