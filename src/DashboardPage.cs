/*
 * Summarises sales for a Windows Forms dashboard. update writes four kinds of text from the Sales
 * table into Label_SalesAnalysis: pending and processing counts, this week's average, 30-day and
 * year-to-date turnover. It then writes a to-do list into Label_ToDo and redraws both small
 * graphs. The two graph methods each compute up to twelve rolling 90-day sales sums, and the load
 * handler also draws them and navigates the news browser. The public database and options fields
 * are shared state that the owner must assign before update runs or the control loads, since every
 * query reads them.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web;
using Misc;

namespace AuctionManager
{
	/// <summary>
	/// Summary description for DashboardPage.
	/// </summary>
	public class DashboardPage : System.Windows.Forms.UserControl
	{
		#region Data Members
		
		public databaseDataSet database; // reference to database
		public Options options;
		
		private HtmlDocument status_document;
		
		public System.Windows.Forms.DataGridView StockAlertTable;
		public System.Windows.Forms.WebBrowser webBrowser_News;
		public System.Windows.Forms.SplitContainer SplitContainer_StockAlert;
		private CustomControls.SmartGraph.SmartGraph salesGraph2;
		private CustomControls.SmartGraph.SmartGraph salesGraph1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.GroupBox GroupBox_SalesAnalysis;
		private System.Windows.Forms.Label Label_SalesAnalysis;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox GroupBox_ToDo;
		private System.Windows.Forms.Label Label_ToDo;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		#endregion Data Members
		
		#region Methods
		
		/// <summary>
		/// Rebuilds both text panels and both graphs from the current database contents; call it
		/// again whenever sales, listings or options change.
		/// </summary>
		public void update()
		{
			const decimal zero = 0.00M;
			
			// sales analysis
			
			string text = null;			
			System.DateTime when;
			System.DateTime when2;
			decimal total, total2;
			int count;
			DataRow[] rows = null;
			
			// The selected rows are only used to test for an empty Sales table; every later figure
			// comes from DataTable.Compute with a filter expression.
			rows = database.Sales.Select();
			if ( rows.Length < 1 )
			{
				this.Label_SalesAnalysis.Text = "No sale data.";
			}
			
			else
			{
				// awaiting payment
				count = (int)database.Sales.Compute ( "Count(ID)", "Status = " + (int)Sale.Status.Pending );
				// Sum over zero matching rows yields DBNull, which the decimal cast would reject,
				// so the count is checked first and zero substituted.
				if ( count != 0 )
				{
					total = (decimal)database.Sales.Compute ( "Sum(Total)", "Status = " + (int)Sale.Status.Pending );
				}
				else
				{
					total = zero;
				}
				text = "- There ";
				if ( count == 1 )
				{
					text += "is " + count + " sale";
				}
				else
				{
					text += "are " + count + " sales";
				}
				text += " awaiting payment";
				if ( count != 0 )
				{
					text += ", totalling " + Misc.Strings.Decimal2DollarString ( total );
				}
				text += ".";
				
				// being processed
				count = (int)database.Sales.Compute ( "Count(ID)", "Status = " + (int)Sale.Status.FundsReceived );
				if ( count != 0 )
				{
					total = (decimal)database.Sales.Compute ( "Sum(Total)", "Status = " + (int)Sale.Status.FundsReceived );
				}
				else
				{
					total = zero;
				}
				text += Environment.NewLine + "- There ";
				if ( count == 1 )
				{
					text += "is " + count + " sale";
				}
				else
				{
					text += "are " + count + " sales";
				}
				text += " being processed.";
				
				// this_week
				when = System.DateTime.Now;
				// The week window runs from the value returned by StartOfWeek to seven days later,
				// half-open, and excludes cancelled sales.
				when = Misc.Time.StartOfWeek ( when );
				when2 = when.AddDays ( 7 );
				string where = "(Date >= " + Misc.Expression.DateTime(when) + ")";
				where += " AND (Date < " + Misc.Expression.DateTime(when2) + ")";
				where += " AND (Status <> " + (int)Sale.Status.Cancelled + ")";
				count = (int)database.Sales.Compute ( "Count(ID)", where );
				if ( count != 0 )
				{
					total = (decimal)database.Sales.Compute ( "Avg(Total)", where );
				}
				else
				{
					total = zero;
				}
				text += Environment.NewLine + "- The average sale total this week is " + Misc.Strings.Decimal2DollarString(total)+" (" + count + " sale";
				if ( count != 1 )
				{
					text += "s";
				}
				text += ").";
				
				// turnover last 30 days
				when = System.DateTime.Now;
				where = "(Date <= " + Misc.Expression.DateTime(when) + ")";
				// Moving the boundary back makes the next filter reuse the same instant, so the
				// two 30-day windows, (now-30, now] and (now-60, now-30], meet without overlap or
				// gap.
				when = when.AddDays ( -30 );
				where += " AND (Date > " + Misc.Expression.DateTime(when) + ")";
				where += " AND (Status <> " + (int)Sale.Status.Cancelled + ")";
				count = (int)database.Sales.Compute ( "Count(ID)", where );
				if ( count != 0 )
				{
					total = (decimal)database.Sales.Compute ( "Sum(Total)", where );
				}
				else
				{
					total = zero;
				}
				where = "(Date <= " + Misc.Expression.DateTime(when) + ")";
				when = when.AddDays ( -30 );
				where += " AND (Date > " + Misc.Expression.DateTime(when) + ")";
				where += " AND (Status <> " + (int)Sale.Status.Cancelled + ")";
				count = (int)database.Sales.Compute ( "Count(ID)", where );
				if ( count != 0 )
				{
					total2 = (decimal)database.Sales.Compute ( "Sum(Total)", where );
				}
				else
				{
					total2 = zero;
				}
				text += Environment.NewLine + "- Turnover for the last 30 days is " + Misc.Strings.Decimal2DollarString(total);
				double percentage = -1;
				// The comparison is skipped when the previous period had no turnover, avoiding
				// division by zero. Example: total 1200, total2 1000 gives 120, printed as "20% up
				// from"; anything from 100 up to but not including 101 counts as "the same as".
				if ( total2 > zero )
				{
					percentage = (double)total / (double)total2 * 100;
					text += " which is ";
					if ( percentage >= 101.0f )
					{
						text += string.Format("{0:f0}",percentage-100)+"% up from";
					}
					else if ( percentage < 100.0f )
					{
						text += string.Format("{0:f0}",100-percentage)+"% down from";
					}
					else
					{
						text += "the same as";
					}
					text += " the previous period";
				}
				
				// compare to average monthly during the year
				decimal average = zero;
				when = System.DateTime.Now;
				// The yearly window is the twelve whole months before the first day of the current
				// month, and its sum divided by 12 is the monthly average.
				when = new System.DateTime ( when.Year, when.Month, 1 );
				when2 = when.AddYears(-1);
				where = "(Date >= " + Misc.Expression.DateTime(when2) + ")";
				when2 = when2.AddYears(1);
				where += " AND (Date < " + Misc.Expression.DateTime(when2) + ")";
				where += " AND (Status <> " + (int)Sale.Status.Cancelled + ")";
				if ( (int)database.Sales.Compute ( "Count(ID)", where ) != 0 )
				{
					average = (decimal)database.Sales.Compute ( "Sum(Total)", where ) / 12;
				}
				double average2 = (double)average;
				if ( average2 > 0 )
				{
					// The joining word depends on whether the previous-period phrase was already
					// written, so the sentence reads correctly in both cases.
					if ( total2 > zero )
					{
						text += " and ";
					}
					else
					{
						text += " which is ";
					}
					percentage = (double)total / average2 * 100;
					if ( percentage >= 101.0f )
					{
						text += string.Format("{0:f0}",percentage-100)+"% up from";
					}
					else if ( percentage < 100.0f )
					{
						text += string.Format("{0:f0}",100-percentage)+"% down from";
					}
					else
					{
						text += "the same as";
					}
					text += " the monthly average of " + Misc.Strings.Decimal2DollarString ( average );
				}
				text += ".";
				
				// year to date
				when = System.DateTime.Now;
				// The fiscal year starts on 1 April; if this year's 1 April is still in the
				// future, the start moves back to last year's.
				when2 = new System.DateTime ( when.Year, 4, 1 );
				when = when2;
				if ( System.DateTime.Compare ( when, System.DateTime.Now ) > 0 )
				{
					when = when.AddYears(-1);
				}
				where = "(Date >= "+Misc.Expression.DateTime(when)+")";
				when = System.DateTime.Now;
				where += " AND (Date < "+Misc.Expression.DateTime(when)+")";
				where += " AND (Status <> "+(int)Sale.Status.Cancelled+")";
				total=zero;
				if ( (int)database.Sales.Compute ( "Count(ID)", where ) > 0 )
				{
					total = (decimal)database.Sales.Compute ( "Sum(Total)", where );
				}
				text += Environment.NewLine + "- The turnover so far this fiscal year is "+Misc.Strings.Decimal2DollarString(total)+".";
				this.Label_SalesAnalysis.Text = text;
			}
			
			
			// things to do
			
			text = "";
			
			// sold trademe listings
			{
				count = 0;
				// Counts listings without feedback whose buyer alias matches a card with at least
				// one sale at Shipped status or later whose Number contains the listing number.
				// Apostrophes are doubled because these values are spliced into DataTable filter
				// strings.
				rows = database.TMSoldListings.Select ( "FBPlaced = false" );
				for ( int i = 0 ; i < rows.Length ; i++ )
				{
					DataRow[] rows2 = database.Cards.Select
						(
							"(Alias = '" + rows[i]["BuyerName"].ToString().Replace ( "'", "''" ) + "')"
						);
					if ( rows2.Length == 0 )
					{
						// Listings whose buyer has no matching card are skipped rather than
						// counted.
						continue;
					}
					// Only the first matching card is used; Status >= Shipped relies on the
					// numeric order of the Sale.Status values.
					string select = "(CardID = " + (int)rows2[0]["ID"] + ") AND (Status >= " + (int)Sale.Status.Shipped + ")";
					select += " AND (Number LIKE '*" + rows[i]["Number"].ToString().Replace ( "'", "''" ) + "*')";
					DataRow[] rows3 = database.Sales.Select ( select );
					if ( rows3.Length != 0 )
					{
						count++;
					}
				}
				if ( count > 0 )
				{
					text += "- Place feedback on " + count + " sold Trademe listing";
					if ( count > 1 )
					{
						text += "s";
					}
					text += "." + Environment.NewLine;
				}
			}
			
			// top-up trademe balance
			if ( options.trademe.balance < options.trademe.balance_warning )
			{
				text += "- Top-up your Trademe account balance." + Environment.NewLine;
			}
			
			if ( text.Length == 0 )
			{
				text = "There is nothing urgent to do. Good work!";
			}
			this.Label_ToDo.Text = text;
			
			update_sales_sales_graph();
			update_sales_growth_graph();
		}
		
		public void update_sales_sales_graph()
		{
			CustomControls.SmartGraph.GraphValue[] gs = null;
			// Resizing a null array creates a new twelve-element array.
			System.Array.Resize<CustomControls.SmartGraph.GraphValue>(ref gs,12);
			DateTime today = DateTime.Now;
			// Rebuilding the date from its parts drops the time of day, so windows start at
			// midnight.
			DateTime when = new DateTime ( DateTime.Now.Year, DateTime.Now.Month, today.Day );
			// The first window starts 420 days back (60 + 12 × 30). Each window is 90 days long
			// and the start advances 30 days per step, so the twelfth window is the last 90 days
			// ending today.
			when = when.AddDays ( -60 - ( gs.Length * 30 ) );
			string rows;
			object total;
			for ( int i = 0 ; i < gs.Length ; i++ )
			{
				DateTime when2 = when.AddDays ( 3*30 );
				rows = "(Date >= " + Misc.Expression.DateTime(when) + ")";
				rows += " AND (Date < " + Misc.Expression.DateTime(when2) + ")";
				total = database.Sales.Compute ( "Sum(Total)", rows );
				if ( total == System.DBNull.Value )
				{
					// A window with no sales removes one slot and retries the same index, so later
					// windows shift left and the newest one stays last. Example: if the first two
					// windows are empty, the array ends with ten points.
					Array.Resize(ref gs,gs.Length-1);
					i--;
				}
				else
				{
					gs[i] = new CustomControls.SmartGraph.GraphValue ( (double)(decimal)total );
				}
				
				when = when.AddDays ( 1*30 );
			}
			
			Color c = System.Drawing.Color.SteelBlue;
			salesGraph1.LineColor = c;
			
			if ( gs.Length > 0 )
			{
				// Only the newest and oldest points are compared; the points between do not affect
				// the colour.
				if ( gs[gs.Length-1].Value < gs[0].Value * 0.9 ) // if sales have dropped by more than 10%...
				{
					Color redChart = Color.IndianRed;
					salesGraph1.LineColor = redChart;
				}
			}
			
			salesGraph1.Draw ( gs );
		}
		
		public void update_sales_growth_graph()
		{
			CustomControls.SmartGraph.GraphValue[] gs = null;
			System.Array.Resize<CustomControls.SmartGraph.GraphValue>(ref gs,12);
			DateTime today = DateTime.Now;
			DateTime when = new DateTime ( DateTime.Now.Year, DateTime.Now.Month, today.Day );
			when = when.AddDays ( -60 - ( gs.Length * 30 ) );
			string rows;
			object total;
			int total1 = 0;
			int total2 = 0;
			for ( int i = 0 ; i < gs.Length ; i++ )
			{
				DateTime when2 = when.AddDays ( 3*30 );
				rows = "(Date >= " + Misc.Expression.DateTime(when) + ")";
				rows += " AND (Date < " + Misc.Expression.DateTime(when2) + ")";
				total = database.Sales.Compute ( "Sum(Total)", rows );
				// Unlike the sales graph, only leading empty windows are dropped here; an empty
				// window after the first is treated as a zero total.
				if ( total == System.DBNull.Value )
				{
					if ( i == 0 )
					{
						Array.Resize(ref gs,gs.Length-1);
						i--;
					}
					else
					{
						total1 = 0;
					}
				}
				else
				{
					// The sum is truncated to a whole number before differences are taken.
					total1 = (int)(decimal)total;
				}
				if ( i >= 0 )
				{
					// Each point is the change from the previous window's sum. The first point has
					// no predecessor, so at index 1 it is overwritten with the second point's
					// value rather than showing the raw first total.
					gs[i] = new CustomControls.SmartGraph.GraphValue ( total1 - total2 );
					if ( i == 1 )
					{
						gs[0] = new CustomControls.SmartGraph.GraphValue ( total1 - total2 );
					}
				}
				// total2 carries the previous window's sum into the next iteration; it starts at
				// zero.
				total2 = total1;
				
				when = when.AddDays ( 1*30 );
			}
			
			salesGraph2.Draw ( gs );
		}
		
		#endregion Methods
		
		#region Events
		
		public DashboardPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashboardPage));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.webBrowser_News = new System.Windows.Forms.WebBrowser();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.StockAlertTable = new System.Windows.Forms.DataGridView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.SplitContainer_StockAlert = new System.Windows.Forms.SplitContainer();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.GroupBox_SalesAnalysis = new System.Windows.Forms.GroupBox();
			this.Label_SalesAnalysis = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.salesGraph1 = new CustomControls.SmartGraph.SmartGraph();
			this.salesGraph2 = new CustomControls.SmartGraph.SmartGraph();
			this.GroupBox_ToDo = new System.Windows.Forms.GroupBox();
			this.Label_ToDo = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.StockAlertTable)).BeginInit();
			this.panel1.SuspendLayout();
			this.SplitContainer_StockAlert.Panel1.SuspendLayout();
			this.SplitContainer_StockAlert.Panel2.SuspendLayout();
			this.SplitContainer_StockAlert.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.GroupBox_SalesAnalysis.SuspendLayout();
			this.panel2.SuspendLayout();
			this.GroupBox_ToDo.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Font = new System.Drawing.Font("Candara", 28F);
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Name = "label1";
			this.label1.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
			this.label1.Size = new System.Drawing.Size(800, 56);
			this.label1.TabIndex = 0;
			this.label1.Text = "Dashboard";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.webBrowser_News);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(6, 2, 6, 6);
			this.groupBox1.Size = new System.Drawing.Size(342, 344);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "News";
			// 
			// webBrowser_News
			// 
			this.webBrowser_News.AllowWebBrowserDrop = false;
			this.webBrowser_News.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser_News.Location = new System.Drawing.Point(6, 15);
			this.webBrowser_News.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser_News.Name = "webBrowser_News";
			this.webBrowser_News.ScriptErrorsSuppressed = true;
			this.webBrowser_News.Size = new System.Drawing.Size(330, 323);
			this.webBrowser_News.TabIndex = 8;
			this.webBrowser_News.WebBrowserShortcutsEnabled = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.StockAlertTable);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(6, 2, 6, 6);
			this.groupBox2.Size = new System.Drawing.Size(800, 196);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Stock Alert";
			// 
			// StockAlertTable
			// 
			this.StockAlertTable.AllowUserToAddRows = false;
			this.StockAlertTable.AllowUserToDeleteRows = false;
			this.StockAlertTable.AllowUserToOrderColumns = true;
			this.StockAlertTable.AllowUserToResizeRows = false;
			this.StockAlertTable.BackgroundColor = System.Drawing.SystemColors.Control;
			this.StockAlertTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.StockAlertTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.StockAlertTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.StockAlertTable.ColumnHeadersHeight = 35;
			this.StockAlertTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.StockAlertTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.StockAlertTable.Location = new System.Drawing.Point(6, 15);
			this.StockAlertTable.Name = "StockAlertTable";
			this.StockAlertTable.ReadOnly = true;
			this.StockAlertTable.RowHeadersVisible = false;
			this.StockAlertTable.RowTemplate.Height = 20;
			this.StockAlertTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.StockAlertTable.Size = new System.Drawing.Size(788, 175);
			this.StockAlertTable.TabIndex = 15;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.groupBox2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(800, 196);
			this.panel1.TabIndex = 3;
			// 
			// SplitContainer_StockAlert
			// 
			this.SplitContainer_StockAlert.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SplitContainer_StockAlert.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.SplitContainer_StockAlert.Location = new System.Drawing.Point(0, 0);
			this.SplitContainer_StockAlert.Name = "SplitContainer_StockAlert";
			this.SplitContainer_StockAlert.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// SplitContainer_StockAlert.Panel1
			// 
			this.SplitContainer_StockAlert.Panel1.Controls.Add(this.panel3);
			this.SplitContainer_StockAlert.Panel1.Controls.Add(this.panel4);
			this.SplitContainer_StockAlert.Panel1.Controls.Add(this.label1);
			// 
			// SplitContainer_StockAlert.Panel2
			// 
			this.SplitContainer_StockAlert.Panel2.Controls.Add(this.panel1);
			this.SplitContainer_StockAlert.Size = new System.Drawing.Size(800, 600);
			this.SplitContainer_StockAlert.SplitterDistance = 400;
			this.SplitContainer_StockAlert.TabIndex = 4;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.groupBox1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(458, 56);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(342, 344);
			this.panel3.TabIndex = 3;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.GroupBox_SalesAnalysis);
			this.panel4.Controls.Add(this.GroupBox_ToDo);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel4.Location = new System.Drawing.Point(0, 56);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(458, 344);
			this.panel4.TabIndex = 4;
			// 
			// GroupBox_SalesAnalysis
			// 
			this.GroupBox_SalesAnalysis.Controls.Add(this.Label_SalesAnalysis);
			this.GroupBox_SalesAnalysis.Controls.Add(this.panel2);
			this.GroupBox_SalesAnalysis.Location = new System.Drawing.Point(2, 0);
			this.GroupBox_SalesAnalysis.Name = "GroupBox_SalesAnalysis";
			this.GroupBox_SalesAnalysis.Padding = new System.Windows.Forms.Padding(6, 2, 6, 6);
			this.GroupBox_SalesAnalysis.Size = new System.Drawing.Size(450, 140);
			this.GroupBox_SalesAnalysis.TabIndex = 1;
			this.GroupBox_SalesAnalysis.TabStop = false;
			this.GroupBox_SalesAnalysis.Text = "Sales Analysis";
			// 
			// Label_SalesAnalysis
			// 
			this.Label_SalesAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Label_SalesAnalysis.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_SalesAnalysis.Location = new System.Drawing.Point(6, 15);
			this.Label_SalesAnalysis.Name = "Label_SalesAnalysis";
			this.Label_SalesAnalysis.Size = new System.Drawing.Size(323, 119);
			this.Label_SalesAnalysis.TabIndex = 0;
			this.Label_SalesAnalysis.Text = "No database loaded.";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.salesGraph1);
			this.panel2.Controls.Add(this.salesGraph2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(329, 15);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(115, 119);
			this.panel2.TabIndex = 1;
			// 
			// salesGraph1
			// 
			this.salesGraph1.AlternatingBackgroundColor = System.Drawing.Color.Empty;
			this.salesGraph1.AxisLabelColor = System.Drawing.Color.Black;
			this.salesGraph1.AxisLabelFont = new System.Drawing.Font("Arial", 8.25F);
			this.salesGraph1.AxisTitleColor = System.Drawing.Color.Black;
			this.salesGraph1.AxisTitleFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.salesGraph1.BackColor = System.Drawing.Color.White;
			this.salesGraph1.BackgroundColor = System.Drawing.Color.White;
			this.salesGraph1.DataClickEnable = false;
			this.salesGraph1.DataColor = System.Drawing.Color.SteelBlue;
			this.salesGraph1.DataHighlightColor = System.Drawing.Color.LimeGreen;
			this.salesGraph1.DataLabelColor = System.Drawing.Color.Black;
			this.salesGraph1.DataLabelFont = new System.Drawing.Font("Arial", 8.25F);
			this.salesGraph1.DataOutlineColor = System.Drawing.Color.Black;
			this.salesGraph1.Dock = System.Windows.Forms.DockStyle.Top;
			this.salesGraph1.GraphType = CustomControls.SmartGraph.SmartGraphType.Graph;
			this.salesGraph1.GridlineColor = System.Drawing.Color.LightGray;
			this.salesGraph1.LineColor = System.Drawing.Color.SteelBlue;
			this.salesGraph1.LineSize = 2D;
			this.salesGraph1.Location = new System.Drawing.Point(0, 0);
			this.salesGraph1.Name = "salesGraph1";
			this.salesGraph1.ShowGridlines = false;
			this.salesGraph1.ShowTickmarks = false;
			this.salesGraph1.ShowXAxisLabels = false;
			this.salesGraph1.ShowYAxisLabels = false;
			this.salesGraph1.Size = new System.Drawing.Size(115, 58);
			this.salesGraph1.TabIndex = 5;
			this.salesGraph1.Title = "Sales";
			this.salesGraph1.TitleColor = System.Drawing.Color.Black;
			this.salesGraph1.TitleFont = new System.Drawing.Font("Arial", 7.5F);
			this.salesGraph1.TrendlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(60)))), ((int)(((byte)(0)))));
			// 
			// salesGraph2
			// 
			this.salesGraph2.AlternatingBackgroundColor = System.Drawing.Color.Empty;
			this.salesGraph2.AxisLabelColor = System.Drawing.Color.Black;
			this.salesGraph2.AxisLabelFont = new System.Drawing.Font("Arial", 8.25F);
			this.salesGraph2.AxisTitleColor = System.Drawing.Color.Black;
			this.salesGraph2.AxisTitleFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.salesGraph2.BackColor = System.Drawing.Color.White;
			this.salesGraph2.BackgroundColor = System.Drawing.Color.White;
			this.salesGraph2.DataClickEnable = false;
			this.salesGraph2.DataColor = System.Drawing.Color.SteelBlue;
			this.salesGraph2.DataHighlightColor = System.Drawing.Color.LimeGreen;
			this.salesGraph2.DataLabelColor = System.Drawing.Color.Black;
			this.salesGraph2.DataLabelFont = new System.Drawing.Font("Arial", 8.25F);
			this.salesGraph2.DataOutlineColor = System.Drawing.Color.Black;
			this.salesGraph2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.salesGraph2.GraphType = CustomControls.SmartGraph.SmartGraphType.Graph;
			this.salesGraph2.GridlineColor = System.Drawing.Color.LightGray;
			this.salesGraph2.LineColor = System.Drawing.Color.LimeGreen;
			this.salesGraph2.LineSize = 2D;
			this.salesGraph2.Location = new System.Drawing.Point(0, 61);
			this.salesGraph2.Name = "salesGraph2";
			this.salesGraph2.ShowGridlines = false;
			this.salesGraph2.ShowTickmarks = false;
			this.salesGraph2.ShowXAxisLabels = false;
			this.salesGraph2.ShowYAxisLabels = false;
			this.salesGraph2.Size = new System.Drawing.Size(115, 58);
			this.salesGraph2.TabIndex = 4;
			this.salesGraph2.Title = "Growth";
			this.salesGraph2.TitleColor = System.Drawing.Color.Black;
			this.salesGraph2.TitleFont = new System.Drawing.Font("Arial", 7.5F);
			this.salesGraph2.TrendlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(60)))), ((int)(((byte)(0)))));
			// 
			// GroupBox_ToDo
			// 
			this.GroupBox_ToDo.Controls.Add(this.Label_ToDo);
			this.GroupBox_ToDo.Location = new System.Drawing.Point(2, 145);
			this.GroupBox_ToDo.Name = "GroupBox_ToDo";
			this.GroupBox_ToDo.Padding = new System.Windows.Forms.Padding(6, 2, 6, 6);
			this.GroupBox_ToDo.Size = new System.Drawing.Size(450, 90);
			this.GroupBox_ToDo.TabIndex = 2;
			this.GroupBox_ToDo.TabStop = false;
			this.GroupBox_ToDo.Text = "Things to Do";
			// 
			// Label_ToDo
			// 
			this.Label_ToDo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Label_ToDo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_ToDo.Location = new System.Drawing.Point(6, 15);
			this.Label_ToDo.Name = "Label_ToDo";
			this.Label_ToDo.Size = new System.Drawing.Size(438, 69);
			this.Label_ToDo.TabIndex = 1;
			this.Label_ToDo.Text = "Nothing.";
			// 
			// DashboardPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SplitContainer_StockAlert);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "DashboardPage";
			this.Size = new System.Drawing.Size(800, 600);
			this.Load += new System.EventHandler(this.DashboardPage_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.StockAlertTable)).EndInit();
			this.panel1.ResumeLayout(false);
			this.SplitContainer_StockAlert.Panel1.ResumeLayout(false);
			this.SplitContainer_StockAlert.Panel2.ResumeLayout(false);
			this.SplitContainer_StockAlert.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.GroupBox_SalesAnalysis.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.GroupBox_ToDo.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		
		/// <summary>
		/// Both graphs query the database here, so database must be assigned before the control is
		/// first shown.
		/// </summary>
		private void DashboardPage_Load(object sender, EventArgs e)
		{
			// Dropping files onto the news browser is switched off again at load, matching the
			// designer setting.
			webBrowser_News.AllowWebBrowserDrop = false;
			webBrowser_News.Navigate("http://www.newsfeed.example/webservice/auction_mananger_news.php");
			update_sales_sales_graph();
			update_sales_growth_graph();
		}
		
		#endregion Events
	}
}
