/*
 * Builds a reports page: a tabbed set of report options above a graph that plots counts and money
 * values from the shared dataset across hours, weekdays, days, weeks or months. Each user change
 * (tab, radio button, filter combo or part selection) goes through update_graph, which calls
 * calculate_data to pick a data builder from the selected tab and radios, then applies the graph
 * type and trend line options and draws graph_data. The builders share graph_periods and
 * graph_period to create and index period slots for the date range in options.reports, and
 * reports_pns_filter to limit rows to the parts in reports_pns. The editing flag silences the
 * handlers while Load sets default selections. database and options are used without null checks,
 * so the owner must set them before the first update.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AuctionManager
{
    public partial class ReportsPage : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The dataset every report reads. Nothing in this class assigns it, so the owner must set
        /// it before any graph update runs.
        /// </summary>
        public databaseDataSet database;
        /// <summary>
        /// Supplies options.reports.filter_date_from and filter_date_to, which bound every
        /// date-based report, and options.general.tax_rate, which the profit figures take out of
        /// sale totals.
        /// </summary>
        public global::Options options;
        /// <summary>
        /// Part numbers chosen with Select Parts; an empty array means all parts. Load resets it to
        /// length zero, so the .Length checks in the builders never meet null.
        /// </summary>
        public string[] reports_pns;
        /// <summary>
        /// The values last computed by calculate_data and handed to graph.Draw; each recalculation
        /// replaces the whole array.
        /// </summary>
        public CustomControls.SmartGraph.GraphValue[] graph_data;
        /// <summary>
        /// While true, every selection handler returns at once, so setting controls from code does
        /// not start a recalculation and redraw.
        /// </summary>
        public bool editing;
        public System.Windows.Forms.RadioButton RadioButton_Reports13;
        public System.Windows.Forms.RadioButton RadioButton_Reports23;
        public System.Windows.Forms.RadioButton RadioButton_Reports59;
        /// <summary>
        /// Created in Load; supplies the blank image shown in the progress dialog.
        /// </summary>
        public Resources resources;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.RadioButton RadioButton_Reports58;
        public System.Windows.Forms.RadioButton RadioButton_Reports57;
        public System.Windows.Forms.RadioButton RadioButton_Reports56;
        public System.Windows.Forms.RadioButton RadioButton_Reports55;
        public System.Windows.Forms.ComboBox ComboBox_Reports3StatusFilter;
        public CustomControls.SmartGraph.SmartGraph graph;
        public System.Windows.Forms.Button Button_ReportsSelectDateRange;
        public System.Windows.Forms.Button Button_ReportsSelectParts;
        public System.Windows.Forms.Button Button_ReportsAllParts;
        public System.Windows.Forms.TabControl tabControlReportOptions;
        public System.Windows.Forms.RadioButton RadioButton_Reports11;
        public System.Windows.Forms.RadioButton RadioButton_Reports12;
        public System.Windows.Forms.RadioButton RadioButton_Reports21;
        public System.Windows.Forms.RadioButton RadioButton_Reports22;
        public System.Windows.Forms.RadioButton RadioButton_Reports31;
        public System.Windows.Forms.RadioButton RadioButton_Reports32;
        public System.Windows.Forms.RadioButton RadioButton_Reports33;
        public System.Windows.Forms.RadioButton RadioButton_Reports35;
        public System.Windows.Forms.RadioButton RadioButton_Reports36;
        public System.Windows.Forms.RadioButton RadioButton_Reports37;
        public System.Windows.Forms.RadioButton RadioButton_Reports41;
        public System.Windows.Forms.RadioButton RadioButton_Reports42;
        public System.Windows.Forms.RadioButton RadioButton_Reports52;
        public System.Windows.Forms.RadioButton RadioButton_Reports53;
        public System.Windows.Forms.ComboBox ComboBox_Reports2Filter;
        public System.Windows.Forms.ComboBox ComboBox_Reports3Filter;
        public System.Windows.Forms.ComboBox ComboBox_Reports5Filter;
        public System.Windows.Forms.RadioButton RadioButton_ReportsGraphType2;
        public System.Windows.Forms.RadioButton RadioButton_ReportsGraphType1;
        public System.Windows.Forms.Label Label_FilterPartsSelection;
        public System.Windows.Forms.TabPage tabPageReportCurrentListings;
        public System.Windows.Forms.TabPage tabPageReportScheduledAuctions;
        public System.Windows.Forms.TabPage tabPageReportSoldListings;
        public System.Windows.Forms.TabPage tabPageReportSoldParts;
        public System.Windows.Forms.TabPage tabPageReportSales;
        public System.Windows.Forms.RadioButton RadioButton_ReportsTrendLine3;
        public System.Windows.Forms.RadioButton RadioButton_ReportsTrendLine2;
        public System.Windows.Forms.RadioButton RadioButton_ReportsTrendLine1;
        private System.Windows.Forms.TabPage tabPageReportGrowth;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Label_Reports1Total;
        private System.Windows.Forms.Label Label_Reports2Total;
        private System.Windows.Forms.Label Label_Reports3Total;
        private System.Windows.Forms.Label Label_Reports4Total;
        private System.Windows.Forms.Label Label_Reports5Total;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Panel panel23;
        private System.ComponentModel.Container components;

        /// <summary>
        /// Progress callback taking a message and a percentage; its shape matches
        /// ProgressDialog.set_major, so that method can be passed in directly.
        /// </summary>
        public delegate void statusDelegate(string p0, int p1);
        /// <summary>
        /// The progress dialog is built even when show_status is false, but it is only shown,
        /// updated and closed when show_status is true. Otherwise calculate_data gets null and the
        /// builders skip every progress Invoke. Progress runs from 0 here, to 5 at the start of a
        /// builder, through the builder's row loop, up to 95 for drawing.
        /// </summary>
        public void update_graph(bool show_status)
        {
            var progress_dialog = default(AuctionManager.ProgressDialog);
            progress_dialog = new AuctionManager.ProgressDialog();
            progress_dialog.set_image(resources.image_blank);
            progress_dialog.set_major("Calculating data...", 0);
            progress_dialog.set_minor("", -1);
            if (show_status)
            {
                progress_dialog.Show();
            }

            if (show_status)
            {
                // The builders report through Control.Invoke, which runs set_major on this
                // control's thread and waits for it before the loop goes on.
                calculate_data(new AuctionManager.ReportsPage.statusDelegate(progress_dialog.set_major));
            }
            else
            {
                calculate_data(null);
            }

            if (show_status)
            {
                progress_dialog.set_major("Drawing report...", 95);
            }

            // Graph type and trend line are read from their radios on every draw, so Draw always
            // uses the settings showing at that moment.
            update_graph_type();
            update_trend_line();
            graph.Draw(graph_data);
            if (show_status)
            {
                progress_dialog.Close();
            }
        }
        /// <summary>
        /// Maps the graph-type radios to SmartGraphType by number: the Bars radio gives 1 and the
        /// Dots and Lines radio gives 6. If neither radio is checked, GraphType keeps its previous
        /// value.
        /// </summary>
        public void update_graph_type()
        {
            if (RadioButton_ReportsGraphType1.Checked)
            {
                graph.GraphType = (CustomControls.SmartGraph.SmartGraphType)(1);
            }
            else if (RadioButton_ReportsGraphType2.Checked)
            {
                graph.GraphType = (CustomControls.SmartGraph.SmartGraphType)(6);
            }
        }
        /// <summary>
        /// None turns the trend line off. The straight-line radio gives order 1, and any other
        /// state (the Curve radio) gives order 2. For example, with Curve checked the result is
        /// ShowTrendline true and TrendlineOrder 2.
        /// </summary>
        public void update_trend_line()
        {
            if (RadioButton_ReportsTrendLine1.Checked)
            {
                graph.ShowTrendline = false;
            }
            else
            {
                graph.ShowTrendline = true;
                if (RadioButton_ReportsTrendLine2.Checked)
                {
                    graph.TrendlineOrder = 1;
                }
                else
                {
                    graph.TrendlineOrder = 2;
                }
            }
        }
        /// <summary>
        /// If InitializeComponent throws, initialized stays false, and the finally block disposes
        /// the partly built control before the exception reaches the caller.
        /// </summary>
        public ReportsPage()
        {
            bool initialized = false;
            try
            {
                InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Disposes the components container only when it has been set. Dispose(true) calls this
        /// before the base disposal.
        /// </summary>
        private void dispose_components()
        {
            if (components is object)
            {
                System.IDisposable components_dispose = components;
                components_dispose.Dispose();
            }
        }

        /// <summary>
        /// Creates and lays out the controls: an Options group holding six report tabs, a Filters
        /// group with part and date buttons, Graph Type and Trend Line groups, and the graph docked
        /// to fill the area below. It wires each report radio to GraphSelectionRadioChanged, the
        /// filter combos to GraphSelectionChanged and the tab control to its SelectedIndexChanged
        /// handler. It also sets the initially checked radios that calculate_data reads. Layout is
        /// suspended while children are added and resumed at the end, so the docking is worked out
        /// once.
        /// </summary>
        private void InitializeComponent()
        {
            panel22 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            groupBox8 = new System.Windows.Forms.GroupBox();
            tabControlReportOptions = new System.Windows.Forms.TabControl();
            tabPageReportScheduledAuctions = new System.Windows.Forms.TabPage();
            RadioButton_Reports13 = new System.Windows.Forms.RadioButton();
            RadioButton_Reports11 = new System.Windows.Forms.RadioButton();
            Label_Reports1Total = new System.Windows.Forms.Label();
            RadioButton_Reports12 = new System.Windows.Forms.RadioButton();
            tabPageReportCurrentListings = new System.Windows.Forms.TabPage();
            RadioButton_Reports41 = new System.Windows.Forms.RadioButton();
            Label_Reports4Total = new System.Windows.Forms.Label();
            RadioButton_Reports42 = new System.Windows.Forms.RadioButton();
            tabPageReportSoldListings = new System.Windows.Forms.TabPage();
            RadioButton_Reports23 = new System.Windows.Forms.RadioButton();
            label23 = new System.Windows.Forms.Label();
            ComboBox_Reports2Filter = new System.Windows.Forms.ComboBox();
            RadioButton_Reports21 = new System.Windows.Forms.RadioButton();
            Label_Reports2Total = new System.Windows.Forms.Label();
            RadioButton_Reports22 = new System.Windows.Forms.RadioButton();
            tabPageReportSales = new System.Windows.Forms.TabPage();
            label1 = new System.Windows.Forms.Label();
            ComboBox_Reports3StatusFilter = new System.Windows.Forms.ComboBox();
            RadioButton_Reports33 = new System.Windows.Forms.RadioButton();
            panel20 = new System.Windows.Forms.Panel();
            RadioButton_Reports37 = new System.Windows.Forms.RadioButton();
            RadioButton_Reports36 = new System.Windows.Forms.RadioButton();
            RadioButton_Reports35 = new System.Windows.Forms.RadioButton();
            label24 = new System.Windows.Forms.Label();
            ComboBox_Reports3Filter = new System.Windows.Forms.ComboBox();
            RadioButton_Reports31 = new System.Windows.Forms.RadioButton();
            Label_Reports3Total = new System.Windows.Forms.Label();
            RadioButton_Reports32 = new System.Windows.Forms.RadioButton();
            tabPageReportSoldParts = new System.Windows.Forms.TabPage();
            panel1 = new System.Windows.Forms.Panel();
            RadioButton_Reports59 = new System.Windows.Forms.RadioButton();
            RadioButton_Reports58 = new System.Windows.Forms.RadioButton();
            RadioButton_Reports57 = new System.Windows.Forms.RadioButton();
            RadioButton_Reports56 = new System.Windows.Forms.RadioButton();
            RadioButton_Reports55 = new System.Windows.Forms.RadioButton();
            RadioButton_Reports53 = new System.Windows.Forms.RadioButton();
            label2 = new System.Windows.Forms.Label();
            ComboBox_Reports5Filter = new System.Windows.Forms.ComboBox();
            Label_Reports5Total = new System.Windows.Forms.Label();
            RadioButton_Reports52 = new System.Windows.Forms.RadioButton();
            tabPageReportGrowth = new System.Windows.Forms.TabPage();
            panel21 = new System.Windows.Forms.Panel();
            groupBox2 = new System.Windows.Forms.GroupBox();
            Button_ReportsSelectDateRange = new System.Windows.Forms.Button();
            Button_ReportsSelectParts = new System.Windows.Forms.Button();
            Button_ReportsAllParts = new System.Windows.Forms.Button();
            Label_FilterPartsSelection = new System.Windows.Forms.Label();
            panel9 = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            RadioButton_ReportsTrendLine3 = new System.Windows.Forms.RadioButton();
            RadioButton_ReportsTrendLine2 = new System.Windows.Forms.RadioButton();
            RadioButton_ReportsTrendLine1 = new System.Windows.Forms.RadioButton();
            groupBox9 = new System.Windows.Forms.GroupBox();
            RadioButton_ReportsGraphType2 = new System.Windows.Forms.RadioButton();
            RadioButton_ReportsGraphType1 = new System.Windows.Forms.RadioButton();
            panel23 = new System.Windows.Forms.Panel();
            graph = new CustomControls.SmartGraph.SmartGraph();
            panel22.SuspendLayout();
            panel4.SuspendLayout();
            groupBox8.SuspendLayout();
            tabControlReportOptions.SuspendLayout();
            tabPageReportScheduledAuctions.SuspendLayout();
            tabPageReportCurrentListings.SuspendLayout();
            tabPageReportSoldListings.SuspendLayout();
            tabPageReportSales.SuspendLayout();
            panel20.SuspendLayout();
            tabPageReportSoldParts.SuspendLayout();
            panel1.SuspendLayout();
            panel21.SuspendLayout();
            groupBox2.SuspendLayout();
            panel9.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox9.SuspendLayout();
            panel23.SuspendLayout();
            SuspendLayout();
            // 
            // panel22
            // 
            panel22.Controls.Add(panel4);
            panel22.Controls.Add(panel21);
            panel22.Controls.Add(panel9);
            panel22.Dock = DockStyle.Top;
            panel22.Location = new Point(0, 0);
            panel22.Name = "panel22";
            panel22.Padding = new Padding(5, 2, 5, 0);
            panel22.Size = new Size(1000, 126);
            panel22.TabIndex = 26;
            // 
            // panel4
            // 
            panel4.Controls.Add(groupBox8);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(5, 2);
            panel4.Name = "panel4";
            panel4.Size = new Size(710, 124);
            panel4.TabIndex = 35;
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(tabControlReportOptions);
            groupBox8.Dock = DockStyle.Fill;
            groupBox8.Location = new Point(0, 0);
            groupBox8.Name = "groupBox8";
            groupBox8.Padding = new Padding(5, 2, 5, 4);
            groupBox8.Size = new Size(710, 124);
            groupBox8.TabIndex = 26;
            groupBox8.TabStop = false;
            groupBox8.Text = "Options";
            // 
            // tabControlReportOptions
            // 
            tabControlReportOptions.Controls.Add(tabPageReportScheduledAuctions);
            tabControlReportOptions.Controls.Add(tabPageReportCurrentListings);
            tabControlReportOptions.Controls.Add(tabPageReportSoldListings);
            tabControlReportOptions.Controls.Add(tabPageReportSales);
            tabControlReportOptions.Controls.Add(tabPageReportSoldParts);
            tabControlReportOptions.Controls.Add(tabPageReportGrowth);
            tabControlReportOptions.Dock = DockStyle.Fill;
            tabControlReportOptions.ItemSize = new Size(102, 22);
            tabControlReportOptions.Location = new Point(5, 15);
            tabControlReportOptions.Name = "tabControlReportOptions";
            tabControlReportOptions.SelectedIndex = 0;
            tabControlReportOptions.Size = new Size(700, 105);
            tabControlReportOptions.SizeMode = TabSizeMode.Fixed;
            tabControlReportOptions.TabIndex = 24;
            tabControlReportOptions.SelectedIndexChanged += new System.EventHandler(tabControlReportOptions_SelectedIndexChanged);
            // 
            // tabPageReportScheduledAuctions
            // 
            tabPageReportScheduledAuctions.Controls.Add(RadioButton_Reports13);
            tabPageReportScheduledAuctions.Controls.Add(RadioButton_Reports11);
            tabPageReportScheduledAuctions.Controls.Add(Label_Reports1Total);
            tabPageReportScheduledAuctions.Controls.Add(RadioButton_Reports12);
            tabPageReportScheduledAuctions.Location = new Point(4, 26);
            tabPageReportScheduledAuctions.Name = "tabPageReportScheduledAuctions";
            tabPageReportScheduledAuctions.Padding = new Padding(3);
            tabPageReportScheduledAuctions.Size = new Size(692, 75);
            tabPageReportScheduledAuctions.TabIndex = 0;
            tabPageReportScheduledAuctions.Text = " Scheduled Auctions ";
            tabPageReportScheduledAuctions.UseVisualStyleBackColor = true;
            // 
            // RadioButton_Reports13
            // 
            RadioButton_Reports13.AutoSize = true;
            RadioButton_Reports13.Location = new Point(314, 11);
            RadioButton_Reports13.Name = "RadioButton_Reports13";
            RadioButton_Reports13.Size = new Size(64, 17);
            RadioButton_Reports13.TabIndex = 24;
            RadioButton_Reports13.Text = "Timeline";
            RadioButton_Reports13.UseVisualStyleBackColor = true;
            RadioButton_Reports13.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // RadioButton_Reports11
            // 
            RadioButton_Reports11.AutoSize = true;
            RadioButton_Reports11.Checked = true;
            RadioButton_Reports11.Location = new Point(161, 11);
            RadioButton_Reports11.Name = "RadioButton_Reports11";
            RadioButton_Reports11.Size = new Size(142, 17);
            RadioButton_Reports11.TabIndex = 7;
            RadioButton_Reports11.TabStop = true;
            RadioButton_Reports11.Text = "Scheduled Day of Week";
            RadioButton_Reports11.UseVisualStyleBackColor = true;
            RadioButton_Reports11.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // Label_Reports1Total
            // 
            Label_Reports1Total.AutoSize = true;
            Label_Reports1Total.Location = new Point(9, 45);
            Label_Reports1Total.Name = "Label_Reports1Total";
            Label_Reports1Total.Size = new Size(153, 13);
            Label_Reports1Total.TabIndex = 23;
            Label_Reports1Total.Text = "A total of 0 scheduled auctions";
            // 
            // RadioButton_Reports12
            // 
            RadioButton_Reports12.AutoSize = true;
            RadioButton_Reports12.Location = new Point(14, 11);
            RadioButton_Reports12.Name = "RadioButton_Reports12";
            RadioButton_Reports12.Size = new Size(136, 17);
            RadioButton_Reports12.TabIndex = 8;
            RadioButton_Reports12.Text = "Scheduled Hour of Day";
            RadioButton_Reports12.UseVisualStyleBackColor = true;
            RadioButton_Reports12.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // tabPageReportCurrentListings
            // 
            tabPageReportCurrentListings.Controls.Add(RadioButton_Reports41);
            tabPageReportCurrentListings.Controls.Add(Label_Reports4Total);
            tabPageReportCurrentListings.Controls.Add(RadioButton_Reports42);
            tabPageReportCurrentListings.Location = new Point(4, 26);
            tabPageReportCurrentListings.Name = "tabPageReportCurrentListings";
            tabPageReportCurrentListings.Size = new Size(692, 75);
            tabPageReportCurrentListings.TabIndex = 3;
            tabPageReportCurrentListings.Text = " Current Listings ";
            tabPageReportCurrentListings.UseVisualStyleBackColor = true;
            // 
            // RadioButton_Reports41
            // 
            RadioButton_Reports41.AutoSize = true;
            RadioButton_Reports41.Checked = true;
            RadioButton_Reports41.Location = new Point(14, 11);
            RadioButton_Reports41.Name = "RadioButton_Reports41";
            RadioButton_Reports41.Size = new Size(125, 17);
            RadioButton_Reports41.TabIndex = 24;
            RadioButton_Reports41.TabStop = true;
            RadioButton_Reports41.Text = "Closing Day of Week";
            RadioButton_Reports41.UseVisualStyleBackColor = true;
            RadioButton_Reports41.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // Label_Reports4Total
            // 
            Label_Reports4Total.AutoSize = true;
            Label_Reports4Total.Location = new Point(9, 45);
            Label_Reports4Total.Name = "Label_Reports4Total";
            Label_Reports4Total.Size = new Size(128, 13);
            Label_Reports4Total.TabIndex = 26;
            Label_Reports4Total.Text = "A total of 0 current listings";
            // 
            // RadioButton_Reports42
            // 
            RadioButton_Reports42.AutoSize = true;
            RadioButton_Reports42.Location = new Point(174, 11);
            RadioButton_Reports42.Name = "RadioButton_Reports42";
            RadioButton_Reports42.Size = new Size(119, 17);
            RadioButton_Reports42.TabIndex = 25;
            RadioButton_Reports42.Text = "Closing Hour of Day";
            RadioButton_Reports42.UseVisualStyleBackColor = true;
            RadioButton_Reports42.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // tabPageReportSoldListings
            // 
            tabPageReportSoldListings.Controls.Add(RadioButton_Reports23);
            tabPageReportSoldListings.Controls.Add(label23);
            tabPageReportSoldListings.Controls.Add(ComboBox_Reports2Filter);
            tabPageReportSoldListings.Controls.Add(RadioButton_Reports21);
            tabPageReportSoldListings.Controls.Add(Label_Reports2Total);
            tabPageReportSoldListings.Controls.Add(RadioButton_Reports22);
            tabPageReportSoldListings.Location = new Point(4, 26);
            tabPageReportSoldListings.Name = "tabPageReportSoldListings";
            tabPageReportSoldListings.Padding = new Padding(3);
            tabPageReportSoldListings.Size = new Size(692, 75);
            tabPageReportSoldListings.TabIndex = 1;
            tabPageReportSoldListings.Text = " Sold Listings";
            tabPageReportSoldListings.UseVisualStyleBackColor = true;
            // 
            // RadioButton_Reports23
            // 
            RadioButton_Reports23.AutoSize = true;
            RadioButton_Reports23.Location = new Point(185, 11);
            RadioButton_Reports23.Name = "RadioButton_Reports23";
            RadioButton_Reports23.Size = new Size(62, 17);
            RadioButton_Reports23.TabIndex = 29;
            RadioButton_Reports23.Text = "Monthly";
            RadioButton_Reports23.UseVisualStyleBackColor = true;
            RadioButton_Reports23.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(298, 14);
            label23.Name = "label23";
            label23.Size = new Size(32, 13);
            label23.TabIndex = 28;
            label23.Text = "Filter:";
            label23.Visible = false;
            // 
            // ComboBox_Reports2Filter
            // 
            ComboBox_Reports2Filter.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox_Reports2Filter.FormattingEnabled = true;
            ComboBox_Reports2Filter.Items.AddRange(new object[] { "All Sold Listings", "Sold By Reserve Met", "Sold By Buy Now", "Sold By Fixed Price Offer" });
            ComboBox_Reports2Filter.Location = new Point(332, 10);
            ComboBox_Reports2Filter.Name = "ComboBox_Reports2Filter";
            ComboBox_Reports2Filter.Size = new Size(173, 21);
            ComboBox_Reports2Filter.TabIndex = 27;
            ComboBox_Reports2Filter.Visible = false;
            ComboBox_Reports2Filter.SelectedIndexChanged += new System.EventHandler(GraphSelectionChanged);
            // 
            // RadioButton_Reports21
            // 
            RadioButton_Reports21.AutoSize = true;
            RadioButton_Reports21.Location = new Point(14, 11);
            RadioButton_Reports21.Name = "RadioButton_Reports21";
            RadioButton_Reports21.Size = new Size(88, 17);
            RadioButton_Reports21.TabIndex = 24;
            RadioButton_Reports21.Text = "Day of Week";
            RadioButton_Reports21.UseVisualStyleBackColor = true;
            RadioButton_Reports21.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // Label_Reports2Total
            // 
            Label_Reports2Total.AutoSize = true;
            Label_Reports2Total.Location = new Point(9, 45);
            Label_Reports2Total.Name = "Label_Reports2Total";
            Label_Reports2Total.Size = new Size(114, 13);
            Label_Reports2Total.TabIndex = 26;
            Label_Reports2Total.Text = "A total of 0 sold listings";
            // 
            // RadioButton_Reports22
            // 
            RadioButton_Reports22.AutoSize = true;
            RadioButton_Reports22.Checked = true;
            RadioButton_Reports22.Location = new Point(113, 11);
            RadioButton_Reports22.Name = "RadioButton_Reports22";
            RadioButton_Reports22.Size = new Size(61, 17);
            RadioButton_Reports22.TabIndex = 25;
            RadioButton_Reports22.TabStop = true;
            RadioButton_Reports22.Text = "Weekly";
            RadioButton_Reports22.UseVisualStyleBackColor = true;
            RadioButton_Reports22.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // tabPageReportSales
            // 
            tabPageReportSales.Controls.Add(label1);
            tabPageReportSales.Controls.Add(ComboBox_Reports3StatusFilter);
            tabPageReportSales.Controls.Add(RadioButton_Reports33);
            tabPageReportSales.Controls.Add(panel20);
            tabPageReportSales.Controls.Add(label24);
            tabPageReportSales.Controls.Add(ComboBox_Reports3Filter);
            tabPageReportSales.Controls.Add(RadioButton_Reports31);
            tabPageReportSales.Controls.Add(Label_Reports3Total);
            tabPageReportSales.Controls.Add(RadioButton_Reports32);
            tabPageReportSales.Location = new Point(4, 26);
            tabPageReportSales.Name = "tabPageReportSales";
            tabPageReportSales.Size = new Size(692, 75);
            tabPageReportSales.TabIndex = 2;
            tabPageReportSales.Text = " Sales ";
            tabPageReportSales.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(279, 45);
            label1.Name = "label1";
            label1.Size = new Size(65, 13);
            label1.TabIndex = 42;
            label1.Text = "Status Filter:";
            // 
            // ComboBox_Reports3StatusFilter
            // 
            ComboBox_Reports3StatusFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox_Reports3StatusFilter.FormattingEnabled = true;
            ComboBox_Reports3StatusFilter.Items.AddRange(new object[] { "All Sales", "Funds Received", "Shipped", "Complete" });
            ComboBox_Reports3StatusFilter.Location = new Point(350, 41);
            ComboBox_Reports3StatusFilter.Name = "ComboBox_Reports3StatusFilter";
            ComboBox_Reports3StatusFilter.Size = new Size(173, 21);
            ComboBox_Reports3StatusFilter.TabIndex = 41;
            ComboBox_Reports3StatusFilter.SelectedIndexChanged += new System.EventHandler(GraphSelectionChanged);
            // 
            // RadioButton_Reports33
            // 
            RadioButton_Reports33.AutoSize = true;
            RadioButton_Reports33.Location = new Point(216, 12);
            RadioButton_Reports33.Name = "RadioButton_Reports33";
            RadioButton_Reports33.Size = new Size(62, 17);
            RadioButton_Reports33.TabIndex = 40;
            RadioButton_Reports33.Text = "Monthly";
            RadioButton_Reports33.UseVisualStyleBackColor = true;
            RadioButton_Reports33.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // panel20
            // 
            panel20.Controls.Add(RadioButton_Reports37);
            panel20.Controls.Add(RadioButton_Reports36);
            panel20.Controls.Add(RadioButton_Reports35);
            panel20.Location = new Point(541, 4);
            panel20.Name = "panel20";
            panel20.Size = new Size(122, 68);
            panel20.TabIndex = 34;
            // 
            // RadioButton_Reports37
            // 
            RadioButton_Reports37.AutoSize = true;
            RadioButton_Reports37.Location = new Point(3, 45);
            RadioButton_Reports37.Name = "RadioButton_Reports37";
            RadioButton_Reports37.Size = new Size(119, 17);
            RadioButton_Reports37.TabIndex = 37;
            RadioButton_Reports37.Text = "Average Sale Value";
            RadioButton_Reports37.UseVisualStyleBackColor = true;
            RadioButton_Reports37.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // RadioButton_Reports36
            // 
            RadioButton_Reports36.AutoSize = true;
            RadioButton_Reports36.Location = new Point(3, 24);
            RadioButton_Reports36.Name = "RadioButton_Reports36";
            RadioButton_Reports36.Size = new Size(73, 17);
            RadioButton_Reports36.TabIndex = 36;
            RadioButton_Reports36.Text = "Total Cost";
            RadioButton_Reports36.UseVisualStyleBackColor = true;
            RadioButton_Reports36.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // RadioButton_Reports35
            // 
            RadioButton_Reports35.AutoSize = true;
            RadioButton_Reports35.Checked = true;
            RadioButton_Reports35.Location = new Point(3, 3);
            RadioButton_Reports35.Name = "RadioButton_Reports35";
            RadioButton_Reports35.Size = new Size(103, 17);
            RadioButton_Reports35.TabIndex = 35;
            RadioButton_Reports35.TabStop = true;
            RadioButton_Reports35.Text = "Number of Sales";
            RadioButton_Reports35.UseVisualStyleBackColor = true;
            RadioButton_Reports35.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(279, 14);
            label24.Name = "label24";
            label24.Size = new Size(69, 13);
            label24.TabIndex = 33;
            label24.Text = "Source Filter:";
            // 
            // ComboBox_Reports3Filter
            // 
            ComboBox_Reports3Filter.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox_Reports3Filter.FormattingEnabled = true;
            ComboBox_Reports3Filter.Location = new Point(350, 10);
            ComboBox_Reports3Filter.Name = "ComboBox_Reports3Filter";
            ComboBox_Reports3Filter.Size = new Size(173, 21);
            ComboBox_Reports3Filter.TabIndex = 32;
            ComboBox_Reports3Filter.SelectedIndexChanged += new System.EventHandler(GraphSelectionChanged);
            // 
            // RadioButton_Reports31
            // 
            RadioButton_Reports31.AutoSize = true;
            RadioButton_Reports31.Location = new Point(14, 11);
            RadioButton_Reports31.Name = "RadioButton_Reports31";
            RadioButton_Reports31.Size = new Size(88, 17);
            RadioButton_Reports31.TabIndex = 29;
            RadioButton_Reports31.Text = "Day of Week";
            RadioButton_Reports31.UseVisualStyleBackColor = true;
            RadioButton_Reports31.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // Label_Reports3Total
            // 
            Label_Reports3Total.AutoSize = true;
            Label_Reports3Total.Location = new Point(9, 45);
            Label_Reports3Total.Name = "Label_Reports3Total";
            Label_Reports3Total.Size = new Size(85, 13);
            Label_Reports3Total.TabIndex = 31;
            Label_Reports3Total.Text = "A total of 0 sales";
            // 
            // RadioButton_Reports32
            // 
            RadioButton_Reports32.AutoSize = true;
            RadioButton_Reports32.Checked = true;
            RadioButton_Reports32.Location = new Point(128, 11);
            RadioButton_Reports32.Name = "RadioButton_Reports32";
            RadioButton_Reports32.Size = new Size(61, 17);
            RadioButton_Reports32.TabIndex = 30;
            RadioButton_Reports32.TabStop = true;
            RadioButton_Reports32.Text = "Weekly";
            RadioButton_Reports32.UseVisualStyleBackColor = true;
            RadioButton_Reports32.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // tabPageReportSoldParts
            // 
            tabPageReportSoldParts.Controls.Add(panel1);
            tabPageReportSoldParts.Controls.Add(RadioButton_Reports53);
            tabPageReportSoldParts.Controls.Add(label2);
            tabPageReportSoldParts.Controls.Add(ComboBox_Reports5Filter);
            tabPageReportSoldParts.Controls.Add(Label_Reports5Total);
            tabPageReportSoldParts.Controls.Add(RadioButton_Reports52);
            tabPageReportSoldParts.Location = new Point(4, 26);
            tabPageReportSoldParts.Name = "tabPageReportSoldParts";
            tabPageReportSoldParts.Size = new Size(692, 75);
            tabPageReportSoldParts.TabIndex = 4;
            tabPageReportSoldParts.Text = "Sold Parts";
            tabPageReportSoldParts.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(RadioButton_Reports59);
            panel1.Controls.Add(RadioButton_Reports58);
            panel1.Controls.Add(RadioButton_Reports57);
            panel1.Controls.Add(RadioButton_Reports56);
            panel1.Controls.Add(RadioButton_Reports55);
            panel1.Location = new Point(419, 4);
            panel1.Name = "panel1";
            panel1.Size = new Size(185, 68);
            panel1.TabIndex = 40;
            // 
            // RadioButton_Reports59
            // 
            RadioButton_Reports59.AutoSize = true;
            RadioButton_Reports59.Location = new Point(113, 24);
            RadioButton_Reports59.Name = "RadioButton_Reports59";
            RadioButton_Reports59.Size = new Size(49, 17);
            RadioButton_Reports59.TabIndex = 39;
            RadioButton_Reports59.Text = "Profit";
            RadioButton_Reports59.UseVisualStyleBackColor = true;
            RadioButton_Reports59.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // RadioButton_Reports58
            // 
            RadioButton_Reports58.AutoSize = true;
            RadioButton_Reports58.Location = new Point(113, 3);
            RadioButton_Reports58.Name = "RadioButton_Reports58";
            RadioButton_Reports58.Size = new Size(68, 17);
            RadioButton_Reports58.TabIndex = 38;
            RadioButton_Reports58.Text = "Turnover";
            RadioButton_Reports58.UseVisualStyleBackColor = true;
            RadioButton_Reports58.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // RadioButton_Reports57
            // 
            RadioButton_Reports57.AutoSize = true;
            RadioButton_Reports57.Location = new Point(3, 45);
            RadioButton_Reports57.Name = "RadioButton_Reports57";
            RadioButton_Reports57.Size = new Size(92, 17);
            RadioButton_Reports57.TabIndex = 37;
            RadioButton_Reports57.Text = "Average Profit";
            RadioButton_Reports57.UseVisualStyleBackColor = true;
            RadioButton_Reports57.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // RadioButton_Reports56
            // 
            RadioButton_Reports56.AutoSize = true;
            RadioButton_Reports56.Location = new Point(3, 24);
            RadioButton_Reports56.Name = "RadioButton_Reports56";
            RadioButton_Reports56.Size = new Size(92, 17);
            RadioButton_Reports56.TabIndex = 36;
            RadioButton_Reports56.Text = "Average Price";
            RadioButton_Reports56.UseVisualStyleBackColor = true;
            RadioButton_Reports56.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // RadioButton_Reports55
            // 
            RadioButton_Reports55.AutoSize = true;
            RadioButton_Reports55.Checked = true;
            RadioButton_Reports55.Location = new Point(3, 3);
            RadioButton_Reports55.Name = "RadioButton_Reports55";
            RadioButton_Reports55.Size = new Size(77, 17);
            RadioButton_Reports55.TabIndex = 35;
            RadioButton_Reports55.TabStop = true;
            RadioButton_Reports55.Text = "Sold Count";
            RadioButton_Reports55.UseVisualStyleBackColor = true;
            RadioButton_Reports55.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // RadioButton_Reports53
            // 
            RadioButton_Reports53.AutoSize = true;
            RadioButton_Reports53.Location = new Point(102, 12);
            RadioButton_Reports53.Name = "RadioButton_Reports53";
            RadioButton_Reports53.Size = new Size(62, 17);
            RadioButton_Reports53.TabIndex = 39;
            RadioButton_Reports53.Text = "Monthly";
            RadioButton_Reports53.UseVisualStyleBackColor = true;
            RadioButton_Reports53.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(187, 14);
            label2.Name = "label2";
            label2.Size = new Size(32, 13);
            label2.TabIndex = 38;
            label2.Text = "Filter:";
            // 
            // ComboBox_Reports5Filter
            // 
            ComboBox_Reports5Filter.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox_Reports5Filter.FormattingEnabled = true;
            ComboBox_Reports5Filter.Items.AddRange(new object[] { "All Sales", "From Trademe", "From Commerce", "Other" });
            ComboBox_Reports5Filter.Location = new Point(221, 10);
            ComboBox_Reports5Filter.Name = "ComboBox_Reports5Filter";
            ComboBox_Reports5Filter.Size = new Size(173, 21);
            ComboBox_Reports5Filter.TabIndex = 37;
            ComboBox_Reports5Filter.SelectedIndexChanged += new System.EventHandler(GraphSelectionChanged);
            // 
            // Label_Reports5Total
            // 
            Label_Reports5Total.AutoSize = true;
            Label_Reports5Total.Location = new Point(9, 45);
            Label_Reports5Total.Name = "Label_Reports5Total";
            Label_Reports5Total.Size = new Size(106, 13);
            Label_Reports5Total.TabIndex = 36;
            Label_Reports5Total.Text = "A total of 0 sold parts";
            // 
            // RadioButton_Reports52
            // 
            RadioButton_Reports52.AutoSize = true;
            RadioButton_Reports52.Checked = true;
            RadioButton_Reports52.Location = new Point(14, 11);
            RadioButton_Reports52.Name = "RadioButton_Reports52";
            RadioButton_Reports52.Size = new Size(61, 17);
            RadioButton_Reports52.TabIndex = 35;
            RadioButton_Reports52.TabStop = true;
            RadioButton_Reports52.Text = "Weekly";
            RadioButton_Reports52.UseVisualStyleBackColor = true;
            RadioButton_Reports52.CheckedChanged += new System.EventHandler(GraphSelectionRadioChanged);
            // 
            // tabPageReportGrowth
            // 
            tabPageReportGrowth.Location = new Point(4, 26);
            tabPageReportGrowth.Name = "tabPageReportGrowth";
            tabPageReportGrowth.Size = new Size(692, 75);
            tabPageReportGrowth.TabIndex = 5;
            tabPageReportGrowth.Text = "Growth";
            tabPageReportGrowth.UseVisualStyleBackColor = true;
            // 
            // panel21
            // 
            panel21.Controls.Add(groupBox2);
            panel21.Dock = DockStyle.Right;
            panel21.Location = new Point(715, 2);
            panel21.Name = "panel21";
            panel21.Padding = new Padding(6, 0, 6, 0);
            panel21.Size = new Size(170, 124);
            panel21.TabIndex = 37;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(Button_ReportsSelectDateRange);
            groupBox2.Controls.Add(Button_ReportsSelectParts);
            groupBox2.Controls.Add(Button_ReportsAllParts);
            groupBox2.Controls.Add(Label_FilterPartsSelection);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new Point(6, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(158, 124);
            groupBox2.TabIndex = 34;
            groupBox2.TabStop = false;
            groupBox2.Text = "Filters";
            // 
            // Button_ReportsSelectDateRange
            // 
            Button_ReportsSelectDateRange.Location = new Point(24, 93);
            Button_ReportsSelectDateRange.Name = "Button_ReportsSelectDateRange";
            Button_ReportsSelectDateRange.Size = new Size(110, 22);
            Button_ReportsSelectDateRange.TabIndex = 34;
            Button_ReportsSelectDateRange.Text = "Select Dates...";
            Button_ReportsSelectDateRange.UseVisualStyleBackColor = true;
            // 
            // Button_ReportsSelectParts
            // 
            Button_ReportsSelectParts.Location = new Point(6, 15);
            Button_ReportsSelectParts.Name = "Button_ReportsSelectParts";
            Button_ReportsSelectParts.Size = new Size(75, 22);
            Button_ReportsSelectParts.TabIndex = 29;
            Button_ReportsSelectParts.Text = "Select Parts";
            Button_ReportsSelectParts.UseVisualStyleBackColor = true;
            Button_ReportsSelectParts.Click += new System.EventHandler(Button_ReportsSelectParts_Click);
            // 
            // Button_ReportsAllParts
            // 
            Button_ReportsAllParts.Location = new Point(86, 15);
            Button_ReportsAllParts.Name = "Button_ReportsAllParts";
            Button_ReportsAllParts.Size = new Size(65, 22);
            Button_ReportsAllParts.TabIndex = 33;
            Button_ReportsAllParts.Text = "All Parts";
            Button_ReportsAllParts.UseVisualStyleBackColor = true;
            Button_ReportsAllParts.Click += new System.EventHandler(Button_ReportsAllParts_Click);
            // 
            // Label_FilterPartsSelection
            // 
            Label_FilterPartsSelection.Location = new Point(6, 41);
            Label_FilterPartsSelection.Name = "Label_FilterPartsSelection";
            Label_FilterPartsSelection.Size = new Size(144, 45);
            Label_FilterPartsSelection.TabIndex = 30;
            Label_FilterPartsSelection.Text = "All Parts";
            // 
            // panel9
            // 
            panel9.Controls.Add(groupBox1);
            panel9.Controls.Add(groupBox9);
            panel9.Dock = DockStyle.Right;
            panel9.Location = new Point(885, 2);
            panel9.Name = "panel9";
            panel9.Size = new Size(110, 124);
            panel9.TabIndex = 36;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(RadioButton_ReportsTrendLine3);
            groupBox1.Controls.Add(RadioButton_ReportsTrendLine2);
            groupBox1.Controls.Add(RadioButton_ReportsTrendLine1);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(0, 52);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(110, 72);
            groupBox1.TabIndex = 33;
            groupBox1.TabStop = false;
            groupBox1.Text = "Trend Line";
            // 
            // RadioButton_ReportsTrendLine3
            // 
            RadioButton_ReportsTrendLine3.AutoSize = true;
            RadioButton_ReportsTrendLine3.Location = new Point(9, 48);
            RadioButton_ReportsTrendLine3.Name = "RadioButton_ReportsTrendLine3";
            RadioButton_ReportsTrendLine3.Size = new Size(53, 17);
            RadioButton_ReportsTrendLine3.TabIndex = 2;
            RadioButton_ReportsTrendLine3.Text = "Curve";
            RadioButton_ReportsTrendLine3.UseVisualStyleBackColor = true;
            RadioButton_ReportsTrendLine3.CheckedChanged += new System.EventHandler(RadioButton_ReportsTrendLine_CheckChanged);
            // 
            // RadioButton_ReportsTrendLine2
            // 
            RadioButton_ReportsTrendLine2.AutoSize = true;
            RadioButton_ReportsTrendLine2.Checked = true;
            RadioButton_ReportsTrendLine2.Location = new Point(9, 31);
            RadioButton_ReportsTrendLine2.Name = "RadioButton_ReportsTrendLine2";
            RadioButton_ReportsTrendLine2.Size = new Size(72, 17);
            RadioButton_ReportsTrendLine2.TabIndex = 1;
            RadioButton_ReportsTrendLine2.TabStop = true;
            RadioButton_ReportsTrendLine2.Text = "Strait Line";
            RadioButton_ReportsTrendLine2.UseVisualStyleBackColor = true;
            RadioButton_ReportsTrendLine2.CheckedChanged += new System.EventHandler(RadioButton_ReportsTrendLine_CheckChanged);
            // 
            // RadioButton_ReportsTrendLine1
            // 
            RadioButton_ReportsTrendLine1.AutoSize = true;
            RadioButton_ReportsTrendLine1.Location = new Point(9, 14);
            RadioButton_ReportsTrendLine1.Name = "RadioButton_ReportsTrendLine1";
            RadioButton_ReportsTrendLine1.Size = new Size(51, 17);
            RadioButton_ReportsTrendLine1.TabIndex = 0;
            RadioButton_ReportsTrendLine1.Text = "None";
            RadioButton_ReportsTrendLine1.UseVisualStyleBackColor = true;
            RadioButton_ReportsTrendLine1.CheckedChanged += new System.EventHandler(RadioButton_ReportsTrendLine_CheckChanged);
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(RadioButton_ReportsGraphType2);
            groupBox9.Controls.Add(RadioButton_ReportsGraphType1);
            groupBox9.Dock = DockStyle.Top;
            groupBox9.Location = new Point(0, 0);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(110, 52);
            groupBox9.TabIndex = 32;
            groupBox9.TabStop = false;
            groupBox9.Text = "Graph Type";
            // 
            // RadioButton_ReportsGraphType2
            // 
            RadioButton_ReportsGraphType2.AutoSize = true;
            RadioButton_ReportsGraphType2.Location = new Point(9, 32);
            RadioButton_ReportsGraphType2.Name = "RadioButton_ReportsGraphType2";
            RadioButton_ReportsGraphType2.Size = new Size(96, 17);
            RadioButton_ReportsGraphType2.TabIndex = 1;
            RadioButton_ReportsGraphType2.Text = "Dots and Lines";
            RadioButton_ReportsGraphType2.UseVisualStyleBackColor = true;
            // 
            // RadioButton_ReportsGraphType1
            // 
            RadioButton_ReportsGraphType1.AutoSize = true;
            RadioButton_ReportsGraphType1.Checked = true;
            RadioButton_ReportsGraphType1.Location = new Point(9, 15);
            RadioButton_ReportsGraphType1.Name = "RadioButton_ReportsGraphType1";
            RadioButton_ReportsGraphType1.Size = new Size(46, 17);
            RadioButton_ReportsGraphType1.TabIndex = 0;
            RadioButton_ReportsGraphType1.TabStop = true;
            RadioButton_ReportsGraphType1.Text = "Bars";
            RadioButton_ReportsGraphType1.UseVisualStyleBackColor = true;
            RadioButton_ReportsGraphType1.CheckedChanged += new System.EventHandler(RadioButton_ReportsGraphType_CheckChanged);
            // 
            // panel23
            // 
            panel23.Controls.Add(graph);
            panel23.Dock = DockStyle.Fill;
            panel23.Location = new Point(0, 126);
            panel23.Name = "panel23";
            panel23.Padding = new Padding(6);
            panel23.Size = new Size(1000, 494);
            panel23.TabIndex = 27;
            // 
            // graph
            // 
            graph.AlternatingBackgroundColor = Color.FromArgb(230, 230, 235);
            graph.AxisLabelColor = Color.Black;
            graph.AxisLabelFont = new Font("Arial", 8.25f);
            graph.AxisTitleColor = Color.Black;
            graph.AxisTitleFont = new Font("Arial", 10f, FontStyle.Bold);
            graph.BackgroundColor = Color.FromArgb(240, 240, 240);
            graph.DataColor = Color.SteelBlue;
            graph.DataHighlightColor = Color.LimeGreen;
            graph.DataLabelColor = Color.Black;
            graph.DataLabelFont = new Font("Arial", 8.25f);
            graph.DataOutlineColor = Color.FromArgb(64, 64, 64);
            graph.Dock = DockStyle.Fill;
            graph.GridlineColor = Color.LightGray;
            graph.LineColor = Color.Black;
            graph.LineSize = 1.6D;
            graph.Location = new Point(6, 6);
            graph.Name = "graph";
            graph.ShowBarValues = true;
            graph.ShowTrendline = true;
            graph.Size = new Size(988, 482);
            graph.TabIndex = 7;
            graph.TitleColor = Color.Black;
            graph.TitleFont = new Font("Arial", 12f, FontStyle.Bold);
            graph.TrendlineColor = Color.FromArgb(210, 60, 0);
            // 
            // ReportsPage
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panel23);
            Controls.Add(panel22);
            Name = "ReportsPage";
            Size = new Size(1000, 620);
            Load += new System.EventHandler(ReportsPage_Load);
            panel22.ResumeLayout(false);
            panel4.ResumeLayout(false);
            groupBox8.ResumeLayout(false);
            tabControlReportOptions.ResumeLayout(false);
            tabPageReportScheduledAuctions.ResumeLayout(false);
            tabPageReportScheduledAuctions.PerformLayout();
            tabPageReportCurrentListings.ResumeLayout(false);
            tabPageReportCurrentListings.PerformLayout();
            tabPageReportSoldListings.ResumeLayout(false);
            tabPageReportSoldListings.PerformLayout();
            tabPageReportSales.ResumeLayout(false);
            tabPageReportSales.PerformLayout();
            panel20.ResumeLayout(false);
            panel20.PerformLayout();
            tabPageReportSoldParts.ResumeLayout(false);
            tabPageReportSoldParts.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel21.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            panel9.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            panel23.ResumeLayout(false);
            ResumeLayout(false);
        }
        /// <summary>
        /// Runs with editing set, so choosing the first item of each filter combo does not fire
        /// GraphSelectionChanged and start a graph before the page is shown. A combo with no items
        /// stays at index -1; ComboBox_Reports3Filter is in that state after InitializeComponent
        /// unless items are added before Load.
        /// </summary>
        private void ReportsPage_Load(object sender, System.EventArgs e)
        {
            resources = new AuctionManager.Resources();
            // Array.Resize on a null array creates a new empty one, so both arrays start at length
            // zero rather than null.
            System.Array.Resize(ref reports_pns, 0);
            System.Array.Resize(ref graph_data, 0);
            editing = true;
            if (ComboBox_Reports2Filter.SelectedIndex < 0 && ComboBox_Reports2Filter.Items.Count != 0)
            {
                ComboBox_Reports2Filter.SelectedIndex = 0;
            }

            if (ComboBox_Reports3Filter.SelectedIndex < 0 && ComboBox_Reports3Filter.Items.Count != 0)
            {
                ComboBox_Reports3Filter.SelectedIndex = 0;
            }

            if (ComboBox_Reports3StatusFilter.SelectedIndex < 0 && ComboBox_Reports3StatusFilter.Items.Count != 0)
            {
                ComboBox_Reports3StatusFilter.SelectedIndex = 0;
            }

            if (ComboBox_Reports5Filter.SelectedIndex < 0 && ComboBox_Reports5Filter.Items.Count != 0)
            {
                ComboBox_Reports5Filter.SelectedIndex = 0;
            }

            editing = false;
        }

        /// <summary>
        /// Builds the Sold Parts report per week (graph_type 2) or per month (graph_type 3) from
        /// sale lines joined to their sales and stock rows. data_type picks the measure: 0 units
        /// sold, 1 turnover, 2 average sale price per unit, 3 average profit per unit, 4 total
        /// profit. Profit removes tax from the sale total before subtracting purchase cost. The
        /// method also rewrites Label_Reports5Total. It keeps its own period arithmetic rather than
        /// using graph_periods, and it matches part numbers exactly, while reports_pns_filter
        /// matches substrings.
        /// </summary>
        private CustomControls.SmartGraph.GraphValue[] get_sold_parts_graph_data(int data_type, int graph_type, AuctionManager.ReportsPage.statusDelegate status_updater)
        {
            int report_parts_sold = 0;
            CustomControls.SmartGraph.GraphValue[] ret = null;
            int i;
            string graph_info_text;
            int c1, c2;
            System.Data.DataRow[] source_rows, month_source_rows;
            int week_no, month_no;
            decimal total1;
            string clause;
            int[] counts = null;
            string clause2;
            int[] parts_sold_counts = null;
            System.Data.DataColumn dc;
            string pnsql, trademe_id_sql;
            System.Data.DataRow[] rs, parts;
            System.DateTime dt, dt1;
            System.Data.DataTable jt;
            int num_sold_parts;
            System.DateTime first_saturday;
            int num_weeks;
            System.DateTime week_start_day;
            System.Data.DataRow[] sold_part_rows;
            double d, d2, cost, d1;

            if (status_updater is object)
            {
                // Progress starts at 5 percent; the row loop below moves it through the range 5 to
                // 84.
                Invoke(status_updater, new object[] { "Processing part selection...", 5 });
            }

            pnsql = "";
            trademe_id_sql = "";
            // Builds "(PartNumber IN ('A', 'B'))" from the selection. Each single quote is
            // doubled, so a number such as O'Neil becomes 'O''Neil' and stays one string literal.
            // With no selection, both filters stay empty and every sale line is joined.
            if (reports_pns.Length > 0)
            {
                pnsql = "(PartNumber IN (";
                for (c1 = 0; c1 <= reports_pns.Length - 1; c1++)
                {
                    if (c1 > 0)
                    {
                        pnsql = pnsql + ", ";
                    }

                    pnsql = pnsql + "'" + (reports_pns[c1] ?? "").Replace("'", "''") + "'";
                }

                pnsql = pnsql + "))";
                // The stock IDs of the exact matches replace the part numbers in the PartID filter
                // that is passed to the join.
                parts = database.Stock.Select(pnsql);
                if (parts.Length > 0)
                {
                    trademe_id_sql = "(PartID IN (";
                    for (c1 = 0; c1 <= parts.Length - 1; c1++)
                    {
                        if (c1 > 0)
                        {
                            trademe_id_sql = trademe_id_sql + ", ";
                        }

                        trademe_id_sql = trademe_id_sql + "" + parts[c1]["ID"];
                    }

                    trademe_id_sql = trademe_id_sql + "))";
                }
                else
                {
                    // When no stock row carries a selected part number, the join is limited to
                    // sale lines with no PartID. An empty filter here would let every line in.
                    trademe_id_sql = "(PartID IS NULL)";
                }
            }

            // Joins Sales to SaleParts on Sales.ID = SaleParts.SaleID under the part filter. The
            // code below addresses the result's columns with table prefixes, such as
            // SaleParts.Price.
            jt = Misc.Ddb.JoinTables(database.Sales, database.SaleParts, "ID", "SaleID", trademe_id_sql);
            dc = new System.Data.DataColumn();
            dc.ColumnName = "Total";
            dc.DataType = typeof(decimal);
            // Line value is unit price times quantity; for example, 3 units at 12.50 give 37.50.
            dc.Expression = "[SaleParts.Price]*[SaleParts.Quantity]";
            jt.Columns.Add(dc);
            // After the second join, this table's columns carry the "Left." prefix, as in
            // Left.Sales.Date, Left.Total and Left.SaleParts.Quantity, which every clause and row
            // read below uses.
            jt.TableName = "Left";
            jt = Misc.Ddb.JoinTables(database.Stock, jt, "ID", "SaleParts.PartID");
            dc = new System.Data.DataColumn();
            dc.ColumnName = "PurchaseTotal";
            dc.DataType = typeof(decimal);
            // Purchase cost of the line. When AveragePurchasePrice is null, the column expression
            // yields DBNull, which the profit branches test for before reading it.
            dc.Expression = "[Stock.AveragePurchasePrice]*[Left.SaleParts.Quantity]";
            jt.Columns.Add(dc);
            System.Array.Resize(ref ret, 0);
            num_sold_parts = 0;
            total1 = report_parts_sold;
            // The caller passes only 2 or 3. A value of 1 returns null; any other value skips both
            // branches and returns an empty array, with the total label still written.
            if (graph_type == 1)
            {
                return null;
            }

            if (graph_type == 2)
            {
                // week-based
                num_weeks = Misc.Time.DiffWeeks(options.reports.filter_date_from, options.reports.filter_date_to) + 1;
                // One slot per week, from the week holding filter_date_from to the week holding
                // filter_date_to. The + 1 turns the last week's offset into a count: an offset of
                // 2 gives slots 0, 1 and 2.
                System.Array.Resize(ref ret, num_weeks);
                // Steps back from filter_date_from by the day offset Misc.Time.DayOfWeek returns,
                // to the first day of its week. Each slot's Date is that day plus 7 days per slot,
                // and its label shows the day and month.
                first_saturday = options.reports.filter_date_from.Date.AddDays(-Misc.Time.DayOfWeek(options.reports.filter_date_from));
                week_start_day = first_saturday;
                System.Array.Resize(ref counts, num_weeks);
                week_start_day = first_saturday;
                for (c2 = 0; c2 <= num_weeks - 1; c2++)
                {
                    ret[c2] = new CustomControls.SmartGraph.GraphValue();
                    ret[c2].Label = week_start_day.Day + " " + Misc.Time.MonthString(week_start_day);
                    ret[c2].Date = week_start_day;
                    ret[c2].Value = 0;
                    week_start_day = week_start_day.AddDays(7);
                }

                // Keeps sales from midnight at the start of filter_date_from up to, but not
                // including, midnight after filter_date_to, so the whole last day counts. A range
                // of 3 Mar 15:00 to 5 Mar 09:00 selects dates from 3 Mar 00:00 up to 6 Mar 00:00.
                dt = options.reports.filter_date_from;
                dt = new System.DateTime(dt.Year, dt.Month, dt.Day);
                clause = "((Left.Sales.Date >= " + Misc.Expression.DateTime(dt) + ")";
                dt = options.reports.filter_date_to;
                dt1 = new System.DateTime(dt.Year, dt.Month, dt.Day);
                clause = clause + " AND (Left.Sales.Date < " + Misc.Expression.DateTime(dt1.AddDays(1)) + "))";
                // Looks up the source combo's text among the SaleSource labels, with quotes
                // doubled. Only a matching label adds a Source condition; text with no matching
                // label leaves sales from every source in.
                source_rows = database.SaleSource.Select("Label = '" + ComboBox_Reports5Filter.Text.Replace("'", "''") + "'");
                if (source_rows.Length > 0)
                {
                    clause = clause + " AND (Left.Sales.Source = " + source_rows[0]["ID"] + ")";
                }

                // Cancelled sales are left out of every measure.
                clause = clause + " AND (Left.Sales.Status <> " + (int)Sale.Status.Cancelled + ")";
                // For average profit, the select already drops lines with no purchase price. Total
                // profit (4) lets those rows through and skips them in the loop below.
                if (data_type == 3)
                {
                    clause = clause + " AND (Stock.AveragePurchasePrice IS NOT NULL)";
                }

                sold_part_rows = jt.Select(clause);
                for (i = 0; i <= sold_part_rows.Length - 1; i++)
                {
                    if (status_updater is object)
                    {
                        // Integer arithmetic: row 50 of 200 reports 50 * 80 / 200 + 5 = 25
                        // percent.
                        Invoke(status_updater, new object[] { "Getting data...", i * 80 / sold_part_rows.Length + 5 });
                    }

                    // The week index is counted from first_saturday, the same start the slots were
                    // built from, so index 0 is the first slot.
                    week_no = Misc.Time.DiffWeeks(first_saturday, (System.DateTime)sold_part_rows[i]["Left.Sales.Date"]);
                    // Counts and turnover add units to num_sold_parts here. Averages and profit
                    // collect units in counts and add them in the second pass instead.
                    if (data_type == 0)
                    {
                        // num sold
                        ret[week_no].Value = ret[week_no].Value + (int)sold_part_rows[i]["Left.SaleParts.Quantity"];
                        num_sold_parts = num_sold_parts + (int)sold_part_rows[i]["Left.SaleParts.Quantity"];
                    }
                    else if (data_type == 2)
                    {
                        // sale value
                        ret[week_no].Value = ret[week_no].Value + (double)(decimal)sold_part_rows[i]["Left.Total"];
                        counts[week_no] = counts[week_no] + (int)sold_part_rows[i]["Left.SaleParts.Quantity"];
                    }
                    else if (data_type == 3 | data_type == 4)
                    {
                        // avg profit or profit
                        if (sold_part_rows[i]["PurchaseTotal"] != System.DBNull.Value)
                        {
                            d2 = (double)(decimal)sold_part_rows[i]["Left.Total"];
                            cost = (double)(decimal)sold_part_rows[i]["PurchaseTotal"];
                            // Takes tax out of the sale total, then subtracts cost: a total of 115
                            // at tax_rate 15 with cost 60 gives 115 / 1.15 - 60 = 40. The line's
                            // quantity goes into counts for the per-unit average below.
                            ret[week_no].Value = ret[week_no].Value + (d2 / (1d + options.general.tax_rate / 100d) - cost);
                            counts[week_no] = counts[week_no] + (int)sold_part_rows[i]["Left.SaleParts.Quantity"];
                        }
                    }
                    else if (data_type == 1)
                    {
                        // turnover
                        ret[week_no].Value = ret[week_no].Value + (double)(decimal)sold_part_rows[i]["Left.Total"];
                        num_sold_parts = num_sold_parts + (int)sold_part_rows[i]["Left.SaleParts.Quantity"];
                    }
                }

                graph_info_text = "";
                // Second pass: turns sums into averages where needed, builds the grand totals and
                // writes the hover text for each slot.
                for (i = 0; i <= ret.Length - 1; i++)
                {
                    if (data_type == 0)
                    {
                        graph_info_text = "There were a total of " + ret[i].Value + " parts sold ";
                    }
                    else if (data_type == 2)
                    {
                        num_sold_parts = num_sold_parts + counts[i];
                        if (counts[i] > 0)
                        {
                            // The average is per unit, not per line: lines of 30 (quantity 1) and
                            // 50 (quantity 3) give 80 / 4 = 20. A week with no units becomes
                            // InvalidValue.
                            ret[i].Value = ret[i].Value / counts[i];
                            graph_info_text = "The average sale price was " + Misc.Strings.Decimal2DollarString((decimal)ret[i].Value) + " ";
                        }
                        else
                        {
                            ret[i].Value = CustomControls.SmartGraph.GraphValue.InvalidValue;
                        }
                    }
                    else if (data_type == 3)
                    {
                        num_sold_parts = num_sold_parts + counts[i];
                        if (counts[i] > 0)
                        {
                            ret[i].Value = ret[i].Value / counts[i];
                            graph_info_text = "The average profit was " + Misc.Strings.Decimal2DollarString((decimal)ret[i].Value) + " ";
                        }
                        else
                        {
                            ret[i].Value = CustomControls.SmartGraph.GraphValue.InvalidValue;
                        }
                    }
                    else if (data_type == 1)
                    {
                        // total1 collects the turnover or the profit for the summary label at the
                        // end.
                        total1 = total1 + (decimal)ret[i].Value;
                        graph_info_text = "The turnover was " + Misc.Strings.Decimal2DollarString((decimal)ret[i].Value) + " ";
                    }
                    else if (data_type == 4)
                    {
                        num_sold_parts = num_sold_parts + counts[i];
                        total1 = total1 + (decimal)ret[i].Value;
                        graph_info_text = "The profit was " + Misc.Strings.Decimal2DollarString((decimal)ret[i].Value) + " ";
                    }

                    // The period in the text is clipped to the filter range. When the range starts
                    // midweek, the first week's text starts on the range's first day, not on the
                    // week's first day, and the last week likewise ends on filter_date_to.
                    week_start_day = ret[i].Date;
                    graph_info_text = graph_info_text + "in the period ";
                    if (System.DateTime.Compare(week_start_day, options.reports.filter_date_from) < 0)
                    {
                        week_start_day = options.reports.filter_date_from;
                    }

                    graph_info_text = graph_info_text + week_start_day.ToShortDateString() + " to ";
                    week_start_day = ret[i].Date.AddDays(6);
                    if (System.DateTime.Compare(week_start_day, options.reports.filter_date_to) > 0)
                    {
                        week_start_day = options.reports.filter_date_to;
                    }

                    graph_info_text = graph_info_text + week_start_day.ToShortDateString() + "." + Environment.NewLine + "Click to view these parts.";
                    ret[i].InfoText = graph_info_text;
                }
            }
            else if (graph_type == 3)
            {
                // month-based
                {
                    // Month mode reuses num_weeks to hold the month count and first_saturday to
                    // hold the first of filter_date_from's month.
                    var withBlock = options.reports;
                    num_weeks = Misc.Time.DiffMonths(withBlock.filter_date_from, withBlock.filter_date_to) + 1;
                }

                System.Array.Resize(ref ret, num_weeks);
                {
                    var withBlock1 = options.reports;
                    first_saturday = new System.DateTime(withBlock1.filter_date_from.Year, withBlock1.filter_date_from.Month, 1);
                }

                week_start_day = first_saturday;
                // parts_sold_counts does the job that counts does in week mode: it holds the units
                // behind each month's average or profit.
                System.Array.Resize(ref parts_sold_counts, num_weeks);
                dt1 = week_start_day;
                for (c2 = 0; c2 <= num_weeks - 1; c2++)
                {
                    ret[c2] = new CustomControls.SmartGraph.GraphValue();
                    // Labels show the month and a two-digit year; each slot's Date is the first of
                    // its month.
                    ret[c2].Label = Misc.Time.MonthString(dt1) + " " + string.Format("{0:yy}", dt1);
                    ret[c2].Date = dt1;
                    ret[c2].Value = 0;
                    dt1 = dt1.AddMonths(1);
                }

                // Same whole-day date bounds, source match and cancelled exclusion as the week
                // branch.
                dt = options.reports.filter_date_from;
                dt = new System.DateTime(dt.Year, dt.Month, dt.Day);
                clause2 = "((Left.Sales.Date >= " + Misc.Expression.DateTime(dt) + ")";
                dt = options.reports.filter_date_to;
                dt1 = new System.DateTime(dt.Year, dt.Month, dt.Day);
                clause2 = clause2 + " AND (Left.Sales.Date < " + Misc.Expression.DateTime(dt1.AddDays(1)) + "))";
                month_source_rows = database.SaleSource.Select("Label = '" + ComboBox_Reports5Filter.Text.Replace("'", "''") + "'");
                if (month_source_rows.Length > 0)
                {
                    clause2 = clause2 + " AND (Left.Sales.Source = " + month_source_rows[0]["ID"] + ")";
                }

                clause2 = clause2 + " AND (Left.Sales.Status <> " + (int)Sale.Status.Cancelled + ")";
                if (data_type == 3)
                {
                    clause2 = clause2 + " AND (Stock.AveragePurchasePrice IS NOT NULL)";
                }

                rs = jt.Select(clause2);
                for (i = 0; i <= rs.Length - 1; i++)
                {
                    if (status_updater is object)
                    {
                        Invoke(status_updater, new object[] { "Getting data...", i * 80 / rs.Length + 5 });
                    }

                    // DiffMonths from the first of the starting month gives the slot index,
                    // matching the order in which the slots were built.
                    month_no = Misc.Time.DiffMonths(first_saturday, (System.DateTime)rs[i]["Left.Sales.Date"]);
                    if (data_type == 0)
                    {
                        // num sold
                        ret[month_no].Value = ret[month_no].Value + (int)rs[i]["Left.SaleParts.Quantity"];
                        num_sold_parts = num_sold_parts + (int)rs[i]["Left.SaleParts.Quantity"];
                    }
                    else if (data_type == 2)
                    {
                        // sale value
                        ret[month_no].Value = ret[month_no].Value + (double)(decimal)rs[i]["Left.Total"];
                        parts_sold_counts[month_no] = parts_sold_counts[month_no] + (int)rs[i]["Left.SaleParts.Quantity"];
                    }
                    else if (data_type == 3 | data_type == 4)
                    {
                        // avg profit or profit
                        if (rs[i]["PurchaseTotal"] != System.DBNull.Value)
                        {
                            d1 = (double)(decimal)rs[i]["Left.Total"];
                            d = (double)(decimal)rs[i]["PurchaseTotal"];
                            // Same tax-exclusive profit as in week mode; for example, 230 at
                            // tax_rate 15 with cost 150 gives 200 - 150 = 50.
                            ret[month_no].Value = ret[month_no].Value + (d1 / (1d + options.general.tax_rate / 100d) - d);
                            parts_sold_counts[month_no] = parts_sold_counts[month_no] + (int)rs[i]["Left.SaleParts.Quantity"];
                        }
                    }
                    else if (data_type == 1)
                    {
                        // turnover
                        ret[month_no].Value = ret[month_no].Value + (double)(decimal)rs[i]["Left.Total"];
                        num_sold_parts = num_sold_parts + (int)rs[i]["Left.SaleParts.Quantity"];
                    }
                }

                graph_info_text = "";
                for (i = 0; i <= ret.Length - 1; i++)
                {
                    if (data_type == 0)
                    {
                        graph_info_text = "There were a total of " + ret[i].Value + " parts sold ";
                    }
                    else if (data_type == 2)
                    {
                        num_sold_parts = num_sold_parts + parts_sold_counts[i];
                        if (parts_sold_counts[i] > 0)
                        {
                            ret[i].Value = ret[i].Value / parts_sold_counts[i];
                            graph_info_text = "The average sale price was " + Misc.Strings.Decimal2DollarString((decimal)ret[i].Value) + " ";
                        }
                        else
                        {
                            ret[i].Value = CustomControls.SmartGraph.GraphValue.InvalidValue;
                        }
                    }
                    else if (data_type == 3)
                    {
                        num_sold_parts = num_sold_parts + parts_sold_counts[i];
                        if (parts_sold_counts[i] > 0)
                        {
                            ret[i].Value = ret[i].Value / parts_sold_counts[i];
                            graph_info_text = "The average profit was " + Misc.Strings.Decimal2DollarString((decimal)ret[i].Value) + " ";
                        }
                        else
                        {
                            ret[i].Value = CustomControls.SmartGraph.GraphValue.InvalidValue;
                        }
                    }
                    else if (data_type == 1)
                    {
                        total1 = total1 + (decimal)ret[i].Value;
                        graph_info_text = "The turnover was " + Misc.Strings.Decimal2DollarString((decimal)ret[i].Value) + " ";
                    }
                    else if (data_type == 4)
                    {
                        num_sold_parts = num_sold_parts + parts_sold_counts[i];
                        total1 = total1 + (decimal)ret[i].Value;
                        graph_info_text = "The profit was " + Misc.Strings.Decimal2DollarString((decimal)ret[i].Value) + " ";
                    }

                    dt1 = ret[i].Date;
                    // A month that lies wholly inside the filter range reads "during <month>
                    // <year>". A partial first or last month gets its clipped dates instead; a
                    // range starting 10 Jan gives 10 Jan to 31 Jan for January.
                    if (System.DateTime.Compare(dt1, options.reports.filter_date_from) >= 0 & System.DateTime.Compare(dt1.AddMonths(1).AddDays(-1), options.reports.filter_date_to) <= 0)
                    {
                        graph_info_text = graph_info_text + "during " + Misc.Time.MonthString(dt1, false) + " " + string.Format("{0:yyyy}", dt1) + ".";
                    }
                    else
                    {
                        graph_info_text = graph_info_text + "in the period ";
                        if (System.DateTime.Compare(dt1, options.reports.filter_date_from) < 0)
                        {
                            dt1 = options.reports.filter_date_from;
                        }

                        graph_info_text = graph_info_text + dt1.ToShortDateString() + " to ";
                        dt1 = ret[i].Date.AddMonths(1).AddDays(-1);
                        if (System.DateTime.Compare(dt1, options.reports.filter_date_to) > 0)
                        {
                            dt1 = options.reports.filter_date_to;
                        }

                        graph_info_text = graph_info_text + dt1.ToShortDateString() + ".";
                    }

                    graph_info_text = graph_info_text + Environment.NewLine + "Click to view these parts.";
                    ret[i].InfoText = graph_info_text;
                }
            }

            // num_sold_parts sums quantities, so it counts units rather than sale lines.
            Label_Reports5Total.Text = num_sold_parts + " parts are included";
            if (data_type == 1)
            {
                Label_Reports5Total.Text = Label_Reports5Total.Text + " (A total turnover of " + Misc.Strings.Decimal2DollarString(total1, 0) + ")";
            }
            else if (data_type == 4)
            {
                Label_Reports5Total.Text = Label_Reports5Total.Text + " (A total profit of " + Misc.Strings.Decimal2DollarString(total1, 0) + ")";
            }

            Label_Reports5Total.Text = Label_Reports5Total.Text + ".";
            return ret;
        }

        // The periods of a graph: 0 hours of the day, 1 days of the date range (timeline), 2 weeks and 3 months of the date range, 4 days of the week
        private CustomControls.SmartGraph.GraphValue[] graph_periods(int graph_type)
        {
            CustomControls.SmartGraph.GraphValue[] ret = null;
            // Both bounds drop their time of day, so day, week and month counts work in whole
            // days.
            System.DateTime from = options.reports.filter_date_from.Date, to = options.reports.filter_date_to.Date;
            int count, c1;

            // Hour and weekday reports use fixed counts that ignore the range. A timeline from 1
            // Mar to 3 Mar gives (3 - 1) + 1 = 3 daily slots.
            if (graph_type == 0)
                count = 24;
            else if (graph_type == 4)
                count = 7;
            else if (graph_type == 1)
                count = (to - from).Days + 1;
            else if (graph_type == 2)
                count = Misc.Time.DiffWeeks(from, to) + 1;
            else
                count = Misc.Time.DiffMonths(from, to) + 1;

            // If filter_date_to is before filter_date_from the count goes negative, and Math.Max
            // leaves an empty array instead of failing.
            System.Array.Resize(ref ret, System.Math.Max(count, 0));
            for (c1 = 0; c1 <= ret.Length - 1; c1++)
            {
                ret[c1] = new CustomControls.SmartGraph.GraphValue();
                ret[c1].Value = 0;
                if (graph_type == 0)
                {
                    ret[c1].Label = "" + c1;
                }
                else if (graph_type == 4)
                {
                    // Slot c1 is labelled with day (c1 + 1) % 7, so slot 6 carries day 0.
                    // graph_period indexes weekdays with Misc.Time.DayOfWeek, and the label order
                    // must stay in step with that index.
                    ret[c1].Label = Misc.Time.DayOfWeekString((c1 + 1) % 7, true);
                }
                else if (graph_type == 1)
                {
                    ret[c1].Date = from.AddDays(c1);
                    ret[c1].Label = ret[c1].Date.Day + " " + Misc.Time.MonthString(ret[c1].Date);
                }
                else if (graph_type == 2)
                {
                    // Week slots start at Misc.Time.StartOfWeek(from) and step 7 days each.
                    ret[c1].Date = Misc.Time.StartOfWeek(from).AddDays(7 * c1);
                    ret[c1].Label = ret[c1].Date.Day + " " + Misc.Time.MonthString(ret[c1].Date);
                }
                else
                {
                    // Month slot c1 is the first of from's month plus c1 months: from 15 Nov gives
                    // 1 Nov, 1 Dec, 1 Jan and so on.
                    ret[c1].Date = new System.DateTime(from.Year, from.Month, 1).AddMonths(c1);
                    ret[c1].Label = Misc.Time.MonthString(ret[c1].Date) + " " + string.Format("{0:yy}", ret[c1].Date);
                }
            }

            return ret;
        }

        // The period of graph_periods that a date falls in, or -1 when it is outside the date range
        private int graph_period(int graph_type, System.DateTime date)
        {
            System.DateTime from = options.reports.filter_date_from.Date, to = options.reports.filter_date_to.Date;

            // Hour and weekday slots are not range-checked; a time of 14:30 on any date gives slot
            // 14.
            if (graph_type == 0)
                return date.Hour;
            if (graph_type == 4)
                return Misc.Time.DayOfWeek(date);
            // The remaining types ignore dates outside the filter range, comparing dates only, so
            // any time on filter_date_to is still inside.
            if (System.DateTime.Compare(date.Date, from) < 0 | System.DateTime.Compare(date.Date, to) > 0)
                return -1;
            // With a range from 1 Mar, a date of 3 Mar 18:00 gives timeline slot 2.
            if (graph_type == 1)
                return (date.Date - from).Days;
            if (graph_type == 2)
                return Misc.Time.DiffWeeks(from, date);
            return Misc.Time.DiffMonths(from, date);
        }

        // A filter of rows whose PartNumber holds one of the selected parts
        private string reports_pns_filter()
        {
            // Each part number becomes a LIKE '*pn*' test, joined with OR, so "AB" also matches
            // "XAB1". With no selection the filter is empty, and DataTable.Select with an empty
            // filter returns all rows.
            string filter = "";

            for (int c1 = 0; c1 <= reports_pns.Length - 1; c1++)
            {
                if (c1 > 0)
                {
                    filter = filter + " OR ";
                }

                filter = filter + "([PartNumber] LIKE '*" + Misc.Expression.EscapeChars(reports_pns[c1] ?? "") + "*')";
            }

            return filter;
        }

        /// <summary>
        /// Builds the Sales report over any period type from graph_periods: data_type 0 counts
        /// sales, 1 sums their Total, and 2 averages Total per sale. Sales are filtered by
        /// cancellation, the source combo, the status combo and the selected parts. The method also
        /// writes Label_Reports3Total with the count and value of the counted sales, whatever
        /// data_type is. get_growth_graph_data reuses it with monthly totals.
        /// </summary>
        private CustomControls.SmartGraph.GraphValue[] get_sales_graph_data(int data_type, int graph_type, AuctionManager.ReportsPage.statusDelegate status_updater)
        {
            CustomControls.SmartGraph.GraphValue[] ret;
            System.Data.DataRow[] parts, sale_parts, sales, source_rows;
            int[] counts = null;
            string clause, ids;
            decimal total;
            int c1, n;

            if (status_updater is object)
            {
                Invoke(status_updater, new object[] { "Processing part selection...", 5 });
            }

            ret = graph_periods(graph_type);
            System.Array.Resize(ref counts, ret.Length);
            clause = "(Status <> " + (int)Sale.Status.Cancelled + ")";
            source_rows = database.SaleSource.Select("Label = '" + ComboBox_Reports3Filter.Text.Replace("'", "''") + "'");
            if (source_rows.Length > 0)
            {
                clause = clause + " AND (Source = " + source_rows[0]["ID"] + ")";
            }

            // The status combo's index is used as a minimum status: index 2 keeps sales whose
            // Status is 2 or more, and index 0 adds no condition. This relies on the combo's order
            // lining up with the Status numbers.
            if (ComboBox_Reports3StatusFilter.SelectedIndex > 0)
            {
                clause = clause + " AND (Status >= " + ComboBox_Reports3StatusFilter.SelectedIndex + ")";
            }

            // The ID list starts with -1 so the IN clause is well formed even when no sale line
            // matches a selected part. A sale holding several selected parts appears more than
            // once in the list, which IN accepts.
            if (reports_pns.Length > 0)
            {
                // only the sales of the selected parts
                ids = "-1";
                parts = database.Stock.Select(reports_pns_filter());
                for (c1 = 0; c1 <= parts.Length - 1; c1++)
                {
                    sale_parts = database.SaleParts.Select("PartID = " + parts[c1]["ID"]);
                    for (n = 0; n <= sale_parts.Length - 1; n++)
                    {
                        ids = ids + ", " + sale_parts[n]["SaleID"];
                    }
                }

                clause = clause + " AND (ID IN (" + ids + "))";
            }

            sales = database.Sales.Select(clause);
            total = 0;
            n = 0;
            for (c1 = 0; c1 <= sales.Length - 1; c1++)
            {
                if (status_updater is object)
                {
                    Invoke(status_updater, new object[] { "Getting data...", c1 * 80 / sales.Length + 5 });
                }

                int period = graph_period(graph_type, (System.DateTime)sales[c1]["Date"]);
                // The month check is the date-range test here. Hour and weekday slots do not check
                // dates, so this keeps sales outside the filter range out of those reports too.
                if (period < 0 || graph_period(3, (System.DateTime)sales[c1]["Date"]) < 0)
                {
                    continue;
                }

                n = n + 1;
                counts[period] = counts[period] + 1;
                // A sale with a null Total still counts toward the count and the average's divisor
                // but adds no value: totals of 10, null and 20 average 30 / 3 = 10.
                if (sales[c1]["Total"] != System.DBNull.Value)
                {
                    total = total + (decimal)sales[c1]["Total"];
                    if (data_type != 0)
                    {
                        ret[period].Value = ret[period].Value + (double)(decimal)sales[c1]["Total"];
                    }
                }
            }

            for (c1 = 0; c1 <= ret.Length - 1; c1++)
            {
                if (data_type == 0)
                {
                    ret[c1].Value = counts[c1];
                    ret[c1].InfoText = "There were " + counts[c1] + " sales.";
                }
                else if (data_type == 1)
                {
                    ret[c1].InfoText = "The sales totalled " + Misc.Strings.Decimal2DollarString((decimal)ret[c1].Value) + ".";
                }
                else if (counts[c1] > 0)
                {
                    ret[c1].Value = ret[c1].Value / counts[c1];
                    ret[c1].InfoText = "The average sale was " + Misc.Strings.Decimal2DollarString((decimal)ret[c1].Value) + ".";
                }
                else
                {
                    // An average slot with no sales becomes InvalidValue and gets no InfoText, so
                    // the click line below is not added to it.
                    ret[c1].Value = CustomControls.SmartGraph.GraphValue.InvalidValue;
                }

                if (ret[c1].InfoText != null)
                {
                    ret[c1].InfoText = ret[c1].InfoText + Environment.NewLine + "Click to view these sales.";
                }
            }

            Label_Reports3Total.Text = "A total of " + n + " sales (" + Misc.Strings.Decimal2DollarString(total, 0) + ").";
            return ret;
        }

        /// <summary>
        /// Counts the enabled scheduled times of auctions whose PartNumber matches the selection.
        /// Hour and weekday reports count each time once at its own slot, with no date check. The
        /// timeline repeats each time by its Frequency across the filter range. Progress runs from
        /// 5 to 94, and Label_Reports1Total is rewritten.
        /// </summary>
        private CustomControls.SmartGraph.GraphValue[] get_auctions_graph_data(int graph_type, AuctionManager.ReportsPage.statusDelegate status_updater)
        {
            CustomControls.SmartGraph.GraphValue[] ret;
            System.Data.DataRow[] auctions, times;
            System.DateTime time;
            int c1, c2, period, n;

            ret = graph_periods(graph_type);
            auctions = database.Auctions.Select(reports_pns_filter());
            n = 0;
            for (c1 = 0; c1 <= auctions.Length - 1; c1++)
            {
                if (status_updater is object)
                {
                    Invoke(status_updater, new object[] { "Getting data...", c1 * 90 / auctions.Length + 5 });
                }

                times = database.AuctionScheduledTimes.Select("(AuctionID = " + auctions[c1]["ID"] + ") AND (Enabled = true)");
                for (c2 = 0; c2 <= times.Length - 1; c2++)
                {
                    // n counts each enabled schedule entry once, even when the timeline counts it
                    // on many days.
                    n = n + 1;
                    time = (System.DateTime)times[c2]["Time"];
                    if (graph_type != 1)
                    {
                        // graph_period never returns -1 for hour or weekday, so indexing directly
                        // is in range.
                        ret[graph_period(graph_type, time)].Value = ret[graph_period(graph_type, time)].Value + 1;
                        continue;
                    }

                    // every time it comes round in the date range (Frequency is in minutes; below 1, once only)
                    while (System.DateTime.Compare(time.Date, options.reports.filter_date_to.Date) <= 0)
                    {
                        // Example: Time 1 Mar 10:00, Frequency 1440, range 2 to 4 Mar. 1 Mar gives
                        // -1 and is skipped, then 2, 3 and 4 Mar each add 1, and the loop stops at
                        // 5 Mar. A time after filter_date_to never enters the loop.
                        period = graph_period(1, time);
                        if (period >= 0)
                        {
                            ret[period].Value = ret[period].Value + 1;
                        }

                        // A Frequency below 1 would never move the time forward, so such a time is
                        // counted at most once.
                        if ((int)times[c2]["Frequency"] < 1)
                        {
                            break;
                        }

                        time = time.AddMinutes((int)times[c2]["Frequency"]);
                    }
                }
            }

            for (c1 = 0; c1 <= ret.Length - 1; c1++)
            {
                // The count is written as a plain number, as in "3 auctions are scheduled."
                ret[c1].InfoText = ret[c1].Value + " auctions are scheduled." + Environment.NewLine + "Click to view these auctions.";
            }

            Label_Reports1Total.Text = "A total of " + n + " scheduled auctions";
            return ret;
        }

        /// <summary>
        /// Current listings are not limited by the date range; the caller passes only hour (0) or
        /// weekday (4). The label counts every listing that matches the part filter.
        /// </summary>
        private CustomControls.SmartGraph.GraphValue[] get_current_listings_graph_data(int graph_type, AuctionManager.ReportsPage.statusDelegate status_updater)
        {
            System.Data.DataRow[] listings = database.TMCurrentListings.Select(reports_pns_filter());

            Label_Reports4Total.Text = "A total of " + listings.Length + " current listings";
            return get_listings_graph_data(listings, graph_type, " listings close.", status_updater);
        }

        private CustomControls.SmartGraph.GraphValue[] get_sold_listings_graph_data(int graph_type, AuctionManager.ReportsPage.statusDelegate status_updater)
        {
            string clause = reports_pns_filter();
            System.Data.DataRow[] listings;

            // Combo index 1 adds SoldBy = 'Auction', index 2 adds 'Buy now' and index 3 adds
            // 'Fixed price offer'. Any part filter is wrapped in parentheses and joined with AND.
            // Index 0 adds no condition.
            if (ComboBox_Reports2Filter.SelectedIndex > 0)
            {
                clause = (clause.Length > 0 ? "(" + clause + ") AND " : "") + "(SoldBy = '"
                    + new string[] { "", "Auction", "Buy now", "Fixed price offer" }[ComboBox_Reports2Filter.SelectedIndex] + "')";
            }

            listings = database.TMSoldListings.Select(clause);
            for (int c1 = 0; c1 <= listings.Length - 1; c1++)
            {
                // Uses the month check only as a date-range test. Listings outside the range are
                // nulled, then FindAll compacts the array, so both the total label and the graph
                // count only in-range listings.
                if (graph_period(3, (System.DateTime)listings[c1]["Date"]) < 0)
                {
                    listings[c1] = null;
                }
            }

            listings = System.Array.FindAll(listings, row => row != null);
            Label_Reports2Total.Text = "A total of " + listings.Length + " sold listings";
            return get_listings_graph_data(listings, graph_type, " listings sold.", status_updater);
        }

        // Counts Trade Me listings by their Date
        private CustomControls.SmartGraph.GraphValue[] get_listings_graph_data(System.Data.DataRow[] listings, int graph_type, string text, AuctionManager.ReportsPage.statusDelegate status_updater)
        {
            // Each listing adds 1 to the slot its Date falls in; dates that graph_period maps to
            // -1 are skipped.
            CustomControls.SmartGraph.GraphValue[] ret = graph_periods(graph_type);
            int c1, period;

            for (c1 = 0; c1 <= listings.Length - 1; c1++)
            {
                if (status_updater is object)
                {
                    Invoke(status_updater, new object[] { "Getting data...", c1 * 90 / listings.Length + 5 });
                }

                period = graph_period(graph_type, (System.DateTime)listings[c1]["Date"]);
                if (period >= 0)
                {
                    ret[period].Value = ret[period].Value + 1;
                }
            }

            for (c1 = 0; c1 <= ret.Length - 1; c1++)
            {
                // text supplies the verb, so a slot holding 3 reads "3 listings close." or "3
                // listings sold."
                ret[c1].InfoText = ret[c1].Value + text + Environment.NewLine + "Click to view these listings.";
            }

            return ret;
        }

        /// <summary>
        /// Month-to-month change in sales. It calls get_sales_graph_data with month slots;
        /// calculate_data passes data_type 1, so these are monthly totals. Slot c1 is month c1 + 1
        /// minus month c1, so N months give N - 1 slots and the first month has no slot of its own.
        /// With Jan 1000 and Feb 1200, the single slot is Feb at +200.
        /// </summary>
        private CustomControls.SmartGraph.GraphValue[] get_growth_graph_data(int data_type, AuctionManager.ReportsPage.statusDelegate status_updater)
        {
            int cost = 0, rate = 100;
            string status_updater_text;
            int c1;
            System.DateTime period_date;
            CustomControls.SmartGraph.GraphValue[] ret2, ret;
            CustomControls.SmartGraph.GraphValue[] ret1 = null;
            ret = null;
            status_updater_text = null;
            ret1 = get_sales_graph_data(data_type, 3, status_updater);
            System.Array.Resize(ref ret, ret1.Length - 1);
            for (c1 = 0; c1 <= ret.Length - 1; c1++)
            {
                if (status_updater is object)
                {
                    // Progress continues from 95 to 99 across the slots, after
                    // get_sales_graph_data's own 5 to 84.
                    Invoke(status_updater, new object[] { "Getting data...", c1 * 5 / ret.Length + 95 });
                }

                ret[c1] = new CustomControls.SmartGraph.GraphValue();
                ret[c1].Label = ret1[c1 + 1].Label;
                ret[c1].Date = ret1[c1 + 1].Date;
                ret[c1].Value = ret1[c1 + 1].Value - ret1[c1].Value;
                status_updater_text = "Sales ";
                period_date = ret[c1].Date;
                // Same wording rule as the monthly sold-parts text: "during <month> <year>" for
                // whole months, otherwise the clipped dates.
                if (System.DateTime.Compare(period_date, options.reports.filter_date_from) >= 0 & System.DateTime.Compare(period_date.AddMonths(1).AddDays(-1), options.reports.filter_date_to) <= 0)
                {
                    status_updater_text = status_updater_text + "during " + Misc.Time.MonthString(period_date, false) + " " + string.Format("{0:yyyy}", period_date);
                }
                else
                {
                    status_updater_text = status_updater_text + "in the period ";
                    if (System.DateTime.Compare(period_date, options.reports.filter_date_from) < 0)
                        period_date = options.reports.filter_date_from;
                    status_updater_text = status_updater_text + period_date.ToShortDateString() + " to ";
                    period_date = ret[c1].Date.AddMonths(1).AddDays(-1);
                    if (System.DateTime.Compare(period_date, options.reports.filter_date_to) > 0)
                        period_date = options.reports.filter_date_to;
                    status_updater_text = status_updater_text + period_date.ToShortDateString();
                }

                status_updater_text = status_updater_text + " were ";
                // A rise reads "$200 up from the previous month (a 20% increase)", since (1200 /
                // 1000 - 1) * 100 = 20. For a fall, cost is 0, so cost minus the value gives the
                // drop as a positive amount: 1200 to 900 gives $300 down and (1 - 900 / 1200) *
                // 100 = 25% decrease.
                if (ret[c1].Value > 0)
                {
                    status_updater_text = status_updater_text + Misc.Strings.Decimal2DollarString((decimal)ret[c1].Value) + " up from";
                }
                else if (ret[c1].Value < 0)
                {
                    status_updater_text = status_updater_text + Misc.Strings.Decimal2DollarString(cost - (decimal)ret[c1].Value) + " down from";
                }
                else
                {
                    status_updater_text = status_updater_text + "the same as";
                }

                status_updater_text = status_updater_text + " the previous month ";
                // When the previous month is zero, no percentage is written, which avoids dividing
                // by zero.
                if (ret1[c1].Value != 0)
                {
                    if (ret[c1].Value > 0)
                    {
                        status_updater_text = status_updater_text + "(a " + Misc.Strings.Decimal2DollarString((decimal)(ret1[c1 + 1].Value / ret1[c1].Value - 1) * rate, 0, "") + "% increase)";
                    }
                    else if (ret[c1].Value < 0)
                    {
                        status_updater_text = status_updater_text + "(a " + Misc.Strings.Decimal2DollarString((decimal)(1 - ret1[c1 + 1].Value / ret1[c1].Value) * rate, 0, "") + "% decrease)";
                    }
                }

                status_updater_text = status_updater_text + ".";
                status_updater_text = status_updater_text + Environment.NewLine + "Click to view these sales.";
                ret[c1].InfoText = status_updater_text;
            }

            ret2 = ret;
            return ret2;
        }

        /// <summary>
        /// Picks the builder and graph titles from the selected tab and radios. Period codes follow
        /// graph_periods: 0 hour, 1 timeline, 2 week, 3 month, 4 weekday. The Growth tab sets only
        /// the Y-axis title and the symbol, so the title and X-axis title stay as the last report
        /// left them. If no tab matches, graph_data keeps its previous value.
        /// </summary>
        private void calculate_data(AuctionManager.ReportsPage.statusDelegate status_updater)
        {
            int data_source_id;
            if ((object)tabControlReportOptions.SelectedTab == (object)tabPageReportScheduledAuctions)
            {
                graph.Title = "Scheduled Auctions";
                graph.YAxisTitle = "Count";
                graph.DataSymbol = "";
                if (RadioButton_Reports11.Checked)
                {
                    graph_data = get_auctions_graph_data(4, status_updater);
                    graph.XAxisTitle = "Day of Week";
                }
                else if (RadioButton_Reports13.Checked)
                {
                    graph_data = get_auctions_graph_data(1, status_updater);
                    graph.XAxisTitle = "Timeline";
                }
                else
                {
                    graph_data = get_auctions_graph_data(0, status_updater);
                    graph.XAxisTitle = "Hour of Day";
                }
            }
            else if ((object)tabControlReportOptions.SelectedTab == (object)tabPageReportCurrentListings)
            {
                graph.Title = "Current Listings";
                graph.YAxisTitle = "Count";
                graph.DataSymbol = "";
                if (RadioButton_Reports41.Checked)
                {
                    graph_data = get_current_listings_graph_data(4, status_updater);
                    graph.XAxisTitle = "Day of Week";
                }
                else
                {
                    graph_data = get_current_listings_graph_data(0, status_updater);
                    graph.XAxisTitle = "Hour of Day";
                }
            }
            else if ((object)tabControlReportOptions.SelectedTab == (object)tabPageReportSoldListings)
            {
                graph.Title = "Sold Listings";
                graph.YAxisTitle = "Count";
                graph.DataSymbol = "";
                if (RadioButton_Reports21.Checked)
                {
                    graph_data = get_sold_listings_graph_data(4, status_updater);
                    graph.XAxisTitle = "Day of Week";
                }
                else if (RadioButton_Reports22.Checked)
                {
                    graph_data = get_sold_listings_graph_data(2, status_updater);
                    graph.XAxisTitle = "Week";
                }
                else
                {
                    graph_data = get_sold_listings_graph_data(3, status_updater);
                    graph.XAxisTitle = "Month";
                }
            }
            else if ((object)tabControlReportOptions.SelectedTab == (object)tabPageReportSales)
            {
                // Sales measure radios map to get_sales_graph_data's data_type: Number of Sales 0,
                // Total Cost 1, Average Sale Value 2.
                data_source_id = 0;
                if (RadioButton_Reports35.Checked)
                {
                    // Any source filter other than the first entry puts the combo's text in front
                    // of the title.
                    graph.Title = (ComboBox_Reports3Filter.SelectedIndex != 0 ? ComboBox_Reports3Filter.Text + " " : "") + "Sales Volume";
                    graph.YAxisTitle = "Count";
                    graph.DataSymbol = "";
                    data_source_id = 0;
                }
                else if (RadioButton_Reports36.Checked)
                {
                    graph.Title = (ComboBox_Reports3Filter.SelectedIndex != 0 ? ComboBox_Reports3Filter.Text + " " : "") + "Sales Value";
                    graph.YAxisTitle = "Value";
                    graph.DataSymbol = "$";
                    data_source_id = 1;
                }
                else
                {
                    graph.Title = (ComboBox_Reports3Filter.SelectedIndex != 0 ? ComboBox_Reports3Filter.Text + " " : "") + "Average Sale Value";
                    graph.YAxisTitle = "Average Value";
                    graph.DataSymbol = "$";
                    data_source_id = 2;
                }

                if (RadioButton_Reports31.Checked)
                {
                    graph_data = get_sales_graph_data(data_source_id, 4, status_updater);
                    graph.XAxisTitle = "Day of Week";
                }
                else if (RadioButton_Reports32.Checked)
                {
                    graph_data = get_sales_graph_data(data_source_id, 2, status_updater);
                    graph.XAxisTitle = "Week";
                }
                else
                {
                    graph_data = get_sales_graph_data(data_source_id, 3, status_updater);
                    graph.XAxisTitle = "Month";
                }
            }
            else if ((object)tabControlReportOptions.SelectedTab == (object)tabPageReportSoldParts)
            {
                // Sold parts measure radios map to data_type: Sold Count 0, Average Price 2,
                // Average Profit 3, Turnover 1, Profit 4.
                data_source_id = 0;
                if (RadioButton_Reports55.Checked)
                {
                    graph.Title = (ComboBox_Reports5Filter.SelectedIndex != 0 ? ComboBox_Reports5Filter.Text + " " : "") + "Sold Parts";
                    graph.YAxisTitle = "Count";
                    graph.DataSymbol = "";
                    data_source_id = 0;
                }
                else if (RadioButton_Reports56.Checked)
                {
                    graph.Title = (ComboBox_Reports5Filter.SelectedIndex != 0 ? ComboBox_Reports5Filter.Text + " " : "") + "Average Sale Price";
                    graph.YAxisTitle = "Average Sale Price";
                    graph.DataSymbol = "$";
                    data_source_id = 2;
                }
                else if (RadioButton_Reports57.Checked)
                {
                    graph.Title = (ComboBox_Reports5Filter.SelectedIndex != 0 ? ComboBox_Reports5Filter.Text + " " : "") + "Average Profit (excl. GST)";
                    graph.YAxisTitle = "Average Profit (excl. GST)";
                    graph.DataSymbol = "$";
                    data_source_id = 3;
                }
                else if (RadioButton_Reports58.Checked)
                {
                    graph.Title = (ComboBox_Reports5Filter.SelectedIndex != 0 ? ComboBox_Reports5Filter.Text + " " : "") + "Turnover";
                    graph.YAxisTitle = "Turnover";
                    graph.DataSymbol = "$";
                    data_source_id = 1;
                }
                else
                {
                    graph.Title = (ComboBox_Reports5Filter.SelectedIndex != 0 ? ComboBox_Reports5Filter.Text + " " : "") + "Profit (excl. GST)";
                    graph.YAxisTitle = "Profit (excl. GST)";
                    graph.DataSymbol = "$";
                    data_source_id = 4;
                }

                // Weekly gives graph_type 2; any other choice gives month slots (3).
                if (RadioButton_Reports52.Checked)
                {
                    graph_data = get_sold_parts_graph_data(data_source_id, 2, status_updater);
                    graph.XAxisTitle = "Week";
                }
                else
                {
                    graph_data = get_sold_parts_graph_data(data_source_id, 3, status_updater);
                    graph.XAxisTitle = "Month";
                }
            }
            else if ((object)tabControlReportOptions.SelectedTab == (object)tabPageReportGrowth)
            {
                graph_data = get_growth_graph_data(1, status_updater);
                graph.YAxisTitle = "Value";
                graph.DataSymbol = "$";
            }
        }

        /// <summary>
        /// Filter combos recalculate the graph for every index change made while not editing.
        /// </summary>
        private void GraphSelectionChanged(object sender, System.EventArgs e)
        {
            if (editing)
                return;
            update_graph(true);
        }

        /// <summary>
        /// CheckedChanged fires on the radio losing its check as well as on the one gaining it.
        /// Acting only for the checked one means a switch recalculates once rather than twice.
        /// </summary>
        private void GraphSelectionRadioChanged(object sender, System.EventArgs e)
        {
            if (editing)
                return;
            if (((System.Windows.Forms.RadioButton)sender).Checked)
            {
                update_graph(true);
            }
        }

        /// <summary>
        /// Switching tabs recalculates the graph for the newly selected report.
        /// </summary>
        private void tabControlReportOptions_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (editing)
                return;
            update_graph(true);
        }

        /// <summary>
        /// Pre-fills the dialog's filter with the current part numbers joined by " OR ". On OK,
        /// choosing all parts or selecting none clears the selection; otherwise the chosen numbers
        /// are copied into a fresh array and listed in the label. Cancel changes nothing and does
        /// not redraw.
        /// </summary>
        private void Button_ReportsSelectParts_Click(object sender, System.EventArgs e)
        {
            AuctionManager.SelectPartDialog spd = default;
            string filterPartDialogFilterText;
            if (editing)
                return;
            spd = new AuctionManager.SelectPartDialog();
            {
                var withBlock = spd;
                withBlock.parts = database.Stock;
                withBlock.options = options;
            }

            filterPartDialogFilterText = "";
            for (int c1 = 0; c1 <= reports_pns.Length - 1; c1++)
            {
                if (c1 > 0)
                {
                    filterPartDialogFilterText = filterPartDialogFilterText + " OR ";
                }

                filterPartDialogFilterText = filterPartDialogFilterText + "" + reports_pns[c1];
            }

            spd.filter = filterPartDialogFilterText;
            spd.allow_multiple = true;
            if (spd.ShowDialog() == DialogResult.OK)
            {
                if (spd.all_parts | spd.selected_pns.Length == 0)
                {
                    System.Array.Resize(ref reports_pns, 0);
                    Label_FilterPartsSelection.Text = "All Parts.";
                }
                else
                {
                    System.Array.Resize(ref reports_pns, spd.selected_pns.Length);
                    System.Array.Copy(spd.selected_pns, reports_pns, spd.selected_pns.Length);
                    Label_FilterPartsSelection.Text = "Parts: ";
                    for (int c1 = 0; c1 <= reports_pns.Length - 1; c1++)
                    {
                        if (c1 > 0)
                        {
                            Label_FilterPartsSelection.Text = Label_FilterPartsSelection.Text + ", ";
                        }

                        Label_FilterPartsSelection.Text = Label_FilterPartsSelection.Text + "" + reports_pns[c1];
                    }
                }

                update_graph(true);
            }
        }

        /// <summary>
        /// Clears the selection so every builder treats all parts as included, then recalculates.
        /// </summary>
        private void Button_ReportsAllParts_Click(object sender, System.EventArgs e)
        {
            if (editing)
                return;
            System.Array.Resize(ref reports_pns, 0);
            Label_FilterPartsSelection.Text = "All Parts";
            update_graph(true);
        }

        /// <summary>
        /// Only the Bars radio is wired to this handler. Both type radios sit in groupBox9, so
        /// switching either way changes the Bars radio's Checked and fires it. Redraw restyles the
        /// current graph_data without recalculating it.
        /// </summary>
        private void RadioButton_ReportsGraphType_CheckChanged(object sender, System.EventArgs e)
        {
            if (editing)
                return;
            update_graph_type();
            graph.Redraw();
        }

        /// <summary>
        /// Acts only for the radio that became checked. The trend line is reapplied and the
        /// existing data redrawn without recalculation.
        /// </summary>
        private void RadioButton_ReportsTrendLine_CheckChanged(object sender, System.EventArgs e)
        {
            if (editing)
                return;
            if (((System.Windows.Forms.RadioButton)sender).Checked)
            {
                update_trend_line();
                graph.Redraw();
            }
        }

        /// <summary>
        /// With disposing true, the components container is released first, and the finally block
        /// makes sure base disposal still runs if that throws. Finalizer calls go straight to
        /// base.Dispose(false).
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    dispose_components();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
