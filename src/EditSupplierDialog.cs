/*
 * A WinForms dialog edits one supplier row in place. Before showing it, the caller must set
 * supplier, currencies and options, because Load reads all three. Load fills the currency list and
 * copies the row into the text boxes. A changed flag, raised by every text box and the currency
 * combo, decides what closing does: on a non-Cancel close it writes the boxes back into the row,
 * and on Cancel it asks before discarding. Window geometry is restored from options on load and
 * written back to options whenever closing is attempted.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

namespace AuctionManager
{
    public class EditSupplierDialog : System.Windows.Forms.Form
    {
        // init
        // ----

        public EditSupplierDialog()
        {
            InitializeComponent();
        }


        // members
        // -------

        public databaseDataSet.SuppliersRow supplier;
        /// <summary>
        /// Used both ways: the Name column fills the combo, and the ID column turns the chosen name
        /// back into supplier.CurrencyID.
        /// </summary>
        public databaseDataSet.CurrenciesDataTable currencies;
        private Resources resources;
        public Options options;
        /// <summary>
        /// True once any field is edited after loading finishes.
        /// </summary>
        private bool changed;

        private System.Windows.Forms.Panel Panel_Notes;
        private System.Windows.Forms.Panel Panel_Middle;
        private System.Windows.Forms.Panel Panel_BankAccount;
        private System.Windows.Forms.Panel Panel_Address;
        private System.Windows.Forms.Panel Panel_Top;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel Panel_Bottom;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TextBox_Name;
        private System.Windows.Forms.TextBox TextBox_Address;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TextBox_Note;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TextBox_BankAccount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox ComboBox_Currency;
        private System.ComponentModel.Container components = null;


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditSupplierDialog));
            this.Panel_Bottom = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TextBox_Name = new System.Windows.Forms.TextBox();
            this.TextBox_Address = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TextBox_Note = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TextBox_BankAccount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ComboBox_Currency = new System.Windows.Forms.ComboBox();
            this.Panel_Notes = new System.Windows.Forms.Panel();
            this.Panel_Middle = new System.Windows.Forms.Panel();
            this.Panel_BankAccount = new System.Windows.Forms.Panel();
            this.Panel_Address = new System.Windows.Forms.Panel();
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.Panel_Bottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Panel_Notes.SuspendLayout();
            this.Panel_Middle.SuspendLayout();
            this.Panel_BankAccount.SuspendLayout();
            this.Panel_Address.SuspendLayout();
            this.Panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Bottom
            // 
            this.Panel_Bottom.Controls.Add(this.panel1);
            this.Panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_Bottom.Location = new System.Drawing.Point(0, 340);
            this.Panel_Bottom.Name = "Panel_Bottom";
            this.Panel_Bottom.Size = new System.Drawing.Size(594, 32);
            this.Panel_Bottom.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Button_OK);
            this.panel1.Controls.Add(this.Button_Cancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(374, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 32);
            this.panel1.TabIndex = 10;
            // 
            // Button_OK
            // 
            this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button_OK.Location = new System.Drawing.Point(7, 0);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(100, 26);
            this.Button_OK.TabIndex = 8;
            this.Button_OK.Text = "  Done ";
            this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_OK.UseVisualStyleBackColor = true;
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Cancel.Location = new System.Drawing.Point(113, 0);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(100, 26);
            this.Button_Cancel.TabIndex = 9;
            this.Button_Cancel.Text = "  Cancel ";
            this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Name:";
            // 
            // TextBox_Name
            // 
            this.TextBox_Name.Location = new System.Drawing.Point(42, 8);
            this.TextBox_Name.Name = "TextBox_Name";
            this.TextBox_Name.Size = new System.Drawing.Size(335, 20);
            this.TextBox_Name.TabIndex = 1;
            this.TextBox_Name.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // TextBox_Address
            // 
            this.TextBox_Address.AcceptsReturn = true;
            this.TextBox_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox_Address.Location = new System.Drawing.Point(5, 18);
            this.TextBox_Address.MaxLength = 10000;
            this.TextBox_Address.Multiline = true;
            this.TextBox_Address.Name = "TextBox_Address";
            this.TextBox_Address.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_Address.Size = new System.Drawing.Size(268, 163);
            this.TextBox_Address.TabIndex = 3;
            this.TextBox_Address.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(5, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Address:";
            // 
            // TextBox_Note
            // 
            this.TextBox_Note.AcceptsReturn = true;
            this.TextBox_Note.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox_Note.Location = new System.Drawing.Point(5, 18);
            this.TextBox_Note.MaxLength = 10000;
            this.TextBox_Note.Multiline = true;
            this.TextBox_Note.Name = "TextBox_Note";
            this.TextBox_Note.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_Note.Size = new System.Drawing.Size(584, 96);
            this.TextBox_Note.TabIndex = 7;
            this.TextBox_Note.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(5, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Notes:";
            // 
            // TextBox_BankAccount
            // 
            this.TextBox_BankAccount.AcceptsReturn = true;
            this.TextBox_BankAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox_BankAccount.Location = new System.Drawing.Point(5, 18);
            this.TextBox_BankAccount.MaxLength = 10000;
            this.TextBox_BankAccount.Multiline = true;
            this.TextBox_BankAccount.Name = "TextBox_BankAccount";
            this.TextBox_BankAccount.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_BankAccount.Size = new System.Drawing.Size(306, 163);
            this.TextBox_BankAccount.TabIndex = 4;
            this.TextBox_BankAccount.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Location = new System.Drawing.Point(5, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Bank Acc:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(383, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Currency:";
            // 
            // ComboBox_Currency
            // 
            this.ComboBox_Currency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Currency.FormattingEnabled = true;
            this.ComboBox_Currency.Location = new System.Drawing.Point(437, 8);
            this.ComboBox_Currency.Name = "ComboBox_Currency";
            this.ComboBox_Currency.Size = new System.Drawing.Size(150, 21);
            this.ComboBox_Currency.TabIndex = 2;
            this.ComboBox_Currency.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Currency_SelectedIndexChanged);
            // 
            // Panel_Notes
            // 
            this.Panel_Notes.Controls.Add(this.TextBox_Note);
            this.Panel_Notes.Controls.Add(this.label3);
            this.Panel_Notes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_Notes.Location = new System.Drawing.Point(0, 221);
            this.Panel_Notes.Name = "Panel_Notes";
            this.Panel_Notes.Padding = new System.Windows.Forms.Padding(5);
            this.Panel_Notes.Size = new System.Drawing.Size(594, 119);
            this.Panel_Notes.TabIndex = 19;
            // 
            // Panel_Middle
            // 
            this.Panel_Middle.Controls.Add(this.Panel_BankAccount);
            this.Panel_Middle.Controls.Add(this.Panel_Address);
            this.Panel_Middle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Middle.Location = new System.Drawing.Point(0, 35);
            this.Panel_Middle.Name = "Panel_Middle";
            this.Panel_Middle.Size = new System.Drawing.Size(594, 186);
            this.Panel_Middle.TabIndex = 20;
            // 
            // Panel_BankAccount
            // 
            this.Panel_BankAccount.Controls.Add(this.TextBox_BankAccount);
            this.Panel_BankAccount.Controls.Add(this.label4);
            this.Panel_BankAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_BankAccount.Location = new System.Drawing.Point(278, 0);
            this.Panel_BankAccount.Name = "Panel_BankAccount";
            this.Panel_BankAccount.Padding = new System.Windows.Forms.Padding(5);
            this.Panel_BankAccount.Size = new System.Drawing.Size(316, 186);
            this.Panel_BankAccount.TabIndex = 18;
            // 
            // Panel_Address
            // 
            this.Panel_Address.Controls.Add(this.TextBox_Address);
            this.Panel_Address.Controls.Add(this.label2);
            this.Panel_Address.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Address.Location = new System.Drawing.Point(0, 0);
            this.Panel_Address.Name = "Panel_Address";
            this.Panel_Address.Padding = new System.Windows.Forms.Padding(5);
            this.Panel_Address.Size = new System.Drawing.Size(278, 186);
            this.Panel_Address.TabIndex = 17;
            // 
            // Panel_Top
            // 
            this.Panel_Top.Controls.Add(this.label1);
            this.Panel_Top.Controls.Add(this.TextBox_Name);
            this.Panel_Top.Controls.Add(this.label5);
            this.Panel_Top.Controls.Add(this.ComboBox_Currency);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(594, 35);
            this.Panel_Top.TabIndex = 21;
            // 
            // EditSupplierDialog
            // 
            this.AcceptButton = this.Button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(594, 372);
            this.Controls.Add(this.Panel_Middle);
            this.Controls.Add(this.Panel_Top);
            this.Controls.Add(this.Panel_Notes);
            this.Controls.Add(this.Panel_Bottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(610, 360);
            this.Name = "EditSupplierDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Supplier";
            this.Load += new System.EventHandler(this.EditSupplierDialog_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditSupplierDialog_FormClosing);
            this.Resize += new System.EventHandler(this.EditSupplierDialog_Resize);
            this.Panel_Bottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.Panel_Notes.ResumeLayout(false);
            this.Panel_Notes.PerformLayout();
            this.Panel_Middle.ResumeLayout(false);
            this.Panel_BankAccount.ResumeLayout(false);
            this.Panel_BankAccount.PerformLayout();
            this.Panel_Address.ResumeLayout(false);
            this.Panel_Address.PerformLayout();
            this.Panel_Top.ResumeLayout(false);
            this.Panel_Top.PerformLayout();
            this.ResumeLayout(false);
        }


        // form functions
        // --------------
        private void EditSupplierDialog_Load(object sender, EventArgs e)
        {
            resources = new Resources();

            Button_OK.Image = resources.image_button_ok;
            Button_Cancel.Image = resources.image_button_cancel;

            // An empty filter selects every row, sorted by Name ascending.
            DataRow[] rows = currencies.Select("", "Name ASC");
            for (int i = 0; i < rows.Length; ++i)
            {
                ComboBox_Currency.Items.Add((string)rows[i]["Name"]);
            }

            TextBox_Name.Text = supplier.Name;
            TextBox_Address.Text = supplier.Address;
            TextBox_BankAccount.Text = supplier.BankDetails;
            TextBox_Note.Text = supplier.Note;

            // If no currency has this ID, the combo is left with no selection.
            rows = currencies.Select("ID = " + supplier.CurrencyID);
            if (rows.Length > 0)
            {
                ComboBox_Currency.Text = (string)rows[0]["Name"];
            }

            // Filling the boxes and combo fires TextChanged and SelectedIndexChanged, which set
            // changed, so the flag is cleared after loading.
            changed = false;

            // configure window
            if (options.suppliers.window_top != -1)
            {
                // A stored top of -1 means no saved geometry, so the designer size and centred
                // start position are kept.
                this.Top = options.suppliers.window_top;
                this.Left = options.suppliers.window_left;
                this.Height = options.suppliers.window_height;
                this.Width = options.suppliers.window_width;
            }

            changed = false;
        }

        private void EditSupplierDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (changed)
            {
                // Cancel comes from the Cancel button or from Escape through CancelButton; the OK
                // button yields OK, which saves.
                if (this.DialogResult == DialogResult.Cancel)
                {
                    if (MessageBox.Show("You will lose your changes. Are you sure?", "Cancel Changes",
                            MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        // Keeps the dialog open with the edits intact.
                        e.Cancel = true;
                    }
                }
                else
                {
                    // set the supplier
                    supplier.Name = TextBox_Name.Text;
                    supplier.Address = TextBox_Address.Text;
                    supplier.BankDetails = TextBox_BankAccount.Text;
                    supplier.Note = TextBox_Note.Text;

                    // Stays -1 when the list is empty or no currency has the selected name.
                    supplier.CurrencyID = -1;

                    if (ComboBox_Currency.Items.Count != 0)
                    {
                        // Single quotes are doubled to escape them inside the filter literal, so
                        // A'B becomes 'A''B'.
                        DataRow[] rows = currencies.Select("Name = '" + ComboBox_Currency.Text.Replace("'", "''") + "'");
                        if (rows.Length > 0)
                        {
                            supplier.CurrencyID = (Int32)rows[0]["ID"];
                        }
                    }
                }
            }
            // Runs even when closing was cancelled above, so the geometry is stored at every close
            // attempt.
            options.suppliers.window_top = this.Top;
            options.suppliers.window_left = this.Left;
            options.suppliers.window_height = this.Height;
            options.suppliers.window_width = this.Width;
        }

        private void EditSupplierDialog_Resize(object sender, EventArgs e)
        {
            // The notes panel gets 40% of the form height left after the top and bottom panels.
            // For example, Height 400 gives (400 - 35 - 32) * 0.4 = 133.2, truncated to 133.
            this.Panel_Notes.Height = (int)(((double)(this.Height - this.Panel_Top.Height - this.Panel_Bottom.Height)) * 0.4);
            // The address panel gets half the form width; the bank panel fills the rest.
            this.Panel_Address.Width = (int)(((double)this.Width) * 0.5);
        }

        /// <summary>
        /// Shared handler for all four text boxes.
        /// </summary>
        private void TextChanged(object sender, EventArgs e)
        {
            changed = true;
        }

        private void ComboBox_Currency_SelectedIndexChanged(object sender, EventArgs e)
        {
            changed = true;
        }
    }
}
