// Stands in for OutlookStyleMenu of the maker's CustomControls library (not served by any registry):
// the main window's page menu. A column of buttons, each with an image and text; clicking one
// selects it and raises ButtonChanged. Members are those the program uses.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.OutlookStyleMenu
{
    public class OutlookStyleMenuButton
    {
        public OutlookStyleMenuButton(string text, int key, Image image)
        {
            Text = text;
            Key = key;
            Image = image;
        }

        public int Key { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class OutlookStyleMenuButtonCollection : Collection<OutlookStyleMenuButton>
    {
        public OutlookStyleMenuButton GetByKey(int key)
        {
            foreach (OutlookStyleMenuButton button in this)
            {
                if (button.Key == key)
                    return button;
            }
            return null;
        }
    }

    public class OutlookStyleMenu : Control
    {
        private OutlookStyleMenuButton selected_button;
        private OutlookStyleMenuButton hover_button;

        public OutlookStyleMenu()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public event EventHandler ButtonChanged;

        public OutlookStyleMenuButtonCollection Buttons { get; } = new OutlookStyleMenuButtonCollection();
        public OutlookStyleMenuButton PreviousButton { get; private set; }

        // Setting the selection from code does not raise ButtonChanged; a click does.
        public OutlookStyleMenuButton SelectedButton
        {
            get { return selected_button; }
            set
            {
                if (value == selected_button)
                    return;
                PreviousButton = selected_button;
                selected_button = value;
                Invalidate();
            }
        }

        public int ButtonHeight { get; set; } = 27;
        public int ButtonImageSize { get; set; } = 24;
        public Color ButtonColorPassiveTop { get; set; }
        public Color ButtonColorPassiveBottom { get; set; }
        public Color ButtonColorHoveringTop { get; set; }
        public Color ButtonColorHoveringBottom { get; set; }
        public Color ButtonColorSelectedTop { get; set; }
        public Color ButtonColorSelectedBottom { get; set; }
        public Color ButtonColorSelectedAndHoveringTop { get; set; }
        public Color ButtonColorSelectedAndHoveringBottom { get; set; }
        public Color ForeColorSelected { get; set; }
        public Color LineColor { get; set; }

        private OutlookStyleMenuButton button_at(int y)
        {
            int top = 0;
            foreach (OutlookStyleMenuButton button in Buttons)
            {
                if (!button.Visible)
                    continue;
                if (y >= top && y < top + ButtonHeight)
                    return button;
                top += ButtonHeight;
            }
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color line = Drawing.Or(LineColor, Color.FromArgb(101, 147, 207));
            int top = 0;

            g.Clear(Drawing.Or(ButtonColorPassiveBottom, Color.FromArgb(196, 218, 250)));
            foreach (OutlookStyleMenuButton button in Buttons)
            {
                if (!button.Visible)
                    continue;
                Rectangle r = new Rectangle(0, top, Width, ButtonHeight);
                bool selected = button == selected_button, hovering = button == hover_button;
                if (selected && hovering)
                    Drawing.FillGradient(g, r, Drawing.Or(ButtonColorSelectedAndHoveringTop, Color.FromArgb(232, 127, 8)), Drawing.Or(ButtonColorSelectedAndHoveringBottom, Color.FromArgb(247, 218, 124)));
                else if (selected)
                    Drawing.FillGradient(g, r, Drawing.Or(ButtonColorSelectedTop, Color.FromArgb(251, 230, 148)), Drawing.Or(ButtonColorSelectedBottom, Color.FromArgb(238, 149, 21)));
                else if (hovering)
                    Drawing.FillGradient(g, r, Drawing.Or(ButtonColorHoveringTop, Color.FromArgb(255, 252, 217)), Drawing.Or(ButtonColorHoveringBottom, Color.FromArgb(249, 203, 125)));
                else
                    Drawing.FillGradient(g, r, Drawing.Or(ButtonColorPassiveTop, Color.FromArgb(227, 239, 255)), Drawing.Or(ButtonColorPassiveBottom, Color.FromArgb(196, 218, 250)));

                int image_top = top + (ButtonHeight - ButtonImageSize) / 2;
                Drawing.DrawImage(g, button.Image, 4, image_top, ButtonImageSize);
                Color text_colour = selected ? Drawing.Or(ForeColorSelected, ForeColor) : ForeColor;
                Rectangle text_rect = new Rectangle(ButtonImageSize + 10, top, Width - ButtonImageSize - 10, ButtonHeight);
                using (Font bold = new Font(Font, FontStyle.Bold))
                {
                    TextRenderer.DrawText(g, button.Text, bold, text_rect, text_colour, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                }
                using (Pen pen = new Pen(line))
                {
                    g.DrawLine(pen, 0, top, Width, top);
                }
                top += ButtonHeight;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            OutlookStyleMenuButton button = button_at(e.Y);
            if (button != hover_button)
            {
                hover_button = button;
                Cursor = button != null ? Cursors.Hand : Cursors.Default;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hover_button = null;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            OutlookStyleMenuButton button = button_at(e.Y);
            if (button != null && e.Button == MouseButtons.Left && button != selected_button)
            {
                SelectedButton = button;
                ButtonChanged?.Invoke(this, EventArgs.Empty);
            }
            base.OnMouseClick(e);
        }
    }
}
