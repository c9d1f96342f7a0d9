/*
 * Event handlers for the options dialog's pages keep controls consistent with one another and
 * record unsaved edits in the shared `changed` flag. A second shared flag, `editing`, is raised
 * around programmatic control updates. The TextChanged and SelectedIndexChanged handlers that
 * check it return early, so those updates are not mistaken for user input. The shipping-method
 * page remembers which list position is loaded, through shipping_method_index and the parallel
 * shipping_method_ids array. Each selection change first writes the form back into that DataRow
 * and then loads the newly selected one. Colour pickers store their result in a swatch text box's
 * BackColor, and sale-source edits go straight into the list box items.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AuctionManager
{
    public partial class OptionsDialog : Form
    {
        /// <summary>
        /// Deletes the shipping method loaded into the form, rebuilds the list and selects a
        /// neighbouring entry. `editing` stays raised from the start until the new selection is
        /// set. Any SelectedIndexChanged raised while the row is deleted and the list reloaded
        /// therefore returns at once, instead of writing the form into a row.
        /// </summary>
        private void Button_DeleteShippingMethod_Click(object sender, EventArgs e)
        {
            DataRow[] rows = null;

            changed = true;
            editing = true;

            // A negative index means nothing is loaded, so nothing is deleted. The list is still
            // reloaded and a selection restored below.
            if (this.shipping_method_index >= 0)
            {
                // The ID comes from the parallel shipping_method_ids array at the remembered
                // position, and only the first matching row is deleted.
                rows = this.shipping_methods.Select("ID = '" + this.shipping_method_ids[this.shipping_method_index] + "'");
                if (rows.Length > 0)
                {
                    rows[0].Delete();
                }
            }

            this.changed = true;
            // load_shipping_method_list runs while editing is still set, so the selection handler
            // ignores anything the reload raises.
            this.load_shipping_method_list();

            this.editing = true;
            // Example: deleting the third of three methods (index 2) leaves two items, so 2 >= 2
            // and index 1, the new last item, is selected. Deleting index 0 of three keeps index
            // 0, which now holds the method that followed. If the list becomes empty, Count - 1 is
            // -1, which clears the selection.
            if (this.shipping_method_index >= this.ListBox_ShippingMethods.Items.Count)
            {
                this.ListBox_ShippingMethods.SelectedIndex = this.ListBox_ShippingMethods.Items.Count - 1;
            }
            else if (this.ListBox_ShippingMethods.Items.Count > 0)
            {
                this.ListBox_ShippingMethods.SelectedIndex = this.shipping_method_index;
            }
            this.editing = false;

            // Forgetting the old position stops the manual call below from writing the form's
            // fields into whatever row now sits there. The call then only loads the fields for the
            // new selection, or blanks and disables them when nothing is selected.
            this.shipping_method_index = -1;
            this.ListBox_ShippingMethods_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Mirrors each keystroke into the selected list item so the list shows the new name at
        /// once. The row's Label column is written only on the next selection change. The box is
        /// disabled while nothing is selected, which keeps SelectedIndex valid here.
        /// </summary>
        private void TextBox_ShippingMethodLabel_TextChanged(object sender, EventArgs e)
        {
            int pos;
            if (this.editing) return;
            this.changed = true;

            // editing suppresses the selection handler while the list item is replaced. The caret
            // position is saved first and restored afterwards, with focus returned to the box, so
            // typing continues at the same point.
            this.editing = true;
            pos = this.TextBox_ShippingMethodLabel.SelectionStart;
            this.ListBox_ShippingMethods.Items[this.ListBox_ShippingMethods.SelectedIndex] = TextBox_ShippingMethodLabel.Text;
            this.TextBox_ShippingMethodLabel.Focus();
            this.TextBox_ShippingMethodLabel.SelectionStart = pos;
            this.TextBox_ShippingMethodLabel.SelectionLength = 0;
            this.editing = false;
        }

        /// <summary>
        /// Marks the dialog changed only for user picks, because loads run with editing set. The
        /// chosen template reaches the row on the next selection change.
        /// </summary>
        private void ComboBox_ShippingMethodEmailTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.editing) return;
            this.changed = true;
        }

        /// <summary>
        /// Works in two phases. First it writes the form back to the method at
        /// shipping_method_index; then it adopts the list's new selection and loads or clears the
        /// form. The delete handler calls it directly with null arguments after setting the index
        /// to -1, so only the second phase runs. It returns at once while editing is set.
        /// </summary>
        private void ListBox_ShippingMethods_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow[] rows = null;

            DataRow[] matches = null;

            if (this.editing) return;

            // Until the database is loaded nothing is written, loaded or remembered, and
            // shipping_method_index keeps its old value.
            if (this.options.general.database_loaded == true)
            {
                // The range check skips the write-back when the remembered index is -1 or lies
                // past a list that has shrunk.
                if ((this.shipping_method_index >= 0) && (this.shipping_method_index < this.ListBox_ShippingMethods.Items.Count))
                {
                    rows = this.shipping_methods.Select("ID = '" + this.shipping_method_ids[this.shipping_method_index] + "'");
                    if (rows.Length > 0)
                    {
                        rows[0]["Label"] = this.TextBox_ShippingMethodLabel.Text;
                        // Combo box positions line up with email_template_ids. Example: with ids
                        // {4, 7, 9} and position 1 selected, 7 is stored. No selection (-1), or a
                        // position past the end of the array, stores -1.
                        if ((this.ComboBox_ShippingMethodEmailTemplate.SelectedIndex >= 0) && (this.ComboBox_ShippingMethodEmailTemplate.SelectedIndex < this.email_template_ids.Length))
                        {
                            rows[0]["EmailTemplateID"] = this.email_template_ids[this.ComboBox_ShippingMethodEmailTemplate.SelectedIndex];
                        }
                        else
                        {
                            rows[0]["EmailTemplateID"] = -1;
                        }
                        rows[0]["TrackingURL"] = this.TextBox_ShippingMethodTrackingURL.Text;
                        rows[0]["TrackingPrefix"] = this.TextBox_ShippingMethodTrackingPrefix.Text;
                        rows[0]["WebshopSearchText"] = this.TextBox_ShippingMethodWebshopSearchText.Text;
                        rows[0]["MYOBShipViaField"] = this.TextBox_ShippingMethodMYOBField.Text;
                        rows[0]["DeliveredSearchTerm"] = this.TextBox_ShippingMethodDeliveredTerm.Text;

                        // A single default lives in options.sales.default_shipping_method. A
                        // ticked radio makes this method the default. A cleared radio removes the
                        // default only if it was this method. Example: with default 12 and method
                        // 5 loaded with the radio clear, the default stays 12.
                        if (this.RadioButton_ShippingMethodDefault.Checked)
                        {
                            this.options.sales.default_shipping_method = this.shipping_method_ids[this.shipping_method_index];
                        }
                        else if (this.options.sales.default_shipping_method == this.shipping_method_ids[this.shipping_method_index])
                        {
                            this.options.sales.default_shipping_method = -1;
                        }
                    }
                }

                // The new selection becomes the remembered position, so the next change writes the
                // form back into this row.
                this.shipping_method_index = this.ListBox_ShippingMethods.SelectedIndex;

                // With nothing selected, every field is disabled and blanked under editing so its
                // change handler ignores the reset. The default shipping method is also cleared to
                // -1.
                if (this.shipping_method_index < 0)
                {
                    this.ComboBox_ShippingMethodEmailTemplate.Enabled = false;
                    this.TextBox_ShippingMethodLabel.Enabled = false;
                    this.ComboBox_ShippingMethodEmailTemplate.Enabled = false;
                    this.TextBox_ShippingMethodTrackingURL.Enabled = false;
                    this.TextBox_ShippingMethodTrackingPrefix.Enabled = false;
                    this.TextBox_ShippingMethodDeliveredTerm.Enabled = false;
                    this.TextBox_ShippingMethodWebshopSearchText.Enabled = false;
                    this.TextBox_ShippingMethodMYOBField.Enabled = false;
                    this.RadioButton_ShippingMethodDefault.Enabled = false;

                    this.editing = true;
                    this.TextBox_ShippingMethodLabel.Text = "";
                    this.ComboBox_ShippingMethodEmailTemplate.SelectedIndex = 0;
                    this.TextBox_ShippingMethodTrackingURL.Text = "";
                    this.TextBox_ShippingMethodDeliveredTerm.Text = "";
                    this.TextBox_ShippingMethodWebshopSearchText.Text = "";
                    this.TextBox_ShippingMethodMYOBField.Text = "";
                    this.RadioButton_ShippingMethodDefault.Checked = false;

                    this.options.sales.default_shipping_method = -1;
                    this.editing = false;
                }
                else
                {
                    this.editing = true;
                    // Fields are enabled and filled only when the ID is found in the table;
                    // otherwise the form keeps what it showed. editing has already been raised, so
                    // the fills below are not taken as user edits.
                    matches = this.shipping_methods.Select("ID = '" + this.shipping_method_ids[this.shipping_method_index] + "'");
                    if (matches.Length > 0)
                    {
                        this.ComboBox_ShippingMethodEmailTemplate.Enabled = true;
                        this.TextBox_ShippingMethodLabel.Enabled = true;
                        this.ComboBox_ShippingMethodEmailTemplate.Enabled = true;
                        this.TextBox_ShippingMethodTrackingPrefix.Enabled = true;
                        this.TextBox_ShippingMethodTrackingURL.Enabled = true;
                        this.TextBox_ShippingMethodDeliveredTerm.Enabled = true;
                        // The webshop search text becomes editable only while the webshop option
                        // is ticked.
                        if (this.CheckBox_WebShopEnable.Checked == true)
                        {
                            this.TextBox_ShippingMethodWebshopSearchText.Enabled = true;
                        }
                        this.TextBox_ShippingMethodMYOBField.Enabled = true;
                        this.RadioButton_ShippingMethodDefault.Enabled = true;

                        this.TextBox_ShippingMethodLabel.Text = (string)Misc.Ddb.GetValue(matches[0], "Label", this.shipping_methods);
                        // Array.IndexOf returns -1 when the stored template ID, for example -1, is
                        // not in email_template_ids. That leaves the combo box with no selection.
                        this.ComboBox_ShippingMethodEmailTemplate.SelectedIndex = Array.IndexOf(this.email_template_ids, (int)matches[0]["EmailTemplateID"]);
                        this.TextBox_ShippingMethodTrackingURL.Text = (string)Misc.Ddb.GetValue(matches[0], "TrackingURL", this.shipping_methods);
                        this.TextBox_ShippingMethodDeliveredTerm.Text = (string)Misc.Ddb.GetValue(matches[0], "DeliveredSearchTerm", this.shipping_methods);
                        this.TextBox_ShippingMethodTrackingPrefix.Text = (string)Misc.Ddb.GetValue(matches[0], "TrackingPrefix", this.shipping_methods);
                        this.TextBox_ShippingMethodWebshopSearchText.Text = (string)Misc.Ddb.GetValue(matches[0], "WebshopSearchText", this.shipping_methods);
                        this.TextBox_ShippingMethodMYOBField.Text = (string)Misc.Ddb.GetValue(matches[0], "MYOBShipViaField", this.shipping_methods);

                        // The radio shows whether this method is the current default.
                        this.RadioButton_ShippingMethodDefault.Checked = (this.options.sales.default_shipping_method == this.shipping_method_ids[this.shipping_method_index]) ? true : false;
                    }
                    this.editing = false;
                }
            }

        }

        /// <summary>
        /// The reminder days box is editable only while automatic reminders are ticked.
        /// </summary>
        private void CheckBox_AutoSendReminderEmails_CheckedChanged(object sender, EventArgs e)
        {
            this.TextBox_ReminderEmailDays.Enabled = this.CheckBox_AutoSendReminderEmails.Checked;
            this.changed = true;
        }

        /// <summary>
        /// Moves the dialog to the shipping methods page by asking select_tree_node for
        /// ShippingMethodsNode.
        /// </summary>
        private void LinkLabel_EditDeliveredSearchTerms_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.select_tree_node(OptionsDialog.Node.ShippingMethodsNode);
        }

        private void ComboBox_AutoPlaceFeedback_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.changed = true;
        }

        private void CheckBox_TMListingsUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // Each update interval box follows its own update checkbox.
            this.TextBox_TMListingsInterval.Enabled = this.CheckBox_TMListingsUpdate.Checked;
            this.changed = true;
        }

        private void CheckBox_TMCategoriesUpdate_CheckedChanged(object sender, EventArgs e)
        {
            this.TextBox_TMCategoriesInterval.Enabled = this.CheckBox_TMCategoriesUpdate.Checked;
            this.changed = true;
        }

        /// <summary>
        /// On leaving the box, the text is parsed and re-formatted through Misc.Strings, so the box
        /// shows the formatted form of whatever amount the parser read.
        /// </summary>
        private void TextBox_TrademeWarnBalance_Leave(object sender, EventArgs e)
        {
            decimal balance = Misc.Strings.DollarString2Decimal(this.TextBox_TrademeWarnBalance.Text);
            this.TextBox_TrademeWarnBalance.Text = Misc.Strings.Decimal2DollarString(balance);
        }

        /// <summary>
        /// The first of several checkbox, picker and reset groups. The checkbox enables the picker
        /// and reset buttons. The picker starts the shared colorDialog from the swatch's BackColor
        /// and writes the chosen colour back. Reset copies the matching field from a newly built
        /// TrademeOptions.
        /// </summary>
        private void CheckBox_TrademeColourCurrentClosing_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBox_TrademeColourCurrentClosing.Checked == true)
            {
                this.Button_TrademeColourCurrentClosing.Enabled = true;
                this.Button_TrademeColourCurrentClosingDefault.Enabled = true;
            }
            else
            {
                this.Button_TrademeColourCurrentClosing.Enabled = false;
                this.Button_TrademeColourCurrentClosingDefault.Enabled = false;
            }
            this.changed = true;
        }

        /// <summary>
        /// Cancelling leaves the swatch unchanged, but the dialog is still marked changed.
        /// </summary>
        private void Button_TrademeColourCurrentClosing_Click(object sender, EventArgs e)
        {
            Color colour;
            this.colorDialog.Color = this.TextBox_TrademeColourCurrentClosing.BackColor;

            if (this.colorDialog.ShowDialog() == DialogResult.OK)
            {
                colour = this.colorDialog.Color;
                this.TextBox_TrademeColourCurrentClosing.BackColor = colour;
            }
            this.changed = true;
        }

        private void Button_TrademeColourCurrentClosingDefault_Click(object sender, EventArgs e)
        {
            // Defaults come from a fresh TrademeOptions instance, so they are whatever that class
            // sets when constructed.
            this.TextBox_TrademeColourCurrentClosing.BackColor = (new TrademeOptions()).colour_currentclosing;
            this.changed = true;
        }

        private void CheckBox_TrademeColourCurrentBids_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBox_TrademeColourCurrentBids.Checked == true)
            {
                this.Button_TrademeColourCurrentBids.Enabled = true;
                this.Button_TrademeColourCurrentBidsDefault.Enabled = true;
            }
            else
            {
                this.Button_TrademeColourCurrentBids.Enabled = false;
                this.Button_TrademeColourCurrentBidsDefault.Enabled = false;
            }
            this.changed = true;
        }

        private void Button_TrademeColourCurrentBids_Click(object sender, EventArgs e)
        {
            Color colour;
            this.colorDialog.Color = this.TextBox_TrademeColourCurrentBids.BackColor;

            if (this.colorDialog.ShowDialog() == DialogResult.OK)
            {
                colour = this.colorDialog.Color;
                this.TextBox_TrademeColourCurrentBids.BackColor = colour;
            }
            this.changed = true;
        }

        private void Button_TrademeColourCurrentBidsDefault_Click(object sender, EventArgs e)
        {
            this.TextBox_TrademeColourCurrentBids.BackColor = (new TrademeOptions()).colour_currentbid;
            this.changed = true;
        }

        private void CheckBox_TrademeColourCurrentQuestions_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBox_TrademeColourCurrentQuestions.Checked == true)
            {
                this.Button_TrademeColourCurrentQuestions.Enabled = true;
                this.Button_TrademeColourCurrentQuestionsDefault.Enabled = true;
            }
            else
            {
                this.Button_TrademeColourCurrentQuestions.Enabled = false;
                this.Button_TrademeColourCurrentQuestionsDefault.Enabled = false;
            }
            this.changed = true;
        }

        private void Button_TrademeColourCurrentQuestions_Click(object sender, EventArgs e)
        {
            Color colour;
            this.colorDialog.Color = this.TextBox_TrademeColourCurrentQuestions.BackColor;

            if (this.colorDialog.ShowDialog() == DialogResult.OK)
            {
                colour = this.colorDialog.Color;
                this.TextBox_TrademeColourCurrentQuestions.BackColor = colour;
            }
            this.changed = true;
        }

        private void Button_TrademeColourCurrentQuestionsDefault_Click(object sender, EventArgs e)
        {
            this.TextBox_TrademeColourCurrentQuestions.BackColor = (new TrademeOptions()).colour_currentquestions;
            this.changed = true;
        }
        
        private void CheckBox_TrademeColourSoldAddress_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBox_TrademeColourSoldAddress.Checked == true)
            {
                this.Button_TrademeColourSoldAddress.Enabled = true;
                this.Button_TrademeColourSoldAddressDefault.Enabled = true;
            }
            else
            {
                this.Button_TrademeColourSoldAddress.Enabled = false;
                this.Button_TrademeColourSoldAddressDefault.Enabled = false;
            }
            this.changed = true;
        }

        private void Button_TrademeColourSoldAddress_Click(object sender, EventArgs e)
        {
            Color colour;
            this.colorDialog.Color = this.TextBox_TrademeColourSoldAddress.BackColor;

            if (this.colorDialog.ShowDialog() == DialogResult.OK)
            {
                colour = this.colorDialog.Color;
                this.TextBox_TrademeColourSoldAddress.BackColor = colour;
            }
            this.changed = true;
        }

       private void Button_TrademeColourSoldAddressDefault_Click(object sender, EventArgs e)
        {
            this.TextBox_TrademeColourSoldAddress.BackColor = (new TrademeOptions()).colour_soldaddress;
            this.changed = true;
        }
        
        private void CheckBox_TrademeColourSoldFeedback_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBox_TrademeColourSoldFeedback.Checked == true)
            {
                this.Button_TrademeColourSoldFeedback.Enabled = true;
                this.Button_TrademeColourSoldFeedbackDefault.Enabled = true;
            }
            else
            {
                this.Button_TrademeColourSoldFeedback.Enabled = false;
                this.Button_TrademeColourSoldFeedbackDefault.Enabled = false;
            }
            this.changed = true;
        }

        private void Button_TrademeColourSoldFeedback_Click(object sender, EventArgs e)
        {
            Color colour;
            this.colorDialog.Color = this.TextBox_TrademeColourSoldFeedback.BackColor;

            if (this.colorDialog.ShowDialog() == DialogResult.OK)
            {
                colour = this.colorDialog.Color;
                this.TextBox_TrademeColourSoldFeedback.BackColor = colour;
            }
            this.changed = true;
        }

        private void Button_TrademeColourSoldFeedbackDefault_Click(object sender, EventArgs e)
        {
            this.TextBox_TrademeColourSoldFeedback.BackColor = (new TrademeOptions()).colour_soldfeedback;
            this.changed = true;
        }

        private void CheckBox_TrademeColourUnsoldExpired_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBox_TrademeColourUnsoldExpired.Checked == true)
            {
                this.Button_TrademeColourUnsoldExpired.Enabled = true;
                this.Button_TrademeColourUnsoldExpiredDefault.Enabled = true;
            }
            else
            {
                this.Button_TrademeColourUnsoldExpired.Enabled = false;
                this.Button_TrademeColourUnsoldExpiredDefault.Enabled = false;
            }
            this.changed = true;
        }

        private void Button_TrademeColourUnsoldExpired_Click(object sender, EventArgs e)
        {
            Color colour;
            this.colorDialog.Color = this.TextBox_TrademeColourUnsoldExpired.BackColor;

            if (this.colorDialog.ShowDialog() == DialogResult.OK)
            {
                colour = this.colorDialog.Color;
                this.TextBox_TrademeColourUnsoldExpired.BackColor = colour;
            }
            this.changed = true;
        }

        private void Button_TrademeColourUnsoldExpiredDefault_Click(object sender, EventArgs e)
        {
            this.TextBox_TrademeColourUnsoldExpired.BackColor = (new TrademeOptions()).colour_unsoldexpired;
            this.changed = true;
        }

        /// <summary>
        /// Shared text handler for boxes without special logic. It honours editing, so programmatic
        /// fills do not mark the dialog changed.
        /// </summary>
        private void TextChanged(object sender, EventArgs e)
        {
            if (this.editing == true) return;
            this.changed = true;
        }

        /// <summary>
        /// Unlike the shared text handler, the shared check handlers ignore editing, so
        /// programmatic check changes also set changed.
        /// </summary>
        private void CheckedChanged(object sender, EventArgs e)
        {
            this.changed = true;
        }

        private void CheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            this.changed = true;
        }

        private void CheckBox_DownloadingAutoRetryEnable_CheckedChanged(object sender, EventArgs e)
        {
            this.TextBox_DownloadingAutoRetryPeriod.Enabled = this.CheckBox_DownloadingAutoRetryEnable.Checked;
            this.changed = true;
        }

        /// <summary>
        /// Only validates: the parsed number is discarded. Empty text, "12.5" or a value beyond
        /// Int32's range all throw and are caught. The message is then shown and focus goes back to
        /// the box.
        /// </summary>
        private void IntTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                int number = Convert.ToInt32(((TextBox)sender).Text);
            }
            catch (Exception)
            {
                MessageBox.Show("The value you have entered is invalid!", "Invalid Value");
                ((TextBox)sender).Focus();
            }
        }

        private void DoubleTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                double number = Convert.ToDouble(((TextBox)sender).Text);
            }
            catch (Exception)
            {
                MessageBox.Show("The value you have entered is invalid!", "Invalid Value");
                ((TextBox)sender).Focus();
            }
        }

        private void CheckBox_AuctionText_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBox_AuctionText.Checked == true)
            {
                this.TextBox_AuctionText.Enabled = true;
            }
            else
            {
                this.TextBox_AuctionText.Enabled = false;
            }
            this.changed = true;
        }

        /// <summary>
        /// Same checkbox, picker and reset pattern as the Trade Me colours, with defaults from a
        /// new AuctionOptions.
        /// </summary>
        private void CheckBox_AuctionsColourLoadingToday_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBox_AuctionsColourLoadingToday.Checked == true)
            {
                this.Button_AuctionsColourLoadingToday.Enabled = true;
                this.Button_AuctionsColourLoadingTodayDefault.Enabled = true;
            }
            else
            {
                this.Button_AuctionsColourLoadingToday.Enabled = false;
                this.Button_AuctionsColourLoadingTodayDefault.Enabled = false;
            }
            this.changed = true;
        }

        /// <summary>
        /// Seeds the dialog from the stored options.auction.colour_loadingtoday rather than from
        /// the swatch, unlike the other pickers.
        /// </summary>
        private void Button_AuctionsColourLoadingToday_Click(object sender, EventArgs e)
        {
            this.colorDialog.Color = this.options.auction.colour_loadingtoday;
            if (this.colorDialog.ShowDialog() == DialogResult.OK)
            {
                this.TextBox_AuctionsColourLoadingToday.BackColor = this.colorDialog.Color;
            }
            this.changed = true;
        }

        private void Button_AuctionsColourLoadingTodayDefault_Click(object sender, EventArgs e)
        {
            this.TextBox_AuctionsColourLoadingToday.BackColor = (new AuctionOptions()).colour_loadingtoday;
            this.changed = true;
        }

        private void CheckBox_AuctionsColourCannotLoad_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBox_AuctionsColourCannotLoad.Checked == true)
            {
                this.Button_AuctionsColourCannotLoad.Enabled = true;
                this.Button_AuctionsColourCannotLoadDefault.Enabled = true;
            }
            else
            {
                this.Button_AuctionsColourCannotLoad.Enabled = false;
                this.Button_AuctionsColourCannotLoadDefault.Enabled = false;
            }

            this.changed = true;
        }

        private void Button_AuctionsColourCannotLoad_Click(object sender, EventArgs e)
        {
            Color colour;
            this.colorDialog.Color = this.TextBox_AuctionsColourCannotLoad.BackColor;

            if (this.colorDialog.ShowDialog() == DialogResult.OK)
            {
                colour = this.colorDialog.Color;
                this.TextBox_AuctionsColourCannotLoad.BackColor = colour;
            }
            this.changed = true;
        }

        private void Button_AuctionsColourCannotLoadDefault_Click(object sender, EventArgs e)
        {
            this.TextBox_AuctionsColourCannotLoad.BackColor = (new AuctionOptions()).colour_cannotload;
            this.changed = true;
        }

        /// <summary>
        /// Example: with schedules on and trickle feed ticked, the minutes box is enabled. Turning
        /// schedules off disables it although trickle feed stays ticked. Turning schedules back on
        /// re-enables it only if trickle feed is still ticked.
        /// </summary>
        private void CheckBox_EnableAuctionSchedules_CheckedChanged(object sender, EventArgs e)
        {
            bool enable = this.CheckBox_EnableAuctionSchedules.Checked;
            this.CheckBox_AuctionsTrickleFeed.Enabled = enable;
            this.TextBox_AuctionsTrickleFeedMinutes.Enabled = (enable && this.CheckBox_AuctionsTrickleFeed.Checked) ? true : false;
            this.CheckBox_AuctionIgnoreNegativeBalance.Enabled = enable;
            this.Panel_MaxFreeListings.Enabled = enable;
            this.CheckBox_UpdateScheduleIfSkipped.Enabled = enable;
            this.changed = true;
        }

        /// <summary>
        /// The trickle-feed checkbox itself is disabled while schedules are off, so it can only be
        /// clicked when schedules are on.
        /// </summary>
        private void CheckBox_AuctionsTrickleFeed_CheckedChanged(object sender, EventArgs e)
        {
            this.TextBox_AuctionsTrickleFeedMinutes.Enabled = CheckBox_AuctionsTrickleFeed.Checked;
            this.changed = true;
        }

        private void CheckBox_EnablePlaceFeedback_CheckedChanged(object sender, EventArgs e)
        {
            // The feedback choice is editable only while automatic feedback is ticked.
            this.ComboBox_AutoPlaceFeedback.Enabled = this.CheckBox_EnablePlaceFeedback.Checked;
            this.changed = true;
        }

        private void CheckBox_EnableScheduler_CheckedChanged(object sender, EventArgs e)
        {
            // Username and password boxes follow the scheduler checkbox together.
            this.TextBox_SchedulerUsername.Enabled = this.CheckBox_EnableScheduler.Checked;
            this.TextBox_SchedulerPassword.Enabled = this.CheckBox_EnableScheduler.Checked;
            this.changed = true;
        }

        /// <summary>
        /// Adds a placeholder entry and fills the label box under editing, so the label's
        /// TextChanged renames nothing. All the text is selected so typing replaces it. editing is
        /// lowered before the new last item is selected, so the selection handler runs and loads
        /// that entry.
        /// </summary>
        private void Button_SaleSourceAdd_Click(object sender, EventArgs e)
        {
            this.changed = true;
            this.editing = true;
            this.ListBox_SaleSourceList.Items.Add("New Sale Source");
            this.TextBox_SaleSourceLabel.Text = "New Sale Source";
            this.TextBox_SaleSourceLabel.Focus();
            this.TextBox_SaleSourceLabel.SelectionStart = 0;
            this.TextBox_SaleSourceLabel.SelectionLength = this.TextBox_SaleSourceLabel.Text.Length;
            this.editing = false;
            this.ListBox_SaleSourceList.SelectedIndex = this.ListBox_SaleSourceList.Items.Count - 1;
        }

        /// <summary>
        /// Positions 0 and 1 are protected. Any lower index, including -1 when nothing is selected,
        /// shows the error instead.
        /// </summary>
        private void Button_SaleSourceDelete_Click(object sender, EventArgs e)
        {
            int index;

            this.changed = true;
            this.editing = true;
            index = this.ListBox_SaleSourceList.SelectedIndex;
            if (index >= 2)
            {
                this.ListBox_SaleSourceList.Items.RemoveAt(this.ListBox_SaleSourceList.SelectedIndex);
            }
            else
            {
                MessageBox.Show("The Trade Me and Webshop sale sources cannot be removed", "Sale Source Delete Error");
            }
            this.editing = false;
            // The same position is reselected, or the new last item when the removed entry was
            // last. Example: deleting index 4 of five selects index 3. editing is already lowered,
            // so the selection handler loads the entry.
            if (index < this.ListBox_SaleSourceList.Items.Count)
            {
                this.ListBox_SaleSourceList.SelectedIndex = index;
            }
            else
            {
                this.ListBox_SaleSourceList.SelectedIndex = this.ListBox_SaleSourceList.Items.Count - 1;
            }
        }

        /// <summary>
        /// Renames the selected sale source as the user types by replacing the list item at the
        /// same position. editing is raised so the reselection does not reload the label box, and
        /// the caret is restored afterwards. The box is disabled with no selection, so
        /// SelectedIndex is valid here.
        /// </summary>
        private void TextBox_SaleSourceLabel_TextChanged(object sender, EventArgs e)
        {
            int pos;
            int index;

            if (this.editing == true) return;
            this.changed = true;
            pos = this.TextBox_SaleSourceLabel.SelectionStart;
            this.editing = true;
            index = this.ListBox_SaleSourceList.SelectedIndex;
            this.ListBox_SaleSourceList.Items.RemoveAt(index);
            this.ListBox_SaleSourceList.Items.Insert(index, this.TextBox_SaleSourceLabel.Text);
            this.ListBox_SaleSourceList.SelectedIndex = index;
            this.editing = false;
            this.TextBox_SaleSourceLabel.Focus();
            this.TextBox_SaleSourceLabel.SelectionStart = pos;
            this.TextBox_SaleSourceLabel.SelectionLength = 0;
            this.changed = true;
        }

        /// <summary>
        /// Raises editing itself, so filling the label and radio below neither renames the entry
        /// nor changes the default.
        /// </summary>
        private void ListBox_SaleSourceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.editing == true) return;
            this.editing = true;
            if (this.ListBox_SaleSourceList.SelectedIndex >= 0)
            {
                // List positions line up with Sale.Source values. While the webshop is off, its
                // entry cannot be renamed or made default. If it was the default, the default
                // moves to Sale.Source.Other.
                if ((this.CheckBox_WebShopEnable.Checked == false) && (this.ListBox_SaleSourceList.SelectedIndex == (int)Sale.Source.Webshop))
                {
                    this.TextBox_SaleSourceLabel.Enabled = false;
                    this.RadioButton_SaleSourceDefault.Enabled = false;
                    if (this.options.sales.default_source == this.ListBox_SaleSourceList.SelectedIndex)
                    {
                        this.options.sales.default_source = Sale.Source.Other;
                    }
                }
                else
                {
                    this.TextBox_SaleSourceLabel.Enabled = true;
                    this.RadioButton_SaleSourceDefault.Enabled = true;
                }
                // The radio shows whether the selected position is the default source.
                this.RadioButton_SaleSourceDefault.Checked = (this.options.sales.default_source == this.ListBox_SaleSourceList.SelectedIndex) ? true : false;
                this.TextBox_SaleSourceLabel.Text = (string)this.ListBox_SaleSourceList.Items[this.ListBox_SaleSourceList.SelectedIndex];
            }
            else
            {
                // With no selection the label and radio are disabled and the default source is
                // cleared to -1.
                this.TextBox_SaleSourceLabel.Enabled = false;
                this.RadioButton_SaleSourceDefault.Checked = false;
                this.RadioButton_SaleSourceDefault.Enabled = false;
                this.options.sales.default_source = -1;
            }
            this.editing = false;
        }

        /// <summary>
        /// A user-driven change makes the selected position the default source. Changes made by the
        /// selection handler are ignored through editing.
        /// </summary>
        private void RadioButton_SaleSourceDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (this.editing == true) return;
            this.options.sales.default_source = this.ListBox_SaleSourceList.SelectedIndex;
            this.changed = true;
        }

        /// <summary>
        /// Sale colour groups follow the same checkbox, picker and reset pattern, with defaults
        /// from a new Sales instance.
        /// </summary>
        private void CheckBox_SaleColourPending_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBox_SaleColourPending.Checked == true)
            {
                this.Button_SaleColourPending.Enabled = true;
                this.Button_SaleColourPendingDefault.Enabled = true;
            }
            else
            {
                this.Button_SaleColourPending.Enabled = false;
                this.Button_SaleColourPendingDefault.Enabled = false;
            }
            this.changed = true;
        }

         private void Button_SaleColourPending_Click(object sender, EventArgs e)
        {
            Color colour;
            this.colorDialog.Color = this.TextBox_SaleColourPending.BackColor;

            if (this.colorDialog.ShowDialog() == DialogResult.OK)
            {
                colour = this.colorDialog.Color;
                this.TextBox_SaleColourPending.BackColor = colour;
            }
            this.changed = true;
        }

        private void Button_SaleColourPendingDefault_Click(object sender, EventArgs e)
        {
            this.TextBox_SaleColourPending.BackColor = (new Sales()).colour_pending;
            this.changed = true;
        }
        
        private void CheckBox_SaleColourFunds_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBox_SaleColourFunds.Checked == true)
            {
                this.Button_SaleColourFunds.Enabled = true;
                this.Button_SaleColourFundsDefault.Enabled = true;
            }
            else
            {
                this.Button_SaleColourFunds.Enabled = false;
                this.Button_SaleColourFundsDefault.Enabled = false;
            }
            this.changed = true;
        }

        private void Button_SaleColourFunds_Click(object sender, EventArgs e)
        {
            Color colour;
            this.colorDialog.Color = this.TextBox_SaleColourFunds.BackColor;

            if (this.colorDialog.ShowDialog() == DialogResult.OK)
            {
                colour = this.colorDialog.Color;
                this.TextBox_SaleColourFunds.BackColor = colour;
            }
            this.changed = true;
        }

        private void Button_SaleColourFundsDefault_Click(object sender, EventArgs e)
        {
            this.TextBox_SaleColourFunds.BackColor = (new Sales()).colour_funds;
            this.changed = true;
        }

        private void CheckBox_SaleColourShipped_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBox_SaleColourShipped.Checked == true)
            {
                this.Button_SaleColourShipped.Enabled = true;
                this.Button_SaleColourShippedDefault.Enabled = true;
            }
            else
            {
                this.Button_SaleColourShipped.Enabled = false;
                this.Button_SaleColourShippedDefault.Enabled = false;
            }
            this.changed = true;
        }

        private void Button_SaleColourShipped_Click(object sender, EventArgs e)
        {
            Color colour;
            this.colorDialog.Color = this.TextBox_SaleColourShipped.BackColor;

            if (this.colorDialog.ShowDialog() == DialogResult.OK)
            {
                colour = this.colorDialog.Color;
                this.TextBox_SaleColourShipped.BackColor = colour;
            }
            this.changed = true;
        }

        private void Button_SaleColourShippedDefault_Click(object sender, EventArgs e)
        {
            this.TextBox_SaleColourShipped.BackColor = (new Sales()).colour_shipped;
            this.changed = true;
        }
        
        private void CheckBox_SaleAutoWebshop_CheckedChanged(object sender, EventArgs e)
        {
            // The total, parts box and part picker all follow the auto-webshop checkbox.
            if (this.CheckBox_SaleAutoWebshop.Checked == true)
            {
                this.TextBox_SaleAutoWebshopTotal.Enabled = true;
                this.TextBox_SaleAutoWebshopParts.Enabled = true;
                this.Button_SaleAutoWebshopAddPart.Enabled = true;
            }
            else
            {
                this.TextBox_SaleAutoWebshopTotal.Enabled = false;
                this.TextBox_SaleAutoWebshopParts.Enabled = false;
                this.Button_SaleAutoWebshopAddPart.Enabled = false;
            }

            this.changed = true;
        }

        /// <summary>
        /// Opens SelectPartDialog over the stock table. On OK, it looks up the chosen ID and
        /// appends that row's PartNumber, comma separated. Example: "A1" followed by a pick of "B2"
        /// gives "A1, B2". Cancelling, or an ID with no matching row, leaves the text unchanged.
        /// </summary>
        private void Button_SaleAutoWebshopAddPart_Click(object sender, EventArgs e)
        {
            SelectPartDialog part_match = null;
            DataRow[] rows = null;

            part_match = new SelectPartDialog();

            part_match.parts = this.stock;
            part_match.options = this.options;

            if (part_match.ShowDialog() == DialogResult.OK)
            {
                // The ID is compared unquoted, as a number, unlike the quoted shipping-method
                // filters above.
                rows = this.stock.Select("ID = " + part_match.selected_id);
                if (rows.Length > 0)
                {
                    if (this.TextBox_SaleAutoWebshopParts.Text.Length > 0)
                    {
                        this.TextBox_SaleAutoWebshopParts.Text += ", " + (string)rows[0]["PartNumber"];
                    }
                    else
                    {
                        this.TextBox_SaleAutoWebshopParts.Text = (string)rows[0]["PartNumber"];
                    }

                }
            }
        }

        /// <summary>
        /// Parsed and re-formatted through Misc.Strings on leaving the box, like the balance box.
        /// </summary>
        private void TextBox_SaleAutoWebshopTotal_Leave(object sender, EventArgs e)
        {
            decimal total = Misc.Strings.DollarString2Decimal(this.TextBox_SaleAutoWebshopTotal.Text);
            this.TextBox_SaleAutoWebshopTotal.Text = Misc.Strings.Decimal2DollarString(total);
        }

        private void CheckBox_SaleAutoTMBuyNow_CheckedChanged(object sender, EventArgs e)
        {
            // The Buy Now parts box and its picker follow the checkbox.
            if (this.CheckBox_SaleAutoTMBuyNow.Checked == true)
            {
                this.TextBox_SaleAutoTMBuyNowParts.Enabled = true;
                this.Button_SaleAutoTMBuyNowAddPart.Enabled = true;
            }
            else
            {
                this.TextBox_SaleAutoTMBuyNowParts.Enabled = false;
                this.Button_SaleAutoTMBuyNowAddPart.Enabled = false;
            }

            this.changed = true;
        }
    }
}
