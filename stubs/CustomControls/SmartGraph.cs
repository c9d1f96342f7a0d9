// Stands in for SmartGraph of the maker's CustomControls library (not served by any registry):
// the graph control of the reports page, the dashboard and the stock/product dialogs. It draws the
// values given to Draw as bars, lines, smooth lines, stair steps or dots, with title, axes, grid,
// value labels and an optional trend line, and reports a click on a value. Members are those the
// program uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls.SmartGraph
{
    // ReportsPage chooses 1 for "Bars" and 6 for "Dots and Lines".
    public enum SmartGraphType
    {
        Graph = 0,
        Bars = 1,
        Line = 2,
        SmoothLine = 3,
        StairSteps = 4,
        DotsAndLines = 6,
    }

    public class GraphValue
    {
        // A value that is not known; it is left out of the graph.
        public const double InvalidValue = double.MinValue;

        public GraphValue()
        {
        }

        public GraphValue(double value)
        {
            Value = value;
        }

        public double Value { get; set; }
        public DateTime Date { get; set; }
        public string Label { get; set; }
        public string InfoText { get; set; }
    }

    public class DataEventArgs : EventArgs
    {
        public DataEventArgs(int index)
        {
            Index = index;
        }

        public int Index { get; }
    }

    public delegate void DataEventHandler(object sender, DataEventArgs e);

    public class SmartGraph : Control
    {
        private GraphValue[] values = new GraphValue[0];
        private readonly ToolTip tool_tip = new ToolTip();
        private int highlight = -1;

        public SmartGraph()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public event DataEventHandler DataClick;

        public SmartGraphType GraphType { get; set; }
        public string Title { get; set; }
        public string XAxisTitle { get; set; }
        public string YAxisTitle { get; set; }
        public string DataSymbol { get; set; } = "";
        public bool DataClickEnable { get; set; } = true;
        public bool ShowTrendline { get; set; }
        public int TrendlineOrder { get; set; } = 1;
        public double TrendlineLineSize { get; set; } = 1.5;
        public double LineSize { get; set; } = 1.5;
        public int DotRadius { get; set; } = 3;
        public bool ShowGrid { get; set; } = true;
        public bool ShowGridlines { get; set; } = true;
        public bool ShowTickmarks { get; set; } = true;
        public bool ShowXAxisLabels { get; set; } = true;
        public bool ShowYAxisLabels { get; set; } = true;
        public bool ShowDateLabels { get; set; }
        public bool ShowValues { get; set; } = true;
        public bool ShowValueLabels { get; set; }
        public bool ShowBarValues { get; set; }
        public bool ShowHighlight { get; set; } = true;
        public bool ShowDisabledValues { get; set; }
        public Color BackgroundColor { get; set; }
        public Color AlternatingBackgroundColor { get; set; }
        public Color GridlineColor { get; set; }
        public Color LineColor { get; set; }
        public Color DataColor { get; set; }
        public Color DataOutlineColor { get; set; }
        public Color DataHighlightColor { get; set; }
        public Color DataLabelColor { get; set; }
        public Color TrendlineColor { get; set; }
        public Color TitleColor { get; set; }
        public Color AxisTitleColor { get; set; }
        public Color AxisLabelColor { get; set; }
        public Font TitleFont { get; set; }
        public Font AxisTitleFont { get; set; }
        public Font AxisLabelFont { get; set; }
        public Font DataLabelFont { get; set; }

        public void Draw(GraphValue[] values)
        {
            this.values = values ?? new GraphValue[0];
            highlight = -1;
            Invalidate();
        }

        public void Redraw()
        {
            Invalidate();
        }

        private bool valid(int i)
        {
            return values[i] != null && values[i].Value != GraphValue.InvalidValue;
        }

        private string x_label(int i)
        {
            if (values[i] == null)
                return "";
            if (ShowDateLabels && values[i].Date != DateTime.MinValue)
                return values[i].Date.ToShortDateString();
            return values[i].Label ?? "";
        }

        private string value_text(double v)
        {
            return DataSymbol + (DataSymbol == "$" ? v.ToString("#,0.00") : v.ToString("#,0.##"));
        }

        // The area the data is drawn in.
        private Rectangle plot_area()
        {
            Font title_font = TitleFont ?? Font, axis_font = AxisTitleFont ?? Font, label_font = AxisLabelFont ?? Font;
            int top = 4 + (string.IsNullOrEmpty(Title) ? 0 : title_font.Height + 2);
            int left = 6 + (string.IsNullOrEmpty(YAxisTitle) ? 0 : axis_font.Height + 2) + (ShowYAxisLabels ? TextRenderer.MeasureText(value_text(-88888.88), label_font).Width : 0);
            int bottom = Height - 6 - (string.IsNullOrEmpty(XAxisTitle) ? 0 : axis_font.Height + 2) - (ShowXAxisLabels ? label_font.Height + 2 : 0);
            return new Rectangle(left, top, Math.Max(1, Width - left - 10), Math.Max(1, bottom - top));
        }

        private void range(out double min, out double max)
        {
            min = 0;
            max = 0;
            for (int i = 0; i < values.Length; i++)
            {
                if (!valid(i))
                    continue;
                min = Math.Min(min, values[i].Value);
                max = Math.Max(max, values[i].Value);
            }
            if (max - min < 1e-9)
                max = min + 1;
            max += (max - min) * 0.1;
        }

        private float x_of(Rectangle plot, int i)
        {
            return plot.Left + plot.Width * (i + 0.5f) / Math.Max(1, values.Length);
        }

        private float y_of(Rectangle plot, double min, double max, double v)
        {
            return (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(Drawing.Or(BackgroundColor, BackColor));
            Rectangle plot = plot_area();
            double min, max;
            range(out min, out max);
            Font label_font = AxisLabelFont ?? Font;

            if (!string.IsNullOrEmpty(Title))
                TextRenderer.DrawText(g, Title, TitleFont ?? Font, new Rectangle(0, 2, Width, (TitleFont ?? Font).Height), Drawing.Or(TitleColor, ForeColor), TextFormatFlags.HorizontalCenter);
            if (!string.IsNullOrEmpty(XAxisTitle))
                TextRenderer.DrawText(g, XAxisTitle, AxisTitleFont ?? Font, new Rectangle(plot.Left, Height - (AxisTitleFont ?? Font).Height - 4, plot.Width, (AxisTitleFont ?? Font).Height), Drawing.Or(AxisTitleColor, ForeColor), TextFormatFlags.HorizontalCenter);
            if (!string.IsNullOrEmpty(YAxisTitle))
            {
                GraphicsState state = g.Save();
                g.TranslateTransform(4, plot.Top + plot.Height / 2);
                g.RotateTransform(-90);
                using (Brush brush = new SolidBrush(Drawing.Or(AxisTitleColor, ForeColor)))
                using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center })
                {
                    g.DrawString(YAxisTitle, AxisTitleFont ?? Font, brush, 0, 0, format);
                }
                g.Restore(state);
            }

            // Alternating bands, grid lines and value labels on the y axis.
            const int bands = 5;
            for (int b = 0; b < bands; b++)
            {
                double v0 = min + (max - min) * b / bands, v1 = min + (max - min) * (b + 1) / bands;
                float y0 = y_of(plot, min, max, v0), y1 = y_of(plot, min, max, v1);
                if (b % 2 == 1 && !AlternatingBackgroundColor.IsEmpty)
                {
                    using (Brush brush = new SolidBrush(AlternatingBackgroundColor))
                    {
                        g.FillRectangle(brush, plot.Left, y1, plot.Width, y0 - y1);
                    }
                }
                if (ShowGrid && ShowGridlines)
                {
                    using (Pen pen = new Pen(Drawing.Or(GridlineColor, Color.LightGray)))
                    {
                        g.DrawLine(pen, plot.Left, y1, plot.Right, y1);
                    }
                }
                if (ShowYAxisLabels)
                    TextRenderer.DrawText(g, value_text(v0), label_font, new Rectangle(0, (int)y0 - label_font.Height / 2, plot.Left - 3, label_font.Height), Drawing.Or(AxisLabelColor, ForeColor), TextFormatFlags.Right);
            }
            using (Pen axis = new Pen(Drawing.Or(AxisLabelColor, ForeColor)))
            {
                g.DrawLine(axis, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axis, plot.Left, y_of(plot, min, max, 0), plot.Right, y_of(plot, min, max, 0));
                for (int i = 0; i < values.Length; i++)
                {
                    float x = x_of(plot, i);
                    if (ShowTickmarks)
                        g.DrawLine(axis, x, plot.Bottom, x, plot.Bottom + 3);
                    if (ShowXAxisLabels)
                    {
                        string text = x_label(i);
                        int w = TextRenderer.MeasureText(text, label_font).Width;
                        if (w <= plot.Width / Math.Max(1, values.Length) + 8 || i % 2 == 0)
                            TextRenderer.DrawText(g, text, label_font, new Point((int)x - w / 2, plot.Bottom + 3), Drawing.Or(AxisLabelColor, ForeColor));
                    }
                }
            }

            draw_data(g, plot, min, max);
            if (ShowTrendline)
                draw_trendline(g, plot, min, max);
        }

        private void draw_data(Graphics g, Rectangle plot, double min, double max)
        {
            Color data_colour = Drawing.Or(DataColor, Color.SteelBlue);
            float zero = y_of(plot, min, max, 0);
            float slot = plot.Width / (float)Math.Max(1, values.Length);
            List<PointF> points = new List<PointF>();
            for (int i = 0; i < values.Length; i++)
            {
                if (valid(i))
                    points.Add(new PointF(x_of(plot, i), y_of(plot, min, max, values[i].Value)));
            }

            using (Pen line = new Pen(Drawing.Or(LineColor, data_colour), (float)LineSize))
            using (Pen outline = new Pen(Drawing.Or(DataOutlineColor, Color.Black)))
            {
                if (GraphType == SmartGraphType.Bars)
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        if (!valid(i))
                            continue;
                        float y = y_of(plot, min, max, values[i].Value);
                        RectangleF bar = new RectangleF(x_of(plot, i) - slot * 0.35f, Math.Min(y, zero), slot * 0.7f, Math.Abs(zero - y));
                        using (Brush brush = new SolidBrush(i == highlight && ShowHighlight ? Drawing.Or(DataHighlightColor, Color.LimeGreen) : data_colour))
                        {
                            g.FillRectangle(brush, bar);
                        }
                        g.DrawRectangle(outline, bar.X, bar.Y, bar.Width, bar.Height);
                    }
                }
                else if (points.Count > 1 && GraphType == SmartGraphType.SmoothLine)
                    g.DrawCurve(line, points.ToArray(), 0.5f);
                else if (points.Count > 1 && GraphType == SmartGraphType.StairSteps)
                {
                    for (int i = 0; i < points.Count; i++)
                    {
                        float right = i + 1 < points.Count ? points[i + 1].X : points[i].X + slot / 2;
                        g.DrawLine(line, points[i].X - (i == 0 ? slot / 2 : 0), points[i].Y, right, points[i].Y);
                        if (i + 1 < points.Count)
                            g.DrawLine(line, right, points[i].Y, right, points[i + 1].Y);
                    }
                }
                else if (points.Count > 1)
                    g.DrawLines(line, points.ToArray());

                if (GraphType == SmartGraphType.DotsAndLines || GraphType == SmartGraphType.Line || GraphType == SmartGraphType.SmoothLine)
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        if (!valid(i))
                            continue;
                        float r = Math.Max(DotRadius, 1) + (i == highlight && ShowHighlight ? 2 : 0);
                        float x = x_of(plot, i), y = y_of(plot, min, max, values[i].Value);
                        using (Brush brush = new SolidBrush(i == highlight && ShowHighlight ? Drawing.Or(DataHighlightColor, Color.LimeGreen) : data_colour))
                        {
                            g.FillEllipse(brush, x - r, y - r, 2 * r, 2 * r);
                        }
                        g.DrawEllipse(outline, x - r, y - r, 2 * r, 2 * r);
                    }
                }
            }

            // A value left out is marked on the zero line when asked.
            for (int i = 0; ShowDisabledValues && i < values.Length; i++)
            {
                if (values[i] != null && !valid(i))
                    g.DrawLine(Pens.Gray, x_of(plot, i) - slot * 0.3f, zero, x_of(plot, i) + slot * 0.3f, zero);
            }

            if ((ShowValueLabels || ShowBarValues) && ShowValues)
            {
                Font font = DataLabelFont ?? Font;
                for (int i = 0; i < values.Length; i++)
                {
                    if (!valid(i))
                        continue;
                    string text = value_text(values[i].Value);
                    int w = TextRenderer.MeasureText(text, font).Width;
                    float y = y_of(plot, min, max, values[i].Value);
                    TextRenderer.DrawText(g, text, font, new Point((int)x_of(plot, i) - w / 2, (int)y - font.Height - 3), Drawing.Or(DataLabelColor, ForeColor));
                }
            }
        }

        // A least-squares polynomial of TrendlineOrder (1 straight, 2 curve) through the valid values.
        private void draw_trendline(Graphics g, Rectangle plot, double min, double max)
        {
            int order = Math.Max(1, Math.Min(2, TrendlineOrder)), n = order + 1;
            double[,] a = new double[n, n + 1];
            int count = 0;
            for (int i = 0; i < values.Length; i++)
            {
                if (!valid(i))
                    continue;
                count++;
                for (int r = 0; r < n; r++)
                {
                    for (int c = 0; c < n; c++)
                        a[r, c] += Math.Pow(i, r + c);
                    a[r, n] += values[i].Value * Math.Pow(i, r);
                }
            }
            if (count <= order)
                return;
            for (int p = 0; p < n; p++)
            {
                for (int r = 0; r < n; r++)
                {
                    if (r == p || a[p, p] == 0)
                        continue;
                    double f = a[r, p] / a[p, p];
                    for (int c = 0; c <= n; c++)
                        a[r, c] -= f * a[p, c];
                }
            }
            List<PointF> points = new List<PointF>();
            for (double x = 0; x <= values.Length - 1 + 1e-9; x += 0.25)
            {
                double y = 0;
                for (int p = 0; p < n; p++)
                    y += a[p, n] / a[p, p] * Math.Pow(x, p);
                points.Add(new PointF(plot.Left + plot.Width * (float)(x + 0.5) / values.Length, y_of(plot, min, max, y)));
            }
            using (Pen pen = new Pen(Drawing.Or(TrendlineColor, Color.OrangeRed), (float)TrendlineLineSize))
            {
                g.SetClip(plot);
                g.DrawLines(pen, points.ToArray());
                g.ResetClip();
            }
        }

        private int index_at(int x)
        {
            Rectangle plot = plot_area();
            if (values.Length == 0 || x < plot.Left || x >= plot.Right)
                return -1;
            return Math.Min(values.Length - 1, (x - plot.Left) * values.Length / plot.Width);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int i = index_at(e.X);
            if (i != highlight)
            {
                highlight = i;
                string text = i >= 0 && valid(i) ? x_label(i) + ": " + value_text(values[i].Value) + (string.IsNullOrEmpty(values[i].InfoText) ? "" : "\n" + values[i].InfoText) : "";
                tool_tip.SetToolTip(this, text);
                Cursor = DataClickEnable && i >= 0 ? Cursors.Hand : Cursors.Default;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            highlight = -1;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int i = index_at(e.X);
            if (DataClickEnable && i >= 0)
                DataClick?.Invoke(this, new DataEventArgs(i));
        }
    }
}
