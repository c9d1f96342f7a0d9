using System;
using System.Windows.Forms;

namespace AuctionManager
{
	partial class UnhandledExceptionForm: Form
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UnhandledExceptionForm));
			this.TextBox_Exception = new System.Windows.Forms.TextBox();
			this.Button_Yes = new System.Windows.Forms.Button();
			this.Button_No = new System.Windows.Forms.Button();
			this.CheckBox_Restart = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.TextBox_Message = new System.Windows.Forms.TextBox();
			this.CheckBox_Activity = new System.Windows.Forms.CheckBox();
			this.Label_Top = new System.Windows.Forms.Label();
			this.Label_Countdown = new System.Windows.Forms.Label();
			this.Panel_Bottom = new System.Windows.Forms.Panel();
			this.Panel_Countdown = new System.Windows.Forms.Panel();
			this.Panel_Bottom.SuspendLayout();
			this.Panel_Countdown.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextBox_Exception
			// 
			this.TextBox_Exception.Location = new System.Drawing.Point(10, 56);
			this.TextBox_Exception.Multiline = true;
			this.TextBox_Exception.Name = "TextBox_Exception";
			this.TextBox_Exception.ReadOnly = true;
			this.TextBox_Exception.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox_Exception.Size = new System.Drawing.Size(452, 117);
			this.TextBox_Exception.TabIndex = 1;
			// 
			// Button_Yes
			// 
			this.Button_Yes.Location = new System.Drawing.Point(207, 6);
			this.Button_Yes.Name = "Button_Yes";
			this.Button_Yes.Size = new System.Drawing.Size(130, 26);
			this.Button_Yes.TabIndex = 2;
			this.Button_Yes.Text = "Yes Send the Info";
			this.Button_Yes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Yes.UseVisualStyleBackColor = true;
			this.Button_Yes.Click += new System.EventHandler(this.Button_Yes_Click);
			// 
			// Button_No
			// 
			this.Button_No.Location = new System.Drawing.Point(343, 6);
			this.Button_No.Name = "Button_No";
			this.Button_No.Size = new System.Drawing.Size(120, 26);
			this.Button_No.TabIndex = 3;
			this.Button_No.Text = "No Thankyou";
			this.Button_No.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_No.UseVisualStyleBackColor = true;
			this.Button_No.Click += new System.EventHandler(this.Button_No_Click);
			// 
			// CheckBox_Restart
			// 
			this.CheckBox_Restart.AutoSize = true;
			this.CheckBox_Restart.Checked = true;
			this.CheckBox_Restart.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CheckBox_Restart.Location = new System.Drawing.Point(13, 316);
			this.CheckBox_Restart.Name = "CheckBox_Restart";
			this.CheckBox_Restart.Size = new System.Drawing.Size(144, 17);
			this.CheckBox_Restart.TabIndex = 4;
			this.CheckBox_Restart.Text = "Restart Auction Manager";
			this.CheckBox_Restart.UseVisualStyleBackColor = true;
			this.CheckBox_Restart.CheckedChanged += new System.EventHandler(this.TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 41);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Crash Details:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 180);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(333, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Please type a message with information that you think may be helpful:";
			// 
			// TextBox_Message
			// 
			this.TextBox_Message.Location = new System.Drawing.Point(10, 195);
			this.TextBox_Message.Multiline = true;
			this.TextBox_Message.Name = "TextBox_Message";
			this.TextBox_Message.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox_Message.Size = new System.Drawing.Size(452, 89);
			this.TextBox_Message.TabIndex = 8;
			this.TextBox_Message.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// CheckBox_Activity
			// 
			this.CheckBox_Activity.AutoSize = true;
			this.CheckBox_Activity.Checked = true;
			this.CheckBox_Activity.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CheckBox_Activity.Location = new System.Drawing.Point(13, 293);
			this.CheckBox_Activity.Name = "CheckBox_Activity";
			this.CheckBox_Activity.Size = new System.Drawing.Size(373, 17);
			this.CheckBox_Activity.TabIndex = 9;
			this.CheckBox_Activity.Text = "Include some of your recent activity to help us see what caused the crash";
			this.CheckBox_Activity.UseVisualStyleBackColor = true;
			this.CheckBox_Activity.CheckedChanged += new System.EventHandler(this.TextChanged);
			// 
			// Label_Top
			// 
			this.Label_Top.Location = new System.Drawing.Point(9, 8);
			this.Label_Top.Name = "Label_Top";
			this.Label_Top.Size = new System.Drawing.Size(453, 30);
			this.Label_Top.TabIndex = 6;
			this.Label_Top.Text = "Auction Manager encountered a problem that was not expected and crashed. To help" +
			" us diagnose and fix the problem, please send us a crash report by clicking Yes " +
			"below.";
			// 
			// Label_Countdown
			// 
			this.Label_Countdown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Countdown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_Countdown.Location = new System.Drawing.Point(10, 0);
			this.Label_Countdown.Name = "Label_Countdown";
			this.Label_Countdown.Size = new System.Drawing.Size(452, 22);
			this.Label_Countdown.TabIndex = 10;
			this.Label_Countdown.Text = "This report will automatically submit in 30 seconds.";
			this.Label_Countdown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Panel_Bottom
			// 
			this.Panel_Bottom.Controls.Add(this.Button_Yes);
			this.Panel_Bottom.Controls.Add(this.Button_No);
			this.Panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel_Bottom.Location = new System.Drawing.Point(0, 360);
			this.Panel_Bottom.Name = "Panel_Bottom";
			this.Panel_Bottom.Size = new System.Drawing.Size(474, 42);
			this.Panel_Bottom.TabIndex = 11;
			// 
			// Panel_Countdown
			// 
			this.Panel_Countdown.Controls.Add(this.Label_Countdown);
			this.Panel_Countdown.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel_Countdown.Location = new System.Drawing.Point(0, 338);
			this.Panel_Countdown.Name = "Panel_Countdown";
			this.Panel_Countdown.Size = new System.Drawing.Size(474, 22);
			this.Panel_Countdown.TabIndex = 12;
			// 
			// UnhandledExceptionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(474, 402);
			this.Controls.Add(this.Panel_Countdown);
			this.Controls.Add(this.Panel_Bottom);
			this.Controls.Add(this.CheckBox_Activity);
			this.Controls.Add(this.TextBox_Message);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Label_Top);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CheckBox_Restart);
			this.Controls.Add(this.TextBox_Exception);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "UnhandledExceptionForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Auction Manager Crash Reporter";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.UnhandledExceptionForm_Load);
			this.Panel_Bottom.ResumeLayout(false);
			this.Panel_Countdown.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.Label Label_Countdown;
		private System.Windows.Forms.Panel Panel_Bottom;
		private System.Windows.Forms.Panel Panel_Countdown;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox TextBox_Message;
		private System.Windows.Forms.CheckBox CheckBox_Activity;
		private System.Windows.Forms.Label Label_Top;
		private System.Windows.Forms.TextBox TextBox_Exception;
		private System.Windows.Forms.Button Button_Yes;
		private System.Windows.Forms.Button Button_No;
		private System.Windows.Forms.CheckBox CheckBox_Restart;
		private System.Windows.Forms.Label label1;
	}
}
