/*
 * Analyses one stock part: its sales and purchase totals over all time and over the last 12, 6 and
 * 3 months, the parts most often sold in the same sales, and a 13-month history graph. The caller
 * must set the public part row, the stock, sales, sale-part and purchase-order tables, and options
 * before the form loads, because the Load handler reads all of them. The constructor builds two
 * empty in-memory tables. Load joins the source tables for this part, fills those tables and the
 * summary labels, and draws the graph once while a progress dialog is shown. After that, the radio
 * buttons only redraw the graph through update_history_graph, which recomputes its monthly buckets
 * from the source tables each time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using CustomControls;
using Misc;

namespace AuctionManager
{
    /// <summary>
    /// Read-only report form; nothing here writes back to the source tables, and the only output is
    /// what the grids, labels and graph show.
    /// </summary>
    public class ProductAnalysisDialog : Form
    {
        /// <summary>
        /// Holds the Details and AssociatedParts tables built in the constructor. The grids bind to
        /// it by table name, so renaming a table here also means changing the matching DataMember
        /// in Load.
        /// </summary>
        public System.Data.DataSet tablesDataSet;
        /// <summary>
        /// Row for the part under analysis. Its ID, Description and PartNumber columns are read,
        /// and the ID is pasted into filter strings, so it must be set before Load runs.
        /// </summary>
        public DataRow part;
        /// <summary>
        /// Looked up by ID to get the description and part number of associated parts. A part with
        /// no stock row is left out of the associated list.
        /// </summary>
        public DataTable stock;
        /// <summary>
        /// Each sale is joined to its part lines through sale_parts.SaleID for the history graph
        /// and the totals. sale_parts is also scanned on its own, by SaleID, to find the other
        /// parts sold in the same sale.
        /// </summary>
        public DataTable sales;
        public DataTable sale_parts;
        /// <summary>
        /// Purchase orders are joined to their lines through PurchaseOrderID. Their price totals
        /// are divided by the order's ExchangeRate before being summed.
        /// </summary>
        public DataTable purchase_orders;
        public DataTable purchase_order_parts;
        /// <summary>
        /// Only general.tax_rate is read, as a percentage. Dividing a price by 1 + rate/100 strips
        /// the tax, so a rate of 10 turns 110 into 100.
        /// </summary>
        public Options options;

        private System.Windows.Forms.Label Label_Totals;
        /// <summary>
        /// Created in Load; supplies the Done button image and the progress dialog's blank image.
        /// </summary>
        private Resources resources;
        private System.Windows.Forms.Label Label_Averages;
        /// <summary>
        /// Redrawn by update_history_graph each time it is called. Load switches it to a smooth
        /// line with no trendline, overriding the designer settings.
        /// </summary>
        private CustomControls.SmartGraph.SmartGraph SmartGraph_History;
        private System.Windows.Forms.RadioButton RadioButton_Counts;
        private System.Windows.Forms.RadioButton RadioButton_AvgProfit;
        private System.Windows.Forms.RadioButton RadioButton_AvgSalePrice;
        private System.Windows.Forms.RadioButton RadioButton_PurchasedCount;
        private System.Windows.Forms.RadioButton RadioButton_Turnover;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView_AssociatedProducts;
        private System.Windows.Forms.Panel Panel_Bottom;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.GroupBox GroupBox_Details;
        private System.Windows.Forms.GroupBox GroupBox_Associated;
        private System.Windows.Forms.Label Label_PartNumber;
        private System.Windows.Forms.DataGridView dataGridView_PartDetails;
        /// <summary>
        /// Stays null because InitializeComponent adds nothing to it, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        //----------------------------------------------------------------------------------------
        //                             CONSTRUCTOR AND DESTRUCTOR
        //----------------------------------------------------------------------------------------

        public ProductAnalysisDialog()
        {
            // The tables are created here rather than in Load, so they exist once, before the
            // grids bind to them.
            DataColumn column = null;
            DataTable table = null;

            // Runs first so the controls exist before anything else touches the form.
            InitializeComponent();

            tablesDataSet = new System.Data.DataSet();
            tablesDataSet.DataSetName = "tablesDataSet";

            //
            // Create product analysis details table.
            //
            table = new DataTable();
            // Each Details column is a string, so one table can hold plain counts in one row and
            // formatted dollar amounts in another. Load adds its rows in a fixed order.
            table.TableName = "Details";

            column = new DataColumn();
            column.ColumnName = "Label";
            column.DataType = typeof(System.String);
            table.Columns.Add(column);

            column = new DataColumn();
            column.ColumnName = "Total";
            column.DataType = typeof(System.String);
            table.Columns.Add(column);

            column = new DataColumn();
            column.ColumnName = "12 Months";
            column.DataType = typeof(System.String);
            table.Columns.Add(column);

            column = new DataColumn();
            column.ColumnName = "6 Months";
            column.DataType = typeof(System.String);
            table.Columns.Add(column);

            column = new DataColumn();
            column.ColumnName = "3 Months";
            column.DataType = typeof(System.String);
            table.Columns.Add(column);

            tablesDataSet.Tables.Add(table);

            //
            // Create product associations table.
            //
            table = new DataTable();
            // Total is the only numeric column and holds a quantity. Turnover and Association are
            // stored already formatted as a dollar amount and a percentage.
            table.TableName = "AssociatedParts";

            column = new DataColumn();
            column.ColumnName = "Part";
            column.DataType = typeof(System.String);
            table.Columns.Add(column);

            column = new DataColumn();
            column.ColumnName = "Total";
            column.DataType = typeof(System.Int32);
            table.Columns.Add(column);

            column = new DataColumn();
            column.ColumnName = "Turnover";
            column.DataType = typeof(System.String);
            table.Columns.Add(column);

            column = new DataColumn();
            column.ColumnName = "Association";
            column.DataType = typeof(System.String);
            table.Columns.Add(column);

            tablesDataSet.Tables.Add(table);
        }

        /// <summary>
        /// Standard designer dispose: the component container is released only on an explicit
        /// dispose, then the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// type selects the series: 0 sold quantity, 1 turnover, 2 average sale price, 3 average
        /// profit excluding tax, 4 purchased quantity. Each call rebuilds all 13 monthly points
        /// from the source tables, so the result always reflects the current data.
        /// </summary>
        void update_history_graph(int type)
        {
            CustomControls.SmartGraph.GraphValue[] graph_values = null;
            DataTable data_table = null, data_table2 = null;
            DataColumn column = null;
            Object v3 = null;
            Object v1 = null, v2 = null, v4 = null, v5 = null;
            String date_constraint = null;
            DateTime start_date;
            DateTime end_date = DateTime.Now;
            DateTime finish_date;
            DateTime months_ago;

            // Sets the title and value symbol for the chosen series. A type outside 0 to 4 keeps
            // the previous title and leaves each point's value at its default.
            if (type == 0)
            {
                SmartGraph_History.Title = "Sale History (Quantity)";
                SmartGraph_History.DataSymbol = "";
            }
            else if (type == 1)
            {
                SmartGraph_History.Title = "Sale History (Turnover)";
                SmartGraph_History.DataSymbol = "$";
            }
            else if (type == 2)
            {
                SmartGraph_History.Title = "Sale History (Average Sale Price)";
                SmartGraph_History.DataSymbol = "$";
            }
            else if (type == 3)
            {
                SmartGraph_History.Title = "Sale History (Average Profit excl.)";
                SmartGraph_History.DataSymbol = "$";
            }
            else if (type == 4)
            {
                SmartGraph_History.Title = "Purchase History (Quantity)";
                SmartGraph_History.DataSymbol = "";
            }

            // Array.Resize on a null reference creates a new 13-slot array: the twelve previous
            // calendar months plus the current, partial month.
            Array.Resize(ref graph_values, 13);

            // Goes back to the first day of the month twelve months before the current one. In
            // mid-month M, the buckets run from the first of month M-12 through month M.
            months_ago = new DateTime(end_date.Year, end_date.Month, 1).AddMonths(-12);

            //
            // Join the sales and parts table;
            //
            data_table = Ddb.JoinTables(sales, sale_parts, "ID", "SaleID", "PartID = " + part["ID"]);

            // Adds a computed line total (price times quantity) so each month's turnover can be
            // summed with a single Compute call.
            column = new DataColumn();
            column.ColumnName = "Total";
            column.DataType = typeof(System.Decimal);
            column.Expression = "[SaleParts.Price]*[SaleParts.Quantity]";
            data_table.Columns.Add(column);
                        
            //
            // Join the purchase orders and parts table;
            //
            data_table2 = Ddb.JoinTables(purchase_orders, purchase_order_parts, "ID", "PurchaseOrderID", "PartID = " + part["ID"]);

            // The purchase line total is converted by dividing by the order's exchange rate.
            // Unlike Load, no tax is stripped here.
            column = new DataColumn();
            column.ColumnName = "Total";
            column.DataType = typeof(System.Decimal);
            column.Expression = "[PurchaseOrderParts.Price]*[PurchaseOrderParts.Quantity]/[PurchaseOrders.ExchangeRate]";
            data_table2.Columns.Add(column);

            end_date = DateTime.Now;

            // Purchases are summed once over the whole span from months_ago to now, not per month.
            // The resulting overall cost per unit is what every point of the profit series (type
            // 3) subtracts.
            date_constraint = "((" + "PurchaseOrders.Date" + " >= " + Expression.DateTime(months_ago) + ") AND (" + "PurchaseOrders.Date" + " < " + Expression.DateTime(end_date) + "))";
            v4 = data_table2.Compute("Sum([PurchaseOrderParts.Quantity])", date_constraint);
            v5 = data_table2.Compute("Sum([Total])", date_constraint);

            // Compute returns DBNull when no rows match the filter, so empty windows become 0
            // before the Convert calls.
            if (v4 == DBNull.Value)
                v4 = 0;
            if (v5 == DBNull.Value)
                v5 = 0;

            start_date = months_ago;

            // Each pass covers one calendar month, from start_date inclusive to finish_date
            // exclusive, so a sale on the first of a month lands in exactly one bucket.
            for (int i = 0; i < graph_values.Length; i++)
            {
                finish_date = start_date.AddMonths(1);
                date_constraint = "((" + "Sales.Date" + " >= " + Expression.DateTime(start_date) + ") AND (" + "Sales.Date" + " < " + Expression.DateTime(finish_date) + "))";
                graph_values[i] = new CustomControls.SmartGraph.GraphValue();
               
                // Sold quantity and turnover are computed for every type, because types 2 and 3
                // need both.
                v1 = data_table.Compute("Sum([SaleParts.Quantity])", date_constraint);

                if (v1 == DBNull.Value)
                    v1 = 0;

                v2 = data_table.Compute("Sum(Total)", date_constraint);

                if (v2 == DBNull.Value)
                    v2 = 0;

                if (type == 0)
                {
                    graph_values[i].Value = Convert.ToInt32(v1);
                }
                else if (type == 1)
                {
                    Decimal v = Convert.ToDecimal(v2);

                    graph_values[i].Value = (double)v;
                }
                else if (type == 2)
                {
                    // The average sale price is turnover divided by quantity; for example, $150
                    // over 3 units plots as 50. A month with no sales is marked InvalidValue
                    // rather than 0.
                    if (Convert.ToInt32(v1) > 0)
                    {
                        Decimal v = Convert.ToDecimal(v2);

                        graph_values[i].Value = (double)v / Convert.ToInt32(v1);
                    }
                    else
                    {
                        graph_values[i].Value = CustomControls.SmartGraph.GraphValue.InvalidValue;
                    }
                }
                else if (type == 3)
                {
                    // The profit point is the month's average sale price with tax stripped, minus
                    // the overall average cost. With a tax rate of 10, one unit sold for $110
                    // gives 100; a cost of $600 for 10 units gives 60; so the point is 40. The
                    // point is marked InvalidValue if nothing was purchased in the window or
                    // nothing was sold that month.
                    if (Convert.ToInt32(v4) > 0)
                    {
                        // The sums are converted with Convert.ToInt32 before dividing, so the cost
                        // per unit is computed from whole-number totals.
                        double pp = (double)Convert.ToInt32(v5) / (double)Convert.ToInt32(v4);
                        double sp = 0;

                        if (Convert.ToInt32(v1) > 0)
                        {
                            sp = (double)Convert.ToDecimal(v2) / Convert.ToInt32(v1);
                            graph_values[i].Value = (sp / (1 + options.general.tax_rate / 100.0)) - pp; 
                        }
                        else
                        {
                            graph_values[i].Value = CustomControls.SmartGraph.GraphValue.InvalidValue;
                        }
                    }
                    else
                    {
                        graph_values[i].Value = CustomControls.SmartGraph.GraphValue.InvalidValue;
                    }
                }
                else if (type == 4)
                {
                    String date_constraint2;

                    // The purchase count uses its own per-month window on PurchaseOrders.Date,
                    // matching the sales bucket bounds.
                    date_constraint2 = "((" + "PurchaseOrders.Date" + " >= " + Expression.DateTime(start_date) + ") AND (" + "PurchaseOrders.Date" + " < " + Expression.DateTime(finish_date) + "))";

                    v3 = data_table2.Compute("Sum([PurchaseOrderParts.Quantity])", date_constraint2);

                    if (v3 == DBNull.Value)
                        v3 = 0;

                    graph_values[i].Value = Convert.ToInt32(v3);
                }

                graph_values[i].Date = start_date;
                // The point also records its month start date and a month-name label for the axis.
                graph_values[i].Label = Misc.Time.MonthString(start_date, true);

                start_date = finish_date;
            }

            // Draws all 13 points at once, replacing the previous series.
            SmartGraph_History.Draw(graph_values);
        }
        
        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The CheckedChanged events of the Turnover, Average Sale Price, Average
        /// Profit and Purchased Count buttons all go to one handler, and Load is wired here.
        /// Button_OK is both the accept and the cancel button and returns DialogResult.OK, so Enter
        /// and Esc both close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GroupBox_Details = new System.Windows.Forms.GroupBox();
            this.Label_Totals = new System.Windows.Forms.Label();
            this.Label_Averages = new System.Windows.Forms.Label();
            this.dataGridView_PartDetails = new System.Windows.Forms.DataGridView();
            this.Label_PartNumber = new System.Windows.Forms.Label();
            this.GroupBox_Associated = new System.Windows.Forms.GroupBox();
            this.dataGridView_AssociatedProducts = new System.Windows.Forms.DataGridView();
            this.Panel_Bottom = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Button_OK = new System.Windows.Forms.Button();
            this.SmartGraph_History = new CustomControls.SmartGraph.SmartGraph();
            this.RadioButton_Counts = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.RadioButton_PurchasedCount = new System.Windows.Forms.RadioButton();
            this.RadioButton_AvgProfit = new System.Windows.Forms.RadioButton();
            this.RadioButton_AvgSalePrice = new System.Windows.Forms.RadioButton();
            this.RadioButton_Turnover = new System.Windows.Forms.RadioButton();
            this.GroupBox_Details.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PartDetails)).BeginInit();
            this.GroupBox_Associated.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AssociatedProducts)).BeginInit();
            this.Panel_Bottom.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox_Details
            // 
            this.GroupBox_Details.Controls.Add(this.Label_Totals);
            this.GroupBox_Details.Controls.Add(this.Label_Averages);
            this.GroupBox_Details.Controls.Add(this.dataGridView_PartDetails);
            this.GroupBox_Details.Controls.Add(this.Label_PartNumber);
            this.GroupBox_Details.Location = new System.Drawing.Point(7, 9);
            this.GroupBox_Details.Name = "GroupBox_Details";
            this.GroupBox_Details.Size = new System.Drawing.Size(550, 222);
            this.GroupBox_Details.TabIndex = 0;
            this.GroupBox_Details.TabStop = false;
            this.GroupBox_Details.Text = "Product Details";
            // 
            // Label_Totals
            // 
            this.Label_Totals.AutoSize = true;
            this.Label_Totals.Location = new System.Drawing.Point(9, 58);
            this.Label_Totals.Name = "Label_Totals";
            this.Label_Totals.Size = new System.Drawing.Size(280, 13);
            this.Label_Totals.TabIndex = 5;
            this.Label_Totals.Text = "Total Sold: 0 ($0), Total Purchased: 0 ($0), Total Profit: $0";
            // 
            // Label_Averages
            // 
            this.Label_Averages.AutoSize = true;
            this.Label_Averages.Location = new System.Drawing.Point(9, 39);
            this.Label_Averages.Name = "Label_Averages";
            this.Label_Averages.Size = new System.Drawing.Size(373, 13);
            this.Label_Averages.TabIndex = 4;
            this.Label_Averages.Text = "Average Sale Price: $0.00,  Average Cost Price: $0.00,  Average Profit: $0.00";
            // 
            // dataGridView_PartDetails
            // 
            this.dataGridView_PartDetails.AllowUserToAddRows = false;
            this.dataGridView_PartDetails.AllowUserToDeleteRows = false;
            this.dataGridView_PartDetails.AllowUserToResizeRows = false;
            this.dataGridView_PartDetails.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_PartDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_PartDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_PartDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_PartDetails.Location = new System.Drawing.Point(8, 80);
            this.dataGridView_PartDetails.MultiSelect = false;
            this.dataGridView_PartDetails.Name = "dataGridView_PartDetails";
            this.dataGridView_PartDetails.ReadOnly = true;
            this.dataGridView_PartDetails.RowHeadersVisible = false;
            this.dataGridView_PartDetails.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_PartDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_PartDetails.Size = new System.Drawing.Size(533, 134);
            this.dataGridView_PartDetails.TabIndex = 3;
            // 
            // Label_PartNumber
            // 
            this.Label_PartNumber.AutoSize = true;
            this.Label_PartNumber.Location = new System.Drawing.Point(9, 20);
            this.Label_PartNumber.Name = "Label_PartNumber";
            this.Label_PartNumber.Size = new System.Drawing.Size(161, 13);
            this.Label_PartNumber.TabIndex = 0;
            this.Label_PartNumber.Text = "Part: ABCD0123 (Imaginary Part)";
            // 
            // GroupBox_Associated
            // 
            this.GroupBox_Associated.Controls.Add(this.dataGridView_AssociatedProducts);
            this.GroupBox_Associated.Location = new System.Drawing.Point(7, 238);
            this.GroupBox_Associated.Name = "GroupBox_Associated";
            this.GroupBox_Associated.Size = new System.Drawing.Size(550, 287);
            this.GroupBox_Associated.TabIndex = 1;
            this.GroupBox_Associated.TabStop = false;
            this.GroupBox_Associated.Text = "Associated Products";
            // 
            // dataGridView_AssociatedProducts
            // 
            this.dataGridView_AssociatedProducts.AllowUserToAddRows = false;
            this.dataGridView_AssociatedProducts.AllowUserToDeleteRows = false;
            this.dataGridView_AssociatedProducts.AllowUserToResizeRows = false;
            this.dataGridView_AssociatedProducts.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_AssociatedProducts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_AssociatedProducts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_AssociatedProducts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_AssociatedProducts.Location = new System.Drawing.Point(8, 18);
            this.dataGridView_AssociatedProducts.MultiSelect = false;
            this.dataGridView_AssociatedProducts.Name = "dataGridView_AssociatedProducts";
            this.dataGridView_AssociatedProducts.ReadOnly = true;
            this.dataGridView_AssociatedProducts.RowHeadersVisible = false;
            this.dataGridView_AssociatedProducts.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_AssociatedProducts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_AssociatedProducts.Size = new System.Drawing.Size(533, 261);
            this.dataGridView_AssociatedProducts.TabIndex = 14;
            // 
            // Panel_Bottom
            // 
            this.Panel_Bottom.Controls.Add(this.panel5);
            this.Panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_Bottom.Location = new System.Drawing.Point(0, 680);
            this.Panel_Bottom.Name = "Panel_Bottom";
            this.Panel_Bottom.Size = new System.Drawing.Size(564, 32);
            this.Panel_Bottom.TabIndex = 13;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.Button_OK);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(450, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(114, 32);
            this.panel5.TabIndex = 10;
            // 
            // Button_OK
            // 
            this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button_OK.Location = new System.Drawing.Point(5, 0);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(100, 26);
            this.Button_OK.TabIndex = 8;
            this.Button_OK.Text = "  Done ";
            this.Button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_OK.UseVisualStyleBackColor = true;
            // 
            // SmartGraph_History
            // 
            this.SmartGraph_History.AlternatingBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(235)))));
            this.SmartGraph_History.AxisLabelColor = System.Drawing.Color.Black;
            this.SmartGraph_History.AxisLabelFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SmartGraph_History.AxisTitleColor = System.Drawing.Color.Black;
            this.SmartGraph_History.AxisTitleFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SmartGraph_History.BackgroundColor = System.Drawing.SystemColors.Control;
            this.SmartGraph_History.DataClickEnable = false;
            this.SmartGraph_History.DataColor = System.Drawing.Color.SteelBlue;
            this.SmartGraph_History.DataHighlightColor = System.Drawing.Color.LimeGreen;
            this.SmartGraph_History.DataLabelColor = System.Drawing.Color.Black;
            this.SmartGraph_History.DataLabelFont = new System.Drawing.Font("Arial", 8.25F);
            this.SmartGraph_History.DataOutlineColor = System.Drawing.Color.Black;
            this.SmartGraph_History.DotRadius = 2;
            this.SmartGraph_History.GraphType = CustomControls.SmartGraph.SmartGraphType.Line;
            this.SmartGraph_History.GridlineColor = System.Drawing.Color.LightGray;
            this.SmartGraph_History.LineColor = System.Drawing.Color.SteelBlue;
            this.SmartGraph_History.LineSize = 2D;
            this.SmartGraph_History.Location = new System.Drawing.Point(7, 556);
            this.SmartGraph_History.Name = "SmartGraph_History";
            this.SmartGraph_History.ShowTrendline = true;
            this.SmartGraph_History.Size = new System.Drawing.Size(550, 120);
            this.SmartGraph_History.TabIndex = 81;
            this.SmartGraph_History.Title = "Sale History";
            this.SmartGraph_History.TitleColor = System.Drawing.Color.Black;
            this.SmartGraph_History.TitleFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SmartGraph_History.TrendlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(60)))), ((int)(((byte)(0)))));
            // 
            // RadioButton_Counts
            // 
            this.RadioButton_Counts.AutoSize = true;
            this.RadioButton_Counts.Checked = true;
            this.RadioButton_Counts.Location = new System.Drawing.Point(3, 3);
            this.RadioButton_Counts.Name = "RadioButton_Counts";
            this.RadioButton_Counts.Size = new System.Drawing.Size(77, 17);
            this.RadioButton_Counts.TabIndex = 82;
            this.RadioButton_Counts.TabStop = true;
            this.RadioButton_Counts.Text = "Sold Count";
            this.RadioButton_Counts.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RadioButton_PurchasedCount);
            this.panel1.Controls.Add(this.RadioButton_AvgProfit);
            this.panel1.Controls.Add(this.RadioButton_AvgSalePrice);
            this.panel1.Controls.Add(this.RadioButton_Turnover);
            this.panel1.Controls.Add(this.RadioButton_Counts);
            this.panel1.Location = new System.Drawing.Point(7, 532);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 22);
            this.panel1.TabIndex = 83;
            // 
            // RadioButton_PurchasedCount
            // 
            this.RadioButton_PurchasedCount.AutoSize = true;
            this.RadioButton_PurchasedCount.Location = new System.Drawing.Point(389, 3);
            this.RadioButton_PurchasedCount.Name = "RadioButton_PurchasedCount";
            this.RadioButton_PurchasedCount.Size = new System.Drawing.Size(107, 17);
            this.RadioButton_PurchasedCount.TabIndex = 86;
            this.RadioButton_PurchasedCount.Text = "Purchased Count";
            this.RadioButton_PurchasedCount.UseVisualStyleBackColor = true;
            this.RadioButton_PurchasedCount.CheckedChanged += new System.EventHandler(this.RadioButton_Turnover_CheckedChanged);
            // 
            // RadioButton_AvgProfit
            // 
            this.RadioButton_AvgProfit.AutoSize = true;
            this.RadioButton_AvgProfit.Location = new System.Drawing.Point(288, 3);
            this.RadioButton_AvgProfit.Name = "RadioButton_AvgProfit";
            this.RadioButton_AvgProfit.Size = new System.Drawing.Size(92, 17);
            this.RadioButton_AvgProfit.TabIndex = 85;
            this.RadioButton_AvgProfit.Text = "Average Profit";
            this.RadioButton_AvgProfit.UseVisualStyleBackColor = true;
            this.RadioButton_AvgProfit.CheckedChanged += new System.EventHandler(this.RadioButton_Turnover_CheckedChanged);
            // 
            // RadioButton_AvgSalePrice
            // 
            this.RadioButton_AvgSalePrice.AutoSize = true;
            this.RadioButton_AvgSalePrice.Location = new System.Drawing.Point(164, 3);
            this.RadioButton_AvgSalePrice.Name = "RadioButton_AvgSalePrice";
            this.RadioButton_AvgSalePrice.Size = new System.Drawing.Size(116, 17);
            this.RadioButton_AvgSalePrice.TabIndex = 84;
            this.RadioButton_AvgSalePrice.Text = "Average Sale Price";
            this.RadioButton_AvgSalePrice.UseVisualStyleBackColor = true;
            this.RadioButton_AvgSalePrice.CheckedChanged += new System.EventHandler(this.RadioButton_Turnover_CheckedChanged);
            // 
            // RadioButton_Turnover
            // 
            this.RadioButton_Turnover.AutoSize = true;
            this.RadioButton_Turnover.Location = new System.Drawing.Point(87, 3);
            this.RadioButton_Turnover.Name = "RadioButton_Turnover";
            this.RadioButton_Turnover.Size = new System.Drawing.Size(68, 17);
            this.RadioButton_Turnover.TabIndex = 83;
            this.RadioButton_Turnover.Text = "Turnover";
            this.RadioButton_Turnover.UseVisualStyleBackColor = true;
            this.RadioButton_Turnover.CheckedChanged += new System.EventHandler(this.RadioButton_Turnover_CheckedChanged);
            // 
            // ProductAnalysisDialog
            // 
            this.AcceptButton = this.Button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Button_OK;
            this.ClientSize = new System.Drawing.Size(564, 712);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.SmartGraph_History);
            this.Controls.Add(this.Panel_Bottom);
            this.Controls.Add(this.GroupBox_Associated);
            this.Controls.Add(this.GroupBox_Details);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ProductAnalysisDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Product Analysis";
            this.Load += new System.EventHandler(this.ProductAnalysisDialog_Load);
            this.GroupBox_Details.ResumeLayout(false);
            this.GroupBox_Details.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PartDetails)).EndInit();
            this.GroupBox_Associated.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AssociatedProducts)).EndInit();
            this.Panel_Bottom.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Runs once when the form is first shown. It fills both grids and the labels, then draws
        /// the initial graph. Progress moves through bands: 0 to 20 for sales, 20 to 40 for
        /// purchases, 40 to 60 for associations, 60 to 78 for the top-ten pick, and 95 just before
        /// closing.
        /// </summary>
        private void ProductAnalysisDialog_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.DataGridViewColumn col;
            DataRow row;
            int total_sold = 0, total_12months_sold = 0, total_6months_sold = 0, total_3months_sold = 0;
            decimal total_sold_price = 0, total_12months_sold_price = 0, total_6months_sold_price = 0, total_3months_sold_price = 0;
            DataRow[] rows, rows2;
            int total_purchased = 0, total_12months_purchased = 0, total_6months_purchased = 0, total_3months_purchased = 0, total_1months_purchased = 0;
            decimal total_purchased_price = 0, total_12months_purchased_price = 0, total_6months_purchased_price = 0, total_3months_purchased_price = 0, total_1months_purchased_price = 0;
            double avg_purchase_price, avg_sale_price, avg_profit;
            DataRow newrow;
            DataTable data_table;
            int[] sales_id_list = null;
            int[] part_id_list = null;
            int[] sale_part_id_list = null;
            int[] part_count_list = null;
            decimal[] total_turnover_per_part = null;
            int[] association_list = null;
            int p;
            ProgressDialog progressDialog = null;
            int i, j, k;

            // Create buttons images
            resources = new Resources();

            // The resources object is created just above, so the image must be read after that
            // line.
            Button_OK.Image = resources.image_button_ok;

            Text = "Product Analysis for '" + part["Description"] + "'";


            // Set history graph parameters
            SmartGraph_History.GraphType = CustomControls.SmartGraph.SmartGraphType.SmoothLine;
            // Overrides the designer graph settings: smooth line, trendline width set, but the
            // trendline hidden.
            SmartGraph_History.TrendlineLineSize = 1.5;
            SmartGraph_History.ShowTrendline = false;

            //
            // Create product sales history table columns.
            //
            dataGridView_PartDetails.Columns.Clear();

            // Columns are added by hand, with DataPropertyName matching the Details column names,
            // so binding fills them without automatic column generation.
            col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col.DataPropertyName = "Label";
            col.HeaderText = "";
            col.Name = "Label";
            col.ReadOnly = true;
            col.Width = 200;
            col.MinimumWidth = 40;
            dataGridView_PartDetails.Columns.Add(col);

            col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col.DataPropertyName = "Total";
            col.HeaderText = "Total";
            col.Name = "Total";
            col.ReadOnly = true;
            col.Width = 80;
            col.MinimumWidth = 50;
            dataGridView_PartDetails.Columns.Add(col);

            col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col.DataPropertyName = "12 Months";
            col.HeaderText = "12 Months";
            col.Name = "12 Months";
            col.ReadOnly = true;
            col.Width = 80;
            col.MinimumWidth = 50;
            dataGridView_PartDetails.Columns.Add(col);

            col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col.DataPropertyName = "6 Months";
            col.HeaderText = "6 Months";
            col.Name = "6 Months";
            col.ReadOnly = true;
            col.Width = 80;
            col.MinimumWidth = 50;
            dataGridView_PartDetails.Columns.Add(col);

            col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col.DataPropertyName = "3 Months";
            col.HeaderText = "3 Months";
            col.Name = "3 Months";
            col.ReadOnly = true;
            col.Width = 80;
            col.MinimumWidth = 50;
            dataGridView_PartDetails.Columns.Add(col);


            //
            // Create associated products table columns.
            //
            dataGridView_AssociatedProducts.Columns.Clear();

            // Part gets most of the grid width, because it shows the description followed by the
            // part number in brackets.
            col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col.DataPropertyName = "Part";
            col.HeaderText = "Part";
            col.Name = "Part";
            col.ReadOnly = true;
            col.Width = 330;
            col.MinimumWidth = 40;
            dataGridView_AssociatedProducts.Columns.Add(col);

            col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col.DataPropertyName = "Total";
            col.HeaderText = "Total";
            col.Name = "Total";
            col.ReadOnly = true;
            col.Width = 50;
            col.MinimumWidth = 50;
            dataGridView_AssociatedProducts.Columns.Add(col);

            col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col.DataPropertyName = "Turnover";
            col.HeaderText = "Turnover";
            col.Name = "Turnover";
            col.ReadOnly = true;
            col.Width = 70;
            col.MinimumWidth = 50;
            dataGridView_AssociatedProducts.Columns.Add(col);            
            
            col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col.DataPropertyName = "Association";
            col.HeaderText = "Association";
            col.Name = "Association";
            col.ReadOnly = true;
            col.Width = 70;
            col.MinimumWidth = 50;
            dataGridView_AssociatedProducts.Columns.Add(col);

            //
            // Bind datagridview...
            //
            dataGridView_PartDetails.DataSource = tablesDataSet;
            // Binding happens before any rows are added, so rows added later appear in the grids
            // through the binding.
            dataGridView_PartDetails.DataMember = "Details";

            dataGridView_AssociatedProducts.DataSource = tablesDataSet;
            dataGridView_AssociatedProducts.DataMember = "AssociatedParts";

            // The progress dialog is shown non-modally and closed at the end of Load. It is not
            // closed if an exception escapes first.
            progressDialog = new ProgressDialog();
            progressDialog.set_image(resources.image_blank);
            progressDialog.set_major("Performing Analysis on '" + part["Description"] + "'...", 0);
            progressDialog.set_minor("", -1);
            progressDialog.Show();

            //
            // List relevant sales.
            //
            data_table = Ddb.JoinTables(sales, sale_parts, "ID", "SaleID", "PartID = " + part["ID"]);

            // now is captured once, so all the sales and purchase windows share the same reference
            // time.
            DateTime now = DateTime.Now;

            total_sold = 0;
            total_12months_sold = 0;
            total_6months_sold = 0;
            total_3months_sold = 0;
            total_sold_price = 0;
            total_12months_sold_price = 0;
            total_6months_sold_price = 0;
            total_3months_sold_price = 0;

            // Array.Resize to 0 turns the null arrays into empty ones, so the later IndexOf and
            // Length calls work before anything is added.
            Array.Resize(ref sales_id_list, 0);
            Array.Resize(ref part_id_list, 0);
            Array.Resize(ref part_count_list, 0);
            Array.Resize(ref total_turnover_per_part, 0);
            Array.Resize(ref association_list, 0);

            rows = data_table.Select("");
            for (int h = 0; h < rows.Length; h++)
            {
                // The integer percentage maps row h of n onto 0 to 19; for example, row 5 of 10
                // gives 10.
                progressDialog.set_major((h * 20) / rows.Length);

                total_sold += (int)rows[h]["SaleParts.Quantity"];
                total_sold_price += (decimal)rows[h]["SaleParts.Price"] * (int)rows[h]["SaleParts.Quantity"];

                // Windows are measured back from now, not by calendar month. They nest, so a sale
                // from last week counts in the 12-, 6- and 3-month columns as well as the total.
                DateTime dt3 = now.AddMonths(-12);

                if (DateTime.Compare((DateTime)rows[h]["Sales.Date"], dt3) >= 0)
                {
                    total_12months_sold += (int)rows[h]["SaleParts.Quantity"];
                    total_12months_sold_price += (decimal)rows[h]["SaleParts.Price"] * (int)rows[h]["SaleParts.Quantity"];

                    // Collects each distinct sale from the last 12 months that contains this part.
                    // Only these sales are scanned for associated parts, and their count is the
                    // denominator of every association percentage.
                    if (Array.IndexOf(sales_id_list, (int)rows[h]["Sales.ID"]) == -1)
                    {
                        //
                        // List is not in the list yet, so resize it...
                        //
                        Array.Resize(ref sales_id_list, sales_id_list.Length + 1);
                        sales_id_list[sales_id_list.Length - 1] = (int)rows[h]["Sales.ID"];
                    }
                }
                        
                DateTime dt2 = now.AddMonths(-6);
                if (DateTime.Compare((DateTime)rows[h]["Sales.Date"], dt2) >= 0)
                {
                    total_6months_sold += (int)rows[h]["SaleParts.Quantity"];
                    total_6months_sold_price += (decimal)rows[h]["SaleParts.Price"] * (int)rows[h]["SaleParts.Quantity"];
                }

                DateTime dt1 = now.AddMonths(-3);
                if (DateTime.Compare((DateTime)rows[h]["Sales.Date"], dt1) >= 0)
                {
                    total_3months_sold += (int)rows[h]["SaleParts.Quantity"];
                    total_3months_sold_price += (decimal)rows[h]["SaleParts.Price"] * (int)rows[h]["SaleParts.Quantity"];
                }
            }

            //
            // List relevant purchases.
            //
            data_table = Ddb.JoinTables(purchase_orders, purchase_order_parts, "ID", "PurchaseOrderID", "PartID = " + part["ID"]);

            total_purchased = 0;
            total_12months_purchased = 0;
            total_6months_purchased = 0;
            total_3months_purchased = 0;
            total_1months_purchased = 0;
            total_purchased_price = 0;
            total_12months_purchased_price = 0;
            total_6months_purchased_price = 0;
            total_3months_purchased_price = 0;
            total_1months_purchased_price = 0;

            // Purchases are read through the Ddb helpers instead of direct casts, except for the
            // order date, which is still cast directly.
            rows = data_table.Select("");
            for (int h = 0; h < rows.Length; h++)
            {
                decimal pp = 0;
                int units = Ddb.GetIntValue(rows[h], "PurchaseOrderParts.Quantity");

                decimal ex_rate = Misc.Ddb.GetDecimalValue(rows[h], "PurchaseOrders.ExchangeRate");

                // When the order's GST flag is set, the line total has tax stripped first. For
                // example, with a tax rate of 10, 2 units at 11 give 22, and 22 / 1.1 gives 20.
                if (Misc.Ddb.GetBoolValue(rows[h], "PurchaseOrders.GST"))
                    pp = (decimal)((double)(Ddb.GetDecimalValue(rows[h], "PurchaseOrderParts.Price") * Ddb.GetIntValue(rows[h], "PurchaseOrderParts.Quantity")) / (1 + options.general.tax_rate / 100.0));
                else
                    pp = Ddb.GetDecimalValue(rows[h], "PurchaseOrderParts.Price") * Ddb.GetIntValue(rows[h], "PurchaseOrderParts.Quantity");

                // Converts the line total to the local currency: 20 at an exchange rate of 2
                // becomes 10. A zero rate gives an infinite double, and casting that to decimal
                // throws OverflowException.
                pp = (decimal)((double)pp / (double)ex_rate);

                // The purchase loop advances progress through 20 to 39.
                progressDialog.set_major((h * 20) / rows.Length + 20);

                total_purchased += units;
                total_purchased_price += pp;

                DateTime dt3 = now.AddMonths(-12);

                if (DateTime.Compare((DateTime)rows[h]["PurchaseOrders.Date"], dt3) >= 0)
                {
                    total_12months_purchased += units;
                    total_12months_purchased_price += pp;
                }
                        
                DateTime dt2 = now.AddMonths(-6);

                if (DateTime.Compare((DateTime)rows[h]["PurchaseOrders.Date"], dt2) >= 0)
                {
                    total_6months_purchased += units;
                    total_6months_purchased_price += pp;
                }

                DateTime dt1 = now.AddMonths(-3);

                if (DateTime.Compare((DateTime)rows[h]["PurchaseOrders.Date"], dt1) >= 0)
                {
                    total_3months_purchased += units;
                    total_3months_purchased_price += pp;
                }
            }
                        
            // If nothing was bought in a window, its unit count takes the next wider window's
            // count: 12 months falls back to all time, 6 to 12, and 3 to 6. For example, 40 units
            // bought long ago and none since gives 40 in every window. Only the counts cascade;
            // the price totals keep their own window sums.
            if (total_12months_purchased == 0)
                total_12months_purchased = total_purchased;

            if (total_6months_purchased == 0)
                total_6months_purchased = total_12months_purchased;

            if (total_3months_purchased == 0)
                total_3months_purchased = total_6months_purchased;


            //
            // Make a list of parts associated with sales.
            //
            for (int m = 0; m < sales_id_list.Length; m++)
            {
                // For each qualifying sale, every other part on the sale is tallied.
                progressDialog.set_major((m * 20) / sales_id_list.Length + 40);

                // This reads the raw sale_parts table, so the column names have no table prefix
                // here.
                rows = sale_parts.Select("[SaleID] = " + sales_id_list[m]);

                // Cleared for each sale, so it holds the distinct other parts of the current sale
                // only.
                Array.Resize(ref sale_part_id_list, 0);

                for (int n = 0; n < rows.Length; n++)
                {
                    //
                    // Skip if part is the same as the current part.
                    //
                    if ((int)rows[n]["PartID"] == (int)part["ID"])
                        continue;

                    //
                    // Locate the index of the associated part (in associated list).
                    //
                    i = Array.IndexOf(part_id_list, (int)rows[n]["PartID"]);
                    // A part seen for the first time gets a new slot at the same index in all four
                    // parallel arrays. From then on, those arrays are kept the same length and
                    // indexed together.
                    if (i == -1)
                    {
                        i = part_id_list.Length;

                        //
                        // Resize associated lists...
                        //
                        Array.Resize(ref part_id_list, i + 1);
                        Array.Resize(ref part_count_list, i + 1);
                        Array.Resize(ref total_turnover_per_part, i + 1);
                        Array.Resize(ref association_list, i + 1);

                        //
                        // Initiate arrays...
                        //
                        part_id_list[i] = (int)rows[n]["PartID"];
                        part_count_list[i] = 0;
                        total_turnover_per_part[i] = 0;
                    }

                    //
                    // Calculate that part's total turnover and sales count.
                    //
                    part_count_list[i] += (int)rows[n]["Quantity"];
                    // Quantity and turnover add up every line of that part across the qualifying
                    // sales.
                    total_turnover_per_part[i] += (decimal)rows[n]["Price"] * (int)rows[n]["Quantity"];

                    // A part listed on several lines of one sale is recorded once, so its
                    // association count rises by at most one per sale.
                    if (Array.IndexOf(sale_part_id_list, (int)rows[n]["PartID"]) == -1)
                    {
                        //
                        // Part is not in the list yet, so resize it...
                        //
                        Array.Resize(ref sale_part_id_list, sale_part_id_list.Length + 1);
                        sale_part_id_list[sale_part_id_list.Length - 1] = (int)rows[n]["PartID"];
                    }
                }

                // Keeps association_list as long as part_id_list before it is indexed below.
                Array.Resize(ref association_list, part_id_list.Length);

                // Each distinct other part in this sale raises its association count by one. The
                // count ends as the number of qualifying sales that contained that part.
                for (int n = 0; n < sale_part_id_list.Length; n++)
                {
                    //
                    // Find index of associated part in the order list.
                    //
                    int index = Array.IndexOf(part_id_list, sale_part_id_list[n]);
                    if (index != -1)
                    {
                        //
                        // Increment composition list.
                        //
                        association_list[index] = association_list[index] + 1;
                    }
                }
            }

            // Receives up to ten part IDs, in order of falling association.
            int[] pid_list = null;

            Array.Resize(ref pid_list, 0);

            p = 0;
            // Each pass picks the most associated part not yet chosen. Progress moves 60, 62 and
            // so on up to 78.
            while (pid_list.Length < 10)
            {
                progressDialog.set_major(pid_list.Length * 2 + 60);

                //
                // Find the most associated part (index wise) - based on association list.
                //
                int largest_assoc = 0;
                // Only a percentage strictly above zero can be picked. Parts whose integer
                // percentage rounds down to 0 are never listed, and the loop stops early when
                // nothing qualifies. On a tie, the part found first in part_id_list wins.
                int largest_pid = -1;

                for (j = 0; j < part_id_list.Length; j++)
                {
                    if (Array.IndexOf(pid_list, part_id_list[j]) != -1)
                        continue;

                    // The percentage is integer division: a part found in 3 of 8 sales gives 300 /
                    // 8 = 37.
                    if (((association_list[j] * 100) / sales_id_list.Length) > largest_assoc)
                    {
                        largest_assoc = (association_list[j] * 100) / sales_id_list.Length;
                        largest_pid = part_id_list[j];
                    }
                }

                //
                // Part not found, so we bail out...
                //
                if (largest_pid == -1)
                    break;

                // The chosen part is appended to pid_list, which also excludes it from later
                // passes.
                k = Array.IndexOf(pid_list, largest_pid);
                if (k == -1)
                {
                    k = pid_list.Length;

                    Array.Resize(ref pid_list, k + 1);

                    pid_list[k] = largest_pid;                    
                }

                p++;
            }

            // Rows are added in pid_list order, so the grid lists the most associated part first.
            for (i = 0; i < pid_list.Length; i++)
            {
                j = Array.IndexOf(part_id_list, pid_list[i]);
                if (j != -1)
                {
                    // Looks up the display text in stock. A part with no stock row is skipped
                    // without error.
                    rows2 = stock.Select("ID = " + part_id_list[j]);
                    if (rows2.Length > 0)
                    {
                        // Disp an associated product...
                        newrow = tablesDataSet.Tables["AssociatedParts"].NewRow();
                        newrow["Part"] = rows2[0]["Description"] + " (" + rows2[0]["PartNumber"] + ")";
                        newrow["Total"] = part_count_list[j];
                        newrow["Turnover"] = Misc.Strings.Decimal2DollarString(total_turnover_per_part[j], 2);
                        // Uses the same integer formula as the selection, so the displayed
                        // percentage matches the ranking; 3 of 8 sales shows "37%".
                        newrow["Association"] = ((association_list[j] * 100) / sales_id_list.Length) + "%";

                        tablesDataSet.Tables["AssociatedParts"].Rows.Add(newrow);
                    }
                }
            }                                



            //
            // Create sales summary...
            //
            newrow = tablesDataSet.Tables["Details"].NewRow();
            // The Details rows are added in this order: items sold, turnover, average sale price,
            // average purchase price, average profit.
            newrow["Label"] = "Items Sold";
            newrow["Total"] = total_sold;
            newrow["12 Months"] = total_12months_sold;
            newrow["6 Months"] = total_6months_sold;
            newrow["3 Months"] = total_3months_sold;
            tablesDataSet.Tables["Details"].Rows.Add(newrow);

            newrow = tablesDataSet.Tables["Details"].NewRow();
            newrow["Label"] = "Turnover";
            newrow["Total"] = Strings.Decimal2DollarString(total_sold_price, 2);
            newrow["12 Months"] = Strings.Decimal2DollarString(total_12months_sold_price, 2);
            newrow["6 Months"] = Strings.Decimal2DollarString(total_6months_sold_price, 2);
            newrow["3 Months"] = Strings.Decimal2DollarString(total_3months_sold_price, 2);
            tablesDataSet.Tables["Details"].Rows.Add(newrow);

            newrow = tablesDataSet.Tables["Details"].NewRow();
            newrow["Label"] = "Average Sale Price";

            // Average sale price is decimal turnover over units. A window with no sales shows
            // $0.00 instead of dividing by zero.
            if (total_sold > 0)
                newrow["Total"] = Strings.Decimal2DollarString(total_sold_price / total_sold, 2);
            else
                newrow["Total"] = "$0.00";

            if (total_12months_sold > 0)
                newrow["12 Months"] = Strings.Decimal2DollarString(total_12months_sold_price / total_12months_sold, 2);
            else
                newrow["12 Months"] = "$0.00";

            if (total_6months_sold > 0)
                newrow["6 Months"] = Strings.Decimal2DollarString(total_6months_sold_price / total_6months_sold, 2);
            else
                newrow["6 Months"] = "$0.00";

            if (total_3months_sold > 0)
                newrow["3 Months"] = Strings.Decimal2DollarString(total_3months_sold_price / total_3months_sold, 2);
            else
                newrow["3 Months"] = "$0.00";

            tablesDataSet.Tables["Details"].Rows.Add(newrow);

            newrow = tablesDataSet.Tables["Details"].NewRow();
            newrow["Label"] = "Average Purchase Price";

            // The purchase averages divide in double and cast back to decimal. Because of the
            // fallback above, the 12-, 6- and 3-month divisors can be wider-window counts.
            if (total_purchased > 0)
                newrow["Total"] = Strings.Decimal2DollarString((decimal)((double)total_purchased_price / (double)total_purchased), 2);
            else
                newrow["Total"] = "$0.00";

            if (total_12months_purchased > 0)
                newrow["12 Months"] = Strings.Decimal2DollarString((decimal)((double)total_12months_purchased_price / (double)total_12months_purchased), 2);
            else
                newrow["12 Months"] = "$0.00";

            if (total_6months_purchased > 0)
                newrow["6 Months"] = Strings.Decimal2DollarString((decimal)((double)total_6months_purchased_price / (double)total_6months_purchased), 2);
            else
                newrow["6 Months"] = "$0.00";

            if (total_3months_purchased > 0)
                newrow["3 Months"] = Strings.Decimal2DollarString((decimal)((double)total_3months_purchased_price / (double)total_3months_purchased), 2);
            else
                newrow["3 Months"] = "$0.00";

            tablesDataSet.Tables["Details"].Rows.Add(newrow);


            newrow = tablesDataSet.Tables["Details"].NewRow();
            newrow["Label"] = "Average Profit";

            // Profit is the average sale price with tax stripped, minus the average purchase
            // price. For example, with a tax rate of 10, 10 units sold for $1100 gives 110 / 1.1 =
            // 100; 12 units bought for $720 gives 60; the result is $40.00. Both a sale and a
            // purchase count are required, otherwise $0.00 is shown.
            if (total_purchased > 0 && total_sold > 0)
                newrow["Total"] = Strings.Decimal2DollarString((decimal)((double)total_sold_price / (1 + options.general.tax_rate / 100.0) / (double)total_sold - (double)total_purchased_price / (double)total_purchased), 2);
            else
                newrow["Total"] = "$0.00";

            if (total_12months_purchased > 0 && total_12months_sold > 0)
                newrow["12 Months"] = Strings.Decimal2DollarString((decimal)((double)total_12months_sold_price / (1 + options.general.tax_rate / 100.0) / (double)total_12months_sold - (double)total_12months_purchased_price / (double)total_12months_purchased), 2);
            else
                newrow["12 Months"] = "$0.00";

            if (total_6months_purchased > 0 && total_6months_sold > 0)
                newrow["6 Months"] = Strings.Decimal2DollarString((decimal)((double)total_6months_sold_price / (1 + options.general.tax_rate / 100.0) / (double)total_6months_sold - (double)total_6months_purchased_price / (double)total_6months_purchased), 2);
            else
                newrow["6 Months"] = "$0.00";

            if (total_3months_purchased > 0 && total_3months_sold > 0)
                newrow["3 Months"] = Strings.Decimal2DollarString((decimal)((double)total_3months_sold_price / (1 + options.general.tax_rate / 100.0) / (double)total_3months_sold - (double)total_3months_purchased_price / (double)total_3months_purchased), 2);
            else
                newrow["3 Months"] = "$0.00";

            tablesDataSet.Tables["Details"].Rows.Add(newrow);

            // The label averages use all-time totals, not any window.
            if (total_purchased > 0)
                avg_purchase_price = (double)total_purchased_price / (double)total_purchased;
            else
                avg_purchase_price = 0;

            // Holds the all-time average purchase price as a decimal; it is used for both the
            // label and the total profit.
            Decimal discount_avg_sale_price = (decimal)avg_purchase_price;

            if (total_sold > 0)
                avg_sale_price = (double)total_sold_price / (double)total_sold;
            else
                avg_sale_price = 0;

            Decimal avg_sale_price1 = (decimal)avg_sale_price;

            Label_Averages.Text = "Average Sale Price: " + Strings.Decimal2DollarString(avg_sale_price1, 2); 


            // The purchase price and profit appear only if something sold in the last 12 months;
            // otherwise both show NA, even though the figures would be all-time.
            if (total_12months_sold > 0)
            {
                Label_Averages.Text += ",  Average Purchase Price: " + Strings.Decimal2DollarString(discount_avg_sale_price, 2);
                decimal avg_profit1 = (decimal)((double)avg_sale_price1 / (1 + options.general.tax_rate / 100.0)) - discount_avg_sale_price;
                Label_Averages.Text += ", Average Profit: " + Strings.Decimal2DollarString(avg_profit1, 2);
            }
            else
            {
                Label_Averages.Text += ",  Average Purchase Price: NA,  Average Profit: NA";
            }

            // The totals label shows whole-dollar amounts, with 0 as the second argument instead
            // of 2.
            Label_Totals.Text = "Total Sold: " + total_sold + " (" + Strings.Decimal2DollarString(total_sold_price, 0) + ")";
            Label_Totals.Text += ", Total Purchased: " + total_purchased + " (" + Strings.Decimal2DollarString(total_purchased_price, 0) + ")";
            Decimal qty1 = (decimal)total_sold;
            // Total profit is the all-time per-unit profit times the units sold. For example, $40
            // per unit over 10 units gives $400.
            decimal profits =
                ((decimal)((double)avg_sale_price1 / (1 + options.general.tax_rate / 100.0)) - discount_avg_sale_price) * qty1;

            Label_Totals.Text += ", Total Profit: " + Strings.Decimal2DollarString(profits, 0);

            // Replaces the designer's placeholder text with the real part description and number.
            Label_PartNumber.Text = "Part: " + part["Description"] + " (" + part["PartNumber"] + ")";

            
            progressDialog.set_major(95);

            // The designer leaves Sold Count checked, so the first draw is normally the quantity
            // series (type 0).
            update_history_graph(RadioButton_Turnover.Checked ? 1 : 0);

            progressDialog.Close();
        }

        /// <summary>
        /// Shared by four radio buttons. In one panel, checking a button also unchecks the previous
        /// one, so the graph can be redrawn once for each event.
        /// </summary>
        private void RadioButton_Turnover_CheckedChanged(object sender, EventArgs e)
        {
            // The Turnover button maps to 1. Otherwise each checked button contributes its weight:
            // Avg Sale Price 2, Avg Profit 3, Purchased Count 4. When only Sold Count is checked,
            // the sum is 0, the quantity series.
            update_history_graph(RadioButton_Turnover.Checked ? 1 :
                                ((RadioButton_AvgSalePrice.Checked ? 1 : 0) * 2) +
                                ((RadioButton_AvgProfit.Checked ? 1 : 0) * 3) +
                                ((RadioButton_PurchasedCount.Checked ? 1 : 0) * 4));
        }
    }
}
