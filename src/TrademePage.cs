/*
 * A user control that shows current, sold and unsold auction listings in three read-only grids on
 * tabs, under a top panel with an update button, a filter box and a status label. Row colours are
 * picked on each repaint by the RowPrePaint handlers from cell values and the colour settings in
 * options; sold rows also look up the dataset's sold listings, cards and sales. CellFormatting
 * handlers swap boolean and feedback-type values for images. The owner must assign database and
 * options before rows paint, and the column-info and image objects only exist once Load has run.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace AuctionManager
{
	public class TrademePage : System.Windows.Forms.UserControl
	{
		// flags
		bool editing = false;
		bool sale_saved = false;

		// table info objects
		CurrentAuctionTableColumns catcinfo;
		/// <summary>
		/// The handlers pass the i_ index constants to label() and use the resulting name both to
		/// index row cells and to match Columns[].Name.
		/// </summary>
		SoldAuctionTableColumns satcinfo;
		UnsoldAuctionTableColumns uatcinfo;

		// resources
		Resources resources;

		// references
		public databaseDataSet database;
		/// <summary>
		/// Each paint reads the enabled flag and the colour for every rule, so a change to these
		/// settings shows up on the next repaint.
		/// </summary>
		public Options options;

		public Label Label_TMStatus;
		public TabControl TabControl_TMAuctions;
		public TabPage tabPageCurrent;
		public DataGridView CurrentTMAuctionsTable;
    public TabPage tabPageSold;
	public DataGridView SoldTMAuctionsTable;
    public TabPage tabPageUnsold;
	public DataGridView UnsoldTMAuctionsTable;
        public System.Windows.Forms.Button Button_ClearTMFilter;
        public System.Windows.Forms.TextBox TextBox_TmAuctionsFilter;
		public System.Windows.Forms.Button Button_TMUpdate;
		private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel11;

		// required designer variable
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only the controls are built here; the column-info and resource objects are created later
		/// in TrademePage_Load.
		/// </summary>
		public TrademePage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		// clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrademePage));
			this.Label_TMStatus = new System.Windows.Forms.Label();
			this.TabControl_TMAuctions = new System.Windows.Forms.TabControl();
			this.tabPageCurrent = new System.Windows.Forms.TabPage();
			this.CurrentTMAuctionsTable = new System.Windows.Forms.DataGridView();
			this.tabPageSold = new System.Windows.Forms.TabPage();
			this.SoldTMAuctionsTable = new System.Windows.Forms.DataGridView();
			this.tabPageUnsold = new System.Windows.Forms.TabPage();
			this.UnsoldTMAuctionsTable = new System.Windows.Forms.DataGridView();
			this.panel11 = new System.Windows.Forms.Panel();
			this.Button_ClearTMFilter = new System.Windows.Forms.Button();
			this.TextBox_TmAuctionsFilter = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.Button_TMUpdate = new System.Windows.Forms.Button();
			this.TabControl_TMAuctions.SuspendLayout();
			this.tabPageCurrent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CurrentTMAuctionsTable)).BeginInit();
			this.tabPageSold.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SoldTMAuctionsTable)).BeginInit();
			this.tabPageUnsold.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UnsoldTMAuctionsTable)).BeginInit();
			this.panel11.SuspendLayout();
			this.SuspendLayout();
			// 
			// Label_TMStatus
			// 
			this.Label_TMStatus.Dock = System.Windows.Forms.DockStyle.Right;
			this.Label_TMStatus.Location = new System.Drawing.Point(563, 2);
			this.Label_TMStatus.Name = "Label_TMStatus";
			this.Label_TMStatus.Size = new System.Drawing.Size(235, 24);
			this.Label_TMStatus.TabIndex = 1;
			this.Label_TMStatus.Text = "0 Listings";
			this.Label_TMStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TabControl_TMAuctions
			// 
			this.TabControl_TMAuctions.Controls.Add(this.tabPageCurrent);
			this.TabControl_TMAuctions.Controls.Add(this.tabPageSold);
			this.TabControl_TMAuctions.Controls.Add(this.tabPageUnsold);
			this.TabControl_TMAuctions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabControl_TMAuctions.ItemSize = new System.Drawing.Size(180, 20);
			this.TabControl_TMAuctions.Location = new System.Drawing.Point(0, 28);
			this.TabControl_TMAuctions.Name = "TabControl_TMAuctions";
			this.TabControl_TMAuctions.SelectedIndex = 0;
			this.TabControl_TMAuctions.Size = new System.Drawing.Size(800, 592);
			this.TabControl_TMAuctions.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.TabControl_TMAuctions.TabIndex = 7;
			// 
			// tabPageCurrent
			// 
			this.tabPageCurrent.Controls.Add(this.CurrentTMAuctionsTable);
			this.tabPageCurrent.Location = new System.Drawing.Point(4, 24);
			this.tabPageCurrent.Name = "tabPageCurrent";
			this.tabPageCurrent.Size = new System.Drawing.Size(792, 564);
			this.tabPageCurrent.TabIndex = 0;
			this.tabPageCurrent.Text = "Current";
			this.tabPageCurrent.UseVisualStyleBackColor = true;
			// 
			// CurrentTMAuctionsTable
			// 
			this.CurrentTMAuctionsTable.AllowUserToAddRows = false;
			this.CurrentTMAuctionsTable.AllowUserToDeleteRows = false;
			this.CurrentTMAuctionsTable.AllowUserToOrderColumns = true;
			this.CurrentTMAuctionsTable.AllowUserToResizeRows = false;
			this.CurrentTMAuctionsTable.BackgroundColor = System.Drawing.SystemColors.Control;
			this.CurrentTMAuctionsTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CurrentTMAuctionsTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.CurrentTMAuctionsTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.CurrentTMAuctionsTable.ColumnHeadersHeight = 35;
			this.CurrentTMAuctionsTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.CurrentTMAuctionsTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CurrentTMAuctionsTable.Location = new System.Drawing.Point(0, 0);
			this.CurrentTMAuctionsTable.Name = "CurrentTMAuctionsTable";
			this.CurrentTMAuctionsTable.ReadOnly = true;
			this.CurrentTMAuctionsTable.RowHeadersVisible = false;
			this.CurrentTMAuctionsTable.RowTemplate.Height = 20;
			this.CurrentTMAuctionsTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.CurrentTMAuctionsTable.Size = new System.Drawing.Size(792, 564);
			this.CurrentTMAuctionsTable.TabIndex = 0;
			this.CurrentTMAuctionsTable.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.CurrentTMAuctionsTable_RowPrePaint);
			// 
			// tabPageSold
			// 
			this.tabPageSold.Controls.Add(this.SoldTMAuctionsTable);
			this.tabPageSold.Location = new System.Drawing.Point(4, 24);
			this.tabPageSold.Name = "tabPageSold";
			this.tabPageSold.Size = new System.Drawing.Size(792, 564);
			this.tabPageSold.TabIndex = 1;
			this.tabPageSold.Text = "Sold";
			this.tabPageSold.UseVisualStyleBackColor = true;
			// 
			// SoldTMAuctionsTable
			// 
			this.SoldTMAuctionsTable.AllowUserToAddRows = false;
			this.SoldTMAuctionsTable.AllowUserToDeleteRows = false;
			this.SoldTMAuctionsTable.AllowUserToOrderColumns = true;
			this.SoldTMAuctionsTable.AllowUserToResizeRows = false;
			this.SoldTMAuctionsTable.BackgroundColor = System.Drawing.SystemColors.Control;
			this.SoldTMAuctionsTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SoldTMAuctionsTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.SoldTMAuctionsTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.SoldTMAuctionsTable.ColumnHeadersHeight = 35;
			this.SoldTMAuctionsTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.SoldTMAuctionsTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SoldTMAuctionsTable.Location = new System.Drawing.Point(0, 0);
			this.SoldTMAuctionsTable.Name = "SoldTMAuctionsTable";
			this.SoldTMAuctionsTable.ReadOnly = true;
			this.SoldTMAuctionsTable.RowHeadersVisible = false;
			this.SoldTMAuctionsTable.RowTemplate.Height = 20;
			this.SoldTMAuctionsTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.SoldTMAuctionsTable.Size = new System.Drawing.Size(792, 564);
			this.SoldTMAuctionsTable.TabIndex = 1;
			this.SoldTMAuctionsTable.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SoldTMAuctionsTable_CellDoubleClick);
			this.SoldTMAuctionsTable.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.SoldTMAuctionsTable_RowPrePaint);
			this.SoldTMAuctionsTable.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.SoldTMAuctionsTable_CellFormatting);
			// 
			// tabPageUnsold
			// 
			this.tabPageUnsold.Controls.Add(this.UnsoldTMAuctionsTable);
			this.tabPageUnsold.Location = new System.Drawing.Point(4, 24);
			this.tabPageUnsold.Name = "tabPageUnsold";
			this.tabPageUnsold.Size = new System.Drawing.Size(792, 564);
			this.tabPageUnsold.TabIndex = 2;
			this.tabPageUnsold.Text = "Unsold";
			this.tabPageUnsold.UseVisualStyleBackColor = true;
			// 
			// UnsoldTMAuctionsTable
			// 
			this.UnsoldTMAuctionsTable.AllowUserToAddRows = false;
			this.UnsoldTMAuctionsTable.AllowUserToDeleteRows = false;
			this.UnsoldTMAuctionsTable.AllowUserToOrderColumns = true;
			this.UnsoldTMAuctionsTable.AllowUserToResizeRows = false;
			this.UnsoldTMAuctionsTable.BackgroundColor = System.Drawing.SystemColors.Control;
			this.UnsoldTMAuctionsTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.UnsoldTMAuctionsTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.UnsoldTMAuctionsTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.UnsoldTMAuctionsTable.ColumnHeadersHeight = 35;
			this.UnsoldTMAuctionsTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.UnsoldTMAuctionsTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UnsoldTMAuctionsTable.Location = new System.Drawing.Point(0, 0);
			this.UnsoldTMAuctionsTable.Name = "UnsoldTMAuctionsTable";
			this.UnsoldTMAuctionsTable.ReadOnly = true;
			this.UnsoldTMAuctionsTable.RowHeadersVisible = false;
			this.UnsoldTMAuctionsTable.RowTemplate.Height = 20;
			this.UnsoldTMAuctionsTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.UnsoldTMAuctionsTable.Size = new System.Drawing.Size(792, 564);
			this.UnsoldTMAuctionsTable.TabIndex = 2;
			this.UnsoldTMAuctionsTable.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.UnsoldTMAuctionsTable_RowPrePaint);
			this.UnsoldTMAuctionsTable.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.UnsoldTMAuctionsTable_CellFormatting);
			// 
			// panel11
			// 
			this.panel11.Controls.Add(this.Button_ClearTMFilter);
			this.panel11.Controls.Add(this.TextBox_TmAuctionsFilter);
			this.panel11.Controls.Add(this.label16);
			this.panel11.Controls.Add(this.Label_TMStatus);
			this.panel11.Controls.Add(this.Button_TMUpdate);
			this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel11.Location = new System.Drawing.Point(0, 0);
			this.panel11.Name = "panel11";
			this.panel11.Padding = new System.Windows.Forms.Padding(2);
			this.panel11.Size = new System.Drawing.Size(800, 28);
			this.panel11.TabIndex = 6;
			// 
			// Button_ClearTMFilter
			// 
			this.Button_ClearTMFilter.Location = new System.Drawing.Point(367, 3);
			this.Button_ClearTMFilter.Name = "Button_ClearTMFilter";
			this.Button_ClearTMFilter.Size = new System.Drawing.Size(46, 22);
			this.Button_ClearTMFilter.TabIndex = 2;
			this.Button_ClearTMFilter.Text = "Clear";
			this.Button_ClearTMFilter.UseVisualStyleBackColor = true;
			// 
			// TextBox_TmAuctionsFilter
			// 
			this.TextBox_TmAuctionsFilter.Location = new System.Drawing.Point(161, 4);
			this.TextBox_TmAuctionsFilter.Name = "TextBox_TmAuctionsFilter";
			this.TextBox_TmAuctionsFilter.Size = new System.Drawing.Size(200, 20);
			this.TextBox_TmAuctionsFilter.TabIndex = 1;
			this.TextBox_TmAuctionsFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_TmAuctionsFilter_KeyPress);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(129, 7);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(32, 13);
			this.label16.TabIndex = 3;
			this.label16.Text = "Filter:";
			// 
			// Button_TMUpdate
			// 
			this.Button_TMUpdate.Image = ((System.Drawing.Image)(resources.GetObject("Button_TMUpdate.Image")));
			this.Button_TMUpdate.Location = new System.Drawing.Point(2, 2);
			this.Button_TMUpdate.Name = "Button_TMUpdate";
			this.Button_TMUpdate.Size = new System.Drawing.Size(120, 24);
			this.Button_TMUpdate.TabIndex = 0;
			this.Button_TMUpdate.Text = "Update All Listings";
			this.Button_TMUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Button_TMUpdate.UseVisualStyleBackColor = true;
			// 
			// TrademePage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TabControl_TMAuctions);
			this.Controls.Add(this.panel11);
			this.Name = "TrademePage";
			this.Size = new System.Drawing.Size(800, 620);
			this.Load += new System.EventHandler(this.TrademePage_Load);
			this.TabControl_TMAuctions.ResumeLayout(false);
			this.tabPageCurrent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CurrentTMAuctionsTable)).EndInit();
			this.tabPageSold.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SoldTMAuctionsTable)).EndInit();
			this.tabPageUnsold.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UnsoldTMAuctionsTable)).EndInit();
			this.panel11.ResumeLayout(false);
			this.panel11.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		

		/// <summary>
		/// These objects must exist before any grid paints or formats a cell; a null here sends
		/// RowPrePaint into its catch block and makes CellFormatting throw.
		/// </summary>
		private void TrademePage_Load(object sender, System.EventArgs e)
		{
			// initialize
			catcinfo = new CurrentAuctionTableColumns();
			satcinfo = new SoldAuctionTableColumns();
			uatcinfo = new UnsoldAuctionTableColumns();
			resources = new Resources();
		}
		

		/// <summary>
		/// The rules are checked in priority order: unanswered questions, then a bid, then closing
		/// today. The first rule whose condition matches decides the colour, and if its colour is
		/// disabled the row is cleared without trying the later rules.
		/// </summary>
		private void CurrentTMAuctionsTable_RowPrePaint(object sender, System.Windows.Forms.DataGridViewRowPrePaintEventArgs e)
		{
			int i;
			decimal num;
			DateTime tomorrow, date;

			try
			{
				// if questions since last login
				if ((int)CurrentTMAuctionsTable.Rows[e.RowIndex].Cells[catcinfo.label(CurrentAuctionTableColumns.i_questions)].Value > 0)
				{
					if (options.trademe.colour_currentquestions_enabled)
					{
						CurrentTMAuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = options.trademe.colour_currentquestions;
					}
					else
					{
						CurrentTMAuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Empty;
					}
				}

					// else if new bid
				else
				{


					// if bid since last login
					i = 0;
					// The cell value is unboxed as decimal, so the bid column must hold a boxed
					// decimal and the questions column a boxed int; any other type throws and
					// lands in the catch block.
					num = (decimal)i;
					if ((decimal)CurrentTMAuctionsTable.Rows[e.RowIndex].Cells[catcinfo.label(CurrentAuctionTableColumns.i_bid)].Value > num)
					{
						if (options.trademe.colour_currentbid_enabled)
						{
							CurrentTMAuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = options.trademe.colour_currentbid;
						}
						else
						{
							CurrentTMAuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Empty;
						}
					}
					
						// else if auction closing soon
					else
					{


						// closing before the end of tomorrow's start
						date = (DateTime)CurrentTMAuctionsTable.Rows[e.RowIndex].Cells[catcinfo.label(CurrentAuctionTableColumns.i_date)].Value;
						// Adding a day and truncating gives midnight at the start of tomorrow. For
						// example, at 15:00 on a Tuesday the cutoff is Wednesday 00:00, so only
						// auctions closing before tonight's midnight get the closing colour.
						tomorrow = DateTime.Now.AddDays(1);
						tomorrow = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day);
						if (DateTime.Compare(tomorrow, date) > 0 && options.trademe.colour_currentclosing_enabled)
						{
							CurrentTMAuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = options.trademe.colour_currentclosing;
						}
						else
						{
							CurrentTMAuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Empty;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// The full exception is shown and the row is painted brown to mark it as
				// unreadable.
				MessageBox.Show(ex.ToString());
				CurrentTMAuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Colour.Brown;
			}
		}
		
		/// <summary>
		/// A row gets the feedback colour when its listing has no feedback placed and its buyer has
		/// a sale at Shipped status or later whose Number contains the listing number. Otherwise a
		/// non-blank buyer address gives the address colour, and anything else clears the colour.
		/// </summary>
		private void SoldTMAuctionsTable_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			string auction_buyer_address, auction_buyer_name, auction_buyer_number;
			DataRow[] auctions = null;
			DataRow[] card_rows, sale_rows;
			string card_query, sale_query;
			int auction_id;
			bool feedback_placed, sale_exists;

			try
			{

				// initialize
				sale_exists = false;
				feedback_placed = false;
				auction_buyer_address = "";
				auction_buyer_name = "";
				auction_buyer_number = "";
				card_rows = null;
				sale_rows = null;
				card_query = null;
				sale_query = null;

				// get table record
				auction_id = (int)SoldTMAuctionsTable.Rows[e.RowIndex].Cells[satcinfo.label(SoldAuctionTableColumns.i_id)].Value;
				// If no listing matches, the defaults stay in place: feedback is false and the
				// strings are empty. The card lookup then searches for an empty alias.
				auctions = database.TMSoldListings.Select("ID = " + auction_id);
				if (auctions.Length > 0)
				{
					feedback_placed = (bool)auctions[0]["FBPlaced"];
					auction_buyer_address = (string)auctions[0]["BuyerAddress"];
					auction_buyer_name = (string)auctions[0]["BuyerName"];
					auction_buyer_number = (string)auctions[0]["Number"];
				}

				// if feedback not set on website;
				if (!feedback_placed)
				{

					// check card
					card_rows = database.Cards.Select("(Alias = '" + auction_buyer_name.Replace("'", "''") + "')");
					if (card_rows.Length > 0)
					{

						// check sales
						card_query = ("(CardID = " + (int)card_rows[0]["ID"] + ") AND (Status >= " + (int)Sale.Status.Shipped + ")");
						// The asterisks make this a contains match. For example, listing number
						// "123" matches a sale Number of "A123B".
						card_query += (" AND (Number LIKE '*" + auction_buyer_number.Replace("'", "''") + "*')");
						sale_rows = database.Sales.Select(card_query);
						if (sale_rows.Length > 0)
						{
							sale_exists = true;
						}
					}
				}

				// if feedback not placed and feedback colour set
				if (sale_exists && options.trademe.colour_soldfeedback_enabled)
				{
					SoldTMAuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = options.trademe.colour_soldfeedback;
				}

					// if address set and address colour set
				else if (auction_buyer_address.Replace(" ", "").Length != 0 && options.trademe.colour_soldaddress_enabled)
				{
					SoldTMAuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = options.trademe.colour_soldaddress;
				}

					// else revert
				else
				{
					SoldTMAuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Empty;
				}
			}
			catch (Exception)
			{
				// Failed casts land here, such as a DBNull in one of the string or bool columns,
				// and the row is painted brown.
				SoldTMAuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Colour.Brown;
			}
		}
		
		/// <summary>
		/// "Under Offer" rows are left uncoloured. Rows with watchers get the expired colour when
		/// it is enabled. Every other row, including watched rows whose colour is disabled, is
		/// painted red.
		/// </summary>
		private void UnsoldTMAuctionsTable_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			try
			{
				string status;

				// if under offer clear backcolour
				status = (string)UnsoldTMAuctionsTable.Rows[e.RowIndex].Cells[uatcinfo.label(UnsoldAuctionTableColumns.i_status)].Value;
				// This cast runs before the status test, so a non-bool watchers value turns even
				// an "Under Offer" row brown.
				bool haswatchers = (bool)UnsoldTMAuctionsTable.Rows[e.RowIndex].Cells[uatcinfo.label(UnsoldAuctionTableColumns.i_haswatchers)].Value;
				if (status == "Under Offer")
				{
					UnsoldTMAuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Empty;
				}
				else if (haswatchers && options.trademe.colour_unsoldexpired_enabled)
				{
					UnsoldTMAuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = options.trademe.colour_unsoldexpired;
				}

					// else set background colour to red
				else
				{
					UnsoldTMAuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Colour.Red;
				}
			}
			catch (Exception)
			{
				UnsoldTMAuctionsTable.Rows[e.RowIndex].DefaultCellStyle.BackColor = Colour.Brown;
			}
		}

		
		private void TextBox_TmAuctionsFilter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Character 27 is Escape, so pressing Escape in the filter box empties it.
			if (e.KeyChar == (char)27)
			{
				TextBox_TmAuctionsFilter.Text = "";
			}
		}

	/// <summary>
	/// The auction ID is read from CurrentRow, not from e.RowIndex, and exactly one row must be
	/// selected. The matching DataRow is handed to the details dialog, which is shown modally.
	/// </summary>
	public void SoldTMAuctionsTable_CellDoubleClick (System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			DataRow[] auctions = null;
		AuctionDetailsDialog details_dialog = null;

			if (SoldTMAuctionsTable.SelectedRows.Count != 1)
			{
				MessageBox.Show("Please make a single selection", "View Sold Listing Details Error");
			}
			else
			{
				int auction_id;
				auction_id = (int)SoldTMAuctionsTable.CurrentRow.Cells[satcinfo.label(SoldAuctionTableColumns.i_id)].Value;
				auctions = database.TMSoldListings.Select("(ID = " + auction_id + ")");
				if (auctions.Length > 0)
				{
					details_dialog = new AuctionDetailsDialog();
					details_dialog.auction = auctions[0];
					details_dialog.ShowDialog();
				}
				else
				{
					MessageBox.Show("No auction details found", "View Sold Listing Details Error");
				}
			}
		}

		private void SoldTMAuctionsTable_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
		{
			string column;
			column = SoldTMAuctionsTable.Columns[e.ColumnIndex].Name;
			// The three flag columns are cast to bool without a guard, so a DBNull in them throws
			// from this handler.
			if (column == satcinfo.label(SoldAuctionTableColumns.i_fb_placed) || column == satcinfo.label(SoldAuctionTableColumns.i_fb_received) || column == satcinfo.label(SoldAuctionTableColumns.i_on_website))
			{
				if ((bool)e.Value)
				{
					e.Value = resources.image_tick;
				}
				else
				{
					e.Value = resources.image_cross;
				}
			}
			else if (column == satcinfo.label(SoldAuctionTableColumns.i_fb_type))
			{
				// Feedback type 1, 2 and 3 map to the sad, neutral and happy images. DBNull and
				// any other number show the blank image.
				if (e.Value == System.DBNull.Value)
				{
					e.Value = resources.image_blank;
				}
				else if ((int)e.Value == 1)
				{
					e.Value = resources.image_button_tmsad;
				}
				else if ((int)e.Value == 2)
				{
					e.Value = resources.image_button_tmneutral;
				}
				else if ((int)e.Value == 3)
				{
					e.Value = resources.image_button_tmhappy;
				}
				else
				{
					e.Value = resources.image_blank;
				}
			}
		}

		private void UnsoldTMAuctionsTable_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
		{
			string column;
			column = UnsoldTMAuctionsTable.Columns[e.ColumnIndex].Name;
			// The watchers flag is shown as a tick or a cross image, and every other column keeps
			// its own value.
			if (column == uatcinfo.label(UnsoldAuctionTableColumns.i_haswatchers))
			{
				if ((bool)e.Value)
				{
					e.Value = resources.image_tick;
				}
				else
				{
					e.Value = resources.image_cross;
				}
			}
		}
		
	}
}
