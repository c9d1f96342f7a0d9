/*
 * Tests local editing jobs on a running Form1: auction templates, stock parts, built parts,
 * suppliers and settings. Each test sets answer_with to fill in and confirm the dialog a button
 * opens, clicks the handler by name, and then checks the form's dataset rows directly. Before each
 * edit, copy or delete, select is called with the grid, a column info name (atcinfo or ktcinfo)
 * and the row ID. The lambdas read captured locals such as title, part_number and fill, so
 * reassigning them between clicks changes what the next dialog gets.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AuctionManager.Tests
{
    // Local jobs as the running program does them from its pages' buttons and menus, on a new profile.
    public class LocalJobs2Tests : Form1Program
    {
        [Fact]
        public void Auction_templates_are_made_copied_edited_scheduled_and_deleted()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            DataGridView grid = ((AuctionsPage)get(form, "auctions_page")).AuctionsTable;
            string title = "Blue teapot";
            // title is captured, so later reassignments change what the edit dialog writes.
            answer_with = f =>
            {
                if (!(f is EditAuctionDialog))
                    return false;
                ((TextBox)get(f, "TextBox_Name")).Text = "Teapot";
                ((TextBox)get(f, "TextBox_Title")).Text = title;
                // Only the first dialog adds a time, so the new auction gets one scheduled time
                // and the edit adds none.
                if (title == "Blue teapot")
                    click(f, "Button_AddTime_Click");
                ((Button)get(f, "Button_OK")).PerformClick();
                return true;
            };
            click(form, "Button_NewAuction_Click");
            // Rows[0] is safe because the new auction is the only row.
            int made = (int)db.Auctions.Rows[0]["ID"];
            Assert.Equal(1, db.Auctions.Rows.Count);
            Assert.Equal("Blue teapot", db.Auctions.FindByID(made).Title);
            Assert.True((bool)db.AuctionScheduledTimes.Select("AuctionID = " + made).Single()["Enabled"]);
            Assert.Equal(1, grid.Rows.Count);

            select(form, grid, "atcinfo", made);
            click(form, "Button_CopyAuction_Click");
            // The copy is the one auction whose ID differs from the original.
            int copy = (int)db.Auctions.Select("ID <> " + made).Single()["ID"];
            // The copy's title gets the suffix "_Duplicate", and its scheduled time is copied as
            // well.
            Assert.Equal("Blue teapot_Duplicate", db.Auctions.FindByID(copy).Title);
            Assert.Single(db.AuctionScheduledTimes.Select("AuctionID = " + copy));

            title = "Red teapot";
            select(form, grid, "atcinfo", made);
            click(form, "Button_EditAuction_Click");
            Assert.Equal("Red teapot", db.Auctions.FindByID(made).Title);

            // No select comes first: the handler acts on the row left selected by the edit.
            click(form, "disableSchedulesInAuctionoolStripMenuItem_Click");
            Assert.False((bool)db.AuctionScheduledTimes.Select("AuctionID = " + made)[0]["Enabled"]);
            // With its schedules disabled, the auction's NextSchedule becomes DateTime.MaxValue.
            Assert.Equal(DateTime.MaxValue, db.Auctions.FindByID(made).NextSchedule);
            select(form, grid, "atcinfo", made);
            click(form, "enableSchedulesInAuctionoolStripMenuItem_Click");
            Assert.True((bool)db.AuctionScheduledTimes.Select("AuctionID = " + made)[0]["Enabled"]);

            select(form, grid, "atcinfo", copy);
            click(form, "Button_DeleteAuction_Click");
            Assert.Contains(messages, m => m.Contains("Are you sure you want to delete the selected auction?"));
            Assert.Equal(1, db.Auctions.Rows.Count);
            // Deleting the copy also removes its scheduled times.
            Assert.Empty(db.AuctionScheduledTimes.Select("AuctionID = " + copy));
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void Stock_parts_are_made_copied_edited_and_deleted()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            DataGridView grid = ((StockPage)get(form, "stock_page")).StockTable;
            string description = "Blue teapot";
            answer_with = f =>
            {
                if (!(f is EditStockItemDialog))
                    return false;
                // The part number is filled in only when the box is empty, so the edit and the
                // copy keep TP1 and change only the description.
                if (((TextBox)get(f, "TextBox_PartNumber")).Text == "")
                    ((TextBox)get(f, "TextBox_PartNumber")).Text = "TP1";
                ((TextBox)get(f, "TextBox_Description")).Text = description;
                ((Button)get(f, "Button_OK")).PerformClick();
                return true;
            };
            click(form, "Button_NewStock_Click");
            int made = (int)db.Stock.Select("PartNumber = 'TP1'").Single()["ID"];
            Assert.Equal("Blue teapot", db.Stock.Select("ID = " + made).Single()["Description"]);

            description = "Red teapot";
            select(form, grid, "ktcinfo", made);
            click(form, "Button_EditStock_Click");
            Assert.Equal("Red teapot", db.Stock.Select("ID = " + made).Single()["Description"]);

            select(form, grid, "ktcinfo", made);
            click(form, "Button_CopyStock_Click");
            // The copy takes the part number TP1_Dup and keeps the edited description.
            Assert.Equal("Red teapot", db.Stock.Select("PartNumber = 'TP1_Dup'").Single()["Description"]);

            select(form, grid, "ktcinfo", made);
            click(form, "Button_DeleteStock_Click");
            Assert.Contains(messages, m => m.Contains("Are you sure you want to delete the selected part?"));
            Assert.Empty(db.Stock.Select("ID = " + made));
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void Renaming_a_part_leaves_longer_part_numbers_that_contain_it_alone_in_auctions()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            string part_number = "TP1";
            answer_with = f =>
            {
                if (f is EditAuctionDialog)
                {
                    ((TextBox)get(f, "TextBox_Name")).Text = "Teapots";
                    ((TextBox)get(f, "TextBox_Title")).Text = "Teapots";
                    ((TextBox)get(f, "TextBox_PartNumber")).Text = "TP1,TP10";
                }
                else if (f is EditStockItemDialog)
                    ((TextBox)get(f, "TextBox_PartNumber")).Text = part_number;
                else
                    return false;
                ((Button)get(f, "Button_OK")).PerformClick();
                return true;
            };
            click(form, "Button_NewStock_Click");
            click(form, "Button_NewAuction_Click");
            int part = (int)db.Stock.Select("PartNumber = 'TP1'").Single()["ID"];

            part_number = "TP2";
            select(form, ((StockPage)get(form, "stock_page")).StockTable, "ktcinfo", part);
            click(form, "Button_EditStock_Click");
            // Only the whole entry is renamed: the result is TP2,TP10, not TP2,TP20.
            Assert.Equal("TP2,TP10", (string)db.Auctions.Rows[0]["PartNumber"]);
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void Answering_No_for_all_remaining_parts_keeps_every_selected_part_that_is_in_a_sale()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            DataGridView grid = ((StockPage)get(form, "stock_page")).StockTable;
            string part_number = "TP1";
            answer_with = f =>
            {
                if (f is EditStockItemDialog)
                {
                    ((TextBox)get(f, "TextBox_PartNumber")).Text = part_number;
                    ((Button)get(f, "Button_OK")).PerformClick();
                    return true;
                }
                // Only the Delete Part message box is answered here; other message boxes are left
                // to the base class.
                if (!(f is CustomControls.MyMessageBox) || f.Text != "Delete Part")
                    return false;
                // No, with "Do this for all remaining items" ticked
                ((CheckBox)get(f, "check_box")).Checked = true;
                f.Controls.OfType<Button>().Single(b => b.Text == "No").PerformClick();
                return true;
            };
            click(form, "Button_NewStock_Click");
            part_number = "TP2";
            click(form, "Button_NewStock_Click");
            // Every part is put into a sale line, so both deletions ask for confirmation.
            foreach (DataRow part in db.Stock.Rows)
                db.SaleParts.Rows.Add(null, part["ID"], 1, 0, 5m, "Teapot");
            Assert.True((bool)call(form, "update_database_table", db.SaleParts));

            grid.SelectAll();
            click(form, "Button_DeleteStock_Click");
            // The confirmation counts the selected rows, 2 here.
            Assert.Contains(messages, m => m.Contains("Are you sure you want to delete the selected 2 parts?"));
            // Answering No for all remaining parts keeps both.
            Assert.Equal(2, db.Stock.Select("PartNumber IN ('TP1', 'TP2')").Length);
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void A_built_part_saves_with_a_component_of_quantity_0_and_keeps_no_build_row_once_its_components_are_removed()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            // answer_with calls whatever fill holds at the moment, so each later block changes how
            // the next dialog is filled.
            Action<Form> fill = f => ((TextBox)get(f, "TextBox_PartNumber")).Text = "C1";
            answer_with = f =>
            {
                if (!(f is EditStockItemDialog))
                    return false;
                fill(f);
                ((Button)get(f, "Button_OK")).PerformClick();
                return true;
            };
            click(form, "Button_NewStock_Click");
            int component = (int)db.Stock.Select("PartNumber = 'C1'").Single()["ID"];

            // Built from C1, with the component's quantity cleared to 0
            fill = f =>
            {
                ((TextBox)get(f, "TextBox_PartNumber")).Text = "B1";
                ((CheckBox)get(f, "CheckBox_Built")).Checked = true;
                // C1 is added as the only component, selected, and its quantity is set to 0.
                call(f, "add_part_to_list", component);
                ((ListBox)get(f, "ListBox_BuildParts")).SelectedIndex = 0;
                ((TextBox)get(f, "TextBox_BuildQuantity")).Text = "0";
            };
            click(form, "Button_NewStock_Click");
            int built = (int)db.Stock.Select("PartNumber = 'B1'").Single()["ID"];
            // The component row is saved even though its quantity is 0.
            Assert.Equal(0, (int)db.BuiltStock.Select("BuiltID = " + built).Single()["Quantity"]);
            // as when C1's count changes: B1's count is worked out again, leaving out the 0 quantity
            call(form, "update_built_parts_from_part", component, false);
            // With a component quantity of 0, the built part's count works out to 0.
            Assert.Equal(0, (int)db.Stock.Select("ID = " + built).Single()["Count"]);

            fill = f =>
            {
                ((ListBox)get(f, "ListBox_BuildParts")).SelectedIndex = 0;
                // The edit removes the only component before the dialog is confirmed.
                click(f, "Button_BuildDelete_Click");
            };
            select(form, ((StockPage)get(form, "stock_page")).StockTable, "ktcinfo", built);
            click(form, "Button_EditStock_Click");
            // With no components left, the built part keeps no BuiltStock rows.
            Assert.Empty(db.BuiltStock.Select("BuiltID = " + built));
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void A_new_supplier_is_saved_from_its_dialog()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            answer_with = f =>
            {
                if (!(f is EditSupplierDialog))
                    return false;
                ((TextBox)get(f, "TextBox_Name")).Text = "Teapots Ltd";
                ((Button)get(f, "Button_OK")).PerformClick();
                return true;
            };
            click(form, "Button_NewSupplier_Click");
            Assert.Single(db.Suppliers.Select("Name = 'Teapots Ltd'"));
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void Settings_ok_keeps_a_changed_setting_in_the_running_options()
        {
            Form1 form = start();
            answer_with = f =>
            {
                if (!(f is OptionsDialog))
                    return false;
                ((TextBox)get(f, "TextBox_EmailHost")).Text = "smtp.example.co.nz";
                ((Button)get(f, "Button_OK")).PerformClick();
                return true;
            };
            click(form, "Options_Clicked");
            // OK copies the dialog's value into the options object that the form holds.
            Assert.Equal("smtp.example.co.nz", ((Options)get(form, "options")).email.host);
            form.Close();
            form.Dispose();
        }
    }
}
