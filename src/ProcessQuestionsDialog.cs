/*
 * Shows a modal dialog that steps through unanswered auction questions one at a time so the user
 * can type an answer for each. Before showing it, the caller fills the public parallel arrays
 * listings, questions and answers, plus the cards, auctions and stock tables. On load the arrays
 * are aligned to the listing count and entry 0 is displayed. Previous, Next and closing each store
 * the answer box into answers at the current index first. load_auction then repaints the pricing,
 * the part button, the question, the saved answer and any matching customer card.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace AuctionManager
{
	public class ProcessQuestionsDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Parallel to questions and answers: entry i of each belongs to the same listing, and
		/// index selects the one on screen.
		/// </summary>
		public DataRow[] listings;
		public string[] questions;
		/// <summary>
		/// May arrive shorter than listings or null; the load handler resizes it to the listing
		/// count, and any new slots start null.
		/// </summary>
		public string[] answers;
		public Options options;
		public databaseDataSet.CardsDataTable cards;
		public databaseDataSet.AuctionsDataTable auctions;
		public databaseDataSet.StockDataTable stock;
		/// <summary>
		/// Position currently shown, kept between 0 and listings.Length - 1 by how Previous and
		/// Next are enabled.
		/// </summary>
		public int index;
		private Resources resources;
		private System.Windows.Forms.TextBox TextBox_Question;
		private System.Windows.Forms.Button Button_ViewParts;
		private System.Windows.Forms.Label Label_Count;
		private System.Windows.Forms.Button Button_ViewListing;
		private System.Windows.Forms.Panel PanelCardDetails;
		private System.Windows.Forms.Button ButtonViewCard;
		private System.Windows.Forms.Label LabelCardInfo;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label Label_Pricing;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.TextBox TextBox_Answer;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Previous;
		private System.Windows.Forms.Button Button_Next;
		private System.Windows.Forms.Label Label_Title;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label Label_Auction;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel11;
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Fills every listing-dependent control; callers must set index first, because the answer
		/// comes from answers[index] rather than a parameter.
		/// </summary>
		private void load_auction(DataRow listing, string question)
		{
			int min_price = 0;

			// Changing Label
			Label_Auction.Text = "Auction (" + listing["Number"] + "): " + listing["Title"];
			Label_Pricing.Text = "";
			// A bid above zero puts the other prices in parentheses after it, as in "Current Bid:
			// <bid> (Start: ...  Reserve: ...  Buy Now: ...)"; with no bid the label starts at
			// "Start:".
			if ((decimal)listing["Bid"] > min_price)
				Label_Pricing.Text = "Current Bid: " + Misc.Strings.Decimal2DollarString((decimal)listing["Bid"]) + " (";
			Label_Pricing.Text = Label_Pricing.Text + "Start: " + Misc.Strings.Decimal2DollarString((decimal)listing["Start"]);
			Label_Pricing.Text = Label_Pricing.Text + "  Reserve: " + Misc.Strings.Decimal2DollarString((decimal)listing["Reserve"]);
			Label_Pricing.Text = Label_Pricing.Text + "  Buy Now: " + Misc.Strings.Decimal2DollarString((decimal)listing["Buynow"]);
			if ((decimal)listing["Bid"] > min_price)
				Label_Pricing.Text = Label_Pricing.Text + ")";


			// Checking if part exists
			DataRow[] part_rows;
			DataRow[] stock_rows = null;

			// Parts are found by matching the listing title in the auctions table, and only the
			// first match is used.
			part_rows = auctions.Select("Title = '" + Misc.Expression.EscapeChars((string)listing["Title"]) + "'");
			if (part_rows.Length > 0)
			{
				try
				{
					// The comma-separated PartNumber field becomes an IN list: "A1, B2" loses its
					// spaces to give "A1,B2" and then becomes PartNumber IN ('A1','B2'). The
					// button is enabled only if some stock row matches.
					stock_rows = stock.Select("PartNumber IN ('" + ((string)part_rows[0]["PartNumber"]).Replace(" ", "").Replace(",", "','") + "')");
					Button_ViewParts.Enabled = stock_rows.Length > 0 ? true : false;
				}
				catch (Exception e)
				{
					// Any exception from the filter is shown in a message box, and the rest of the
					// load still runs.
					MessageBox.Show(e.ToString());
				}
			}

			TextBox_Question.Text = question;
			TextBox_Answer.Text = answers[index];

			int pos = -1;
			string alias = "";
			// The alias is everything after the "Posted By: " marker, whose 11 characters are
			// skipped; for example, "Is it new? Posted By: bob" gives "bob".
			pos = question.IndexOf("Posted By: ");
			alias = "";
			if (pos >= 0)
			{
				alias = question.Substring(pos + 11);
			}

			DataRow[] card_rows;

			card_rows = cards.Select("Alias = '" + Misc.Expression.EscapeChars(alias) + "'");
			// Both a match and a found marker are required, so a question without the marker never
			// shows a card, even if some card has an empty alias.
			if ((card_rows.Length > 0) && (pos >= 0))
			{
				// Height 26 reveals the card strip docked at the bottom; height 0 hides it.
				PanelCardDetails.Height = 26;
				string text;
				text = "Asked by existing customer: ";
				if (((string)card_rows[0]["FirstName"]).Length > 0) text += card_rows[0]["FirstName"] + " ";
				text += card_rows[0]["LastName"] + ". " + card_rows[0]["Email"];
				LabelCardInfo.Text = text;
			}
			else
			{
				PanelCardDetails.Height = 0;
			}
		}

		/// <summary>
		/// If designer setup throws, the partly built form is disposed before the exception is
		/// rethrown.
		/// </summary>
		public ProcessQuestionsDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			try
			{
				InitializeComponent();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.TextBox_Answer = new TextBox();
			this.panel1 = new Panel();
			this.panel11 = new Panel();
			this.panel2 = new Panel();
			this.Label_Count = new Label();
			this.panel5 = new Panel();
			this.Button_Cancel = new Button();
			this.Button_OK = new Button();
			this.Button_Previous = new Button();
			this.Button_Next = new Button();
			this.Label_Title = new Label();
			this.groupBox1 = new GroupBox();
			this.TextBox_Question = new TextBox();
			this.panel3 = new Panel();
			this.PanelCardDetails = new Panel();
			this.LabelCardInfo = new Label();
			this.ButtonViewCard = new Button();
			this.panel4 = new Panel();
			this.panel6 = new Panel();
			this.panel7 = new Panel();
			this.panel8 = new Panel();
			this.groupBox2 = new GroupBox();
			this.Button_ViewParts = new Button();
			this.Button_ViewListing = new Button();
			this.Label_Pricing = new Label();
			this.Label_Auction = new Label();
			this.panel1.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.PanelCardDetails.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel8.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextBox_Answer
			// 
			this.TextBox_Answer.AcceptsReturn = true;
			this.TextBox_Answer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextBox_Answer.Location = new System.Drawing.Point(6, 6);
			this.TextBox_Answer.MaxLength = 500;
			this.TextBox_Answer.Multiline = true;
			this.TextBox_Answer.Name = "TextBox_Answer";
			this.TextBox_Answer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox_Answer.Size = new System.Drawing.Size(537, 135);
			this.TextBox_Answer.TabIndex = 0;
			this.TextBox_Answer.TextChanged += new EventHandler(this.TextBox_Answer_TextChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panel11);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 223);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(549, 147);
			this.panel1.TabIndex = 1;
			// 
			// panel11
			// 
			this.panel11.Controls.Add(this.TextBox_Answer);
			this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel11.Location = new System.Drawing.Point(0, 0);
			this.panel11.Name = "panel11";
			this.panel11.Padding = new System.Windows.Forms.Padding(6);
			this.panel11.Size = new System.Drawing.Size(549, 147);
			this.panel11.TabIndex = 2;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.Label_Count);
			this.panel2.Controls.Add(this.panel5);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 370);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(549, 32);
			this.panel2.TabIndex = 0;
			// 
			// Label_Count
			// 
			this.Label_Count.AutoSize = true;
			this.Label_Count.Location = new System.Drawing.Point(9, 6);
			this.Label_Count.Name = "Label_Count";
			this.Label_Count.Size = new System.Drawing.Size(64, 13);
			this.Label_Count.TabIndex = 3;
			this.Label_Count.Text = "0 out of 500";
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.Button_Cancel);
			this.panel5.Controls.Add(this.Button_OK);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel5.Location = new System.Drawing.Point(344, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(205, 32);
			this.panel5.TabIndex = 2;
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Location = new System.Drawing.Point(105, -1);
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
			this.Button_OK.Location = new System.Drawing.Point(9, -1);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(90, 26);
			this.Button_OK.TabIndex = 1;
			this.Button_OK.Text = "  OK  ";
			this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_OK.UseVisualStyleBackColor = true;
			// 
			// Button_Previous
			// 
			this.Button_Previous.Enabled = false;
			this.Button_Previous.Location = new System.Drawing.Point(10, 7);
			this.Button_Previous.Name = "Button_Previous";
			this.Button_Previous.Size = new System.Drawing.Size(110, 26);
			this.Button_Previous.TabIndex = 2;
			this.Button_Previous.Text = "Prev Question";
			this.Button_Previous.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_Previous.UseVisualStyleBackColor = true;
			this.Button_Previous.Click += new EventHandler(this.Button_Previous_Click);
			// 
			// Button_Next
			// 
			this.Button_Next.Enabled = false;
			this.Button_Next.Location = new System.Drawing.Point(10, 7);
			this.Button_Next.Name = "Button_Next";
			this.Button_Next.Size = new System.Drawing.Size(110, 26);
			this.Button_Next.TabIndex = 3;
			this.Button_Next.Text = "Next Question";
			this.Button_Next.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.Button_Next.UseVisualStyleBackColor = true;
			this.Button_Next.Click += new EventHandler(this.Button_Next_Click);
			// 
			// Label_Title
			// 
			this.Label_Title.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Label_Title.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_Title.Location = new System.Drawing.Point(130, 0);
			this.Label_Title.Name = "Label_Title";
			this.Label_Title.Size = new System.Drawing.Size(289, 37);
			this.Label_Title.TabIndex = 4;
			this.Label_Title.Text = "Unanswered Question 1 of 1";
			this.Label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.TextBox_Question);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(6, 2);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
			this.groupBox1.Size = new System.Drawing.Size(537, 83);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Question";
			// 
			// TextBox_Question
			// 
			this.TextBox_Question.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextBox_Question.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextBox_Question.Location = new System.Drawing.Point(8, 15);
			this.TextBox_Question.Multiline = true;
			this.TextBox_Question.Name = "TextBox_Question";
			this.TextBox_Question.ReadOnly = true;
			this.TextBox_Question.Size = new System.Drawing.Size(521, 66);
			this.TextBox_Question.TabIndex = 6;
			this.TextBox_Question.Text = "I have a problem...";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.groupBox1);
			this.panel3.Controls.Add(this.PanelCardDetails);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 112);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(6, 2, 6, 0);
			this.panel3.Size = new System.Drawing.Size(549, 111);
			this.panel3.TabIndex = 7;
			// 
			// PanelCardDetails
			// 
			this.PanelCardDetails.Controls.Add(this.LabelCardInfo);
			this.PanelCardDetails.Controls.Add(this.ButtonViewCard);
			this.PanelCardDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PanelCardDetails.Location = new System.Drawing.Point(6, 85);
			this.PanelCardDetails.Name = "PanelCardDetails";
			this.PanelCardDetails.Size = new System.Drawing.Size(537, 26);
			this.PanelCardDetails.TabIndex = 7;
			// 
			// LabelCardInfo
			// 
			this.LabelCardInfo.AutoSize = true;
			this.LabelCardInfo.ForeColor = System.Drawing.Color.Blue;
			this.LabelCardInfo.Location = new System.Drawing.Point(6, 9);
			this.LabelCardInfo.Name = "LabelCardInfo";
			this.LabelCardInfo.Size = new System.Drawing.Size(187, 13);
			this.LabelCardInfo.TabIndex = 9;
			this.LabelCardInfo.Text = "Asked by existing customer: John Doe";
			// 
			// ButtonViewCard
			// 
			this.ButtonViewCard.Location = new System.Drawing.Point(448, 3);
			this.ButtonViewCard.Name = "ButtonViewCard";
			this.ButtonViewCard.Size = new System.Drawing.Size(90, 24);
			this.ButtonViewCard.TabIndex = 8;
			this.ButtonViewCard.Text = "View Card";
			this.ButtonViewCard.UseVisualStyleBackColor = true;
			this.ButtonViewCard.Click += new EventHandler(this.ButtonViewCard_Click);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.Label_Title);
			this.panel4.Controls.Add(this.panel6);
			this.panel4.Controls.Add(this.panel7);
			this.panel4.Controls.Add(this.panel8);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(549, 112);
			this.panel4.TabIndex = 8;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.Button_Next);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel6.Location = new System.Drawing.Point(419, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(130, 37);
			this.panel6.TabIndex = 6;
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.Button_Previous);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel7.Location = new System.Drawing.Point(0, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(130, 37);
			this.panel7.TabIndex = 7;
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.groupBox2);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel8.Location = new System.Drawing.Point(0, 37);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(549, 75);
			this.panel8.TabIndex = 8;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.Button_ViewParts);
			this.groupBox2.Controls.Add(this.Button_ViewListing);
			this.groupBox2.Controls.Add(this.Label_Pricing);
			this.groupBox2.Controls.Add(this.Label_Auction);
			this.groupBox2.Location = new System.Drawing.Point(6, 5);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(537, 67);
			this.groupBox2.TabIndex = 6;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Listing Details";
			// 
			// Button_ViewParts
			// 
			this.Button_ViewParts.Location = new System.Drawing.Point(326, 31);
			this.Button_ViewParts.Name = "Button_ViewParts";
			this.Button_ViewParts.Size = new System.Drawing.Size(98, 30);
			this.Button_ViewParts.TabIndex = 9;
			this.Button_ViewParts.Text = "View Parts";
			this.Button_ViewParts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_ViewParts.UseVisualStyleBackColor = true;
			this.Button_ViewParts.Click += new EventHandler(this.Button_ViewParts_Click);
			// 
			// Button_ViewListing
			// 
			this.Button_ViewListing.Location = new System.Drawing.Point(430, 31);
			this.Button_ViewListing.Name = "Button_ViewListing";
			this.Button_ViewListing.Size = new System.Drawing.Size(98, 30);
			this.Button_ViewListing.TabIndex = 7;
			this.Button_ViewListing.Text = "View Listing";
			this.Button_ViewListing.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_ViewListing.UseVisualStyleBackColor = true;
			this.Button_ViewListing.Click += new EventHandler(this.Button_ViewListing_Click);
			// 
			// Label_Pricing
			// 
			this.Label_Pricing.AutoSize = true;
			this.Label_Pricing.Location = new System.Drawing.Point(8, 36);
			this.Label_Pricing.Name = "Label_Pricing";
			this.Label_Pricing.Size = new System.Drawing.Size(232, 13);
			this.Label_Pricing.TabIndex = 6;
			this.Label_Pricing.Text = "Start: $0.00   Reserve: $0.00   Buy Now: $0.00 ";
			// 
			// Label_Auction
			// 
			this.Label_Auction.AutoSize = true;
			this.Label_Auction.Location = new System.Drawing.Point(8, 17);
			this.Label_Auction.Name = "Label_Auction";
			this.Label_Auction.Size = new System.Drawing.Size(49, 13);
			this.Label_Auction.TabIndex = 5;
			this.Label_Auction.Text = "Auction: ";
			// 
			// ProcessQuestionsDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(549, 402);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel4);
			this.Name = "ProcessQuestionsDialog";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Process Questions";
			this.Load += new EventHandler(this.ProcessQuestionsDialog_Load);
			this.FormClosing += new FormClosingEventHandler(this.ProcessQuestionsDialog_FormClosing);
			this.panel1.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panel11.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.PanelCardDetails.ResumeLayout(false);
			this.PanelCardDetails.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs once when the form is shown: it assigns the button images, aligns the arrays and
		/// displays entry 0.
		/// </summary>
		private void ProcessQuestionsDialog_Load(object sender, System.EventArgs e)
		{
			// Resources
			this.resources = new Resources();

			// Icons
			this.Button_OK.Image = resources.image_button_ok;
			this.Button_Cancel.Image = resources.image_button_cancel;
			this.Button_Previous.Image = resources.image_button_left;
			this.Button_Next.Image = resources.image_button_right;
			this.Button_ViewListing.Image = resources.image_goto_webpage;
			this.Button_ViewParts.Image = resources.image_goto_parts;

			// Pads missing questions with empty strings, so load_auction never calls IndexOf on a
			// null question.
			if(this.questions.Length < this.listings.Length)
			{
				int old_length = this.questions.Length;
				Array.Resize(ref this.questions, this.listings.Length);
				for(int i = old_length; i < this.questions.Length; i++)
					this.questions[i] = "";
			}

			Label_Title.Text = "Unanswered Question 1 of " + this.listings.Length;
			// Previous starts disabled from the designer; Next is enabled only when a second entry
			// exists.
			if(this.listings.Length > 1) Button_Next.Enabled = true;
			// Array.Resize creates the array when answers is null, and truncates it when it is
			// longer than listings.
			Array.Resize(ref this.answers, this.listings.Length);
			this.index = 0;
			load_auction(this.listings[this.index], this.questions[this.index]);
		}

		/// <summary>
		/// Saves the visible answer on every close, whether OK or Cancel, so the last edited entry
		/// reaches answers.
		/// </summary>
		private void ProcessQuestionsDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.answers[this.index] = this.TextBox_Answer.Text;
		}

		private void Button_Previous_Click(object sender, System.EventArgs e)
		{
			// Stored before index moves, because load_auction replaces the answer box with the
			// next entry's saved text.
			this.answers[this.index] = this.TextBox_Answer.Text;

			this.Button_Next.Enabled = true;
			this.index--;
			if(this.index == 0) this.Button_Previous.Enabled = false;

			Label_Title.Text = "Unanswered Question " + (this.index+1) + " of " + this.listings.Length;
			load_auction(this.listings[this.index], this.questions[this.index]);			
		}

		private void Button_Next_Click(object sender, System.EventArgs e)
		{
			this.answers[this.index] = this.TextBox_Answer.Text;

			this.Button_Previous.Enabled = true;
			this.index++;
			// Disables Next on the last entry, so index never passes listings.Length - 1.
			if(this.index == this.listings.Length-1) this.Button_Next.Enabled = false;

			Label_Title.Text = "Unanswered Question " + (this.index+1) + " of " + this.listings.Length;
			load_auction(this.listings[this.index], this.questions[this.index]);
		}

		private void TextBox_Answer_TextChanged(object sender, System.EventArgs e)
		{
			// Counts against the 500-character MaxLength set on the answer box.
			Label_Count.Text = this.TextBox_Answer.Text.Length + " out of 500";
		}

		private void Button_ViewListing_Click(object sender, System.EventArgs e)
		{
			PreviewDialog d = null;
			d = new PreviewDialog();
			// The page address is built from the current listing's Number column.
			d.url = "http://www.trademe.co.nz/Browse/Listing.aspx?id=" + this.listings[index]["Number"];
			d.title = "Viewing Trademe Listing " + this.listings[index]["Number"];
			d.options = this.options;
			d.ShowDialog();
		}

		private void Button_ViewParts_Click(object sender, System.EventArgs e)
		{
			SelectPartDialog d;
			DataTable parts;
			int i;

			DataRow[] part_rows;
			DataRow[] stock_rows = null;

			d = null;
			parts = null;
			stock_rows = null;

			part_rows = this.auctions.Select("Title = '" + Misc.Expression.EscapeChars(this.listings[index]["Title"].ToString()) + "'");
			if(part_rows.Length > 0)
			{
				parts = new DataTable("Stock");
				// Clone copies the stock schema without its rows; ImportRow then copies each
				// matched row in, so the part dialog gets a separate table.
				parts = this.stock.Clone();
				stock_rows = this.stock.Select("PartNumber IN ('" + ((string)part_rows[0]["PartNumber"]).Replace(" ", "").Replace(",", "','") + "')");
				for(i = 0; i < stock_rows.Length; i++)
					parts.ImportRow(stock_rows[i]);

				d = new SelectPartDialog();
				d.parts = parts;
				d.options = this.options;
				d.cancel_only = true;
				d.ShowDialog();
			}
		}

		private void ButtonViewCard_Click(object sender, System.EventArgs e)
		{
			int pos = -1;
			CardDialog d = null;
			DataRow[] card_rows;
			string alias = null;

			card_rows = null;

			// Repeats load_auction's alias parsing on the current question, then opens the first
			// matching card or reports that none was found.
			pos = this.questions[index].IndexOf("Posted By: ");
			alias = "";
			if (pos >= 0)
			{
				alias = this.questions[index].Substring(pos + 11);
			}

			card_rows = cards.Select("Alias = '" + Misc.Expression.EscapeChars(alias) + "'");
			if ((card_rows.Length > 0) && (pos >= 0))
			{
				d = new CardDialog();
				d.card = (databaseDataSet.CardsRow)card_rows[0];
				d.ShowDialog();
			}
			else
			{
				MessageBox.Show("The card information could not be found!", "View Card Error");
			}
		}
	}
}
