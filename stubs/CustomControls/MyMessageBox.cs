// Stands in for MyMessageBox of the maker's CustomControls library (not served by any registry):
// a message box that can also carry a check box ("Do this for all remaining items").
// Members are those the program uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    public class MyMessageBox : Form
    {
        private CheckBox check_box;

        public bool CheckState { get { return check_box != null && check_box.Checked; } }

        public static DialogResult ShowMessage(string text, string title)
        {
            return ShowMessage(text, title, MessageBoxButtons.OK);
        }

        public static DialogResult ShowMessage(string text, string title, MessageBoxButtons buttons)
        {
            using (MyMessageBox box = new MyMessageBox())
            {
                return box.Show(text, title, null, buttons);
            }
        }

        // Shows the message and waits; check_text, if given, is the text of a check box read back by CheckState.
        public DialogResult Show(string text, string title, string check_text, MessageBoxButtons buttons)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Label label = new Label { Text = text, Location = new Point(12, 12), MaximumSize = new Size(420, 0), AutoSize = true };
            Controls.Add(label);
            int y = 12 + label.PreferredHeight + 12;
            if (!string.IsNullOrEmpty(check_text))
            {
                check_box = new CheckBox { Text = check_text, Location = new Point(12, y), AutoSize = true };
                Controls.Add(check_box);
                y += 28;
            }
            DialogResult[] results;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: results = new[] { DialogResult.OK, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNo: results = new[] { DialogResult.Yes, DialogResult.No }; break;
                case MessageBoxButtons.YesNoCancel: results = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                case MessageBoxButtons.RetryCancel: results = new[] { DialogResult.Retry, DialogResult.Cancel }; break;
                case MessageBoxButtons.AbortRetryIgnore: results = new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }; break;
                default: results = new[] { DialogResult.OK }; break;
            }
            int width = Math.Max(label.PreferredWidth + 24, results.Length * 81 + 20);
            for (int i = 0; i < results.Length; i++)
            {
                Button button = new Button { Text = results[i].ToString(), DialogResult = results[i], Size = new Size(75, 24) };
                button.Location = new Point(width - (results.Length - i) * 81 - 6, y);
                Controls.Add(button);
                if (i == 0)
                    AcceptButton = button;
                CancelButton = button;
            }
            ClientSize = new Size(width, y + 36);
            return ShowDialog();
        }
    }
}
