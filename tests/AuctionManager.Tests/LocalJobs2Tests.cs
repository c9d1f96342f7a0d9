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
            answer_with = f =>
            {
                if (!(f is EditAuctionDialog))
                    return false;
                ((TextBox)get(f, "TextBox_Name")).Text = "Teapot";
                ((TextBox)get(f, "TextBox_Title")).Text = title;
                if (title == "Blue teapot")
                    click(f, "Button_AddTime_Click");
                ((Button)get(f, "Button_OK")).PerformClick();
                return true;
            };
            click(form, "Button_NewAuction_Click");
            int made = (int)db.Auctions.Rows[0]["ID"];
            Assert.Equal(1, db.Auctions.Rows.Count);
            Assert.Equal("Blue teapot", db.Auctions.FindByID(made).Title);
            Assert.True((bool)db.AuctionScheduledTimes.Select("AuctionID = " + made).Single()["Enabled"]);
            Assert.Equal(1, grid.Rows.Count);

            select(form, grid, "atcinfo", made);
            click(form, "Button_CopyAuction_Click");
            int copy = (int)db.Auctions.Select("ID <> " + made).Single()["ID"];
            Assert.Equal("Blue teapot_Duplicate", db.Auctions.FindByID(copy).Title);
            Assert.Single(db.AuctionScheduledTimes.Select("AuctionID = " + copy));

            title = "Red teapot";
            select(form, grid, "atcinfo", made);
            click(form, "Button_EditAuction_Click");
            Assert.Equal("Red teapot", db.Auctions.FindByID(made).Title);

            click(form, "disableSchedulesInAuctionoolStripMenuItem_Click");
            Assert.False((bool)db.AuctionScheduledTimes.Select("AuctionID = " + made)[0]["Enabled"]);
            Assert.Equal(DateTime.MaxValue, db.Auctions.FindByID(made).NextSchedule);
            select(form, grid, "atcinfo", made);
            click(form, "enableSchedulesInAuctionoolStripMenuItem_Click");
            Assert.True((bool)db.AuctionScheduledTimes.Select("AuctionID = " + made)[0]["Enabled"]);

            select(form, grid, "atcinfo", copy);
            click(form, "Button_DeleteAuction_Click");
            Assert.Contains(messages, m => m.Contains("Are you sure you want to delete the selected auction?"));
            Assert.Equal(1, db.Auctions.Rows.Count);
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
            Assert.Equal("Red teapot", db.Stock.Select("PartNumber = 'TP1_Dup'").Single()["Description"]);

            select(form, grid, "ktcinfo", made);
            click(form, "Button_DeleteStock_Click");
            Assert.Contains(messages, m => m.Contains("Are you sure you want to delete the selected part?"));
            Assert.Empty(db.Stock.Select("ID = " + made));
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
            Assert.Equal("smtp.example.co.nz", ((Options)get(form, "options")).email.host);
            form.Close();
            form.Dispose();
        }
    }
}
