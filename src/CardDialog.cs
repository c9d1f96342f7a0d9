/*
 * Edits one card row in a modal dialog. On Load the row's values are copied into the controls and
 * the changed flag is cleared. Every edit handler sets changed. On FormClosing, if something
 * changed, a Cancel result asks for confirmation. Otherwise an email and a last name are required
 * unless bypass_warnings is set, and only then are the control values written back into the row.
 * The flag picture holds the flag state itself: whichever resource image it currently shows
 * decides the stored Flag value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AuctionManager
{
    public class CardDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Row being edited. It must be assigned before the dialog is shown, because Load reads it
        /// at once, and it is only written back when something changed and the checks pass.
        /// </summary>
        public databaseDataSet.CardsRow card;
        /// <summary>
        /// When true, a missing email or last name no longer blocks closing with OK; the
        /// constructor starts it as false.
        /// </summary>
        public bool bypass_warnings;

        /// <summary>
        /// Created in Load. The flag images are compared by reference in the click handler and in
        /// FormClosing, so both comparisons depend on this one instance.
        /// </summary>
        private Resources resources = null;
        /// <summary>
        /// Load resets this to false at its end, because filling the controls raises their change
        /// events and would otherwise mark the card as changed before the user touches it.
        /// </summary>
        private bool changed = false;
        /// <summary>
        /// Original left edge of the last-name box. Business mode moves the box, and Personal mode
        /// restores it from this value.
        /// </summary>
        private int last_name_left;
        public bool view_only = false;

        private System.Windows.Forms.TextBox TextBox_Contact;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox CheckBox_Rural;
        private System.Windows.Forms.TextBox TextBox_Country;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton radioButton_Personal;
        private System.Windows.Forms.RadioButton radioButton_Business;
        private System.Windows.Forms.Label Label_CardID;
        private System.Windows.Forms.TextBox TextBox_Note;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TextBox_City;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TextBox_PostCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TextBox_Cell;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TextBox_Fax;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TextBox_Alias;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.TextBox TextBox_FirstName;
        private System.Windows.Forms.Label Label_Name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TextBox_LastName;
        private System.Windows.Forms.TextBox TextBox_Address;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TextBox_Email;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TextBox_Phone;
        private System.Windows.Forms.PictureBox PictureBox_Flag;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public CardDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            bypass_warnings = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.TextBox_FirstName = new System.Windows.Forms.TextBox();
            this.Label_Name = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TextBox_LastName = new System.Windows.Forms.TextBox();
            this.TextBox_Address = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TextBox_Email = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TextBox_Phone = new System.Windows.Forms.TextBox();
            this.TextBox_Alias = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TextBox_City = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TextBox_PostCode = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TextBox_Cell = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TextBox_Fax = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TextBox_Country = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.radioButton_Personal = new System.Windows.Forms.RadioButton();
            this.radioButton_Business = new System.Windows.Forms.RadioButton();
            this.Label_CardID = new System.Windows.Forms.Label();
            this.TextBox_Note = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CheckBox_Rural = new System.Windows.Forms.CheckBox();
            this.TextBox_Contact = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.PictureBox_Flag = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Flag)).BeginInit();
            this.SuspendLayout();
            // 
            // Button_OK
            // 
            this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button_OK.Location = new System.Drawing.Point(280, 451);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(90, 26);
            this.Button_OK.TabIndex = 25;
            this.Button_OK.Text = "  OK  ";
            this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_OK.UseVisualStyleBackColor = true;
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Cancel.Location = new System.Drawing.Point(376, 451);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
            this.Button_Cancel.TabIndex = 26;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // TextBox_FirstName
            // 
            this.TextBox_FirstName.Location = new System.Drawing.Point(64, 34);
            this.TextBox_FirstName.MaxLength = 50;
            this.TextBox_FirstName.Name = "TextBox_FirstName";
            this.TextBox_FirstName.Size = new System.Drawing.Size(163, 20);
            this.TextBox_FirstName.TabIndex = 3;
            this.TextBox_FirstName.TextChanged += new System.EventHandler(this.TextChanged);
            this.TextBox_FirstName.Enter += new System.EventHandler(this.TextBox_GotFocus);
            // 
            // Label_Name
            // 
            this.Label_Name.Location = new System.Drawing.Point(0, 37);
            this.Label_Name.Name = "Label_Name";
            this.Label_Name.Size = new System.Drawing.Size(65, 13);
            this.Label_Name.TabIndex = 12;
            this.Label_Name.Text = "First Name:";
            this.Label_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(239, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Last Name:";
            // 
            // TextBox_LastName
            // 
            this.TextBox_LastName.Location = new System.Drawing.Point(302, 34);
            this.TextBox_LastName.MaxLength = 50;
            this.TextBox_LastName.Name = "TextBox_LastName";
            this.TextBox_LastName.Size = new System.Drawing.Size(163, 20);
            this.TextBox_LastName.TabIndex = 4;
            this.TextBox_LastName.TextChanged += new System.EventHandler(this.TextChanged);
            this.TextBox_LastName.Enter += new System.EventHandler(this.TextBox_GotFocus);
            // 
            // TextBox_Address
            // 
            this.TextBox_Address.AcceptsReturn = true;
            this.TextBox_Address.Location = new System.Drawing.Point(64, 112);
            this.TextBox_Address.MaxLength = 255;
            this.TextBox_Address.Multiline = true;
            this.TextBox_Address.Name = "TextBox_Address";
            this.TextBox_Address.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_Address.Size = new System.Drawing.Size(401, 77);
            this.TextBox_Address.TabIndex = 7;
            this.TextBox_Address.TextChanged += new System.EventHandler(this.TextChanged);
            this.TextBox_Address.Enter += new System.EventHandler(this.TextBox_GotFocus);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Address:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 271);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Email:";
            // 
            // TextBox_Email
            // 
            this.TextBox_Email.Location = new System.Drawing.Point(64, 268);
            this.TextBox_Email.MaxLength = 100;
            this.TextBox_Email.Name = "TextBox_Email";
            this.TextBox_Email.Size = new System.Drawing.Size(401, 20);
            this.TextBox_Email.TabIndex = 15;
            this.TextBox_Email.TextChanged += new System.EventHandler(this.TextChanged);
            this.TextBox_Email.Enter += new System.EventHandler(this.TextBox_GotFocus);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 297);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Phone No:";
            // 
            // TextBox_Phone
            // 
            this.TextBox_Phone.Location = new System.Drawing.Point(64, 294);
            this.TextBox_Phone.MaxLength = 20;
            this.TextBox_Phone.Name = "TextBox_Phone";
            this.TextBox_Phone.Size = new System.Drawing.Size(401, 20);
            this.TextBox_Phone.TabIndex = 16;
            this.TextBox_Phone.TextChanged += new System.EventHandler(this.TextChanged);
            this.TextBox_Phone.Enter += new System.EventHandler(this.TextBox_GotFocus);
            // 
            // TextBox_Alias
            // 
            this.TextBox_Alias.Location = new System.Drawing.Point(64, 86);
            this.TextBox_Alias.MaxLength = 50;
            this.TextBox_Alias.Name = "TextBox_Alias";
            this.TextBox_Alias.Size = new System.Drawing.Size(401, 20);
            this.TextBox_Alias.TabIndex = 6;
            this.TextBox_Alias.TextChanged += new System.EventHandler(this.TextChanged);
            this.TextBox_Alias.Enter += new System.EventHandler(this.TextBox_GotFocus);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 89);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "Alias:";
            // 
            // TextBox_City
            // 
            this.TextBox_City.Location = new System.Drawing.Point(64, 195);
            this.TextBox_City.MaxLength = 50;
            this.TextBox_City.Name = "TextBox_City";
            this.TextBox_City.Size = new System.Drawing.Size(260, 20);
            this.TextBox_City.TabIndex = 9;
            this.TextBox_City.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(35, 198);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "City:";
            // 
            // TextBox_PostCode
            // 
            this.TextBox_PostCode.Location = new System.Drawing.Point(391, 195);
            this.TextBox_PostCode.MaxLength = 10;
            this.TextBox_PostCode.Name = "TextBox_PostCode";
            this.TextBox_PostCode.Size = new System.Drawing.Size(74, 20);
            this.TextBox_PostCode.TabIndex = 10;
            this.TextBox_PostCode.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(330, 198);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "Post Code:";
            // 
            // TextBox_Cell
            // 
            this.TextBox_Cell.Location = new System.Drawing.Point(64, 318);
            this.TextBox_Cell.MaxLength = 20;
            this.TextBox_Cell.Name = "TextBox_Cell";
            this.TextBox_Cell.Size = new System.Drawing.Size(401, 20);
            this.TextBox_Cell.TabIndex = 17;
            this.TextBox_Cell.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 321);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "Cell No:";
            // 
            // TextBox_Fax
            // 
            this.TextBox_Fax.Location = new System.Drawing.Point(64, 342);
            this.TextBox_Fax.MaxLength = 20;
            this.TextBox_Fax.Name = "TextBox_Fax";
            this.TextBox_Fax.Size = new System.Drawing.Size(401, 20);
            this.TextBox_Fax.TabIndex = 18;
            this.TextBox_Fax.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 345);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 13);
            this.label10.TabIndex = 30;
            this.label10.Text = "Fax No:";
            // 
            // TextBox_Country
            // 
            this.TextBox_Country.Location = new System.Drawing.Point(64, 221);
            this.TextBox_Country.MaxLength = 50;
            this.TextBox_Country.Name = "TextBox_Country";
            this.TextBox_Country.Size = new System.Drawing.Size(401, 20);
            this.TextBox_Country.TabIndex = 11;
            this.TextBox_Country.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 224);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 32;
            this.label11.Text = "Country:";
            // 
            // radioButton_Personal
            // 
            this.radioButton_Personal.AutoSize = true;
            this.radioButton_Personal.Location = new System.Drawing.Point(64, 9);
            this.radioButton_Personal.Name = "radioButton_Personal";
            this.radioButton_Personal.Size = new System.Drawing.Size(66, 17);
            this.radioButton_Personal.TabIndex = 1;
            this.radioButton_Personal.TabStop = true;
            this.radioButton_Personal.Text = "Personal";
            this.radioButton_Personal.UseVisualStyleBackColor = true;
            this.radioButton_Personal.CheckedChanged += new System.EventHandler(this.PersonalBusiness_CheckChanged);
            // 
            // radioButton_Business
            // 
            this.radioButton_Business.AutoSize = true;
            this.radioButton_Business.Location = new System.Drawing.Point(155, 9);
            this.radioButton_Business.Name = "radioButton_Business";
            this.radioButton_Business.Size = new System.Drawing.Size(67, 17);
            this.radioButton_Business.TabIndex = 2;
            this.radioButton_Business.TabStop = true;
            this.radioButton_Business.Text = "Business";
            this.radioButton_Business.UseVisualStyleBackColor = true;
            this.radioButton_Business.CheckedChanged += new System.EventHandler(this.PersonalBusiness_CheckChanged);
            // 
            // Label_CardID
            // 
            this.Label_CardID.AutoSize = true;
            this.Label_CardID.Location = new System.Drawing.Point(339, 11);
            this.Label_CardID.Name = "Label_CardID";
            this.Label_CardID.Size = new System.Drawing.Size(46, 13);
            this.Label_CardID.TabIndex = 35;
            this.Label_CardID.Text = "Card ID:";
            // 
            // TextBox_Note
            // 
            this.TextBox_Note.AcceptsReturn = true;
            this.TextBox_Note.Location = new System.Drawing.Point(64, 368);
            this.TextBox_Note.MaxLength = 255;
            this.TextBox_Note.Multiline = true;
            this.TextBox_Note.Name = "TextBox_Note";
            this.TextBox_Note.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_Note.Size = new System.Drawing.Size(401, 78);
            this.TextBox_Note.TabIndex = 19;
            this.TextBox_Note.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 371);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Note:";
            // 
            // CheckBox_Rural
            // 
            this.CheckBox_Rural.AutoSize = true;
            this.CheckBox_Rural.Location = new System.Drawing.Point(65, 247);
            this.CheckBox_Rural.Name = "CheckBox_Rural";
            this.CheckBox_Rural.Size = new System.Drawing.Size(128, 17);
            this.CheckBox_Rural.TabIndex = 12;
            this.CheckBox_Rural.Text = "This is a rural address";
            this.CheckBox_Rural.UseVisualStyleBackColor = true;
            this.CheckBox_Rural.CheckedChanged += new System.EventHandler(this.TextChanged);
            // 
            // TextBox_Contact
            // 
            this.TextBox_Contact.Location = new System.Drawing.Point(64, 60);
            this.TextBox_Contact.MaxLength = 50;
            this.TextBox_Contact.Name = "TextBox_Contact";
            this.TextBox_Contact.Size = new System.Drawing.Size(401, 20);
            this.TextBox_Contact.TabIndex = 5;
            this.TextBox_Contact.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 13);
            this.label12.TabIndex = 40;
            this.label12.Text = "Contact:";
            // 
            // PictureBox_Flag
            // 
            this.PictureBox_Flag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PictureBox_Flag.Location = new System.Drawing.Point(439, 5);
            this.PictureBox_Flag.Name = "PictureBox_Flag";
            this.PictureBox_Flag.Size = new System.Drawing.Size(26, 26);
            this.PictureBox_Flag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBox_Flag.TabIndex = 41;
            this.PictureBox_Flag.TabStop = false;
            this.PictureBox_Flag.MouseLeave += new System.EventHandler(this.PictureBox_Flag_MouseLeave);
            this.PictureBox_Flag.Click += new System.EventHandler(this.PictureBox_Flag_Click);
            this.PictureBox_Flag.MouseEnter += new System.EventHandler(this.PictureBox_Flag_MouseEnter);
            // 
            // CardDialog
            // 
            this.AcceptButton = this.Button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(475, 482);
            this.Controls.Add(this.PictureBox_Flag);
            this.Controls.Add(this.TextBox_Contact);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.CheckBox_Rural);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TextBox_Note);
            this.Controls.Add(this.Label_CardID);
            this.Controls.Add(this.radioButton_Business);
            this.Controls.Add(this.radioButton_Personal);
            this.Controls.Add(this.TextBox_Country);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.TextBox_Fax);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.TextBox_Cell);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.TextBox_PostCode);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.TextBox_City);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TextBox_Alias);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TextBox_Email);
            this.Controls.Add(this.TextBox_Address);
            this.Controls.Add(this.TextBox_LastName);
            this.Controls.Add(this.TextBox_FirstName);
            this.Controls.Add(this.TextBox_Phone);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Label_Name);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CardDialog";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Card Information";
            this.Load += new System.EventHandler(this.CardDialog_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CardDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Flag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion




        private void CardDialog_Load(object sender, System.EventArgs e)
        {
            resources = new Resources();
            Button_OK.Image = resources.image_button_ok;
            Button_Cancel.Image = resources.image_button_cancel;

            // Must be captured before the radio buttons are set below, since their CheckedChanged
            // handler already reads this value.
            last_name_left = TextBox_LastName.Left;

            // A null Flag is stored as false first, so that the typed Flag property below can be
            // read.
            if (card["Flag"] == System.DBNull.Value)
                card.Flag = false;

            if (card.Flag)
                PictureBox_Flag.Image = resources.image_flag_red;
            else
                PictureBox_Flag.Image = resources.image_flag_grey;

            // Each assignment can raise PersonalBusiness_CheckChanged, which lays out the name
            // fields for the chosen mode.
            radioButton_Personal.Checked = !card.Business;
            radioButton_Business.Checked = card.Business;
            Label_CardID.Text = "Card ID: " + card.ID;
            TextBox_FirstName.Text = card.FirstName;
            TextBox_LastName.Text = card.LastName;
            TextBox_Contact.Text = card.Contact;
            TextBox_Alias.Text = card.Alias;
            TextBox_Address.Text = card.Address;
            TextBox_City.Text = card.City;
            TextBox_PostCode.Text = card.PostCode;
            TextBox_Country.Text = card.Country;
            CheckBox_Rural.Checked = card.Rural;
            TextBox_Email.Text = card.Email;
            TextBox_Phone.Text = card.Phone;
            TextBox_Cell.Text = card.CellPhone;
            TextBox_Fax.Text = card.Fax;
            TextBox_Note.Text = card.Note;

            changed = false;
        }




        /// <summary>
        /// Without a change the dialog closes freely and the row is left untouched, whatever the
        /// result.
        /// </summary>
        private void CardDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (changed)
            {
                // A Cancel result comes from the Cancel button or the Escape key. Answering Cancel
                // in the message box keeps the dialog open.
                if (DialogResult == DialogResult.Cancel)
                {
                    if (MessageBox.Show("You will lose your changes. Are you sure?", "Cancel Changes", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        e.Cancel = true;
                }
                else if (TextBox_Email.Text.Length == 0 && !bypass_warnings)
                {
                    // The email is checked before the last name, so only the first missing field
                    // is reported per attempt.
                    MessageBox.Show("You must enter an email address for the card.", "Card Input Error");
                    e.Cancel = true;
                }
                else if (TextBox_LastName.Text.Length == 0 && !bypass_warnings)
                {
                    MessageBox.Show("You must enter a last name for the card.", "Card Input Error");
                    e.Cancel = true;
                }
                else
                {
                    // The flag state is read back from which image object the picture currently
                    // holds.
                    if (PictureBox_Flag.Image == resources.image_flag_red)
                        card.Flag = true;
                    else
                        card.Flag = false;

                    card.Business = radioButton_Business.Checked;                    
                    card.FirstName = TextBox_FirstName.Text;
                    card.LastName = TextBox_LastName.Text;
                    card.Contact = TextBox_Contact.Text;
                    card.Alias = TextBox_Alias.Text;
                    card.Address = TextBox_Address.Text;
                    card.City= TextBox_City.Text;
                    card.PostCode = TextBox_PostCode.Text;
                    card.Country = TextBox_Country.Text;
                    card.Rural = CheckBox_Rural.Checked;
                    card.Email = TextBox_Email.Text;
                    card.Phone = TextBox_Phone.Text;
                    card.CellPhone = TextBox_Cell.Text;
                    card.Fax = TextBox_Fax.Text;
                    card.Note = TextBox_Note.Text;

                    // In business mode the first-name box is hidden but may still hold text, so it
                    // is cleared here rather than saved.
                    if (card.Business)
                        card.FirstName = "";
                }
            }
        }




        /// <summary>
        /// Shared by the edit boxes and the rural check box. Any edit, even one that is later
        /// undone, counts as a change.
        /// </summary>
        private void TextChanged(object sender, System.EventArgs e)
        {
            changed = true;
        }




        private void TextBox_GotFocus(object sender, System.EventArgs e)
        {
        }




        /// <summary>
        /// Wired to both radio buttons, so one switch runs this twice; the result is the same
        /// either way. For example, in Business mode the last-name box takes the alias box's width
        /// of 401 and moves to left 64, taking the first name's place.
        /// </summary>
        private void PersonalBusiness_CheckChanged(object sender, System.EventArgs e)
        {
            if (radioButton_Personal.Checked)
            {
                TextBox_LastName.Width = TextBox_FirstName.Width;
                TextBox_LastName.Left = last_name_left;
                TextBox_FirstName.Visible = true;
                Label_Name.Text = "First Name:";
            }
            else
            {
                TextBox_LastName.Width = TextBox_Alias.Width;
                TextBox_LastName.Left = TextBox_FirstName.Left;
                TextBox_FirstName.Visible = false;
                Label_Name.Text = "Name:";
            }   

            changed = true;           
        }




        /// <summary>
        /// The border shows that the flag can be clicked.
        /// </summary>
        private void PictureBox_Flag_MouseEnter(object sender, System.EventArgs e)
        {
            PictureBox_Flag.BorderStyle = BorderStyle.FixedSingle;
        }




        private void PictureBox_Flag_MouseLeave(object sender, System.EventArgs e)
        {
            PictureBox_Flag.BorderStyle = BorderStyle.None;
        }




        /// <summary>
        /// Toggles between the two images, for example red to grey. The image left showing at close
        /// becomes card.Flag.
        /// </summary>
        private void PictureBox_Flag_Click(object sender, System.EventArgs e)
        {
            if (PictureBox_Flag.Image == resources.image_flag_red)
                PictureBox_Flag.Image = resources.image_flag_grey;
            else
                PictureBox_Flag.Image = resources.image_flag_red;

            changed = true;
        }
    }
}
