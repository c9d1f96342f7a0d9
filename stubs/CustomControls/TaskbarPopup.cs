// Stands in for TaskbarPopup of the maker's CustomControls library (not served by any registry):
// the notice that rises above the taskbar listing new sales, questions, reminders and so on.
// Clicking a message raises MessageClick with the thread to start for it; the close box raises
// CloseClick. Members are those the program uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CustomControls
{
    public class TaskbarPopup : Form
    {
        public class MessageEventArgs : EventArgs
        {
            public int ID { get; internal set; }
            public ParameterizedThreadStart ThreadStart { get; internal set; }
            public object ThreadStartParameter { get; internal set; }
            internal string title, text;
        }

        private const int message_height = 52;
        private readonly List<MessageEventArgs> messages = new List<MessageEventArgs>();
        private readonly System.Windows.Forms.Timer hide_timer = new System.Windows.Forms.Timer();

        public TaskbarPopup()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.FromArgb(255, 255, 225);
            Width = 260;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            hide_timer.Tick += (s, e) => { hide_timer.Stop(); Hide(); };
        }

        public event EventHandler<MessageEventArgs> MessageClick;
        public event EventHandler CloseClick;

        public bool MessageClickable { get; set; } = true;

        public void AddMessage(string title, string text, int id, ParameterizedThreadStart thread_start, object parameter)
        {
            messages.Add(new MessageEventArgs { title = title, text = text, ID = id, ThreadStart = thread_start, ThreadStartParameter = parameter });
            Invalidate();
        }

        // Removes every message with this id.
        public void RemoveMessage(int id)
        {
            messages.RemoveAll(m => m.ID == id);
            after_remove();
        }

        // Removes the messages with this id that carry this parameter.
        public void RemoveMessage(int id, object parameter)
        {
            messages.RemoveAll(m => m.ID == id && Equals(m.ThreadStartParameter, parameter));
            after_remove();
        }

        public void ClearMessages()
        {
            messages.Clear();
            after_remove();
        }

        // Shows the messages above the taskbar: time_to_show and time_to_hide are the fade times in ms;
        // time_to_stay is how long it stays, -1 until closed.
        public void Show(int time_to_show, int time_to_stay, int time_to_hide)
        {
            if (messages.Count == 0)
                return;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Height = 24 + messages.Count * message_height;
            Location = new Point(area.Right - Width - 4, area.Bottom - Height - 4);
            hide_timer.Stop();
            if (time_to_stay >= 0)
            {
                hide_timer.Interval = Math.Max(1, time_to_show + time_to_stay + time_to_hide);
                hide_timer.Start();
            }
            if (!Visible)
                Show();
            Invalidate();
        }

        private void after_remove()
        {
            if (messages.Count == 0)
                Hide();
            else
            {
                Height = 24 + messages.Count * message_height;
                Invalidate();
            }
        }

        private Rectangle close_box { get { return new Rectangle(Width - 20, 4, 16, 16); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Drawing.FillGradient(g, new Rectangle(0, 0, Width, 24), Color.FromArgb(227, 239, 255), Color.FromArgb(185, 208, 241));
            g.DrawRectangle(Pens.Gray, close_box);
            g.DrawLine(Pens.Black, close_box.Left + 4, close_box.Top + 4, close_box.Right - 4, close_box.Bottom - 4);
            g.DrawLine(Pens.Black, close_box.Left + 4, close_box.Bottom - 4, close_box.Right - 4, close_box.Top + 4);
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(g, "Auction Manager", bold, new Point(6, 5), Color.Black);
                for (int i = 0; i < messages.Count; i++)
                {
                    int top = 24 + i * message_height;
                    TextRenderer.DrawText(g, messages[i].title, bold, new Rectangle(6, top + 4, Width - 12, bold.Height), MessageClickable ? Color.Navy : Color.Gray, TextFormatFlags.EndEllipsis);
                    TextRenderer.DrawText(g, messages[i].text, Font, new Rectangle(6, top + 6 + bold.Height, Width - 12, message_height - bold.Height - 8), Color.Black, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
                    g.DrawLine(Pens.LightGray, 4, top + message_height - 1, Width - 4, top + message_height - 1);
                }
            }
            g.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (close_box.Contains(e.Location))
            {
                Hide();
                CloseClick?.Invoke(this, EventArgs.Empty);
                return;
            }
            int i = (e.Y - 24) / message_height;
            if (e.Y >= 24 && i < messages.Count && MessageClickable)
                MessageClick?.Invoke(this, messages[i]);
        }
    }
}
