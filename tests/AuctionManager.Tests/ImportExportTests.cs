/*
 * Drives the file import and export jobs and the task scheduler setup by calling Form1's members
 * by reflection. Each test gets its own Form1, built from the assembly that holds Options, on a
 * profile in a fresh temporary folder. While Load runs, a 50 ms timer answers the wizard, the bank
 * statement dialog, the sale selection and the message boxes. Tests seed rows through add_row,
 * which saves each one, then call the member under test and check the dataset or the file written.
 * Dispose detaches the form through Form1Program.stop and deletes the ini, so the next test again
 * starts as a new user.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AuctionManager.Tests
{
    // The File > Import and Export jobs and the scheduled start, through the Form1 members their menu items call,
    // on a profile that the new profile wizard makes at the program's start.
    public class ImportExportTests : IDisposable
    {
        private const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// A GUID makes the folder unique, so each test's profile, database and files are kept
        /// apart.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "am-import-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The ini is deleted before the form is made, so the program starts without a last profile
        /// and opens the wizard.
        /// </summary>
        private readonly string ini = Application.StartupPath + "\\" + "auction_manager.ini";
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, including inside the modal loop of a
        /// dialog that the code under test is waiting on; that is how these dialogs get answered.
        /// </summary>
        private readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Holds the bank statement dialog's transactions sorted by date. It is refreshed on each
        /// tick, so after the import it holds the state the dialog was accepted with.
        /// </summary>
        private DataRow[] transactions;
        // Set, the bank statement dialog has a sale picked for its top grid row before it is accepted.
        private bool pick_sale_for_top_row;
        private readonly Form form;
        private readonly databaseDataSet database;

        /// <summary>
        /// The order matters. The timer must run before Show, because Load opens the wizard modally
        /// and nothing else would close it. DoEvents lets Load finish before the dataset is taken.
        /// </summary>
        public ImportExportTests()
        {
            File.Delete(ini);
            Directory.CreateDirectory(folder);
            // Set to a folder inside this test's folder, and reset to null in Dispose so that
            // later tests in the process don't see it.
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", Path.Combine(folder, "tasks"));
            answerer.Tick += answer_dialogs;
            answerer.Start();
            form = (Form)Activator.CreateInstance(typeof(Options).Assembly.GetType("AuctionManager.Form1"), new object[] { new string[0] });
            form.Show();
            Application.DoEvents();
            database = (databaseDataSet)get("databaseDataSet");
        }

        public void Dispose()
        {
            Form1Program.stop(form);
            form.Dispose();
            answerer.Dispose();
            File.Delete(ini);
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", null);
        }

        private object get(string name) => form.GetType().GetField(name, any).GetValue(form);

        /// <summary>
        /// Picks the first method with the given name and parameter count whose parameters accept
        /// every argument; a null argument fits any parameter. For example, database.Sales fits
        /// update_database_table's DataTable parameter because its table class derives from
        /// DataTable.
        /// </summary>
        private object call(string name, params object[] args) =>
            form.GetType().GetMethods(any).First(m => m.Name == name && m.GetParameters().Length == args.Length
                && m.GetParameters().Zip(args, (p, a) => a == null || p.ParameterType.IsInstanceOfType(a)).All(fits => fits)).Invoke(form, args);

        private Options options => (Options)get("options");

        // The new profile wizard gets a profile in the test's folder; the bank statement dialog's transactions
        // are kept and accepted, after a sale is picked for its top row when the test asks; the sale selection and message boxes
        // are answered Yes or OK.
        private void answer_dialogs(object sender, EventArgs e)
        {
            // The open forms are copied first, because clicking a button closes forms while the
            // loop is still running.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray())
            {
                if (dialog is GettingStartedWizard)
                {
                    ((TextBox)dialog.GetType().GetField("TextBox_ProfileName", any).GetValue(dialog)).Text = "Import Shop";
                    ((TextBox)dialog.GetType().GetField("TextBox_ProfileFolder", any).GetValue(dialog)).Text = folder;
                    // Next is clicked three times, as in Form1Program, which takes the wizard to
                    // its finish.
                    for (int page = 0; page < 3; page++)
                        dialog.GetType().GetMethod("Button_Next_Click", any).Invoke(dialog, new object[] { null, EventArgs.Empty });
                    continue;
                }
                if (dialog is BankStatementImportDialog)
                {
                    // Select with an empty filter and "TransactionDate" as the sort returns every
                    // row, earliest first, so transactions[0] is the earliest transaction.
                    transactions = ((BankStatementImportDialog)dialog).transactions.Select("", "TransactionDate");
                    // after this tick, so that the next one answers the sale selection it opens
                    if (pick_sale_for_top_row)
                    {
                        // The flag is cleared before the edit is posted, so a later tick does not
                        // start a second pick; the test also asserts that it was cleared.
                        pick_sale_for_top_row = false;
                        DataGridView grid = (DataGridView)dialog.GetType().GetField("TransactionsTable", any).GetValue(dialog);
                        // BeginInvoke runs the SaleText cell edit on row 0 after this tick
                        // returns. The sale selection that the edit opens is then answered by a
                        // later tick.
                        dialog.BeginInvoke((Action)(() => dialog.GetType().GetMethod("TransactionsTable_CellBeginEdit", any).Invoke(dialog,
                            new object[] { grid, new DataGridViewCellCancelEventArgs(grid.Columns["SaleText"].Index, 0) })));
                        // This skips accepting the dialog on this tick; a tick after the pick
                        // accepts it.
                        continue;
                    }
                }
                // Collects buttons from three levels: the dialog's own controls, their children
                // and their grandchildren.
                Button[] buttons = dialog.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().SelectMany(d => d.Controls.Cast<Control>()).Concat(c.Controls.Cast<Control>()).Concat(new[] { c }))
                    .OfType<Button>().ToArray();
                // Yes is preferred over OK. A dialog with neither kind of button is left open.
                Button answer = buttons.FirstOrDefault(b => b.DialogResult == DialogResult.Yes) ?? buttons.FirstOrDefault(b => b.DialogResult == DialogResult.OK);
                if (answer != null)
                    answer.PerformClick();
            }
        }

        /// <summary>
        /// Gives every column that is not auto-increment a default value: an empty string, false, 1
        /// March 2024, or 0 converted to the column's type. It then sets the given name and value
        /// pairs, adds the row and saves the table. For example, add_row(database.Cards,
        /// "FirstName", "Current") saves a card with every other field at its default.
        /// </summary>
        private DataRow add_row(DataTable table, params object[] values)
        {
            DataRow row = table.NewRow();
            foreach (DataColumn column in table.Columns)
            {
                if (!column.AutoIncrement)
                    row[column] = column.DataType == typeof(string) ? "" : column.DataType == typeof(bool) ? false
                        : column.DataType == typeof(DateTime) ? (object)new DateTime(2024, 3, 1) : Convert.ChangeType(0, column.DataType);
            }
            for (int i = 0; i < values.Length; i += 2)
                row[(string)values[i]] = values[i + 1];
            table.Rows.Add(row);
            // The save must succeed, so that the returned row carries the ID the database gave it.
            Assert.True((bool)call("update_database_table", table));
            return row;
        }

        [Fact]
        public void An_old_database_brings_its_card_and_sale_with_their_IDs_and_leaves_a_row_already_there()
        {
            add_row(database.Cards, "FirstName", "Current");
            // The card just added, read as the table's first row.
            int current = (int)database.Cards.Rows[0]["ID"];
            string old = Path.Combine(folder, "old.mdb");
            File.Create(old).Close();
            OleDbConnection conn = new OleDbConnection((string)call("database_connection_string", old));
            conn.Open();
            // The old database holds a card with the current card's ID, a card six IDs above it,
            // and sale 3 that refers to that second card.
            foreach (string sql in new[] {
                "CREATE TABLE [Cards] (ID COUNTER PRIMARY KEY, FirstName VARCHAR(50), LastName VARCHAR(50))",
                "CREATE TABLE [Sales] (ID COUNTER PRIMARY KEY, CardID LONG, [Date] DATETIME, Label VARCHAR(50), Total CURRENCY)",
                "INSERT INTO [Cards] (ID, FirstName, LastName) VALUES (" + current + ", 'Replaced', 'X')",
                "INSERT INTO [Cards] (ID, FirstName, LastName) VALUES (" + (current + 6) + ", 'Jane', 'Doe')",
                "INSERT INTO [Sales] (ID, CardID, [Date], Label, Total) VALUES (3, " + (current + 6) + ", '2024-03-01 00:00:00', 'Blue teapot', 25.5)" })
                new OleDbCommand { CommandText = sql, Connection = conn }.ExecuteNonQuery();
            conn.Close();

            call("import_database", old);

            // The row already there is kept: the old database's "Replaced" card does not overwrite
            // it.
            Assert.Equal("Current", database.Cards.Select("ID = " + current)[0]["FirstName"]);
            Assert.Equal("Jane", database.Cards.Select("ID = " + (current + 6))[0]["FirstName"]);
            // Sale 3 keeps its ID, its link to card current + 6 and its total of 25.5.
            DataRow sale = database.Sales.Select("ID = 3").Single();
            Assert.Equal(current + 6, sale["CardID"]);
            Assert.Equal(25.5m, sale["Total"]);
        }

        [Fact]
        public void A_bank_statement_gives_the_dialog_its_deposits_and_the_confirmed_match_pays_the_sale()
        {
            // The alias "janed" appears in capitals in the payee text of the first deposit.
            int card = (int)add_row(database.Cards, "FirstName", "Jane", "LastName", "Doe", "Alias", "janed")["ID"];
            int sale = (int)add_row(database.Sales, "CardID", card, "Label", "Blue teapot", "Total", 25.50m, "Number", "INV3", "Status", Sale.Status.Pending)["ID"];
            // a sale with no number and no card, of the unrelated deposit's amount
            int unnumbered = (int)add_row(database.Sales, "CardID", -1, "Label", "Red kettle", "Total", 1200m, "Status", Sale.Status.Pending)["ID"];
            string qif = Path.Combine(folder, "statement.qif");
            // Three entries: a 25.50 deposit on 15/03, a -9.95 fee on 16/03, and a 1,200.00
            // deposit on 17/03 with a memo line.
            File.WriteAllText(qif, "!Type:Bank\nD15/03/2024\nT25.50\nPJANED PAYMENT\n^\nD16/03/2024\nT-9.95\nPBank fee\n^\nD17/03/2024\nT1,200.00\nPSomeone else\nMref 99\n^\n");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // en-NZ reads D15/03/2024 day first and accepts the comma grouping in 1,200.00. The
            // finally block restores the thread's culture for the tests that follow.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-NZ");
            try
            {
                call("import_bank_statement", qif);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // Two rows: the negative fee does not appear among the dialog's transactions.
            Assert.Equal(2, transactions.Length);
            Assert.Equal(new DateTime(2024, 3, 15), transactions[0]["TransactionDate"]);
            Assert.Equal(25.50m, transactions[0]["TransactionAmount"]);
            Assert.Equal((int)databaseDataSet.TransactionMatched.Matched, transactions[0]["Matched"]);
            Assert.Equal(new DateTime(2024, 3, 17), transactions[1]["TransactionDate"]);
            Assert.Equal(1200m, transactions[1]["TransactionAmount"]);
            // The 1200 deposit stays unmatched even though an unnumbered sale of that amount
            // exists, and that sale stays Pending.
            Assert.Equal((int)databaseDataSet.TransactionMatched.NotMatched, transactions[1]["Matched"]);
            Assert.Equal(Sale.Status.FundsReceived, database.Sales.Select("ID = " + sale)[0]["Status"]);
            Assert.Equal(Sale.Status.Pending, database.Sales.Select("ID = " + unnumbered)[0]["Status"]);
        }

        [Fact]
        public void A_sale_picked_on_the_bank_statement_dialogs_top_row_goes_to_that_rows_transaction()
        {
            int card = (int)add_row(database.Cards, "FirstName", "Jane", "LastName", "Doe", "Alias", "janed")["ID"];
            int teapot = (int)add_row(database.Sales, "CardID", card, "Label", "Blue teapot", "Total", 25.50m, "Number", "INV3", "Status", Sale.Status.Pending)["ID"];
            int kettle = (int)add_row(database.Sales, "CardID", -1, "Label", "Red kettle", "Total", 1200m, "Number", "INV4", "Status", Sale.Status.Pending)["ID"];
            string qif = Path.Combine(folder, "statement.qif");
            // Two deposits: 25.50 on 15/03 and 1,200.00 on 17/03.
            File.WriteAllText(qif, "!Type:Bank\nD15/03/2024\nT25.50\nPJANED PAYMENT\n^\nD17/03/2024\nT1,200.00\nPSomeone else\n^\n");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-NZ");
            // Set before the import, so the answering timer picks a sale for the grid's top row
            // before it accepts the dialog.
            pick_sale_for_top_row = true;
            try
            {
                call("import_bank_statement", qif);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // the grid shows the latest first, so its top row is the 17/03 deposit, and Red kettle the only sale left to pick
            Assert.False(pick_sale_for_top_row);
            // Sorted by date, transactions[0] is the 15/03 deposit, matched to the teapot without
            // a pick. transactions[1] is the 17/03 deposit, which got the kettle from the pick.
            Assert.Equal(teapot, transactions[0]["SaleID"]);
            Assert.Equal(kettle, transactions[1]["SaleID"]);
            Assert.Equal(Sale.Status.FundsReceived, database.Sales.Select("ID = " + teapot)[0]["Status"]);
            Assert.Equal(Sale.Status.FundsReceived, database.Sales.Select("ID = " + kettle)[0]["Status"]);
        }

        [Fact]
        public void Two_purchase_orders_are_written_to_the_MYOB_purchases_file_a_line_per_part()
        {
            // The comma in the supplier name must survive the export as one field when the file is
            // read back as CSV.
            int supplier = (int)add_row(database.Suppliers, "Name", "Acme, Ltd")["ID"];
            int part = (int)add_row(database.Stock, "PartNumber", "P100", "Description", "Widget")["ID"];
            // The note spans two lines; the Comment field must come back with its line break.
            DataRow first = add_row(database.PurchaseOrders, "SupplierID", supplier, "PurchaseNo", "PO7", "Date", new DateTime(2024, 4, 2), "Note", "Ship by sea\nCall before delivery");
            DataRow second = add_row(database.PurchaseOrders, "SupplierID", supplier, "PurchaseNo", "PO8", "Date", new DateTime(2024, 4, 3));
            // Only PO7 has a part: 4 at 2.5 each, a total of $10.00.
            add_row(database.PurchaseOrderParts, "PurchaseOrderID", first["ID"], "PartID", part, "Description", "Widget", "Price", 2.5m, "Quantity", 4);
            string file = Path.Combine(folder, "purchase_orders.txt");

            Assert.True((bool)call("export_purchase_orders", new DataRow[] { first, second }, file));

            // read_export also asserts that the file's header matches the shipped header resource.
            string[][] rows = Form1Program.read_export(form, file, "myob_purchases_headers.txt");
            Assert.Equal(5, rows.Length);
            Assert.Equal(new[] { "Acme, Ltd", "PO7", "P100", "4", "$10.00" }, Form1Program.field(rows, 1, "Co./Last Name", "Purchase #", "Item Number", "Quantity", "Total"));
            Assert.Equal("Ship by sea\nCall before delivery", Form1Program.field(rows, 1, "Comment")[0]);
            // PO8 has no parts, so its line has an empty item number.
            Assert.Equal(new[] { "Acme, Ltd", "PO8", "" }, Form1Program.field(rows, 3, "Co./Last Name", "Purchase #", "Item Number"));
        }

        [Fact]
        public void A_MYOB_inventory_file_adds_the_new_part_and_updates_the_known_one()
        {
            // P100 is already known, with an MOQ of 1 that the file's Reorder Quantity should
            // replace.
            add_row(database.Stock, "PartNumber", "P100", "Description", "Widget", "MOQ", 1);
            string file = Path.Combine(folder, "items.txt");
            // P100's item name is quoted because it contains a comma.
            File.WriteAllText(file, "Item Number,Item Name,Supplier Item Number,Minimum Level,Reorder Quantity\r\n"
                + "P100,\"Widget, large\",ACME-1,3,10\r\nP200,Gadget,ACME-2,1,5\r\n");

            call("import_stock_items", file);

            DataRow known = database.Stock.Select("PartNumber = 'P100'").Single();
            // The known part takes its Description from Item Name and its MOQ from Reorder
            // Quantity, so 10.
            Assert.Equal("Widget, large", known["Description"]);
            Assert.Equal(10, known["MOQ"]);
            DataRow added = database.Stock.Select("PartNumber = 'P200'").Single();
            // An ID above zero shows that the new part was saved to the database.
            Assert.True((int)added["ID"] > 0);
            Assert.Equal("ACME-2", added["SupplierPartNumber"]);
            // Min comes from Minimum Level, which is 1 for P200.
            Assert.Equal(1, added["Min"]);
        }

        [Fact]
        public void The_scheduled_start_is_set_at_the_next_scheduled_auction_and_cleared_again()
        {
            options.automation.scheduler_enabled = true;
            options.automation.enable_auction_scheduling = true;
            options.automation.scheduler_username = "shop";
            // Tomorrow at 09:00.
            DateTime next = DateTime.Today.AddDays(1).AddHours(9);
            // Three times: one a day after next, next itself, and one an hour before next that is
            // disabled. The single trigger should start at next, so the disabled earlier time must
            // be skipped.
            add_row(database.AuctionScheduledTimes, "Time", next.AddDays(1), "Enabled", true);
            add_row(database.AuctionScheduledTimes, "Time", next, "Enabled", true);
            add_row(database.AuctionScheduledTimes, "Time", next.AddHours(-1), "Enabled", false);

            Assert.True((bool)call("setup_task_scheduler"));

            TaskScheduler.Task task = new TaskScheduler.ScheduledTasks().OpenTask("Auction Manager");
            Assert.Equal("shop", task.AccountName);
            Assert.Equal(next, ((TaskScheduler.RunOnceTrigger)task.Triggers.Single()).Start);
            // Clearing keeps the task but removes all of its triggers.
            call("clear_task_scheduler");
            Assert.Empty(new TaskScheduler.ScheduledTasks().OpenTask("Auction Manager").Triggers);
        }
    }
}
