/*
 * Checks that accepting the dialog with its combo box shown closes it with OK and reports the
 * selected item through combo_index.
 */
using System.Windows.Forms;
using Xunit;

namespace AuctionManager.Tests
{
    public class TextInputDialogTests
    {
        [Fact]
        public void Ok_with_the_combo_shown_returns_the_chosen_combo_index()
        {
            using (var dialog = new TextInputDialog())
            {
                dialog.show_combo = true;
                dialog.ComboBox_List.Items.AddRange(new object[] { "1 Day", "3 Days", "7 Days" });
                dialog.ComboBox_List.SelectedIndex = 0;
                dialog.Show();
                // The index changes after Show, so the result must follow a choice made while the
                // dialog is open.
                dialog.ComboBox_List.SelectedIndex = 2;

                dialog.AcceptButton.PerformClick();

                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal(2, dialog.combo_index);
            }
        }
    }
}
