/*
 * Shows one reminder row from the data set, either for editing or for viewing with the choice to
 * remove or postpone it. On load it copies the row's date, repeat interval, priority, text and
 * sale, part and auction links into the controls, keeping the link IDs in fields that the choose
 * buttons change. When the form closes with OK, editing mode writes the controls back into the
 * row, while viewing mode asks for confirmation and deletes the row. Callers must set reminder,
 * options and editing before showing the form, because Load reads all three; window size and
 * position are restored from options and saved back to them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AuctionManager
{
  /// <summary> The dialog that allows the user to create or edit a reminder. </summary>
  public class ReminderDialog : Form
  {
    /// <summary>
    /// Chosen by the caller before showing. True shows the settings panel, makes the text editable
    /// and makes OK save; false hides the settings and turns OK into a remove.
    /// </summary>
    public bool editing;      // indicates that the dialog is being used for editing
    public databaseDataSet.RemindersRow reminder;
    public global::Options options;

    private bool changed;
    /// <summary>
    /// Copied from the row on load and written back only when an editing dialog closes with OK.
    /// </summary>
    private int sale_id, part_id, auction_id;  // there's no way to retrieve these values from the control, so store them
    private Resources resources;

    private Button Button_Edit;
    private Button Button_ChooseSale;
    private Panel panel2;
    private Panel panel5;
    private Button Button_Cancel;
    private Button Button_OK;
    private GroupBox groupBox1;
    private TextBox TextBox_Reminder;
    private Panel Panel_Right;
    private DateTimePicker DateTimePicker;
    private Label Label_LinkInfo;
    private CheckBox CheckBox_Priority;
    private Button Button_ChoosePart;
    private Button Button_ChooseAuction;
    private Button Button_Postpone;
    private Label label2;
    private Panel panel4;
    private Panel panel1;
    private PictureBox PictureBox_Priority;
    private Panel Panel_Settings;
    private Panel panel3;
    private TextBox TextBox_RescheduleQuantity;
    private CheckBox CheckBox_Reschedule;
    private ComboBox ComboBox_RescheduleType;
    private System.ComponentModel.Container components;
  
    public ReminderDialog()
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
            System.ComponentModel.ComponentResourceManager resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ReminderDialog));
            this.Button_ChooseSale = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Button_Edit = new System.Windows.Forms.Button();
            this.Button_Postpone = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Button_OK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ComboBox_RescheduleType = new System.Windows.Forms.ComboBox();
            this.TextBox_RescheduleQuantity = new System.Windows.Forms.TextBox();
            this.CheckBox_Reschedule = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CheckBox_Priority = new System.Windows.Forms.CheckBox();
            this.DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.Label_LinkInfo = new System.Windows.Forms.Label();
            this.TextBox_Reminder = new System.Windows.Forms.TextBox();
            this.Panel_Right = new System.Windows.Forms.Panel();
            this.PictureBox_Priority = new System.Windows.Forms.PictureBox();
            this.Button_ChoosePart = new System.Windows.Forms.Button();
            this.Button_ChooseAuction = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Panel_Settings = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.Panel_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Priority)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Panel_Settings.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_ChooseSale
            // 
            this.Button_ChooseSale.Location = new System.Drawing.Point(5, 8);
            this.Button_ChooseSale.Name = "Button_ChooseSale";
            this.Button_ChooseSale.Size = new System.Drawing.Size(90, 24);
            this.Button_ChooseSale.TabIndex = 10;
            this.Button_ChooseSale.Text = "Choose Sale";
            this.Button_ChooseSale.UseVisualStyleBackColor = true;
            this.Button_ChooseSale.Click += new System.EventHandler(this.Button_ChooseSale_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 312);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(552, 34);
            this.panel2.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.Button_Edit);
            this.panel5.Controls.Add(this.Button_Postpone);
            this.panel5.Controls.Add(this.Button_Cancel);
            this.panel5.Controls.Add(this.Button_OK);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(162, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(390, 34);
            this.panel5.TabIndex = 2;
            // 
            // Button_Edit
            // 
            this.Button_Edit.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.Button_Edit.Location = new System.Drawing.Point(101, 1);
            this.Button_Edit.Name = "Button_Edit";
            this.Button_Edit.Size = new System.Drawing.Size(90, 26);
            this.Button_Edit.TabIndex = 16;
            this.Button_Edit.Text = "  Edit ";
            this.Button_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Edit.UseVisualStyleBackColor = true;
            // 
            // Button_Postpone
            // 
            this.Button_Postpone.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.Button_Postpone.Location = new System.Drawing.Point(3, 1);
            this.Button_Postpone.Name = "Button_Postpone";
            this.Button_Postpone.Size = new System.Drawing.Size(92, 26);
            this.Button_Postpone.TabIndex = 15;
            this.Button_Postpone.Text = " Postpone";
            this.Button_Postpone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Postpone.UseVisualStyleBackColor = true;
            this.Button_Postpone.Click += new System.EventHandler(this.Button_Postpone_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Cancel.Location = new System.Drawing.Point(293, 2);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
            this.Button_Cancel.TabIndex = 18;
            this.Button_Cancel.Text = "  Cancel";
            this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // Button_OK
            // 
            this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button_OK.Location = new System.Drawing.Point(197, 2);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(90, 26);
            this.Button_OK.TabIndex = 17;
            this.Button_OK.Text = "  Done";
            this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ComboBox_RescheduleType);
            this.groupBox1.Controls.Add(this.TextBox_RescheduleQuantity);
            this.groupBox1.Controls.Add(this.CheckBox_Reschedule);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.CheckBox_Priority);
            this.groupBox1.Controls.Add(this.DateTimePicker);
            this.groupBox1.Controls.Add(this.Label_LinkInfo);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(8, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(438, 83);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // ComboBox_RescheduleType
            // 
            this.ComboBox_RescheduleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_RescheduleType.Enabled = false;
            this.ComboBox_RescheduleType.FormattingEnabled = true;
            this.ComboBox_RescheduleType.Items.AddRange(new object[] {
            "Hours",
            "Days",
            "Weeks"});
            this.ComboBox_RescheduleType.Location = new System.Drawing.Point(189, 39);
            this.ComboBox_RescheduleType.Name = "ComboBox_RescheduleType";
            this.ComboBox_RescheduleType.Size = new System.Drawing.Size(120, 21);
            this.ComboBox_RescheduleType.TabIndex = 6;
            // 
            // TextBox_RescheduleQuantity
            // 
            this.TextBox_RescheduleQuantity.Enabled = false;
            this.TextBox_RescheduleQuantity.Location = new System.Drawing.Point(122, 39);
            this.TextBox_RescheduleQuantity.Name = "TextBox_RescheduleQuantity";
            this.TextBox_RescheduleQuantity.Size = new System.Drawing.Size(60, 20);
            this.TextBox_RescheduleQuantity.TabIndex = 5;
            // 
            // CheckBox_Reschedule
            // 
            this.CheckBox_Reschedule.AutoSize = true;
            this.CheckBox_Reschedule.Location = new System.Drawing.Point(11, 41);
            this.CheckBox_Reschedule.Name = "CheckBox_Reschedule";
            this.CheckBox_Reschedule.Size = new System.Drawing.Size(112, 17);
            this.CheckBox_Reschedule.TabIndex = 4;
            this.CheckBox_Reschedule.Text = "Reschedule every";
            this.CheckBox_Reschedule.UseVisualStyleBackColor = true;
            this.CheckBox_Reschedule.CheckedChanged += new System.EventHandler(this.CheckBox_Reschedule_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Remind me on:";
            // 
            // CheckBox_Priority
            // 
            this.CheckBox_Priority.AutoSize = true;
            this.CheckBox_Priority.Location = new System.Drawing.Point(309, 14);
            this.CheckBox_Priority.Name = "CheckBox_Priority";
            this.CheckBox_Priority.Size = new System.Drawing.Size(115, 17);
            this.CheckBox_Priority.TabIndex = 2;
            this.CheckBox_Priority.Text = "This is High Priority";
            this.CheckBox_Priority.UseVisualStyleBackColor = true;
            this.CheckBox_Priority.CheckedChanged += new System.EventHandler(this.CheckBox_Priority_CheckedChanged);
            // 
            // DateTimePicker
            // 
            this.DateTimePicker.Location = new System.Drawing.Point(88, 12);
            this.DateTimePicker.Name = "DateTimePicker";
            this.DateTimePicker.Size = new System.Drawing.Size(202, 20);
            this.DateTimePicker.TabIndex = 1;
            // 
            // Label_LinkInfo
            // 
            this.Label_LinkInfo.AutoSize = true;
            this.Label_LinkInfo.Location = new System.Drawing.Point(8, 63);
            this.Label_LinkInfo.Name = "Label_LinkInfo";
            this.Label_LinkInfo.Size = new System.Drawing.Size(187, 13);
            this.Label_LinkInfo.TabIndex = 0;
            this.Label_LinkInfo.Text = "This reminder is not linked to anything.";
            // 
            // TextBox_Reminder
            // 
            this.TextBox_Reminder.AcceptsReturn = true;
            this.TextBox_Reminder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox_Reminder.Location = new System.Drawing.Point(8, 4);
            this.TextBox_Reminder.MaxLength = 5000;
            this.TextBox_Reminder.Multiline = true;
            this.TextBox_Reminder.Name = "TextBox_Reminder";
            this.TextBox_Reminder.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_Reminder.Size = new System.Drawing.Size(438, 214);
            this.TextBox_Reminder.TabIndex = 8;
            // 
            // Panel_Right
            // 
            this.Panel_Right.Controls.Add(this.PictureBox_Priority);
            this.Panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Right.Location = new System.Drawing.Point(450, 90);
            this.Panel_Right.Name = "Panel_Right";
            this.Panel_Right.Size = new System.Drawing.Size(102, 222);
            this.Panel_Right.TabIndex = 4;
            // 
            // PictureBox_Priority
            // 
            this.PictureBox_Priority.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("PictureBox_Priority.BackgroundImage")));
            this.PictureBox_Priority.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PictureBox_Priority.Location = new System.Drawing.Point(11, 8);
            this.PictureBox_Priority.Name = "PictureBox_Priority";
            this.PictureBox_Priority.Size = new System.Drawing.Size(80, 80);
            this.PictureBox_Priority.TabIndex = 7;
            this.PictureBox_Priority.TabStop = false;
            this.PictureBox_Priority.Visible = false;
            // 
            // Button_ChoosePart
            // 
            this.Button_ChoosePart.Location = new System.Drawing.Point(5, 36);
            this.Button_ChoosePart.Name = "Button_ChoosePart";
            this.Button_ChoosePart.Size = new System.Drawing.Size(90, 24);
            this.Button_ChoosePart.TabIndex = 11;
            this.Button_ChoosePart.Text = "Choose Part";
            this.Button_ChoosePart.UseVisualStyleBackColor = true;
            this.Button_ChoosePart.Click += new System.EventHandler(this.Button_ChoosePart_Click);
            // 
            // Button_ChooseAuction
            // 
            this.Button_ChooseAuction.Location = new System.Drawing.Point(5, 64);
            this.Button_ChooseAuction.Name = "Button_ChooseAuction";
            this.Button_ChooseAuction.Size = new System.Drawing.Size(90, 24);
            this.Button_ChooseAuction.TabIndex = 12;
            this.Button_ChooseAuction.Text = "Choose Auction";
            this.Button_ChooseAuction.UseVisualStyleBackColor = true;
            this.Button_ChooseAuction.Click += new System.EventHandler(this.Button_ChooseAuction_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.groupBox1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(8, 3, 4, 4);
            this.panel4.Size = new System.Drawing.Size(450, 90);
            this.panel4.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TextBox_Reminder);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 90);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 4, 4, 4);
            this.panel1.Size = new System.Drawing.Size(450, 222);
            this.panel1.TabIndex = 6;
            // 
            // Panel_Settings
            // 
            this.Panel_Settings.Controls.Add(this.panel4);
            this.Panel_Settings.Controls.Add(this.panel3);
            this.Panel_Settings.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Settings.Location = new System.Drawing.Point(0, 0);
            this.Panel_Settings.Name = "Panel_Settings";
            this.Panel_Settings.Size = new System.Drawing.Size(552, 90);
            this.Panel_Settings.TabIndex = 7;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Button_ChooseSale);
            this.panel3.Controls.Add(this.Button_ChooseAuction);
            this.panel3.Controls.Add(this.Button_ChoosePart);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(450, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(102, 90);
            this.panel3.TabIndex = 6;
            // 
            // ReminderDialog
            // 
            this.AcceptButton = this.Button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(552, 346);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Panel_Right);
            this.Controls.Add(this.Panel_Settings);
            this.Controls.Add(this.panel2);
            this.Name = "ReminderDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Edit Reminder";
            this.Load += new System.EventHandler(this.ReminderDialog_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReminderDialog_FormClosing);
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Panel_Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Priority)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Panel_Settings.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    private void ReminderDialog_Load(object sender, EventArgs e)
    {
      resources = new Resources();
      Button_OK.Image = resources.image_button_ok;
      Button_Cancel.Image = resources.image_button_cancel;
      Button_Edit.Image = resources.image_button_edit;
      Button_Postpone.Image = resources.image_button_right;

      DateTime date = reminder.NextReminder;
      DateTimePicker.Value = date;
      CheckBox_Reschedule.Checked = reminder.Reschedule;

      // Frequency is stored in hours and shown in the largest unit that divides it evenly: 336
      // gives "2" Weeks, 48 gives "2" Days (48 % 168 is 48, 48 % 24 is 0), and 30 gives "30"
      // Hours. A frequency of 0 shows as "0" Weeks.
      if (reminder.Frequency % (24 * 7) == 0)   // show in weeks?
      {
        TextBox_RescheduleQuantity.Text = "" + (reminder.Frequency / (24*7));
        ComboBox_RescheduleType.SelectedIndex = 2;
      }
      else if (reminder.Frequency % 24 == 0)    // show in days?
      {
        TextBox_RescheduleQuantity.Text = "" + (reminder.Frequency / 24);
        ComboBox_RescheduleType.SelectedIndex = 1;
      }
      else                                   // show in hours
      {
        TextBox_RescheduleQuantity.Text = "" + reminder.Frequency;
        ComboBox_RescheduleType.SelectedIndex = 0;
      }
      CheckBox_Priority.Checked = reminder.HighPriority;
      TextBox_Reminder.Text = reminder.Text;

      sale_id = reminder.SaleID;
      part_id = reminder.PartID;
      auction_id = reminder.AuctionID;
      update_link_info();

      if (editing)
      {
        Text = "Edit Reminder";
        Button_Postpone.Visible = false;
        Button_Edit.Visible = false;
                
        Panel_Settings.Height=90;
        Button_Postpone.Visible = false;
        TextBox_Reminder.ReadOnly = false;
        Button_OK.Text = "  Done ";
      }
      else
      {
        Text = "View Reminder";
        Button_Edit.Visible = true;
        // A height of 0 hides the date, repeat and link settings in viewing mode. Postpone appears
        // only for repeating reminders, since it advances by Frequency.
        Panel_Settings.Height = 0; 

        if (reminder.Reschedule)
        {
          Button_Postpone.Visible = true;
        }
        else
        {
          Button_Postpone.Visible = false;
        }

        TextBox_Reminder.ReadOnly = true;
        // In viewing mode the OK button deletes the row when the form closes.
        Button_OK.Text = " Remove";
      }

      changed = false;

      // window sizes
      if (options.general.reminder_window_width > 0) Width = options.general.reminder_window_width;
      // Only positive stored values are applied, so a value of 0 keeps the designer size or
      // position.
      if (options.general.reminder_window_height > 0) Height = options.general.reminder_window_height;
      if (options.general.reminder_window_top > 0) Top = options.general.reminder_window_top;
      if (options.general.reminder_window_left > 0) Left = options.general.reminder_window_left;
    }

    private void ReminderDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Saved on every close, whatever the result, including a close that the remove confirmation
      // later cancels.
      options.general.reminder_window_width = Width;
      options.general.reminder_window_height = Height;
      options.general.reminder_window_top = Top;
      options.general.reminder_window_left = Left;

      if (DialogResult == DialogResult.OK)
      {
        if (editing)
        {
          DateTime temp = DateTimePicker.Value;
          // The time of day is dropped, so the reminder falls at midnight of the chosen date.
          reminder.NextReminder = new DateTime(temp.Year, temp.Month, temp.Day);
          reminder.Reschedule = CheckBox_Reschedule.Checked;
          // This reverses the conversion done on load: "2" with Weeks becomes 2 * 24 * 7 = 336
          // hours.
          if (ComboBox_RescheduleType.SelectedIndex == 2)
          {
            reminder.Frequency = Misc.Strings.ToInt(TextBox_RescheduleQuantity.Text) * 24 * 7;
          }
          else if (ComboBox_RescheduleType.SelectedIndex == 1)
          {
            reminder.Frequency = Misc.Strings.ToInt(TextBox_RescheduleQuantity.Text) * 24;
          }
          else
          {
            reminder.Frequency = Misc.Strings.ToInt(TextBox_RescheduleQuantity.Text);
          }

          reminder.HighPriority = CheckBox_Priority.Checked;
          reminder.Text = TextBox_Reminder.Text;
          reminder.SaleID = sale_id;
          reminder.PartID = part_id;
          reminder.AuctionID = auction_id;
        }
        else // removing the reminder...
        {           
          // Answering Cancel sets e.Cancel, which keeps the dialog open and leaves the row in
          // place.
          DialogResult r = MessageBox.Show("This can't be undone. Are you sure you want to remove the reminder?", "Remove Reminder Confirmation", MessageBoxButtons.OKCancel);
          if (r == DialogResult.OK)
          {
            reminder.Delete();
          }
          else
          {
            e.Cancel = true;
          }
        }
      }
    }

    private void Button_OK_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The click runs before the button's Ignore result closes the form. With a frequency of 48,
    /// NextReminder moves two days later.
    /// </summary>
    private void Button_Postpone_Click(object sender, EventArgs e)
    {
      reminder.NextReminder = reminder.NextReminder.AddHours(reminder.Frequency);
    }

    private void CheckBox_Reschedule_CheckedChanged(object sender, EventArgs e)
    {
      // Load sets Checked from the row, which fires this handler when the value changes, so the
      // repeat controls start in the right state.
      TextBox_RescheduleQuantity.Enabled = CheckBox_Reschedule.Checked;
      ComboBox_RescheduleType.Enabled = CheckBox_Reschedule.Checked;
    }

    // The sale, part and auction tables are those of the data set the reminder belongs to
    private databaseDataSet database
    {
      get { return (databaseDataSet)reminder.Table.DataSet; }
    }

    /// <summary>
    /// Each ID that matches a row adds ", kind value"; Substring(1) drops the leading comma. For
    /// example, sale 12 and auction Lamp give "This reminder is linked to sale 12, auction 'Lamp'."
    /// IDs with no matching row are left out of the text.
    /// </summary>
    private void update_link_info()
    {
      string links = "";
      DataRow[] rows;

      rows = database.Sales.Select("ID = " + sale_id);
      if (rows.Length > 0) links += ", sale " + rows[0]["Number"];
      rows = database.Stock.Select("ID = " + part_id);
      if (rows.Length > 0) links += ", part " + rows[0]["PartNumber"];
      rows = database.Auctions.Select("ID = " + auction_id);
      if (rows.Length > 0) links += ", auction '" + rows[0]["Title"] + "'";

      if (links.Length == 0)
        Label_LinkInfo.Text = "This reminder is not linked to anything.";
      else
        Label_LinkInfo.Text = "This reminder is linked to" + links.Substring(1) + ".";
    }

    // Lets the user pick one of the rows from a list; returns its ID, or the current one when cancelled
    private int choose_row(string title, DataRow[] rows, string[] texts, int current_id)
    {
      TextInputDialog dialog = new TextInputDialog();

      dialog.Text = title;
      dialog.Label.Text = "Link the reminder to:";
      dialog.show_text = false;
      dialog.show_combo = true;
      for (int i = 0; i < rows.Length; i++)
      {
        dialog.ComboBox_List.Items.Add(texts[i]);
        // The entry whose ID equals current_id is preselected; if none matches, nothing is
        // selected.
        if ((int)rows[i]["ID"] == current_id) dialog.ComboBox_List.SelectedIndex = i;
      }

      // rows and texts must have the same length and order, because the combo index is used to
      // pick the row.
      if (dialog.ShowDialog() == DialogResult.OK && dialog.combo_index >= 0)
      {
        changed = true;
        return (int)rows[dialog.combo_index]["ID"];
      }
      return current_id;
    }

    private void Button_ChooseSale_Click(object sender, EventArgs e)
    {
      // Sales are listed newest first as "number - date", with the card holder's name added when a
      // matching card exists.
      DataRow[] sales = database.Sales.Select("", "Date DESC");
      string[] texts = new string[sales.Length];
      DataRow[] cards;

      for (int i = 0; i < sales.Length; i++)
      {
        cards = database.Cards.Select("ID = " + sales[i]["CardID"]);
        texts[i] = sales[i]["Number"] + " - " + ((DateTime)sales[i]["Date"]).ToShortDateString()
          + (cards.Length > 0 ? " - " + cards[0]["FirstName"] + " " + cards[0]["LastName"] : "");
      }

      sale_id = choose_row("Choose Sale", sales, texts, sale_id);
      update_link_info();
    }

    private void Button_ChoosePart_Click(object sender, EventArgs e)
    {
      // Part selection is handled by a separate dialog; part_id changes only on OK with a
      // non-negative selection.
      SelectPartDialog dialog = new SelectPartDialog();

      dialog.parts = database.Stock;
      dialog.options = options;
      dialog.selected_id = part_id;
      if (dialog.ShowDialog() == DialogResult.OK && dialog.selected_id >= 0)
      {
        part_id = dialog.selected_id;
        changed = true;
        update_link_info();
      }
    }

    private void Button_ChooseAuction_Click(object sender, EventArgs e)
    {
      // Auctions are listed by title, each with its part number in brackets.
      DataRow[] auctions = database.Auctions.Select("", "Title ASC");
      string[] texts = new string[auctions.Length];

      for (int i = 0; i < auctions.Length; i++)
      {
        texts[i] = auctions[i]["Title"] + " (" + auctions[i]["PartNumber"] + ")";
      }

      auction_id = choose_row("Choose Auction", auctions, texts, auction_id);
      update_link_info();
    }

    private void CheckBox_Priority_CheckedChanged(object sender, EventArgs e)
    {
      // The priority picture follows the checkbox, including when Load sets it from the row.
      PictureBox_Priority.Visible = CheckBox_Priority.Checked;
    }
  }
}
