/*
 * Shows the caller's auction rows in a grid so the user can tick, per row, whether to close the
 * sale, delete the auction or delete the local auction. The caller sets `auctions` and `options`
 * before showing the form. Load copies each supplied row into an in-memory "Auctions" table bound
 * to the grid, and restores the "All" checkboxes from bit flags in `options`. On closing with OK,
 * the ticks are copied by index into `to_close`, `to_delete` and `to_delete_local`, and the
 * checkbox states are written back into the same flags.
 */
using System;
using System.Text;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

namespace AuctionManager
{
    public class ProcessFeedbackDialog : System.Windows.Forms.Form
    {
        #region designer wrangling

        /// <summary>
        /// Releases the designer component container only when disposing managed resources; the
        /// base class is always called so the form's own handles are freed.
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

        /// <summary>
        /// Lays out the form: panel1 (top) holds the instructions and checkboxes, panel3 (bottom)
        /// holds panel4 with the buttons, and panel2 fills the rest with the grid. It also wires
        /// the "All" checkboxes, the grid's CellFormatting, Load and FormClosing. OK and Cancel set
        /// DialogResult, which FormClosing tests.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessFeedbackDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.CheckBox_SelectAllClose = new System.Windows.Forms.CheckBox();
            this.CheckBox_SelectAllDelete = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CheckBox_RememberThisSetting = new System.Windows.Forms.CheckBox();
            this.CheckBox_SelectAllDeleteLocal = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView_Auctions = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Auctions)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_OK
            // 
            this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button_OK.Location = new System.Drawing.Point(12, 4);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(90, 26);
            this.Button_OK.TabIndex = 0;
            this.Button_OK.Text = "  OK  ";
            this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_OK.UseVisualStyleBackColor = true;
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Cancel.Location = new System.Drawing.Point(108, 4);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
            this.Button_Cancel.TabIndex = 1;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // CheckBox_SelectAllClose
            // 
            this.CheckBox_SelectAllClose.AutoSize = true;
            this.CheckBox_SelectAllClose.Location = new System.Drawing.Point(17, 51);
            this.CheckBox_SelectAllClose.Name = "CheckBox_SelectAllClose";
            this.CheckBox_SelectAllClose.Size = new System.Drawing.Size(37, 17);
            this.CheckBox_SelectAllClose.TabIndex = 3;
            this.CheckBox_SelectAllClose.Text = "All";
            this.CheckBox_SelectAllClose.UseVisualStyleBackColor = true;
            this.CheckBox_SelectAllClose.CheckedChanged += new System.EventHandler(this.CheckBox_SelectAllClose_CheckedChanged);
            // 
            // CheckBox_SelectAllDelete
            // 
            this.CheckBox_SelectAllDelete.AutoSize = true;
            this.CheckBox_SelectAllDelete.Location = new System.Drawing.Point(87, 51);
            this.CheckBox_SelectAllDelete.Name = "CheckBox_SelectAllDelete";
            this.CheckBox_SelectAllDelete.Size = new System.Drawing.Size(37, 17);
            this.CheckBox_SelectAllDelete.TabIndex = 4;
            this.CheckBox_SelectAllDelete.Text = "All";
            this.CheckBox_SelectAllDelete.UseVisualStyleBackColor = true;
            this.CheckBox_SelectAllDelete.CheckedChanged += new System.EventHandler(this.CheckBox_SelectAllDelete_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CheckBox_RememberThisSetting);
            this.panel1.Controls.Add(this.CheckBox_SelectAllDeleteLocal);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.CheckBox_SelectAllDelete);
            this.panel1.Controls.Add(this.CheckBox_SelectAllClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 71);
            this.panel1.TabIndex = 5;
            // 
            // CheckBox_RememberThisSetting
            // 
            this.CheckBox_RememberThisSetting.AutoSize = true;
            this.CheckBox_RememberThisSetting.Location = new System.Drawing.Point(269, 51);
            this.CheckBox_RememberThisSetting.Name = "CheckBox_RememberThisSetting";
            this.CheckBox_RememberThisSetting.Size = new System.Drawing.Size(136, 17);
            this.CheckBox_RememberThisSetting.TabIndex = 7;
            this.CheckBox_RememberThisSetting.Text = "Remember This Setting";
            this.CheckBox_RememberThisSetting.UseVisualStyleBackColor = true;
            // 
            // CheckBox_SelectAllDeleteLocal
            // 
            this.CheckBox_SelectAllDeleteLocal.AutoSize = true;
            this.CheckBox_SelectAllDeleteLocal.Location = new System.Drawing.Point(157, 51);
            this.CheckBox_SelectAllDeleteLocal.Name = "CheckBox_SelectAllDeleteLocal";
            this.CheckBox_SelectAllDeleteLocal.Size = new System.Drawing.Size(37, 17);
            this.CheckBox_SelectAllDeleteLocal.TabIndex = 6;
            this.CheckBox_SelectAllDeleteLocal.Text = "All";
            this.CheckBox_SelectAllDeleteLocal.UseVisualStyleBackColor = true;
            this.CheckBox_SelectAllDeleteLocal.CheckedChanged += new System.EventHandler(this.CheckBox_SelectAllDeleteLocal_CheckedChanged);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(12, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(725, 31);
            this.label11.TabIndex = 5;
            this.label11.Text = resources.GetString("label11.Text");
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView_Auctions);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 71);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(6);
            this.panel2.Size = new System.Drawing.Size(792, 360);
            this.panel2.TabIndex = 6;
            // 
            // dataGridView_Auctions
            // 
            this.dataGridView_Auctions.AllowUserToAddRows = false;
            this.dataGridView_Auctions.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dataGridView_Auctions.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Auctions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_Auctions.ColumnHeadersHeight = 35;
            this.dataGridView_Auctions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_Auctions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Auctions.Location = new System.Drawing.Point(6, 6);
            this.dataGridView_Auctions.MultiSelect = false;
            this.dataGridView_Auctions.Name = "dataGridView_Auctions";
            this.dataGridView_Auctions.RowHeadersVisible = false;
            this.dataGridView_Auctions.RowTemplate.Height = 34;
            this.dataGridView_Auctions.Size = new System.Drawing.Size(780, 348);
            this.dataGridView_Auctions.TabIndex = 3;
            this.dataGridView_Auctions.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_Auctions_CellFormatting);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 431);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(792, 35);
            this.panel3.TabIndex = 7;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.Button_OK);
            this.panel4.Controls.Add(this.Button_Cancel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(582, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(210, 35);
            this.panel4.TabIndex = 2;
            // 
            // ProcessFeedbackDialog
            // 
            this.AcceptButton = this.Button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(792, 466);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProcessFeedbackDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Process New Feedback";
            this.Load += new System.EventHandler(this.ProcessFeedbackDialog_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProcessFeedbackDialog_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Auctions)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion designer wrangling

        /// <summary>
        /// Caller-supplied source rows; they must be set before Load and must have the columns
        /// Number, FBType, FBText, BuyerName and ID, which Load reads by name.
        /// </summary>
        public DataRow[] auctions;
        /// <summary>
        /// These three arrays run parallel to `auctions` by index. Load resizes them to
        /// `auctions.Length`, and new elements start false. They are only filled from the grid when
        /// the dialog closes with OK.
        /// </summary>
        public bool[] to_close;
        public bool[] to_delete;
        public bool[] to_delete_local;

        private DataSet dataSet;
        private Resources resources;
        /// <summary>
        /// Must be set before Load. Bits of `general.process_feedback_checks`: 0x0001 close all,
        /// 0x0002 delete all, 0x0004 delete local all, 0x0010 remember; Load reads them and
        /// FormClosing writes them.
        /// </summary>
        public Options options;
        private System.Windows.Forms.CheckBox CheckBox_RememberThisSetting;
        private System.Windows.Forms.CheckBox CheckBox_SelectAllDeleteLocal;
        private DataGridView dataGridView_Auctions;
        private Button Button_OK;
        private Button Button_Cancel;
        private System.Windows.Forms.CheckBox CheckBox_SelectAllClose;
        private System.Windows.Forms.CheckBox CheckBox_SelectAllDelete;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label11;

        #region overrides
        
        /// <summary>
        /// If layout fails, the partly built form is disposed before the exception is rethrown, so
        /// its created controls are released.
        /// </summary>
        public ProcessFeedbackDialog()
        {
            try
            {
                InitializeComponent();
            }
            catch
            {
                this.Dispose();
                throw;
            }
        }

        #endregion overrides

        private System.ComponentModel.Container components = null;

        private void ProcessFeedbackDialog_Load(object sender, System.EventArgs e)
        {
            // CellFormatting reads images from this field, so it has to be created here before the
            // grid is bound and rows are added.
            resources = new Resources();

            Button_OK.Image = resources.image_button_ok;
            Button_Cancel.Image = resources.image_button_cancel;
            
            // Create constant data set

            
            DataTable table = new DataTable();
            // The table name "Auctions" is used as the grid's DataMember and by every handler's
            // lookup; renaming it means changing all of them.
            table.TableName = "Auctions";

            // Each table column name must equal the DataPropertyName of a grid column added below,
            // since binding matches them by name.
            DataColumn column = new DataColumn();
            column.ColumnName = "ColumnCloseSale";
            column.DataType = typeof(bool);
            table.Columns.Add(column);

            column = new DataColumn();
            column.ColumnName = "ColumnDeleteAuction";
            column.DataType = typeof(bool);
            table.Columns.Add(column);

            column = new DataColumn();
            column.ColumnName = "ColumnDeleteLocalAuction";
            column.DataType = typeof(bool);
            table.Columns.Add(column);

            column = new DataColumn();
            column.ColumnName = "ColumnAuctionNumber";
            column.DataType = typeof(string);
            table.Columns.Add(column);

            column = new DataColumn();
            column.ColumnName = "ColumnAuctionFeedbackType";
            column.DataType = typeof(int);
            table.Columns.Add(column);

            column = new DataColumn();
            column.ColumnName = "ColumnAuctionFeedback";
            column.DataType = typeof(string);
            table.Columns.Add(column);

            column = new DataColumn();
            column.ColumnName = "ColumnBuyerName";
            column.DataType = typeof(string);
            table.Columns.Add(column);

            column = new DataColumn();
            column.ColumnName = "ColumnID";
            column.DataType = typeof(string);
            table.Columns.Add(column);
            column.Dispose();

            dataSet = new DataSet();
            dataSet.DataSetName = "dataSet";
            dataSet.Tables.Add(table);
            

            // Custom table styles

            System.Windows.Forms.DataGridViewCheckBoxColumn columnCheckBox;
            // Grid columns are built by hand so each can have its own header, width and cell type;
            // the checkbox columns edit the bool table columns directly.
            columnCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            columnCheckBox.HeaderText = "Close Sale";
            columnCheckBox.DataPropertyName = "ColumnCloseSale";
            columnCheckBox.Name = "ColumnCloseSale";
            columnCheckBox.Width = 60;
            dataGridView_Auctions.Columns.Add(columnCheckBox);

            columnCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            columnCheckBox.HeaderText = "Delete Trademe Auction";
            columnCheckBox.DataPropertyName = "ColumnDeleteAuction";
            columnCheckBox.Name = "ColumnDeleteAuction";
            columnCheckBox.Width = 60;
            dataGridView_Auctions.Columns.Add(columnCheckBox);
            columnCheckBox.Dispose();

            columnCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            columnCheckBox.HeaderText = "Delete Local Auction";
            columnCheckBox.DataPropertyName = "ColumnDeleteLocalAuction";
            columnCheckBox.Name = "ColumnDeleteLocalAuction";
            columnCheckBox.Width = 60;
            dataGridView_Auctions.Columns.Add(columnCheckBox);
            columnCheckBox.Dispose();

            System.Windows.Forms.DataGridViewTextBoxColumn columnTextBox;
            columnTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnTextBox.HeaderText = "Auction Number";
            columnTextBox.DataPropertyName = "ColumnAuctionNumber";
            columnTextBox.Name = "ColumnAuctionNumber";
            columnTextBox.Width = 80;
            dataGridView_Auctions.Columns.Add(columnTextBox);

            // The image column is bound to the int feedback type; CellFormatting swaps each int
            // for an icon before it is drawn.
            System.Windows.Forms.DataGridViewImageColumn columnImage = new System.Windows.Forms.DataGridViewImageColumn();
            columnImage.HeaderText = "Type";
            columnImage.DataPropertyName = "ColumnAuctionFeedbackType";
            columnImage.Name = "ColumnAuctionFeedbackType";
            columnImage.Width = 55;
            columnImage.ImageLayout = DataGridViewImageCellLayout.Normal;
            dataGridView_Auctions.Columns.Add(columnImage);

            columnTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnTextBox.HeaderText = "Feedback";
            columnTextBox.DataPropertyName = "ColumnAuctionFeedback";
            columnTextBox.Name = "ColumnAuctionFeedback";
            columnTextBox.Width = 370;
            columnTextBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_Auctions.Columns.Add(columnTextBox);

            columnTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnTextBox.HeaderText = "Buyer Name";
            columnTextBox.DataPropertyName = "ColumnBuyerName";
            columnTextBox.Name = "ColumnBuyerName";
            columnTextBox.Width = 100;
            dataGridView_Auctions.Columns.Add(columnTextBox);

            // Hidden column that carries the row's ID through the binding without showing it.
            columnTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnTextBox.DataPropertyName = "ColumnID";
            columnTextBox.Name = "ColumnID";
            columnTextBox.Visible = false;
            dataGridView_Auctions.Columns.Add(columnTextBox);
            columnTextBox.Dispose();


            // Data binding
            
            dataGridView_Auctions.DataSource = dataSet;
            dataGridView_Auctions.DataMember = "Auctions";
            dataGridView_Auctions.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;

            // Rows are added in the same order as `auctions`, so table row i, `auctions[i]` and
            // index i of each result array refer to the same auction. Sorting the grid changes
            // only the view, not this order.
            for (int i = 0; i < auctions.Length; i++)
            {
                DataRow row = dataSet.Tables["Auctions"].NewRow();

                // Every tick starts false; the stored "All" settings below may then set whole
                // columns.
                row["ColumnCloseSale"] = false;
                row["ColumnDeleteAuction"] = false;
                row["ColumnDeleteLocalAuction"] = false;
                row["ColumnAuctionNumber"] = auctions[i]["Number"];
                row["ColumnAuctionFeedbackType"] = auctions[i]["FBType"];
                row["ColumnAuctionFeedback"] = auctions[i]["FBText"];
                row["ColumnBuyerName"] = auctions[i]["BuyerName"];
                row["ColumnID"] = auctions[i]["ID"];

                dataSet.Tables["Auctions"].Rows.Add(row);
            }

            // Array.Resize keeps existing elements up to the new length and creates the array if
            // it is null. The arrays therefore always match `auctions.Length` before FormClosing
            // indexes them.
            Array.Resize(ref to_close, auctions.Length);
            Array.Resize(ref to_delete, auctions.Length);
            Array.Resize(ref to_delete_local, auctions.Length);


            // update the UI to the stored options
            
            if ((options.general.process_feedback_checks & 0x0010) != 0)
            {
                CheckBox_RememberThisSetting.Checked = true;
                if ((options.general.process_feedback_checks & 0x0001) != 0)
                {
                    CheckBox_SelectAllClose.Checked = true;
                }
                if ((options.general.process_feedback_checks & 0x0002) != 0)
                {
                    CheckBox_SelectAllDelete.Checked = true;
                }
                if ((options.general.process_feedback_checks & 0x0004) != 0)
                {
                    CheckBox_SelectAllDeleteLocal.Checked = true;
                }
            }
        }

        /// <summary>
        /// Sets ColumnCloseSale on every table row to match the checkbox. Unchecking therefore
        /// clears all rows, including ticks the user set one by one.
        /// </summary>
        private void CheckBox_SelectAllClose_CheckedChanged(object sender, System.EventArgs e)
        {
            if (CheckBox_SelectAllClose.Checked)
            {
                for(int i = 0; i < dataSet.Tables["Auctions"].Rows.Count; i ++)
                {
                    dataSet.Tables["Auctions"].Rows[i]["ColumnCloseSale"] = true;
                }
            }
            else
            {
                for (int i = 0; i < dataSet.Tables["Auctions"].Rows.Count; i++)
                {
                    dataSet.Tables["Auctions"].Rows[i]["ColumnCloseSale"] = false;
                }
            }
        }

        /// <summary>
        /// Same as the close handler, applied to ColumnDeleteAuction.
        /// </summary>
        private void CheckBox_SelectAllDelete_CheckedChanged(object sender, EventArgs e)
        {if (CheckBox_SelectAllDelete.Checked)
            {
                for (int i = 0; i < dataSet.Tables["Auctions"].Rows.Count; i++)
                {
                    dataSet.Tables["Auctions"].Rows[i]["ColumnDeleteAuction"] = true;
                }
            }
            else
            {
                for (int i = 0; i < dataSet.Tables["Auctions"].Rows.Count; i++)
                {
                    dataSet.Tables["Auctions"].Rows[i]["ColumnDeleteAuction"] = false;
                }
            }
        }

        /// <summary>
        /// Same as the close handler, applied to ColumnDeleteLocalAuction.
        /// </summary>
        private void CheckBox_SelectAllDeleteLocal_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_SelectAllDeleteLocal.Checked)
            {
                for (int i = 0; i < dataSet.Tables["Auctions"].Rows.Count; i++)
                {
                    dataSet.Tables["Auctions"].Rows[i]["ColumnDeleteLocalAuction"] = true;
                }
            }
            else
            {
                for (int i = 0; i < dataSet.Tables["Auctions"].Rows.Count; i++)
                {
                    dataSet.Tables["Auctions"].Rows[i]["ColumnDeleteLocalAuction"] = false;
                }
            }
        }

        /// <summary>
        /// Only the feedback type column is changed: 1, 2 and 3 become 24×24 thumbnails of the
        /// image fields named for sad, neutral and happy, and DBNull or any other value shows the
        /// blank image. A new thumbnail is made on each formatting call.
        /// </summary>
        private void dataGridView_Auctions_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string columnName = dataGridView_Auctions.Columns[e.ColumnIndex].Name;

            if (columnName == "ColumnAuctionFeedbackType")
            {
                // The DBNull test must come first, because unboxing DBNull to int in the later
                // branches would throw.
                if (e.Value == System.DBNull.Value)
                {
                    e.Value = resources.image_blank;
                }
                else if ((int)e.Value == 1)
                {
                    e.Value = resources.image_button_tmsad.GetThumbnailImage(24, 24, null, IntPtr.Zero);
                }
                else if ((int)e.Value == 2)
                {
                    e.Value = resources.image_button_tmneutral.GetThumbnailImage(24, 24, null, IntPtr.Zero);
                }
                else if ((int)e.Value == 3)
                {
                    e.Value = resources.image_button_tmhappy.GetThumbnailImage(24, 24, null, IntPtr.Zero);
                }
                else
                {
                    e.Value = resources.image_blank;
                }
            }
        }

        /// <summary>
        /// Results and options are only written when the dialog closes with OK. Cancel or the
        /// window's close box leave the arrays and options as they were.
        /// </summary>
        private void ProcessFeedbackDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // This relies on the table having exactly `auctions.Length` rows in the original
                // order, which holds because users can't add or delete rows. The bool casts hold
                // because Load sets every tick column to false.
                for (int i = 0; i < auctions.Length; i++)
                {
                    to_close[i] = (bool)dataSet.Tables["Auctions"].Rows[i]["ColumnCloseSale"];
                    to_delete[i] = (bool)dataSet.Tables["Auctions"].Rows[i]["ColumnDeleteAuction"];
                    to_delete_local[i] = (bool)dataSet.Tables["Auctions"].Rows[i]["ColumnDeleteLocalAuction"];
                }

                // store the UI options

                if (CheckBox_SelectAllClose.Checked)
                {
                    options.general.process_feedback_checks = options.general.process_feedback_checks | 0x0001;
                }
                else
                {
                    options.general.process_feedback_checks = options.general.process_feedback_checks & ~0x0001;
                }

                if (CheckBox_SelectAllDelete.Checked)
                {
                    options.general.process_feedback_checks = options.general.process_feedback_checks | 0x0002;
                }
                else
                {
                    options.general.process_feedback_checks = options.general.process_feedback_checks & ~0x0002;
                }

                if (CheckBox_SelectAllDeleteLocal.Checked)
                {
                    options.general.process_feedback_checks = options.general.process_feedback_checks | 0x0004;
                }
                else
                {
                    options.general.process_feedback_checks = options.general.process_feedback_checks & ~0x0004;
                }

                // The three "All" bits are saved even when remember is off, but Load applies them
                // only while 0x0010 is set.
                if (CheckBox_RememberThisSetting.Checked)
                {
                    options.general.process_feedback_checks = options.general.process_feedback_checks | 0x0010;
                }
                else
                {
                    options.general.process_feedback_checks = options.general.process_feedback_checks & ~0x0010;
                }
            }
        }
    }
}
