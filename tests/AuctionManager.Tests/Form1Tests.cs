using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomControls;
using Xunit;

namespace AuctionManager.Tests
{
    // The program as Module1.Main starts it: Form1 created and shown, its Load setting up the window and loading the last profile.
    public abstract class Form1Program : IDisposable
    {
        protected const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "am-user-" + Guid.NewGuid().ToString("N"));
        private readonly string ini = Application.StartupPath + "\\" + "auction_manager.ini";
        protected readonly List<string> messages = new List<string>();
        private readonly Timer answerer = new Timer { Interval = 50 };
        protected bool cancel_wizard;
        // A test's own answer to a dialog it opens; true when it answered.
        protected Func<Form, bool> answer_with;
        protected int wizards;

        protected Form1Program()
        {
            File.Delete(ini);
            answerer.Tick += answer_dialogs;
            answerer.Start();
        }

        public void Dispose()
        {
            answerer.Dispose();
            File.Delete(ini);
            started.ForEach(stop);
            started.Clear();
        }

        private static readonly List<Form1> started = new List<Form1>();

        // What a Form1 hooks up outside its window (the exception handlers, the queue's thread) stops with its test: the
        // program makes one Form1 and ends with it, the tests make many in one process, where a closed one's handlers
        // answered a later test's exception.
        internal static void stop(Form form)
        {
            ((Que)get(form, "process_que")).quit = true;
            Application.ThreadException -= (System.Threading.ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(System.Threading.ThreadExceptionEventHandler), form, "ThreadException");
            AppDomain.CurrentDomain.UnhandledException -= (UnhandledExceptionEventHandler)Delegate.CreateDelegate(typeof(UnhandledExceptionEventHandler), form, "UnhandledException");
        }

        protected static object get(object target, string name) => target.GetType().GetField(name, any).GetValue(target);

        protected static object call(object target, string name, params object[] args) =>
            target.GetType().GetMethod(name, any, null, args.Select(a => a is DataTable ? typeof(DataTable) : a.GetType()).ToArray(), null).Invoke(target, args);

        // Runs a handler as the user's click on its button or menu item does.
        protected static void click(object target, string name, object sender = null) =>
            target.GetType().GetMethod(name, any, null, new[] { typeof(object), typeof(EventArgs) }, null).Invoke(target, new[] { sender, EventArgs.Empty });

        // The name of the ID column in the grid whose column info is info (stcinfo, ctcinfo ...).
        protected static string id_label(Form1 form, string info)
        {
            object columns = get(form, info);
            return (string)call(columns, "label", columns.GetType().GetField("i_id").GetValue(null));
        }

        // Selects the page grid's row whose ID is id.
        protected static void select(Form1 form, DataGridView grid, string info, int id) =>
            call(form, "select_row", grid, id_label(form, info), id);

        // The rows of a MYOB export file, read as the program reads a CSV file; the first is the header line the program ships.
        internal static string[][] read_export(Form form, string file, string headers)
        {
            using (StreamReader shipped = new StreamReader(typeof(Form1).Assembly.GetManifestResourceStream(headers)))
            using (StreamReader reader = new StreamReader(file))
            {
                string[][] rows = (string[][])call(form, "get_items_from_csv", reader);
                Assert.Equal(shipped.ReadLine().Split(','), rows[0]);
                return rows;
            }
        }

        // A row's values of the named fields.
        internal static string[] field(string[][] rows, int row, params string[] names) =>
            names.Select(name => rows[row][Array.IndexOf(rows[0], name)]).ToArray();

        protected static Delegate status(Form1 form) =>
            Delegate.CreateDelegate(typeof(Form1).GetNestedType("statusDelegate", BindingFlags.NonPublic), form, "UpdateStatusBar");

        // Answers what the program opens: the new profile wizard (a profile named "Test Shop" in the new user folder),
        // and message boxes with Yes or OK (No to a backup). A dialog that a job shows on a thread of its own (a reminder
        // opened from the popup) is answered once, on that thread: clicked from this one, Mono's X11 windows and drawing
        // were used from two threads at once, and the test host died of a corrupted heap.
        private void answer_dialogs(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray())
            {
                if (!form.InvokeRequired)
                    answer(form);
                else if (answering.Add(form))
                    form.BeginInvoke(new Action(() => answer(form)));
            }
        }

        private readonly HashSet<Form> answering = new HashSet<Form>();

        private void answer(Form form)
        {
            if (form is GettingStartedWizard)
            {
                wizards++;
                if (cancel_wizard)
                {
                    form.DialogResult = DialogResult.Cancel;
                    return;
                }
                ((TextBox)get(form, "TextBox_ProfileName")).Text = "Test Shop";
                ((TextBox)get(form, "TextBox_ProfileFolder")).Text = folder;
                for (int page = 0; page < 3; page++)
                    form.GetType().GetMethod("Button_Next_Click", any).Invoke(form, new object[] { null, EventArgs.Empty });
                return;
            }
            if (form.DialogResult == DialogResult.None && answer_with != null && answer_with(form))
                return;
            Control[] controls = form.Controls.Cast<Control>().ToArray();
            string text = string.Join(" ", controls.OfType<Label>().Select(l => l.Text)) + form.GetType().GetField("msgbox_text", any)?.GetValue(form);
            messages.Add(text);
            string[] answers = text.Contains("back up") ? new[] { "No" } : new[] { "Yes", "OK" };
            Button answer = answers.Select(a => controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == a)).FirstOrDefault(b => b != null);
            if (answer != null)
                answer.PerformClick();
        }

        protected static Form1 start()
        {
            Form1 form = new Form1(new string[0]);
            started.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }
    }

    public class Form1Tests : Form1Program
    {
        [Fact]
        public void A_new_user_gets_a_profile_from_the_wizard_and_the_next_start_loads_it_with_its_sale()
        {
            Form1 form = start();
            Options options = (Options)get(form, "options");
            databaseDataSet database = (databaseDataSet)get(form, "databaseDataSet");
            string db = options.general.database_filename;
            Assert.Equal(1, wizards);
            Assert.Equal("Test Shop", options.general.profile_name);
            Assert.True(File.Exists(options.general.profile_file));
            Assert.True(options.general.database_loaded);
            Assert.True((bool)call(form, "verify_database", (string)call(form, "database_connection_string", db), status(form)));
            Assert.Equal(10, ((Panel)get(form, "Panel_Main")).Controls.Count);
            SalesPage sales_page = (SalesPage)get(form, "sales_page");
            Assert.Same(get(form, "tablesDataSet"), sales_page.SalesTable.DataSource);
            Assert.Equal("Sales", sales_page.SalesTable.DataMember);

            databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)database.Sales.NewRow();
            sale.CardID = -1;
            sale.Date = new DateTime(2024, 5, 1);
            sale.Label = "Blue teapot";
            sale.Number = sale.TrackingNumber = sale.Note = "";
            sale.Subtotal = sale.Total = sale.ShippingCost = 0m;
            sale.Status = sale.ShippingMethodID = sale.Source = sale.DayID = 0;
            sale.Flag = false;
            database.Sales.AddSalesRow(sale);
            Assert.True((bool)call(form, "update_database_table", database.Sales));
            options.email.start = "Hello,\nThanks for buying.";
            form.Close();
            form.Dispose();

            form = start();
            options = (Options)get(form, "options");
            database = (databaseDataSet)get(form, "databaseDataSet");
            Assert.Equal(1, wizards);
            Assert.Equal("Hello,\r\nThanks for buying.", options.email.start);
            Assert.Equal(db, options.general.database_filename);
            Assert.True(options.general.database_loaded);
            Assert.Single(database.Sales.Select("Label = 'Blue teapot'"));
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void A_new_profile_opens_the_sale_panel_at_its_designed_width_and_the_next_start_has_the_window_as_it_closed()
        {
            Action settle = () => { for (DateTime end = DateTime.Now.AddSeconds(0.5); DateTime.Now < end; System.Threading.Thread.Sleep(20)) Application.DoEvents(); };
            Form1 form = start();
            call(form, "SetCurrentPage", Page.Sales, true);
            settle();
            // the window set up again once the panel is open, as at a start where the user took a while in the wizard
            call(form, "setup_window");
            settle();
            SplitContainer sale = ((SalesPage)get(form, "sales_page")).SplitContainer_Sale;
            // the designer's panel (262 of 796), as Mono lays the page out 929 wide before SalesPage_Load takes its width
            Assert.Equal(306, sale.Panel2.Width);

            form.SetBounds(30, 40, 1000, 700);
            ((SplitContainer)get(form, "SplitContainer_Main")).SplitterDistance = 180;
            sale.SplitterDistance = sale.Width - 304;
            SplitContainer alert = ((DashboardPage)get(form, "dashboard_page")).SplitContainer_StockAlert;
            alert.SplitterDistance = alert.Height - 150;
            int[] closed = { form.Left, form.Top, form.Width, form.Height, sale.Panel2.Width, alert.Panel2.Height };
            Assert.Equal(300, closed[4]);
            click(form, "Exit_Clicked");

            form = start();
            settle();
            sale = ((SalesPage)get(form, "sales_page")).SplitContainer_Sale;
            alert = ((DashboardPage)get(form, "dashboard_page")).SplitContainer_StockAlert;
            Assert.Equal(closed, new[] { form.Left, form.Top, form.Width, form.Height, sale.Panel2.Width, alert.Panel2.Height });
            Assert.Equal(180, ((SplitContainer)get(form, "SplitContainer_Main")).SplitterDistance);
            Assert.Equal(FormWindowState.Normal, form.WindowState);

            // closed with its button, the panel opens at its own width at the next start
            click(get(form, "sales_page"), "Button_SalePanel_Click");
            settle();
            click(form, "Exit_Clicked");
            form = start();
            settle();
            Assert.Equal(300, ((SalesPage)get(form, "sales_page")).SplitContainer_Sale.Panel2.Width);
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void Loading_a_database_that_lacks_a_table_offers_the_repair_and_then_loads_it()
        {
            cancel_wizard = true;
            Form1 form = start();
            string db = Path.Combine(Path.GetTempPath(), "am-old-" + Guid.NewGuid().ToString("N") + ".mdb");
            File.Create(db).Close();
            string connection = (string)call(form, "database_connection_string", db);
            Assert.True((bool)call(form, "repair_database", connection, status(form)));
            OleDbConnection conn = new OleDbConnection(connection);
            conn.Open();
            new OleDbCommand { CommandText = "DROP TABLE [Reminders]", Connection = conn }.ExecuteNonQuery();
            conn.Close();

            Assert.True((bool)call(form, "load_database", db, status(form)));
            Assert.Contains(messages, m => m.Contains("Do you want to try repairing the database?"));
            Assert.Contains(messages, m => m.Contains("The repair was successful."));
            Assert.True((bool)call(form, "verify_database", connection, status(form)));
            form.Close();
            form.Dispose();
            File.Delete(db);
        }

        [Fact]
        public void Registering_asks_the_licence_server_which_refuses_so_the_program_stays_unregistered()
        {
            string hosts = Path.Combine(Path.GetTempPath(), "am-hosts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(hosts);
            Form1 form = new Form1(new string[0]);
            Type logging = typeof(Form1).Assembly.GetType("Logging");
            object log = Activator.CreateInstance(logging, true);
            logging.GetField("error_file", any).SetValue(log, Path.Combine(hosts, "error_log.txt"));
            typeof(Form1).GetField("log", any).SetValue(form, log);
            Options options = (Options)get(form, "options");
            options.licence.name = "Test Shop";
            options.licence.key = "1234-5678-9ABC";
            options.licence.valid = true;
            options.licence.ends = DateTime.Now.AddYears(1);
            using (new TradeMeSite("{}", hosts))
                Assert.Equal(0, (int)call(form, "download_licence", true));
            Assert.False(options.licence.valid);
            Assert.False((bool)call(form, "check_licence", false));
            Assert.EndsWith(" [Unregistered]", form.Text);
            stop(form);
            form.Dispose();
        }
    }
}
