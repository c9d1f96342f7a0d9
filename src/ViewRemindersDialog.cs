/*
 * Shows the reminders from a caller-supplied reminders table in a read-only grid and lets the user
 * add, copy, edit and delete them. The grid is not bound to that table directly: Load builds a
 * separate all-string display table, and each handler updates both tables so they stay in step.
 * Rows are matched between the two tables by reminder ID, which is kept in a hidden grid column.
 * The caller must set reminders (and options, which is passed on to the edit dialog) before the
 * form loads. Every change sets a flag, and closing with Cancel while the flag is set asks the
 * user to confirm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace AuctionManager{
public partial class ViewRemindersDialog : Form{
/// <summary>
/// Display-only data set created in Load; fill_table, reminders_table_row and the button handlers
/// all assume Load has already run.
/// </summary>
private DataSet tablesDataSet;
private Resources resources;
private System.ComponentModel.Container components = null;

/// <summary>
/// Add, copy, edit and delete all change this table in place; the dialog holds no separate copy of
/// it.
/// </summary>
public databaseDataSet.RemindersDataTable reminders;
public Options options;
/// <summary>
/// Set by add, copy, an edit confirmed with OK, and delete; FormClosing reads it to decide whether
/// to warn.
/// </summary>
private bool changed;

private System.Windows.Forms.Panel panel1;
private System.Windows.Forms.Button Button_Copy;
private System.Windows.Forms.Button Button_Add;
private System.Windows.Forms.Button Button_Delete;
private System.Windows.Forms.Button Button_Edit;
private System.Windows.Forms.Panel panel5;
private System.Windows.Forms.Button Button_Cancel;
private System.Windows.Forms.Button Button_OK;
private System.Windows.Forms.DataGridView RemindersTable;
private System.Windows.Forms.Panel panel2;
private System.Windows.Forms.Panel panel3;


// Fill the reminders table
void fill_table(){
	// Clear the table
	tablesDataSet.Tables["Reminders"].Clear();

	// Step through the rows
	for(int i = 0; i < reminders.Rows.Count; i++){
		// Check it isn't deleted
		if(reminders.Rows[i].RowState != DataRowState.Deleted){
			// Add it to the table
			tablesDataSet.Tables["Reminders"].Rows.Add(reminders_table_row(reminders.Rows[i]));
		}
	}
}



// Return a row for the reminders table from a reminder
internal DataRow reminders_table_row(DataRow in_row){
	// Builds a detached display row. Callers must add it to the display table themselves or copy
	// its values into an existing row.
	DataRow out_row = tablesDataSet.Tables["Reminders"].NewRow();
	// Frequency is a number of hours, and the checks below show it in the largest whole unit.
	int frequency = (int)in_row["Frequency"];

	out_row["ColumnNextReminder"] = ((DateTime)in_row["NextReminder"]).ToShortDateString();
	// For example, 336 is divisible by 168 and shows "2 weeks", 48 shows "2 days" and 30 shows "30
	// hours". Zero passes the first test and shows "0 weeks".
	if(frequency % (24 * 7) == 0){
		out_row["ColumnFrequency"] = (frequency / (24 * 7)) + " weeks";
	}
	else if(frequency % 24 == 0){
		out_row["ColumnFrequency"] = (frequency / 24) + " days";
	}
	else{
		out_row["ColumnFrequency"] = frequency + " hours";
	}
	out_row["ColumnReschedule"] = (bool)in_row["Reschedule"] ? "Yes" : "No";
	out_row["ColumnHighPriority"] = (bool)in_row["HighPriority"] ? "Yes" : "No";
	out_row["ColumnText"] = in_row["Text"];
	// The ID is stored as a string because the display column is a string column. For the same
	// reason, lookups in the display table quote it, as in "ColumnID = '5'".
	out_row["ColumnID"] = "" + in_row["ID"];

	return out_row;
}


// Constructor
public ViewRemindersDialog(){
	// If building the controls throws, the partly built form is disposed and the exception is
	// rethrown to the caller.
	try{
		// Initialise the components
		InitializeComponent();
	}
	catch{
		base.Dispose(true);
		throw;
	}
}


// Clean up
protected override void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing ){
	// Components are released only on an explicit Dispose, not during finalisation.
	if(disposing){
		if(components != null){
			components.Dispose();
		}
	}

	// The base form still runs its own cleanup for both kinds of disposal.
	base.Dispose(disposing);
}


// Initialise the components
private void InitializeComponent(){
	this.panel1 = new System.Windows.Forms.Panel();
	this.panel5 = new System.Windows.Forms.Panel();
	this.Button_Cancel = new System.Windows.Forms.Button();
	this.Button_OK = new System.Windows.Forms.Button();
	this.Button_Edit = new System.Windows.Forms.Button();
	this.RemindersTable = new System.Windows.Forms.DataGridView();
	this.panel2 = new System.Windows.Forms.Panel();
	this.Button_Delete = new System.Windows.Forms.Button();
	this.Button_Copy = new System.Windows.Forms.Button();
	this.Button_Add = new System.Windows.Forms.Button();
	this.panel3 = new System.Windows.Forms.Panel();

	DataGridViewCellStyle alternating_cell_style = new DataGridViewCellStyle();		// Style for the cells in the alternate rows
	alternating_cell_style.BackColor = System.Drawing.Color.FromArgb(220, 235, 255);

	this.panel1.SuspendLayout();
	this.panel5.SuspendLayout();
	((System.ComponentModel.ISupportInitialize)(this.RemindersTable)).BeginInit();
	this.panel2.SuspendLayout();
	this.panel3.SuspendLayout();
	this.SuspendLayout();
	// 
	// panel1
	// 
	this.panel1.Controls.Add(this.panel5);
	this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
	this.panel1.Location = new System.Drawing.Point(0, 334);
	this.panel1.Name = "panel1";
	this.panel1.Size = new System.Drawing.Size(712, 32);
	this.panel1.TabIndex = 0;
	// 
	// panel5
	// 
	this.panel5.Controls.Add(this.Button_Cancel);
	this.panel5.Controls.Add(this.Button_OK);
	this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
	this.panel5.Location = new System.Drawing.Point(502, 0);
	this.panel5.Name = "panel5";
	this.panel5.Size = new System.Drawing.Size(210, 32);
	this.panel5.TabIndex = 3;
	// 
	// Button_Cancel
	// 
	this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	this.Button_Cancel.Location = new System.Drawing.Point(109, 0);
	this.Button_Cancel.Name = "Button_Cancel";
	this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
	this.Button_Cancel.TabIndex = 2;
	this.Button_Cancel.Text = "Cancel";
	this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
	this.Button_Cancel.UseVisualStyleBackColor = true;
	// 
	// Button_OK
	// 
	this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
	this.Button_OK.Location = new System.Drawing.Point(13, 0);
	this.Button_OK.Name = "Button_OK";
	this.Button_OK.Size = new System.Drawing.Size(90, 26);
	this.Button_OK.TabIndex = 1;
	this.Button_OK.Text = " Done ";
	this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
	this.Button_OK.UseVisualStyleBackColor = true;
	// 
	// Button_Edit
	// 
	this.Button_Edit.Location = new System.Drawing.Point(0, 72);
	this.Button_Edit.Name = "Button_Edit";
	this.Button_Edit.Size = new System.Drawing.Size(90, 26);
	this.Button_Edit.TabIndex = 4;
	this.Button_Edit.Text = "  Edit  ";
	this.Button_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
	this.Button_Edit.UseVisualStyleBackColor = true;
	this.Button_Edit.Click += new System.EventHandler(this.Button_Edit_Click);
	// 
	// RemindersTable
	// 
	this.RemindersTable.AllowUserToAddRows = false;
	this.RemindersTable.AllowUserToDeleteRows = false;
	this.RemindersTable.AllowUserToResizeRows = false;
	this.RemindersTable.AlternatingRowsDefaultCellStyle = alternating_cell_style;
	this.RemindersTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
	this.RemindersTable.ColumnHeadersHeight = 35;
	this.RemindersTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
	this.RemindersTable.Dock = System.Windows.Forms.DockStyle.Fill;
	this.RemindersTable.Location = new System.Drawing.Point(8, 8);
	this.RemindersTable.MultiSelect = false;
	this.RemindersTable.Name = "RemindersTable";
	this.RemindersTable.ReadOnly = true;
	this.RemindersTable.RowHeadersVisible = false;
	this.RemindersTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
	this.RemindersTable.Size = new System.Drawing.Size(602, 322);
	this.RemindersTable.TabIndex = 1;
	this.RemindersTable.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RemindersTable_CellDoubleClick);
	// 
	// panel2
	// 
	this.panel2.Controls.Add(this.Button_Delete);
	this.panel2.Controls.Add(this.Button_Copy);
	this.panel2.Controls.Add(this.Button_Add);
	this.panel2.Controls.Add(this.Button_Edit);
	this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
	this.panel2.Location = new System.Drawing.Point(614, 0);
	this.panel2.Name = "panel2";
	this.panel2.Size = new System.Drawing.Size(98, 334);
	this.panel2.TabIndex = 2;
	// 
	// Button_Delete
	// 
	this.Button_Delete.Location = new System.Drawing.Point(0, 104);
	this.Button_Delete.Name = "Button_Delete";
	this.Button_Delete.Size = new System.Drawing.Size(90, 26);
	this.Button_Delete.TabIndex = 7;
	this.Button_Delete.Text = "Delete";
	this.Button_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
	this.Button_Delete.UseVisualStyleBackColor = true;
	this.Button_Delete.Click += new System.EventHandler(this.Button_Delete_Click);
	// 
	// Button_Copy
	// 
	this.Button_Copy.Location = new System.Drawing.Point(0, 40);
	this.Button_Copy.Name = "Button_Copy";
	this.Button_Copy.Size = new System.Drawing.Size(90, 26);
	this.Button_Copy.TabIndex = 6;
	this.Button_Copy.Text = " Copy ";
	this.Button_Copy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
	this.Button_Copy.UseVisualStyleBackColor = true;
	this.Button_Copy.Click += new System.EventHandler(this.Button_Copy_Click);
	// 
	// Button_Add
	// 
	this.Button_Add.Location = new System.Drawing.Point(0, 8);
	this.Button_Add.Name = "Button_Add";
	this.Button_Add.Size = new System.Drawing.Size(90, 26);
	this.Button_Add.TabIndex = 5;
	this.Button_Add.Text = "  Add  ";
	this.Button_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
	this.Button_Add.UseVisualStyleBackColor = true;
	this.Button_Add.Click += new System.EventHandler(this.Button_Add_Click);
	// 
	// panel3
	// 
	this.panel3.Controls.Add(this.RemindersTable);
	this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
	this.panel3.Location = new System.Drawing.Point(0, 0);
	this.panel3.Name = "panel3";
	this.panel3.Padding = new System.Windows.Forms.Padding(8, 8, 4, 4);
	this.panel3.Size = new System.Drawing.Size(614, 334);
	this.panel3.TabIndex = 3;
	// 
	// ViewRemindersDialog
	// 
	this.AcceptButton = this.Button_OK;
	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.CancelButton = this.Button_Cancel;
	this.ClientSize = new System.Drawing.Size(712, 366);
	this.Controls.Add(this.panel3);
	this.Controls.Add(this.panel2);
	this.Controls.Add(this.panel1);
	this.Name = "ViewRemindersDialog";
	this.ShowIcon = false;
	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
	this.Text = " Reminders";
	this.Load += new System.EventHandler(this.ViewRemindersDialog_Load);
	this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ViewRemindersDialog_FormClosing);
	this.panel1.ResumeLayout(false);
	this.panel5.ResumeLayout(false);
	((System.ComponentModel.ISupportInitialize)(this.RemindersTable)).EndInit();
	this.panel2.ResumeLayout(false);
	this.panel3.ResumeLayout(false);
	this.ResumeLayout(false);

}

/// <summary>
/// The steps must stay in this order: build the display table, add the grid columns, bind the grid,
/// then fill it. fill_table depends on the display table existing.
/// </summary>
private void ViewRemindersDialog_Load(object sender,EventArgs e){
	DataGridViewTextBoxColumn reminder_datetime_column;
	DataGridViewTextBoxColumn reminder_frequency_column;
	DataGridViewTextBoxColumn reminder_reschedule_column;
	DataGridViewTextBoxColumn reminder_high_priority_column;
	DataGridViewTextBoxColumn reminder_text_column;
	DataGridViewTextBoxColumn reminder_ID_column;

	DataColumn reminders_column = null;
	DataTable reminders_table = null;

	// Load the resources
	resources = new Resources();
	Button_OK.Image = resources.image_button_ok;
	Button_Cancel.Image = resources.image_button_cancel;
	Button_Add.Image = resources.image_button_add;
	Button_Delete.Image = resources.image_button_remove;
	Button_Edit.Image = resources.image_button_edit;
	Button_Copy.Image = resources.image_button_copy;



	// Set up the reminder table
	reminders_table = new System.Data.DataTable("Reminders");
	// Text (date and time)
	reminders_column = new System.Data.DataColumn("ColumnNextReminder", typeof(string));
	// The display columns are named so that the grid columns' DataPropertyName values match them.
	reminders_table.Columns.Add(reminders_column);
	// Frequency
	reminders_column = new System.Data.DataColumn("ColumnFrequency", typeof(string));
	reminders_table.Columns.Add(reminders_column);
	// Reschedule
	reminders_column = new System.Data.DataColumn("ColumnReschedule", typeof(string));
	reminders_table.Columns.Add(reminders_column);
	// High priority
	reminders_column = new System.Data.DataColumn("ColumnHighPriority", typeof(string));
	reminders_table.Columns.Add(reminders_column);
	// Text (reminder)
	reminders_column = new System.Data.DataColumn("ColumnText", typeof(string));
	reminders_table.Columns.Add(reminders_column);
	// ID
	reminders_column = new System.Data.DataColumn("ColumnID", typeof(string));
	reminders_table.Columns.Add(reminders_column);
	reminders_column.Dispose();
	// Add it to the data set
	tablesDataSet = new DataSet();
	tablesDataSet.DataSetName = "tablesDataSet";
	// The grid is bound through this data set, so rows added to its Reminders table appear in the
	// grid.
	tablesDataSet.Tables.Add(reminders_table);

	// Add the columns
	// Date and time
	reminder_datetime_column = new DataGridViewTextBoxColumn();
	reminder_datetime_column.HeaderText = "Date";
	reminder_datetime_column.DataPropertyName = "ColumnNextReminder";
	reminder_datetime_column.Name = "ColumnNextReminder";
	reminder_datetime_column.Width = 80;
	RemindersTable.Columns.Add(reminder_datetime_column);
	// Frequency
	reminder_frequency_column = new DataGridViewTextBoxColumn();
	reminder_frequency_column.HeaderText = "Frequency";
	reminder_frequency_column.DataPropertyName = "ColumnFrequency";
	reminder_frequency_column.Name = "ColumnFrequency";
	reminder_frequency_column.Width = 70;
	RemindersTable.Columns.Add(reminder_frequency_column);
	// Reschedule
	reminder_reschedule_column = new DataGridViewTextBoxColumn();
	reminder_reschedule_column.HeaderText = "Reschedule";
	reminder_reschedule_column.DataPropertyName = "ColumnReschedule";
	reminder_reschedule_column.Name = "ColumnReschedule";
	reminder_reschedule_column.Width = 70;
	RemindersTable.Columns.Add(reminder_reschedule_column);
	// High priority
	reminder_high_priority_column = new DataGridViewTextBoxColumn();
	reminder_high_priority_column.HeaderText = "High Priority";
	reminder_high_priority_column.DataPropertyName = "ColumnHighPriority";
	reminder_high_priority_column.Name = "ColumnHighPriority";
	reminder_high_priority_column.Width = 50;
	RemindersTable.Columns.Add(reminder_high_priority_column);
	// Reminder text
	reminder_text_column = new DataGridViewTextBoxColumn();
	reminder_text_column.HeaderText = "Reminder Text";
	reminder_text_column.DataPropertyName = "ColumnText";
	reminder_text_column.Name = "ColumnText";
	reminder_text_column.Width = 350;
	RemindersTable.Columns.Add(reminder_text_column);
	// ID
	reminder_ID_column = new DataGridViewTextBoxColumn();
	reminder_ID_column.DataPropertyName = "ColumnID";
	reminder_ID_column.Name = "ColumnID";
	// The column is hidden but must remain, because the copy, edit and delete handlers read the
	// selected reminder's ID from it.
	reminder_ID_column.Visible = false;
	RemindersTable.Columns.Add(reminder_ID_column);

	// Finish up
	reminder_ID_column.Dispose();
	// DataMember selects the Reminders table from the data set as the grid's rows.
	RemindersTable.DataSource = tablesDataSet;
	RemindersTable.DataMember = "Reminders";



	// Set the look
	RemindersTable.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
	RemindersTable.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;


	// Fill the tables
	fill_table();
}

/// <summary>
/// The warning appears only when something changed and the dialog is closing with a Cancel result,
/// for example through the Cancel button. Choosing Cancel in the message box keeps the dialog open.
/// </summary>
private void ViewRemindersDialog_FormClosing(Object sender,FormClosingEventArgs e){
	// Check the amendments
	if(this.changed && this.DialogResult == DialogResult.Cancel){
		if(MessageBox.Show("You will lose your changes. Are you sure?","Cancel Changes",MessageBoxButtons.OKCancel) == DialogResult.Cancel){
			e.Cancel = true;
		}
	}
}

// Add an reminder
private void Button_Add_Click(Object sender,EventArgs e){
	ReminderDialog reminder_dialog = new ReminderDialog();

	// Initialise the dialog
	reminder_dialog.options = options;
	// The new row comes from the reminders table but is added only if the user confirms with OK.
	reminder_dialog.reminder = (databaseDataSet.RemindersRow)reminders.NewRow();
	reminder_dialog.reminder.Text = "";
	// The defaults are: next reminder one hour from now, and a frequency of 24 hours, which shows
	// as "1 days". The related IDs are set to -1.
	reminder_dialog.reminder.NextReminder = DateTime.Now.AddHours(1);
	reminder_dialog.reminder.Frequency = 24;
	reminder_dialog.reminder.Reschedule = false;
	reminder_dialog.reminder.HighPriority = false;
	reminder_dialog.reminder.SaleID = -1;
	reminder_dialog.reminder.PartID = -1;
	reminder_dialog.reminder.AuctionID = -1;
	// The ID from GetTempId is what the grid and the lookups use to find this row later.
	reminder_dialog.reminder.ID = Misc.Ddb.GetTempId(reminders);
	reminder_dialog.editing = true;

	// Allow the user to edit it
	if(reminder_dialog.ShowDialog() == DialogResult.OK){
		// Add it to the databse
		reminders.Rows.Add(reminder_dialog.reminder);

		// Display it and set focus
		tablesDataSet.Tables["Reminders"].Rows.Add(this.reminders_table_row(reminder_dialog.reminder));
		// This selects the first cell of the last grid row, where the appended display row
		// appears.
		RemindersTable.CurrentCell = RemindersTable[0,RemindersTable.Rows.Count - 1];

		// Set the changed flag
		changed = true;
	}
}

// Copy a reminder
private void Button_Copy_Click(Object sender,EventArgs e){
	DataRow reminder_row;
	DataRow[] found_rows = null;

	// Initialise
	reminder_row = null;

	// Nothing selected
	if(RemindersTable.CurrentRow == null){
		return;
	}

	// Find the selected reminder
	int id = Misc.Strings.ToInt((string)RemindersTable.CurrentRow.Cells["ColumnID"].Value);
	found_rows = reminders.Select("ID = " + id);
	// An empty result means the display row has no matching reminder, so the user sees an error.
	if(found_rows.Length != 0){
		// Add a new row
		reminder_row = reminders.NewRow();

		// Copy the row
		reminder_row["Text"] = found_rows[0]["Text"];
		reminder_row["NextReminder"] = found_rows[0]["NextReminder"];
		reminder_row["Frequency"] = found_rows[0]["Frequency"];
		reminder_row["Reschedule"] = found_rows[0]["Reschedule"];
		reminder_row["HighPriority"] = found_rows[0]["HighPriority"];
		// The link fields are copied as well, so the copy refers to the same sale, part and
		// auction.
		reminder_row["SaleID"] = found_rows[0]["SaleID"];
		reminder_row["PartID"] = found_rows[0]["PartID"];
		reminder_row["AuctionID"] = found_rows[0]["AuctionID"];

		// Set an ID
		reminder_row["ID"] = Misc.Ddb.GetTempId(reminders);

		// Add it to the database
		reminders.Rows.Add(reminder_row);

		// Display it and set focus
		tablesDataSet.Tables["Reminders"].Rows.Add(this.reminders_table_row(reminder_row));
		// After the copy is added, focus moves to the new last row, as in Add.
		RemindersTable.CurrentCell = RemindersTable[0,RemindersTable.Rows.Count - 1];

		// Set the changed flag
		changed = true;
	}
	else{
		// Display an error
		MessageBox.Show("The data for the selected reminder could not be found","Copy Reminder Error");
	}
}

// Edit a reminder
private void Button_Edit_Click(Object sender,EventArgs e){
	ReminderDialog reminder_dialog = null;
	DataRow[] rows = null;
	DataRow[] found_rows = null;
	int a;
	int id;

	// Nothing selected
	if(RemindersTable.CurrentRow == null){
		return;
	}

	// Find the selected reminder
	id = Misc.Strings.ToInt((string)RemindersTable.CurrentRow.Cells["ColumnID"].Value);
	rows = reminders.Select("ID = " + id);
	if(rows.Length != 0){
		// Edit in the reminders dialog
		reminder_dialog = new ReminderDialog();
		reminder_dialog.options = options;
		// The dialog receives the actual reminder row, not a copy, so it edits that row directly.
		reminder_dialog.reminder = (databaseDataSet.RemindersRow)rows[0];
		reminder_dialog.editing = true;

		if(reminder_dialog.ShowDialog() == DialogResult.OK){
			// Update it on the datagridview table
			found_rows = tablesDataSet.Tables["Reminders"].Select("ColumnID = '" + id + "'");
			if(found_rows.Length != 0){
				// Add a new row
				DataRow new_row = this.reminders_table_row(rows[0]);
				// The values are copied into the existing display row, which keeps the row in its
				// current grid position.
				for(a = 0; a < tablesDataSet.Tables["Reminders"].Columns.Count; a++){
					// Copy it
					found_rows[0][a] = new_row[a];
				}

				// Redraw the table
				RemindersTable.Refresh();
			}

			// Set the changed flag
			changed = true;
		}
	}
	else{
		// Display an error
		MessageBox.Show("The data for the selected reminder could not be found","Edit Reminder Error");
	}
}

// Delete a reminder
private void Button_Delete_Click(Object sender,EventArgs e){
	DataRow[] table_row;
	DataRow[] found_rows = null;

	// Initialise
	table_row = null;

	// Nothing selected
	if(RemindersTable.CurrentRow == null){
		return;
	}

	// Find the selected reminders
	int id = Misc.Strings.ToInt((string)RemindersTable.CurrentRow.Cells["ColumnID"].Value);
	// Both tables are looked up by the same ID, so they are changed together.
	found_rows = reminders.Select("ID = " + id);

	// Check it exists
	if(found_rows.Length > 0){
		// Find the reminder in the datagridview table
		table_row = tablesDataSet.Tables["Reminders"].Select("ColumnID = '" + id + "'");
		// The display row is removed first. If it is missing, the reminder is still deleted.
		if(table_row.Length > 0){
			// Delete it
			table_row[0].Delete();
		}

		// Mark it as deleted in the database
		found_rows[0].Delete();

		// Set the flag
		changed = true;
	}
	else{
		// Display an error
		MessageBox.Show("The data for the selected reminder could not be found","Delete Reminder Error");
	}
}

/// <summary>
/// A double-click reuses the Edit handler, which ignores its sender and event arguments, so passing
/// null is fine.
/// </summary>
private void RemindersTable_CellDoubleClick(Object sender,DataGridViewCellEventArgs e){
	// Edit the selected reminder
	Button_Edit_Click(null,null);
}

}//class

}//namespace
