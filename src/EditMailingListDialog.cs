/*
 * Edits one mailing list row: its label and its comma-separated string of card IDs. Load builds a
 * private in-memory "Cards" table (Name, Email, hidden ID), fills it from the caller's cards table
 * using the IDs in mailing_list["Cards"], and binds the grid to it. Add and Remove change only
 * that private table and set the changed flag, as does typing in the label box. On closing with
 * changes, Cancel asks for confirmation and Done writes the table's IDs and the label back into
 * mailing_list. The caller must assign cards and mailing_list before showing the dialog, because
 * Load reads both.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace AuctionManager
{
public class EditMailingListDialog : Form
{
    private DataSet tablesDataSet;
    public databaseDataSet.CardsDataTable cards;
    public DataRow mailing_list;
    private Resources resources;

    /// <summary>
    /// Dirty flag that decides whether closing prompts (Cancel) or writes back (Done); with no
    /// changes, closing writes nothing.
    /// </summary>
    private bool changed;

    private Panel Panel_Top;
    private TextBox TextBox_Label;
    private Label label1;
    private Panel panel2;
    private Panel panel3;
    private Panel panel4;
    private Button Button_OK;
    private Button Button_Cancel;
    private Button Button_Add;
    private Button Button_Delete;
    private DataGridView dataGridView_Cards;
    private System.ComponentModel.Container components = null;
	
	public EditMailingListDialog()
	{
		InitializeComponent();
	}

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        this.panel2 = new Panel();
        this.Button_Add = new Button();
        this.Button_Delete = new Button();
        this.panel4 = new Panel();
        this.Button_Cancel = new Button();
        this.Button_OK = new Button();
        this.panel3 = new Panel();
        this.dataGridView_Cards = new DataGridView();
        this.Panel_Top = new Panel();
        this.TextBox_Label = new TextBox();
        this.label1 = new Label();
        this.panel2.SuspendLayout();
        this.panel4.SuspendLayout();
        this.panel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Cards)).BeginInit();
        this.Panel_Top.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel2
        // 
        this.panel2.Controls.Add(this.Button_Add);
        this.panel2.Controls.Add(this.Button_Delete);
        this.panel2.Controls.Add(this.panel4);
        this.panel2.Dock = DockStyle.Bottom;
        this.panel2.Location = new Point(0, 384);
        this.panel2.Name = "panel2";
        this.panel2.Size = new Size(412, 32);
        this.panel2.TabIndex = 5;
        // 
        // Button_Add
        // 
        this.Button_Add.Location = new Point(6, -1);
        this.Button_Add.Name = "Button_Add";
        this.Button_Add.Size = new Size(90, 26);
        this.Button_Add.TabIndex = 4;
        this.Button_Add.Text = " Add";
        this.Button_Add.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.Button_Add.UseVisualStyleBackColor = true;
        this.Button_Add.Click += new EventHandler(this.Button_Add_Click);
        // 
        // Button_Delete
        // 
        this.Button_Delete.Location = new Point(102, -1);
        this.Button_Delete.Name = "Button_Delete";
        this.Button_Delete.Size = new Size(90, 26);
        this.Button_Delete.TabIndex = 3;
        this.Button_Delete.Text = " Remove";
        this.Button_Delete.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.Button_Delete.UseVisualStyleBackColor = true;
        this.Button_Delete.Click += new EventHandler(this.Button_Delete_Click);
        // 
        // panel4
        // 
        this.panel4.Controls.Add(this.Button_Cancel);
        this.panel4.Controls.Add(this.Button_OK);
        this.panel4.Dock = DockStyle.Right;
        this.panel4.Location = new Point(212, 0);
        this.panel4.Name = "panel4";
        this.panel4.Size = new Size(200, 32);
        this.panel4.TabIndex = 2;
        // 
        // Button_Cancel
        // 
        this.Button_Cancel.DialogResult = DialogResult.Cancel;
        this.Button_Cancel.Location = new Point(104, -1);
        this.Button_Cancel.Name = "Button_Cancel";
        this.Button_Cancel.Size = new Size(90, 26);
        this.Button_Cancel.TabIndex = 1;
        this.Button_Cancel.Text = "Cancel";
        this.Button_Cancel.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.Button_Cancel.UseVisualStyleBackColor = true;
        // 
        // Button_OK
        // 
        this.Button_OK.DialogResult = DialogResult.OK;
        this.Button_OK.Location = new Point(8, -1);
        this.Button_OK.Name = "Button_OK";
        this.Button_OK.Size = new Size(90, 26);
        this.Button_OK.TabIndex = 0;
        this.Button_OK.Text = "Done";
        this.Button_OK.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.Button_OK.UseVisualStyleBackColor = true;
        // 
        // panel3
        // 
        this.panel3.Controls.Add(this.dataGridView_Cards);
        this.panel3.Dock = DockStyle.Fill;
        this.panel3.Location = new Point(0, 31);
        this.panel3.Name = "panel3";
        this.panel3.Padding = new Padding(6);
        this.panel3.Size = new Size(412, 353);
        this.panel3.TabIndex = 7;
        // 
        // dataGridView_Cards
        // 
        this.dataGridView_Cards.AllowUserToAddRows = false;
        this.dataGridView_Cards.AllowUserToDeleteRows = false;
        this.dataGridView_Cards.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = Color.FromArgb(220, 235, 255);
        this.dataGridView_Cards.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.dataGridView_Cards.CellBorderStyle = DataGridViewCellBorderStyle.None;
        this.dataGridView_Cards.ColumnHeadersHeight = 35;
        this.dataGridView_Cards.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.dataGridView_Cards.Dock = DockStyle.Fill;
        this.dataGridView_Cards.Location = new Point(6, 6);
        this.dataGridView_Cards.MultiSelect = false;
        this.dataGridView_Cards.Name = "dataGridView_Cards";
        this.dataGridView_Cards.ReadOnly = true;
        this.dataGridView_Cards.RowHeadersVisible = false;
        this.dataGridView_Cards.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView_Cards.Size = new Size(400, 341);
        this.dataGridView_Cards.TabIndex = 4;
        // 
        // Panel_Top
        // 
        this.Panel_Top.Controls.Add(this.TextBox_Label);
        this.Panel_Top.Controls.Add(this.label1);
        this.Panel_Top.Dock = DockStyle.Top;
        this.Panel_Top.Location = new Point(0, 0);
        this.Panel_Top.Name = "Panel_Top";
        this.Panel_Top.Size = new Size(412, 31);
        this.Panel_Top.TabIndex = 8;
        // 
        // TextBox_Label
        // 
        this.TextBox_Label.Location = new Point(47, 7);
        this.TextBox_Label.MaxLength = 50;
        this.TextBox_Label.Name = "TextBox_Label";
        this.TextBox_Label.Size = new Size(250, 20);
        this.TextBox_Label.TabIndex = 1;
        this.TextBox_Label.TextChanged += new EventHandler(this.TextBox_Label_TextChanged);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new Point(9, 10);
        this.label1.Name = "label1";
        this.label1.Size = new Size(36, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = "Label:";
        // 
        // EditMailingListDialog
        // 
        this.AcceptButton = this.Button_OK;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.Button_Cancel;
        this.ClientSize = new Size(412, 416);
        this.Controls.Add(this.panel3);
        this.Controls.Add(this.Panel_Top);
        this.Controls.Add(this.panel2);
        this.Name = "EditMailingListDialog";
        this.ShowIcon = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Edit Mailing List";
        this.Load += new EventHandler(this.EditMailingListDialog_Load);
        this.FormClosing += new FormClosingEventHandler(this.EditMailingListDialog_FormClosing);
        this.panel2.ResumeLayout(false);
        this.panel4.ResumeLayout(false);
        this.panel3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Cards)).EndInit();
        this.Panel_Top.ResumeLayout(false);
        this.Panel_Top.PerformLayout();
        this.ResumeLayout(false);
    }

    
    /// <summary>
    /// Builds a display row for the private table without adding it; callers add it. When FirstName
    /// is empty the name is LastName alone ("" and "Lee" gives "Lee"), otherwise both are joined
    /// ("Ann" and "Lee" gives "Ann Lee").
    /// </summary>
    private DataRow tablerow_from_cardrow(DataRow card)
    {
        DataRow scard = null;
        string name = null;
        
        scard = tablesDataSet.Tables["Cards"].NewRow();
        string FirstName = (string)card["FirstName"];
        string LastName = (string)card["LastName"];
        if (FirstName.Length == 0)
        {
           name = LastName;
        }
        else
        {
            name = FirstName + " " + LastName;
        }
        scard["Name"] = name;
        scard["Email"] = (string)card["Email"];
        scard["ID"] = (int)card["ID"];
        return scard;
    }

	private void EditMailingListDialog_Load(object sender, System.EventArgs e)
	{
        resources = new Resources();
      
        Button_Add.Image = resources.image_button_add;
        Button_Delete.Image = resources.image_button_remove;

        Button_OK.Image = resources.image_button_ok;
        Button_Cancel.Image = resources.image_button_cancel;

        tablesDataSet = new DataSet();
        tablesDataSet.DataSetName = "tablesDataSet";
     
        DataTable table = new DataTable();
        table = new DataTable();
        table.TableName = "Cards";
        DataColumn column;
        column = new DataColumn();
        column.ColumnName = "Name";
        column.DataType = typeof(string);
        table.Columns.Add(column);
        column = new DataColumn();
        column.ColumnName = "Email";
        column.DataType = typeof(string);
        table.Columns.Add(column);
        column = new DataColumn();
        column.ColumnName = "ID";
        column.DataType = typeof(int);
        table.Columns.Add(column);
        tablesDataSet.Tables.Add(table);

        // setup the datagrid columns
        // must set the datapropertyname, so that the column binds to the table column
        dataGridView_Cards.Columns.Clear();
        DataGridViewColumn Name = new DataGridViewTextBoxColumn();
        Name.DataPropertyName = "Name";
        Name.Name = "Name";
        Name.HeaderText = "Name";
        Name.Width = 150;
        Name.MinimumWidth = 40;
        Name.ReadOnly = true;
        dataGridView_Cards.Columns.Add(Name);
        DataGridViewColumn Email = new DataGridViewTextBoxColumn();
        Email.DataPropertyName = "Email";
        Email.Name = "Email";
        Email.HeaderText = "Email";
        Email.Width = 200;
        Email.MinimumWidth = 40;
        Email.ReadOnly = true;
        dataGridView_Cards.Columns.Add(Email);
        DataGridViewColumn ID = new DataGridViewTextBoxColumn();
        ID.DataPropertyName = "ID";
        ID.Name = "ID";
        ID.Visible = false;
        dataGridView_Cards.Columns.Add(ID);
      
        // The grid binds through DataMember to the table by name, so the table must be added to
        // the DataSet before this point.
        dataGridView_Cards.DataSource = tablesDataSet;
        dataGridView_Cards.DataMember = "Cards";

        dataGridView_Cards.RowsDefaultCellStyle.SelectionBackColor = global::Colour.DarkBlue;
        dataGridView_Cards.AlternatingRowsDefaultCellStyle.BackColor = global::Colour.AlternatingBack;

        // populate the datagrid
        DataRow[] rows;
        // An empty ID string means an empty list and skips the filter, since "ID IN ()" is not a
        // valid expression. For "3,7,12" the filter becomes "ID IN (3,7,12)".
        if(((string)mailing_list["Cards"]).Length!=0)
        {
            rows = cards.Select("ID IN ("+mailing_list["Cards"]+")");
            for (int i = 0; i < rows.Length; i++)
            {
                tablesDataSet.Tables["Cards"].Rows.Add(tablerow_from_cardrow(rows[i]));
            }
        }
        TextBox_Label.Text = (string)mailing_list["Label"];
        // Reset last, because assigning the label text above raises TextChanged and would
        // otherwise mark an unedited list as changed.
        changed = false;
	}

	/// <summary>
	/// DialogResult is already set by the clicked button when this runs, which is how Done and
	/// Cancel are told apart.
	/// </summary>
	private void EditMailingListDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
        string s;
        if (changed)
        {
            if (DialogResult == DialogResult.Cancel)
            {
                // Answering Cancel in the message box sets e.Cancel and keeps the dialog open with
                // its edits.
                if (MessageBox.Show("You will lose your changes. Are you sure?", "Cancel Changes", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    e.Cancel = true;
            }
            else
            {// done button

                s = "";

                // Rows are joined in table order with commas, e.g. IDs 3 and 7 give "3,7", the
                // same format Load parses.
                DataRow[] rows = tablesDataSet.Tables["Cards"].Select();
                for (int i = 0; i < rows.Length; i++)
                {
                    if (s.Length != 0)
                        s = s + ",";
                    s = s + rows[i]["ID"];
                }
                mailing_list["Cards"] = s;
                // get the label data
                mailing_list["Label"] = TextBox_Label.Text;
            }
        }
	}

	
    
	/// <summary>
	/// Looks up the picked ID in the caller's cards table, then checks the private table so the
	/// same card cannot be listed twice; changed is set only when a row is really added.
	/// </summary>
	private void Button_Add_Click(object sender, EventArgs e)
	{
        DataRow[] rows = null;
        DataRow[] check = null;
        SelectCardDialog dlg = new SelectCardDialog();
        dlg.cards = cards;
        if (dlg.ShowDialog() == DialogResult.OK)
        {
            rows = cards.Select("ID = "+dlg.selected_id);
            if (rows.Length != 0)
            {
                check = tablesDataSet.Tables["Cards"].Select("ID = " + rows[0]["ID"]);
                if (check.Length == 0)
                {
                    tablesDataSet.Tables["Cards"].Rows.Add(tablerow_from_cardrow(rows[0]));
                    changed = true;
                }
                else
                    MessageBox.Show("That card has already been added to the list", "Add Card Error");
            }
            else
                MessageBox.Show("The card info was not found!", "Add Card Error");
        }
	}

    /// <summary>
    /// The hidden ID cell of the single selected grid row finds the matching table row.
    /// AcceptChanges commits the deletion so the row leaves the table; changed is set even if no
    /// match was found.
    /// </summary>
    private void Button_Delete_Click(object sender, EventArgs e)
    {
        DataRow[] rows = null;
        if (dataGridView_Cards.SelectedRows.Count == 1)
        {
            rows = tablesDataSet.Tables["Cards"].Select("ID = " + dataGridView_Cards.SelectedRows[0].Cells["ID"].Value);
            if (rows.Length != 0)
                rows[0].Delete();
            tablesDataSet.Tables["Cards"].AcceptChanges();
            changed = true;
        }
        else
            MessageBox.Show("Please select a row to remove!", "Remove Card Error");
    }

    /// <summary>
    /// Fires for any text change, including the assignment in Load, which is why Load clears the
    /// flag afterwards.
    /// </summary>
    private void TextBox_Label_TextChanged(object sender, EventArgs e)
    {
        changed = true;
    }
}

}
