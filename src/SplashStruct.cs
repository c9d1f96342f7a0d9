/*
 * Shows a small fixed window with a label and a progress bar. start builds and shows it. status
 * updates the text and bar from any thread by marshalling the update to the window's thread. quit
 * closes the window and clears the reference, so later status calls return at once. status has no
 * effect until start has run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AuctionManager
{
    /// <summary>
    /// The splash window shown while a profile loads and while the program closes: a status line and a progress bar.
    /// A struct, so an unstarted splash (Form1.sp before start) reads as not shown and its status does nothing.
    /// </summary>
    public struct SplashStruct
    {
        Form window;
        Label label;
        ProgressBar bar;
        public bool shown;

        public void start()
        {
            window = new Form();
            window.FormBorderStyle = FormBorderStyle.FixedSingle;
            window.ControlBox = false;
            window.ShowInTaskbar = false;
            window.StartPosition = FormStartPosition.CenterScreen;
            window.Text = "Auction Manager";
            window.ClientSize = new Size(360, 70);

            label = new Label();
            label.SetBounds(12, 12, 336, 20);
            bar = new ProgressBar();
            bar.SetBounds(12, 38, 336, 20);
            window.Controls.Add(label);
            window.Controls.Add(bar);

            window.Show();
            window.Refresh();
            shown = true;
        }

        public void status(string text, int percent)
        {
            // Copied to locals because an anonymous method inside a struct method can't capture
            // this; show_status is static for the same reason.
            Label status_label = label;
            ProgressBar status_bar = bar;

            if (window == null || window.IsDisposed)
                return;
            // Invoke blocks the calling thread until the UI thread has applied the update.
            if (window.InvokeRequired)
            {
                window.Invoke(new MethodInvoker(delegate { show_status(status_label, status_bar, text, percent); }));
                return;
            }
            show_status(status_label, status_bar, text, percent);
        }

        public void status(string text)
        {
            status(text, -1);
        }

        public void quit()
        {
            if (window != null && !window.IsDisposed)
                window.Close();
            window = null;
            shown = false;
        }

        static void show_status(Label status_label, ProgressBar status_bar, string text, int percent)
        {
            status_label.Text = text;
            // A negative percent, as status(text) passes, leaves the bar as it is; values above
            // 100 are clamped, so 130 shows 100.
            if (percent >= 0)
                status_bar.Value = Math.Min(percent, 100);
            status_label.FindForm().Refresh();
        }
    }
}
