using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AuctionManager.Tests
{
    // The Tools menu's jobs (mailing lists, reminders, database verify) and the database backup on close, on a new profile.
    public class ToolsJobsTests : Form1Program
    {
        private readonly HashSet<Form> answered = new HashSet<Form>();

        private static void click(object target, string name) =>
            target.GetType().GetMethod(name, any, null, new[] { typeof(object), typeof(EventArgs) }, null).Invoke(target, new object[] { null, EventArgs.Empty });

        // Answers a dialog once, after the answering tick, so the dialogs the answer opens are answered in turn.
        private bool answer_once(Form dialog, Action answer)
        {
            if (answered.Add(dialog))
                dialog.BeginInvoke(answer);
            return true;
        }

        // Types the file name into the file dialog the program opens and presses its Open or Save button.
        private bool choose_file(Form dialog, string file)
        {
            object owner = dialog.GetType().GetField("owner", any)?.GetValue(dialog);
            if (!(owner is FileDialog))
                return false;
            return answer_once(dialog, () =>
            {
                ((ComboBox)get(owner, "fileNameComboBox")).Text = file;
                ((Button)get(owner, "openSaveButton")).PerformClick();
            });
        }

        // Selects a grid's row as the user's click on it does.
        private static void pick(Form dialog, string grid, int row)
        {
            DataGridView table = (DataGridView)get(dialog, grid);
            table.CurrentCell = table.Rows[row].Cells[0];
        }

        private static int add_card(Form1 form, string first_name, string email)
        {
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            DataRow card = db.Cards.NewRow();
            foreach (DataColumn column in db.Cards.Columns)
                if (!column.AutoIncrement)
                    card[column] = column.DataType == typeof(bool) ? (object)false : "";
            card["FirstName"] = first_name;
            card["LastName"] = "Smith";
            card["Email"] = email;
            db.Cards.Rows.Add(card);
            Assert.True((bool)call(form, "update_database_table", db.Cards));
            call(form, "fill_cards_table", false);
            return (int)db.Cards.Select("Email = '" + email + "'").Single()["ID"];
        }

        [Fact]
        public void A_reminder_is_added_edited_and_deleted_from_the_tools_menu_and_a_cancelled_delete_keeps_it()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            string text = "Ring the courier";
            answer_with = f => f is ReminderDialog && answer_once(f, () =>
            {
                ((TextBox)get(f, "TextBox_Reminder")).Text = text;
                ((Button)get(f, "Button_OK")).PerformClick();
            });
            click(form, "addReminderToolStripMenuItem_Click");
            databaseDataSet.RemindersRow reminder = db.Reminders.Rows.Cast<databaseDataSet.RemindersRow>().Single();
            Assert.Equal("Ring the courier", reminder.Text);
            Assert.True(reminder.ID >= 0);

            Func<Form, bool> edit = answer_with;
            text = "Ring the post office";
            answer_with = f => edit(f) || f is ViewRemindersDialog && answer_once(f, () =>
            {
                pick(f, "RemindersTable", 0);
                click(f, "Button_Edit_Click");
                ((Button)get(f, "Button_OK")).PerformClick();
            });
            click(form, "viewRemindersToolStripMenuItem_Click");
            Assert.Equal("Ring the post office", db.Reminders.Rows.Cast<databaseDataSet.RemindersRow>().Single().Text);

            string close = "Button_Cancel";
            answer_with = f => f is ViewRemindersDialog && answer_once(f, () =>
            {
                pick(f, "RemindersTable", 0);
                click(f, "Button_Delete_Click");
                ((Button)get(f, close)).PerformClick();
            });
            click(form, "viewRemindersToolStripMenuItem_Click");
            Assert.Contains(messages, m => m.Contains("You will lose your changes. Are you sure?"));
            Assert.Single(db.Reminders.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted));

            close = "Button_OK";
            click(form, "viewRemindersToolStripMenuItem_Click");
            Assert.Empty(db.Reminders.Rows);
            form.Close();
            form.Dispose();
        }
    }
}

