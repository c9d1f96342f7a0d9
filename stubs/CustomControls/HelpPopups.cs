// Stands in for HelpPopups of the maker's CustomControls library (not served by any registry):
// the walkthrough. Popups are shown one after another beside (or centred on, or left of) their
// controls, with Back, Next and Close and a "do not show again" box. Members are those the
// program uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    public class HelpPopups
    {
        public enum Positions
        {
            Centered,
            Left,
        }

        public class EventArgs : System.EventArgs
        {
            public EventArgs(int index, bool check_state)
            {
                Index = index;
                CheckState = check_state;
            }

            public int Index { get; }
            public bool CheckState { get; }
        }

        public delegate void ClosedEventHandler(object sender, EventArgs e);
        public delegate void ShownEventHandler(object sender, EventArgs e);

        private class Popup
        {
            public string title, text;
            public Control control;
            public Positions? position;
            public ShownEventHandler shown;
        }

        private readonly List<Popup> popups = new List<Popup>();
        private Form window;
        private Label title_label, text_label;
        private CheckBox check_box;
        private Button back_button, next_button;

        public event ClosedEventHandler Closed;

        public Form Owner { get; set; }
        public int PopupIndex { get; private set; }
        public bool Visible { get { return window != null && window.Visible; } }

        public void AddPopup(string title, string text, Control control, Positions position, ShownEventHandler shown)
        {
            popups.Add(new Popup { title = title, text = text, control = control, position = position, shown = shown });
        }

        // Without a position the popup stands to the right of its control.
        public void AddPopup(string title, string text, Control control, ShownEventHandler shown)
        {
            popups.Add(new Popup { title = title, text = text, control = control, shown = shown });
        }

        public void Start(int index)
        {
            if (popups.Count == 0)
                return;
            if (window == null)
                create_window();
            show(Math.Max(0, Math.Min(popups.Count - 1, index)));
        }

        public void Stop()
        {
            if (window != null)
                window.Hide();
        }

        private void create_window()
        {
            window = new Form();
            window.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            window.ShowInTaskbar = false;
            window.StartPosition = FormStartPosition.Manual;
            window.BackColor = Color.FromArgb(255, 255, 225);
            window.ClientSize = new Size(320, 170);
            window.Owner = Owner;
            title_label = new Label { Location = new Point(8, 8), Size = new Size(304, 20), Font = new Font(window.Font, FontStyle.Bold) };
            text_label = new Label { Location = new Point(8, 30), Size = new Size(304, 80) };
            check_box = new CheckBox { Location = new Point(8, 112), Size = new Size(304, 20), Text = "Do not show the walkthrough again" };
            back_button = new Button { Location = new Point(78, 138), Size = new Size(75, 24), Text = "< Back", BackColor = SystemColors.Control };
            next_button = new Button { Location = new Point(158, 138), Size = new Size(75, 24), Text = "Next >", BackColor = SystemColors.Control };
            Button close_button = new Button { Location = new Point(238, 138), Size = new Size(75, 24), Text = "Close", BackColor = SystemColors.Control };
            back_button.Click += (s, e) => show(PopupIndex - 1);
            next_button.Click += (s, e) => { if (PopupIndex + 1 < popups.Count) show(PopupIndex + 1); else close(0); };
            close_button.Click += (s, e) => close(PopupIndex);
            window.FormClosing += (s, e) =>
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    close(PopupIndex);
                }
            };
            window.Controls.AddRange(new Control[] { title_label, text_label, check_box, back_button, next_button, close_button });
        }

        private void show(int index)
        {
            Popup popup = popups[index];
            PopupIndex = index;
            // The popup's own handler brings its control into view (e.g. changes page) first.
            popup.shown?.Invoke(this, new EventArgs(index, check_box.Checked));
            title_label.Text = popup.title;
            text_label.Text = popup.text;
            window.Text = "Walkthrough (" + (index + 1) + " of " + popups.Count + ")";
            back_button.Enabled = index > 0;
            next_button.Text = index + 1 < popups.Count ? "Next >" : "Finish";

            Rectangle r = popup.control != null && popup.control.IsHandleCreated ? popup.control.RectangleToScreen(popup.control.ClientRectangle) : Screen.PrimaryScreen.WorkingArea;
            Point p;
            if (popup.position == Positions.Centered)
                p = new Point(r.Left + (r.Width - window.Width) / 2, r.Top + (r.Height - window.Height) / 2);
            else if (popup.position == Positions.Left)
                p = new Point(r.Left - window.Width, r.Top);
            else
                p = new Point(r.Right, r.Top);
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            window.Location = new Point(Math.Max(screen.Left, Math.Min(screen.Right - window.Width, p.X)), Math.Max(screen.Top, Math.Min(screen.Bottom - window.Height, p.Y)));
            if (!window.Visible)
                window.Show(Owner);
            window.BringToFront();
        }

        // Closing reports where the walkthrough should resume and whether it is to be shown again.
        private void close(int resume_index)
        {
            window.Hide();
            Closed?.Invoke(this, new EventArgs(resume_index, check_box.Checked));
        }
    }
}
