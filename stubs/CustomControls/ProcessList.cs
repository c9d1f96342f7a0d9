// Stands in for ProcessList of the maker's CustomControls library (not served by any registry):
// the main window's process and attention queues. A header with "all" buttons above a list of
// items, each drawn with its text, a progress bar while it runs, and its own buttons; clicks raise
// the events below. Members are those the program uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.ProcessList
{
    public class ProcessListEventArgs : EventArgs
    {
        public ProcessListEventArgs(ProcessListItem item)
        {
            Item = item;
        }

        public ProcessListItem Item { get; }
    }

    public class ProcessListItem
    {
        internal Control owner;
        private string text;
        private int value, progress;
        private bool failed, running;

        public ProcessListItem(string text, int value) : this(text, value, false)
        {
        }

        public ProcessListItem(string text, int value, bool failed)
        {
            this.text = text;
            this.value = value;
            this.failed = failed;
        }

        public string Text { get { return text; } set { text = value; changed(); } }
        public int Value { get { return value; } set { this.value = value; changed(); } }
        public int Progress { get { return progress; } set { progress = Math.Max(0, Math.Min(100, value)); changed(); } }
        public bool Failed { get { return failed; } set { failed = value; changed(); } }
        public bool Running { get { return running; } set { running = value; changed(); } }

        private void changed()
        {
            if (owner != null)
                owner.Invalidate();
        }
    }

    public class ProcessListItemCollection
    {
        private readonly List<ProcessListItem> items = new List<ProcessListItem>();
        private readonly Control owner;

        internal ProcessListItemCollection(Control owner)
        {
            this.owner = owner;
        }

        public int Count { get { return items.Count; } }

        public ProcessListItem Item(int index)
        {
            return items[index];
        }

        public void Add(ProcessListItem item)
        {
            item.owner = owner;
            items.Add(item);
            owner.Invalidate();
        }

        public int IndexOf(ProcessListItem item)
        {
            return items.IndexOf(item);
        }

        public void RemoveAt(int index)
        {
            items[index].owner = null;
            items.RemoveAt(index);
            owner.Invalidate();
        }

        public void Clear()
        {
            items.ForEach(i => i.owner = null);
            items.Clear();
            owner.Invalidate();
        }
    }

    public class ProcessList : Control
    {
        private const int button_size = 16;
        private const int grip_height = 7;
        private int top_index;
        private int hover_row = -1;
        private bool header_hover;
        private int grip_drag_y = -1;

        public ProcessList()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Items = new ProcessListItemCollection(this);
        }

        public event EventHandler ItemInfoClicked;
        public event EventHandler RemoveItemClicked;
        public event EventHandler RetryItemClicked;
        public event EventHandler RemoveAllClicked;
        public event EventHandler RetryAllClicked;
        public event EventHandler PauseAllClicked;

        public ProcessListItemCollection Items { get; }
        public string HeaderText { get; set; }
        public int HeaderHeight { get; set; } = 22;
        public Font HeaderFont { get; set; }
        public Font ItemFont { get; set; }
        public bool PauseEnable { get; set; } = true;
        public bool ShowGrip { get; set; } = true;
        public Image InfoImage { get; set; }
        public Image RemoveImage { get; set; }
        public Image RetryImage { get; set; }
        public Image PauseImage { get; set; }
        public Icon DropDownIcon { get; set; }
        public Icon GripIcon { get; set; }
        public Color BorderColor { get; set; }
        public Color LineColor { get; set; }
        public Color HeaderColorPassive1 { get; set; }
        public Color HeaderColorPassive2 { get; set; }
        public Color HeaderColorPassive3 { get; set; }
        public Color HeaderColorPassive4 { get; set; }
        public Color HeaderColorHover1 { get; set; }
        public Color HeaderColorHover2 { get; set; }
        public Color HeaderColorHover3 { get; set; }
        public Color HeaderColorHover4 { get; set; }
        public Color ItemColorPassive1 { get; set; }
        public Color ItemColorPassive2 { get; set; }
        public Color ItemColorPassive3 { get; set; }
        public Color ItemColorPassive4 { get; set; }
        public Color ItemColorHover1 { get; set; }
        public Color ItemColorHover2 { get; set; }
        public Color ItemColorHover3 { get; set; }
        public Color ItemColorHover4 { get; set; }
        public Color ItemButtonColorPassive1 { get; set; }
        public Color ItemButtonColorPassive2 { get; set; }
        public Color ItemButtonColorPassive3 { get; set; }
        public Color ItemButtonColorPassive4 { get; set; }

        private Font item_font { get { return ItemFont ?? Font; } }
        private int item_height { get { return item_font.Height * 2 + 6; } }
        private int list_bottom { get { return Height - (ShowGrip ? grip_height : 0); } }

        // The "all" buttons on the header, right to left: remove, retry, pause.
        private List<KeyValuePair<Image, EventHandler>> header_buttons()
        {
            List<KeyValuePair<Image, EventHandler>> buttons = new List<KeyValuePair<Image, EventHandler>>();
            buttons.Add(new KeyValuePair<Image, EventHandler>(RemoveImage, RemoveAllClicked));
            if (RetryAllClicked != null)
                buttons.Add(new KeyValuePair<Image, EventHandler>(RetryImage, RetryAllClicked));
            if (PauseEnable && PauseAllClicked != null)
                buttons.Add(new KeyValuePair<Image, EventHandler>(PauseImage, PauseAllClicked));
            return buttons;
        }

        private Rectangle header_button_rect(int n)
        {
            return new Rectangle(Width - (n + 1) * (button_size + 4), (HeaderHeight - button_size) / 2, button_size, button_size);
        }

        private Rectangle row_rect(int row)
        {
            return new Rectangle(0, HeaderHeight + (row - top_index) * item_height, Width, item_height);
        }

        // The item's own buttons, right to left: remove, then retry when it failed.
        private Rectangle item_button_rect(Rectangle row, int n)
        {
            return new Rectangle(row.Right - (n + 1) * (button_size + 4), row.Top + (row.Height - button_size) / 2, button_size, button_size);
        }

        private int row_at(Point p)
        {
            if (p.Y < HeaderHeight || p.Y >= list_bottom)
                return -1;
            int row = top_index + (p.Y - HeaderHeight) / item_height;
            return row < Items.Count ? row : -1;
        }

        private static void fill_two_part(Graphics g, Rectangle r, Color c1, Color c2, Color c3, Color c4)
        {
            Rectangle upper = new Rectangle(r.X, r.Y, r.Width, r.Height / 2);
            Drawing.FillGradient(g, upper, c1, c2);
            Drawing.FillGradient(g, new Rectangle(r.X, upper.Bottom, r.Width, r.Height - upper.Height), c3, c4);
        }

        private static void draw_button(Graphics g, Rectangle r, Image image, string fallback, Font font)
        {
            if (image != null)
                g.DrawImage(image, r);
            else
                TextRenderer.DrawText(g, fallback, font, r, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color line = Drawing.Or(LineColor, Color.FromArgb(160, 175, 195));
            top_index = Math.Max(0, Math.Min(top_index, Items.Count - 1));
            g.Clear(BackColor);

            Rectangle header = new Rectangle(0, 0, Width, HeaderHeight);
            if (header_hover)
                fill_two_part(g, header, Drawing.Or(HeaderColorHover1, Color.FromArgb(255, 252, 217)), Drawing.Or(HeaderColorHover2, Color.FromArgb(255, 231, 162)), Drawing.Or(HeaderColorHover3, Color.FromArgb(255, 215, 117)), Drawing.Or(HeaderColorHover4, Color.FromArgb(255, 233, 168)));
            else
                fill_two_part(g, header, Drawing.Or(HeaderColorPassive1, Color.FromArgb(227, 239, 255)), Drawing.Or(HeaderColorPassive2, Color.FromArgb(205, 224, 250)), Drawing.Or(HeaderColorPassive3, Color.FromArgb(185, 208, 241)), Drawing.Or(HeaderColorPassive4, Color.FromArgb(200, 220, 248)));
            int text_left = 4;
            if (DropDownIcon != null)
            {
                g.DrawIcon(DropDownIcon, new Rectangle(4, (HeaderHeight - button_size) / 2, button_size, button_size));
                text_left += button_size + 2;
            }
            using (Font header_font = HeaderFont == null ? new Font(Font, FontStyle.Bold) : (Font)HeaderFont.Clone())
            {
                string header_text = HeaderText + (Items.Count > 0 ? " (" + Items.Count + ")" : "");
                TextRenderer.DrawText(g, header_text, header_font, new Rectangle(text_left, 0, Width - text_left, HeaderHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            List<KeyValuePair<Image, EventHandler>> buttons = header_buttons();
            string[] fallbacks = { "x", "r", "p" };
            for (int n = 0; n < buttons.Count; n++)
                draw_button(g, header_button_rect(n), buttons[n].Key, fallbacks[n], Font);

            g.SetClip(new Rectangle(0, HeaderHeight, Width, list_bottom - HeaderHeight));
            for (int row = top_index; row < Items.Count; row++)
            {
                Rectangle r = row_rect(row);
                if (r.Top >= list_bottom)
                    break;
                ProcessListItem item = Items.Item(row);
                if (row == hover_row)
                    fill_two_part(g, r, Drawing.Or(ItemColorHover1, Color.FromArgb(255, 252, 217)), Drawing.Or(ItemColorHover2, Color.FromArgb(255, 240, 190)), Drawing.Or(ItemColorHover3, Color.FromArgb(255, 236, 180)), Drawing.Or(ItemColorHover4, Color.FromArgb(255, 248, 215)));
                else
                    fill_two_part(g, r, Drawing.Or(ItemColorPassive1, Color.White), Drawing.Or(ItemColorPassive2, Color.FromArgb(248, 250, 253)), Drawing.Or(ItemColorPassive3, Color.FromArgb(240, 244, 250)), Drawing.Or(ItemColorPassive4, Color.FromArgb(246, 248, 252)));

                int left = 4;
                if (InfoImage != null)
                {
                    g.DrawImage(InfoImage, new Rectangle(left, r.Top + (r.Height - button_size) / 2, button_size, button_size));
                    left += button_size + 4;
                }
                int buttons_width = (item.Failed ? 2 : 1) * (button_size + 4);
                Color text_colour = item.Failed ? Color.Firebrick : ForeColor;
                TextRenderer.DrawText(g, item.Text, item_font, new Rectangle(left, r.Top + 2, r.Width - left - buttons_width, item_font.Height), text_colour, TextFormatFlags.EndEllipsis);
                if (item.Running)
                {
                    Rectangle bar = new Rectangle(left, r.Top + item_font.Height + 4, r.Width - left - buttons_width - 4, item_font.Height - 4);
                    g.FillRectangle(Brushes.White, bar);
                    g.FillRectangle(Brushes.YellowGreen, bar.X, bar.Y, bar.Width * item.Progress / 100, bar.Height);
                    g.DrawRectangle(Pens.Gray, bar);
                }
                else if (item.Failed)
                {
                    TextRenderer.DrawText(g, "Failed", item_font, new Rectangle(left, r.Top + item_font.Height + 2, r.Width - left - buttons_width, item_font.Height), Color.Firebrick);
                }
                Rectangle button_face = new Rectangle(r.Right - buttons_width - 2, r.Top + 2, buttons_width, r.Height - 4);
                if (!ItemButtonColorPassive1.IsEmpty)
                    fill_two_part(g, button_face, ItemButtonColorPassive1, Drawing.Or(ItemButtonColorPassive2, ItemButtonColorPassive1), Drawing.Or(ItemButtonColorPassive3, ItemButtonColorPassive1), Drawing.Or(ItemButtonColorPassive4, ItemButtonColorPassive1));
                draw_button(g, item_button_rect(r, 0), RemoveImage, "x", Font);
                if (item.Failed)
                    draw_button(g, item_button_rect(r, 1), RetryImage, "r", Font);
                using (Pen pen = new Pen(line))
                {
                    g.DrawLine(pen, 0, r.Bottom - 1, Width, r.Bottom - 1);
                }
            }
            g.ResetClip();

            if (ShowGrip)
            {
                Rectangle grip = new Rectangle(0, Height - grip_height, Width, grip_height);
                Drawing.FillGradient(g, grip, Drawing.Or(HeaderColorPassive2, Color.FromArgb(205, 224, 250)), Drawing.Or(HeaderColorPassive3, Color.FromArgb(185, 208, 241)));
                if (GripIcon != null)
                    g.DrawIcon(GripIcon, new Rectangle((Width - grip_height * 3) / 2, grip.Top, grip_height * 3, grip_height));
            }
            using (Pen pen = new Pen(Drawing.Or(BorderColor, Color.FromArgb(101, 147, 207))))
            {
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left)
                return;
            if (e.Y < HeaderHeight)
            {
                List<KeyValuePair<Image, EventHandler>> buttons = header_buttons();
                for (int n = 0; n < buttons.Count; n++)
                {
                    if (header_button_rect(n).Contains(e.Location))
                        buttons[n].Value?.Invoke(this, EventArgs.Empty);
                }
                return;
            }
            int row = row_at(e.Location);
            if (row < 0)
                return;
            ProcessListItem item = Items.Item(row);
            Rectangle r = row_rect(row);
            if (item_button_rect(r, 0).Contains(e.Location))
                RemoveItemClicked?.Invoke(this, new ProcessListEventArgs(item));
            else if (item.Failed && item_button_rect(r, 1).Contains(e.Location))
                RetryItemClicked?.Invoke(this, new ProcessListEventArgs(item));
            else
                ItemInfoClicked?.Invoke(this, new ProcessListEventArgs(item));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (ShowGrip && e.Y >= Height - grip_height)
                grip_drag_y = e.Y;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            grip_drag_y = -1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (grip_drag_y >= 0)
            {
                // Dragging the grip resizes the list.
                Height = Math.Max(HeaderHeight + grip_height, Height + e.Y - grip_drag_y);
                grip_drag_y = e.Y;
                return;
            }
            Cursor = ShowGrip && e.Y >= Height - grip_height ? Cursors.SizeNS : Cursors.Default;
            int row = row_at(e.Location);
            bool over_header = e.Y < HeaderHeight;
            if (row != hover_row || over_header != header_hover)
            {
                hover_row = row;
                header_hover = over_header;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hover_row = -1;
            header_hover = false;
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int visible = Math.Max(1, (list_bottom - HeaderHeight) / item_height);
            top_index = Math.Max(0, Math.Min(Math.Max(0, Items.Count - visible), top_index - Math.Sign(e.Delta)));
            Invalidate();
        }
    }
}
