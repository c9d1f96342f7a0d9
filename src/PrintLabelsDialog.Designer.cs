namespace AuctionManager
{
    partial class PrintLabelsDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing)
        {
            if (disposing) {
                try {
                    if (components != null) {
                        components.Dispose ();
                    }
                } finally {
                    base.Dispose (true);
                }
            } else {
                base.Dispose (false);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            this.Label_Info = new System.Windows.Forms.Label();
            this.CheckedListBox_Labels = new System.Windows.Forms.CheckedListBox();
            this.Button_OK = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Button_LabelSetup = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label_Info
            // 
            this.Label_Info.AutoSize = true;
            this.Label_Info.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Info.Location = new System.Drawing.Point(10, 8);
            this.Label_Info.Name = "Label_Info";
            this.Label_Info.Size = new System.Drawing.Size(275, 16);
            this.Label_Info.TabIndex = 0;
            this.Label_Info.Text = "Print x Labels Starting From Label Position x?";
            // 
            // CheckedListBox_Labels
            // 
            this.CheckedListBox_Labels.CheckOnClick = true;
            this.CheckedListBox_Labels.FormattingEnabled = true;
            this.CheckedListBox_Labels.Location = new System.Drawing.Point(12, 46);
            this.CheckedListBox_Labels.Name = "CheckedListBox_Labels";
            this.CheckedListBox_Labels.Size = new System.Drawing.Size(479, 229);
            this.CheckedListBox_Labels.TabIndex = 1;
            this.CheckedListBox_Labels.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBox_Labels_ItemCheck);
            // 
            // Button_OK
            // 
            this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button_OK.Location = new System.Drawing.Point(12, 281);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(98, 26);
            this.Button_OK.TabIndex = 2;
            this.Button_OK.Text = "Print Labels";
            this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_OK.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.button1.Location = new System.Drawing.Point(305, 281);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 26);
            this.button1.TabIndex = 3;
            this.button1.Text = "Update Que";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Cancel.Location = new System.Drawing.Point(401, 281);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
            this.Button_Cancel.TabIndex = 4;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Select labels to remove:";
            // 
            // Button_LabelSetup
            // 
            this.Button_LabelSetup.Location = new System.Drawing.Point(391, 8);
            this.Button_LabelSetup.Name = "Button_LabelSetup";
            this.Button_LabelSetup.Size = new System.Drawing.Size(100, 24);
            this.Button_LabelSetup.TabIndex = 6;
            this.Button_LabelSetup.Text = "Label Setup...";
            this.Button_LabelSetup.UseVisualStyleBackColor = true;
            this.Button_LabelSetup.Click += new System.EventHandler(this.Button_LabelSetup_Click);
            // 
            // PrintLabelsDialog
            // 
            this.AcceptButton = this.Button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(501, 313);
            this.Controls.Add(this.Button_LabelSetup);
            this.Controls.Add(this.CheckedListBox_Labels);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Label_Info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintLabelsDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Print Labels";
            this.Load += new System.EventHandler(this.PrintLabelsDialog_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrintLabelsDialog_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Label_Info;
        private System.Windows.Forms.CheckedListBox CheckedListBox_Labels;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Button_LabelSetup;
    }
}
