namespace AuctionManager
{
	partial class EditEmailTemplatesDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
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
			this.panel_Bottom = new System.Windows.Forms.Panel();
			this.panel_Buttons = new System.Windows.Forms.Panel();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.panel_Left = new System.Windows.Forms.Panel();
			this.panel_ListButtons = new System.Windows.Forms.Panel();
			this.Button_Add = new System.Windows.Forms.Button();
			this.Button_Delete = new System.Windows.Forms.Button();
			this.ListBox_Templates = new System.Windows.Forms.ListBox();
			this.panel_Edit = new System.Windows.Forms.Panel();
			this.GroupBox_Template = new System.Windows.Forms.GroupBox();
			this.MenuStrip_Insert = new System.Windows.Forms.MenuStrip();
			this.label1 = new System.Windows.Forms.Label();
			this.TextBox_Label = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.TextBox_Subject = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.TextBox_ToName = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.TextBox_ToEmail = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.TextBox_Body = new System.Windows.Forms.TextBox();
			this.panel_Bottom.SuspendLayout();
			this.panel_Buttons.SuspendLayout();
			this.panel_Left.SuspendLayout();
			this.panel_ListButtons.SuspendLayout();
			this.panel_Edit.SuspendLayout();
			this.GroupBox_Template.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Controls.Add(this.panel_Buttons);
			this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Bottom.Size = new System.Drawing.Size(680, 34);
			this.panel_Bottom.Name = "panel_Bottom";
			// 
			// panel_Buttons
			// 
			this.panel_Buttons.Controls.Add(this.Button_Cancel);
			this.panel_Buttons.Controls.Add(this.Button_OK);
			this.panel_Buttons.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel_Buttons.Size = new System.Drawing.Size(210, 34);
			this.panel_Buttons.Name = "panel_Buttons";
			// 
			// Button_OK
			// 
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Location = new System.Drawing.Point(11, 4);
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.Text = "OK";
			this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.Name = "Button_OK";
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Location = new System.Drawing.Point(107, 4);
			this.Button_Cancel.Size = new System.Drawing.Size(90, 26);
			this.Button_Cancel.Text = "Cancel";
			this.Button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Cancel.UseVisualStyleBackColor = true;
			this.Button_Cancel.Name = "Button_Cancel";
			// 
			// panel_Left
			// 
			this.panel_Left.Controls.Add(this.ListBox_Templates);
			this.panel_Left.Controls.Add(this.panel_ListButtons);
			this.panel_Left.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel_Left.Padding = new System.Windows.Forms.Padding(8, 8, 4, 4);
			this.panel_Left.Size = new System.Drawing.Size(200, 406);
			this.panel_Left.Name = "panel_Left";
			// 
			// panel_ListButtons
			// 
			this.panel_ListButtons.Controls.Add(this.Button_Delete);
			this.panel_ListButtons.Controls.Add(this.Button_Add);
			this.panel_ListButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_ListButtons.Size = new System.Drawing.Size(188, 34);
			this.panel_ListButtons.Name = "panel_ListButtons";
			// 
			// Button_Add
			// 
			this.Button_Add.Location = new System.Drawing.Point(0, 6);
			this.Button_Add.Size = new System.Drawing.Size(90, 26);
			this.Button_Add.Text = "  Add  ";
			this.Button_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Add.UseVisualStyleBackColor = true;
			this.Button_Add.Click += new System.EventHandler(this.Button_Add_Click);
			this.Button_Add.Name = "Button_Add";
			// 
			// Button_Delete
			// 
			this.Button_Delete.Location = new System.Drawing.Point(96, 6);
			this.Button_Delete.Size = new System.Drawing.Size(90, 26);
			this.Button_Delete.Text = "Delete";
			this.Button_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Delete.UseVisualStyleBackColor = true;
			this.Button_Delete.Click += new System.EventHandler(this.Button_Delete_Click);
			this.Button_Delete.Name = "Button_Delete";
			// 
			// ListBox_Templates
			// 
			this.ListBox_Templates.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListBox_Templates.FormattingEnabled = true;
			this.ListBox_Templates.IntegralHeight = false;
			this.ListBox_Templates.SelectedIndexChanged += new System.EventHandler(this.ListBox_Templates_SelectedIndexChanged);
			this.ListBox_Templates.Name = "ListBox_Templates";
			// 
			// panel_Edit
			// 
			this.panel_Edit.Controls.Add(this.GroupBox_Template);
			this.panel_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Edit.Padding = new System.Windows.Forms.Padding(4, 8, 8, 4);
			this.panel_Edit.Size = new System.Drawing.Size(480, 406);
			this.panel_Edit.Name = "panel_Edit";
			// 
			// GroupBox_Template
			// 
			this.GroupBox_Template.Controls.Add(this.TextBox_Body);
			this.GroupBox_Template.Controls.Add(this.label5);
			this.GroupBox_Template.Controls.Add(this.TextBox_ToEmail);
			this.GroupBox_Template.Controls.Add(this.label4);
			this.GroupBox_Template.Controls.Add(this.TextBox_ToName);
			this.GroupBox_Template.Controls.Add(this.label3);
			this.GroupBox_Template.Controls.Add(this.TextBox_Subject);
			this.GroupBox_Template.Controls.Add(this.label2);
			this.GroupBox_Template.Controls.Add(this.TextBox_Label);
			this.GroupBox_Template.Controls.Add(this.label1);
			this.GroupBox_Template.Controls.Add(this.MenuStrip_Insert);
			this.GroupBox_Template.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupBox_Template.Enabled = false;
			this.GroupBox_Template.Size = new System.Drawing.Size(468, 394);
			this.GroupBox_Template.TabStop = false;
			this.GroupBox_Template.Text = "Template";
			this.GroupBox_Template.Name = "GroupBox_Template";
			// 
			// MenuStrip_Insert
			// 
			this.MenuStrip_Insert.Dock = System.Windows.Forms.DockStyle.None;
			this.MenuStrip_Insert.Location = new System.Drawing.Point(72, 14);
			this.MenuStrip_Insert.Size = new System.Drawing.Size(300, 24);
			this.MenuStrip_Insert.Name = "MenuStrip_Insert";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 44);
			this.label1.Text = "Label:";
			this.label1.Name = "label1";
			// 
			// TextBox_Label
			// 
			this.TextBox_Label.Location = new System.Drawing.Point(72, 41);
			this.TextBox_Label.Size = new System.Drawing.Size(384, 20);
			this.TextBox_Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBox_Label.TextChanged += new System.EventHandler(this.TemplateTextChanged);
			this.TextBox_Label.Name = "TextBox_Label";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 70);
			this.label2.Text = "Subject:";
			this.label2.Name = "label2";
			// 
			// TextBox_Subject
			// 
			this.TextBox_Subject.Location = new System.Drawing.Point(72, 67);
			this.TextBox_Subject.Size = new System.Drawing.Size(384, 20);
			this.TextBox_Subject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBox_Subject.TextChanged += new System.EventHandler(this.TemplateTextChanged);
			this.TextBox_Subject.Name = "TextBox_Subject";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 96);
			this.label3.Text = "To Name:";
			this.label3.Name = "label3";
			// 
			// TextBox_ToName
			// 
			this.TextBox_ToName.Location = new System.Drawing.Point(72, 93);
			this.TextBox_ToName.Size = new System.Drawing.Size(384, 20);
			this.TextBox_ToName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBox_ToName.TextChanged += new System.EventHandler(this.TemplateTextChanged);
			this.TextBox_ToName.Name = "TextBox_ToName";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(8, 122);
			this.label4.Text = "To Email:";
			this.label4.Name = "label4";
			// 
			// TextBox_ToEmail
			// 
			this.TextBox_ToEmail.Location = new System.Drawing.Point(72, 119);
			this.TextBox_ToEmail.Size = new System.Drawing.Size(384, 20);
			this.TextBox_ToEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBox_ToEmail.TextChanged += new System.EventHandler(this.TemplateTextChanged);
			this.TextBox_ToEmail.Name = "TextBox_ToEmail";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 148);
			this.label5.Text = "Body:";
			this.label5.Name = "label5";
			// 
			// TextBox_Body
			// 
			this.TextBox_Body.Location = new System.Drawing.Point(72, 145);
			this.TextBox_Body.Size = new System.Drawing.Size(384, 235);
			this.TextBox_Body.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBox_Body.AcceptsReturn = true;
			this.TextBox_Body.Multiline = true;
			this.TextBox_Body.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox_Body.TextChanged += new System.EventHandler(this.TemplateTextChanged);
			this.TextBox_Body.Name = "TextBox_Body";
			// 
			// EditEmailTemplatesDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(680, 440);
			this.Controls.Add(this.panel_Edit);
			this.Controls.Add(this.panel_Left);
			this.Controls.Add(this.panel_Bottom);
			this.Name = "EditEmailTemplatesDialog";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Email Templates";
			this.Load += new System.EventHandler(this.EditEmailTemplatesDialog_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_Buttons.ResumeLayout(false);
			this.panel_Left.ResumeLayout(false);
			this.panel_ListButtons.ResumeLayout(false);
			this.panel_Edit.ResumeLayout(false);
			this.GroupBox_Template.ResumeLayout(false);
			this.GroupBox_Template.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panel_Bottom;
		private System.Windows.Forms.Panel panel_Buttons;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.Panel panel_Left;
		private System.Windows.Forms.Panel panel_ListButtons;
		private System.Windows.Forms.Button Button_Add;
		private System.Windows.Forms.Button Button_Delete;
		private System.Windows.Forms.ListBox ListBox_Templates;
		private System.Windows.Forms.Panel panel_Edit;
		private System.Windows.Forms.GroupBox GroupBox_Template;
		private System.Windows.Forms.MenuStrip MenuStrip_Insert;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox TextBox_Label;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox TextBox_Subject;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox TextBox_ToName;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox TextBox_ToEmail;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox TextBox_Body;
	}
}
