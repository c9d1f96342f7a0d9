/*
 * Tests the options dialog end to end by opening it with a given Options object and the empty
 * tables of a new databaseDataSet. On Shown, run_dialog applies a change and starts a timer, then
 * clicks the named close button, which it reaches by reflection. The timer ticks on the window's
 * thread while a confirmation box is up, and confirm_message_box presses that box's OK. After OK
 * the Options object must hold the edits; after Cancel it must be unchanged.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AuctionManager.Tests
{
    public class OptionsDialogTests
    {
        // opens the dialog as Form1.Options_Clicked does, runs the change once it shows and closes it with the given button
        static DialogResult run_dialog(Options options, string close_button, Action<OptionsDialog> change)
        {
            var data = new databaseDataSet();
            using (var dialog = new OptionsDialog())
            {
                dialog.options = options;
                dialog.shipping_methods = data.ShippingMethods;
                dialog.email_templates = data.EmailTemplates;
                dialog.webshop_order_status = data.WebshopOrderStatus;
                dialog.cards = data.Cards;
                dialog.stock = data.Stock;
                dialog.sale_sources = data.SaleSource;
                dialog.trademe_feedback = data.TMFeedback;
                dialog.macro_strings = new string[] { "<FirstName>" };

                // Ticks every 200 ms from Start until it is disposed after ShowDialog returns, so
                // it keeps firing while a confirmation box holds the close open; without it the
                // Cancel test would sit on that box.
                var answer_yes = new Timer { Interval = 200 };
                answer_yes.Tick += (s, e) => confirm_message_box();
                dialog.Shown += (s, e) =>
                {
                    // Shown fires after Load, so the controls are set up before the change is made
                    // to them.
                    change(dialog);
                    answer_yes.Start();
                    // PerformClick runs the private button's click as a user's click would,
                    // including whatever sets the result ShowDialog returns.
                    control<Button>(dialog, close_button).PerformClick();
                };
                var result = dialog.ShowDialog();
                answer_yes.Dispose();
                return result;
            }
        }

        // "You will lose your changes. Are you sure?": OK
        static void confirm_message_box()
        {
            // OpenForms is copied first so that a click which closes a form does not change the
            // collection while it is being walked.
            var forms = new System.Collections.ArrayList(Application.OpenForms);
            foreach (Form form in forms)
            {
                // The dialog itself is skipped so its own OK button is never the one pressed.
                if (form is OptionsDialog)
                    continue;
                foreach (Control c in form.Controls)
                {
                    // Only the first top-level button reading OK in any other open form is
                    // pressed, then the search stops.
                    if (c is Button && c.Text == "OK")
                    {
                        ((Button)c).PerformClick();
                        return;
                    }
                }
            }
        }

        static T control<T>(OptionsDialog dialog, string name)
        {
            // GetField returns null for a name the dialog has no private instance field of, so a
            // misspelt name ends in a NullReferenceException, and a wrong T in an
            // InvalidCastException.
            return (T)typeof(OptionsDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        static void change_three_settings(OptionsDialog dialog)
        {
            control<TextBox>(dialog, "TextBox_EmailHost").Text = "smtp.example.co.nz";
            control<CheckBox>(dialog, "CheckBox_GeneralTestMode").Checked = true;
            // the colour buttons answer once their page shows
            var tree = control<TreeView>(dialog, "TreeView_Menu");
            foreach (TreeNode node in tree.Nodes)
            {
                // Selecting the node whose text is Sales shows that page; with no such node the
                // selection stays as it was.
                if (node.Text == "Sales")
                    tree.SelectedNode = node;
            }
            // Resets colour_pending to the value a new Sales object starts with, which the OK test
            // compares against.
            control<Button>(dialog, "Button_SaleColourPendingDefault").PerformClick();
        }

        static Options old_options()
        {
            var options = new Options();
            options.email.host = "mail.old.example";
            // Red is set so that the OK test can see the default button changed it and the Cancel
            // test can see it kept.
            options.sales.colour_pending = Color.Red;
            return options;
        }

        [Fact]
        public void Ok_keeps_the_changed_text_box_check_box_and_colour_in_the_options()
        {
            var options = old_options();

            var result = run_dialog(options, "Button_OK", change_three_settings);

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("smtp.example.co.nz", options.email.host);
            Assert.True(options.general.test_mode);
            // Colours are compared by ToArgb because Color equality also compares how the colour
            // was named, not only its components.
            Assert.Equal(new Sales().colour_pending.ToArgb(), options.sales.colour_pending.ToArgb());
        }

        [Fact]
        public void Cancel_after_changes_leaves_the_options_as_they_were()
        {
            var options = old_options();

            var result = run_dialog(options, "Button_Cancel", change_three_settings);

            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal("mail.old.example", options.email.host);
            // old_options never sets test_mode, so a false here shows the checked box was dropped.
            Assert.False(options.general.test_mode);
            Assert.Equal(Color.Red.ToArgb(), options.sales.colour_pending.ToArgb());
        }

        [Fact]
        public void The_button_that_says_stop_at_the_maximum_free_listings_keeps_loading_from_going_past_it()
        {
            var options = old_options();

            run_dialog(options, "Button_OK", dialog =>
            {
                // The radio button is found among the panel's controls by its text and cast; if no
                // control has that text, none is checked.
                foreach (Control c in control<Panel>(dialog, "Panel_MaxFreeListings").Controls)
                    if (c.Text == "Stop at the maximum free listings")
                        ((RadioButton)c).Checked = true;
            });

            // load_auction goes past the maximum at Ignore and, while no listing closes within a day, at SkipToLastDay
            Assert.NotEqual((int)MaxFreeListingsActionType.Ignore, options.auction.max_free_listing_option);
            // Passing needs the saved option to be neither of these two values.
            Assert.NotEqual((int)MaxFreeListingsActionType.SkipToLastDay, options.auction.max_free_listing_option);
        }
    }
}
