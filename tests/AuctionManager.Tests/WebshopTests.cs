/*
 * Runs the program's webshop jobs against the webshop database through MySql.Data and checks both
 * that database and the form's DataSet tables. Test rows are written with SQL in which every #
 * becomes the random number b, so ids like #1 and #70 and texts like TEA-# are unique to the test
 * instance, and Dispose deletes them by the same ids. run calls one Form1 method on an STA thread
 * as the queue's current item, and returns that item so its ErrorText and Enabled can be checked.
 * Most tests first insert the rows from an_order_with_two_products and download them.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace AuctionManager.Tests
{
    // The webshop jobs through Form1's own functions, against the MariaDB stand-in (stubs/webshop/start-mariadb.sh).
    // The database is shared: each test's rows have ids of its own ("#" in the SQL is a number drawn per test),
    // and they are deleted afterwards.
    public class WebshopTests : Form1Program, IDisposable
    {
        /// <summary>
        /// The same server, database and login the constructor puts into the options, used by the
        /// test's own SQL.
        /// </summary>
        private const string shop_connection = "SERVER=localhost;DATABASE=webshop;UID=webshop;PASSWORD=webshop;";
        /// <summary>
        /// Random.Next's upper bound is exclusive, so b is a five-digit number from 10000 to 99998.
        /// With b = 12345, #1 becomes 123451, #70 becomes 1234570, and TEA-# becomes TEA-12345.
        /// </summary>
        private readonly string b = new Random().Next(10000, 99999).ToString();
        private readonly Form1 form;
        private readonly databaseDataSet data;
        private readonly Options options;

        public WebshopTests()
        {
            form = start();
            data = (databaseDataSet)get(form, "databaseDataSet");
            options = (Options)get(form, "options");
            // The form's jobs connect with these options, so they reach the same database as shop
            // and query.
            options.webshop.oscom_ddb_server = "localhost";
            options.webshop.oscom_ddb_name = "webshop";
            options.webshop.oscom_ddb_username = "webshop";
            options.webshop.oscom_ddb_password = "webshop";
        }

        public new void Dispose()
        {
            // Reached through the IDisposable the class lists. It deletes every row the tests
            // insert, by this instance's ids: order rows by orders_id, customer rows by
            // customers_id, product rows by products_id, then the statuses and the country.
            foreach (string table in new[] { "orders", "orders_products", "orders_products_attributes", "orders_status_history", "orders_total" })
                shop("DELETE FROM " + table + " WHERE orders_id IN (#1, #2)");
            foreach (string table in new[] { "customers", "address_book", "customers_basket" })
                shop("DELETE FROM " + table + " WHERE customers_id IN (#7, #8)");
            shop("DELETE FROM customers_info WHERE customers_info_id IN (#7, #8)");
            shop("DELETE FROM whos_online WHERE customer_id IN (#7, #8)");
            foreach (string table in new[] { "products", "products_description", "products_groups" })
                shop("DELETE FROM " + table + " WHERE products_id IN (#5, #6)");
            shop("DELETE FROM orders_status WHERE orders_status_id IN (#1, #2)");
            shop("DELETE FROM countries WHERE countries_id = #9");
            // The window is closed only after the shop rows are removed; the base cleanup runs
            // last.
            form.Close();
            form.Dispose();
            base.Dispose();
        }

        private void shop(string sql)
        {
            // Each statement gets its own connection, opened and disposed by using. # is replaced
            // everywhere in the SQL, string literals included.
            using (MySqlConnection connection = new MySqlConnection(shop_connection))
            {
                connection.Open();
                new MySqlCommand(sql.Replace("#", b), connection).ExecuteNonQuery();
            }
        }

        private DataTable query(string sql)
        {
            DataTable table = new DataTable();
            // Fill opens and closes its own connection from the connection string.
            new MySqlDataAdapter(sql.Replace("#", b), shop_connection).Fill(table);
            return table;
        }

        /// <summary>
        /// With b = 12345, id("#1") is 123451, the integer the shop and the downloaded tables hold.
        /// </summary>
        private int id(string hash_id) => int.Parse(hash_id.Replace("#", b));

        // Runs a job as the process que does: on its own thread, as the que's current item; returns that item
        private QueItem run(string name, object param = null)
        {
            Que que = (Que)get(form, "process_que");
            // The item is made the queue's CurrentItem and ItemFailed is cleared, so the job
            // records its error in this item, which is returned for ErrorText and Enabled.
            QueItem item = new QueItem(null, param, name, 0);
            Exception error = null;
            que.CurrentItem = item;
            que.ItemFailed = false;
            Thread thread = new Thread(() =>
            {
                try
                {
                    // A null param calls the method with no arguments; otherwise param is its
                    // single argument, so an object[] passed as param arrives as one array.
                    // Reflection wraps the job's exceptions in TargetInvocationException, which is
                    // caught below.
                    typeof(Form1).GetMethod(name, any).Invoke(form, param == null ? null : new[] { param });
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Pumps the window's messages until the job ends, with no time limit.
            while (thread.IsAlive)
                Application.DoEvents();
            Assert.Null(error);
            return item;
        }

        // A stock item; its ID as the database gave it
        private int add_stock(string part_number, int count)
        {
            DataRow part = data.Stock.NewRow();
            // Columns that have no default and are not auto-numbered get "", false or 0 of their
            // type; then the part's own values are set.
            foreach (DataColumn column in data.Stock.Columns.Cast<DataColumn>().Where(c => !c.AutoIncrement && c.DefaultValue == DBNull.Value))
                part[column] = column.DataType == typeof(string) ? "" : column.DataType == typeof(bool) ? false : Convert.ChangeType(0, column.DataType);
            // The # is replaced, so TEA-# matches the shop product's model.
            part["PartNumber"] = part_number.Replace("#", b);
            part["Count"] = count;
            part["SellQuantity"] = 1;
            data.Stock.Rows.Add(part);
            // The whole Stock table is saved, and the ID is read afterwards, as the table assigned
            // it.
            Assert.True((bool)call(form, "update_database_table", data.Stock));
            return (int)part["ID"];
        }

        // Ann (customer #7) ordered a teapot and two red cups today (order #1); Bob's cup order (#2) is 40 days old
        // and Bob was last seen 60 days ago.
        private void an_order_with_two_products()
        {
            shop("INSERT INTO countries VALUES (#9, 'New Zealand')");
            // Customer #7 has address #70 and newsletter '1'; customer #8 has address #80.
            shop("INSERT INTO customers VALUES (#7, 'Ann', 'Lee', 'ann#@example.com', #70, '09 555 1234', '', '1'), (#8, 'Bob', 'Ray', 'bob#@example.com', #80, '', '', '0')");
            // Customer #8's customers_info date lies 60 days back, and the download test expects
            // no WebshopCustomers row for #8.
            shop("INSERT INTO customers_info VALUES (#7, NOW(), NOW(), NULL), (#8, NOW() - INTERVAL 60 DAY, NULL, NULL)");
            shop("INSERT INTO address_book VALUES (#70, #7, '', '12 High St', 'Ponsonby', '1011', 'Auckland', #9), (#80, #8, '', '1 Low Rd', '', '3200', 'Hamilton', #9)");
            // Product #5 has model TEA-# and product #6 has CUP-#. Both models end in -b, which
            // the quantity test relies on.
            shop("INSERT INTO products VALUES (#5, 4, 'TEA-#', 20, 18, 0, 0, 5, 0, 0, 1.5, 1, 3), (#6, 2, 'CUP-#', 5, 0, 0, 0, 0, 0, 0, 0.2, 1, 0)");
            shop("INSERT INTO products_description VALUES (#5, 1, 'Blue teapot', 'A blue teapot', 12), (#6, 1, 'Cup', 'A cup', 1)");
            // A group price of 15 for the teapot. It is read as WholesalePrice 17.25 (15 × 1.15),
            // and the upload deletes it when set to 0.
            shop("INSERT INTO products_groups VALUES (1, 15, #5)");
            shop("INSERT INTO orders VALUES (#1, #7, 'Bank deposit', NULL, NOW(), #1), (#2, #8, 'Cash', NULL, NOW() - INTERVAL 40 DAY, #1)");
            // Order #1 has subtotal 34.50 and total 40.25; order #2 has total 5.75. The download
            // and the sale take Total from ot_total and Subtotal from ot_subtotal.
            shop("INSERT INTO orders_total VALUES (#1, #1, 34.50, 'ot_subtotal'), (#2, #1, 40.25, 'ot_total'), (#3, #2, 5.75, 'ot_total')");
            // Order #1's lines are the teapot once (#11) and the cup twice (#12); line #13 is
            // order #2's cup.
            shop("INSERT INTO orders_products VALUES (#11, #1, #5, 20, 15, 1), (#12, #1, #6, 5, 15, 2), (#13, #2, #6, 5, 15, 1)");
            // The Colour: Red option belongs to line #12, the cups.
            shop("INSERT INTO orders_products_attributes VALUES (#1, #1, #12, 'Colour', 'Red')");
            shop("INSERT INTO orders_status VALUES (#1, 1, 'Pending'), (#2, 1, 'Processing')");
        }

        private void download_all()
        {
            // Customers, then products, then orders; an empty ErrorText means each job succeeded.
            Assert.Equal("", run("download_webshop_customers").ErrorText);
            Assert.Equal("", run("download_webshop_products").ErrorText);
            Assert.Equal("", run("download_webshop_orders").ErrorText);
        }

        [Fact]
        public void Downloading_customers_products_and_orders_fills_their_tables()
        {
            an_order_with_two_products();
            // A stock part whose number matches the teapot's model, so the teapot downloads as
            // matched to it.
            int teapot_part = add_stock("TEA-#", 10);

            download_all();

            DataRow order = data.WebshopOrders.Select("ID = #1".Replace("#", b)).Single();
            DataRow ann = data.WebshopCustomers.Select("CustomerID = #7".Replace("#", b)).Single();
            // The order points to the local ID of customer #7's row, not to the shop's customer
            // id.
            Assert.Equal(ann["ID"], order["CustomerID"]);
            Assert.Equal(40.25m, order["Total"]);
            Assert.Equal("Bank deposit", order["Payment"]);
            Assert.Equal(id("#1"), order["Status"]);
            Assert.Empty(data.WebshopOrders.Select("ID = #2".Replace("#", b)));
            Assert.Empty(data.WebshopCustomers.Select("CustomerID = #8".Replace("#", b)));
            // The street and suburb lines are joined with CRLF.
            Assert.Equal("12 High St\r\nPonsonby", ann["Address"]);
            Assert.Equal("New Zealand", ann["Country"]);
            Assert.True((bool)ann["Newsletter"]);

            // Sorted by ProductID, the teapot (#5) comes before the cup (#6). Local prices are the
            // shop's times 1.15, so 20 becomes 23.00.
            DataRow[] lines = data.WebshopOrderProducts.Select("OrderID = #1".Replace("#", b), "ProductID");
            Assert.Equal(2, lines.Length);
            Assert.Equal(23.00m, lines[0]["Price"]);
            Assert.Equal(2, lines[1]["Quantity"]);
            Assert.Equal("Colour: Red", lines[1]["Options"]);
            // The profile's database holds each line once
            ((databaseDataSetTableAdapters.WebshopOrderProductsTableAdapter)get(form, "WebshopOrderProductsTableAdapter")).Fill(data.WebshopOrderProducts);
            Assert.Equal(2, data.WebshopOrderProducts.Select("OrderID = #1".Replace("#", b)).Length);

            DataRow teapot = data.WebshopProducts.Select("ID = #5".Replace("#", b)).Single();
            Assert.Equal("Blue teapot", teapot["Name"]);
            // 20 × 1.15 = 23.00, 18 × 1.15 = 20.70, and the group price 15 × 1.15 = 17.25.
            Assert.Equal(23.00m, teapot["Price"]);
            Assert.Equal(20.70m, teapot["Price2"]);
            Assert.Equal(17.25m, teapot["WholesalePrice"]);
            // Matched to the stock part added above; the cup has no stock part and stays
            // unmatched.
            Assert.True((bool)teapot["Matched"]);
            Assert.Equal(teapot_part, teapot["PartID"]);
            Assert.False((bool)data.WebshopProducts.Select("ID = #6".Replace("#", b)).Single()["Matched"]);
            Assert.Equal("Processing", data.WebshopOrderStatus.Select("ID = #2".Replace("#", b)).Single()["Name"]);
        }

        [Fact]
        public void Uploading_a_changed_product_writes_its_price_and_quantity_and_deletes_a_zero_group_price()
        {
            an_order_with_two_products();
            run("download_webshop_products");
            DataRow teapot = data.WebshopProducts.Select("ID = #5".Replace("#", b)).Single();
            teapot["Price"] = 34.50m;
            teapot["Quantity"] = 9;
            teapot["WholesalePrice"] = 0m;
            teapot["Changed"] = true;

            Assert.Equal("", run("upload_webshop_products").ErrorText);

            DataRow row = query("SELECT * FROM products WHERE products_id = #5").Rows[0];
            // The upload divides by 1.15, so 34.50 becomes 30.
            Assert.Equal(30m, row["products_price"]);
            Assert.Equal(9, row["products_quantity"]);
            // A WholesalePrice of 0 deletes the product's group price row.
            Assert.Equal(0, query("SELECT * FROM products_groups WHERE products_id = #5").Rows.Count);
            // Changed is cleared after a successful upload.
            Assert.False((bool)teapot["Changed"]);
        }

        [Fact]
        public void Product_quantities_are_set_from_the_stock_count_or_set_it()
        {
            an_order_with_two_products();
            int teapot_part = add_stock("TEA-#", 7);
            run("download_webshop_products");
            // Only this test's products: the other rows of the shared webshop are not the test's to change
            foreach (DataRow other in data.WebshopProducts.Select("PartNumber NOT LIKE '%-" + b + "'"))
                other.Delete();

            // The stock count 7 is written both to the shop and to the local product.
            Assert.Equal("", run("update_webshop_product_quantities").ErrorText);

            Assert.Equal(7, query("SELECT products_quantity FROM products WHERE products_id = #5").Rows[0][0]);
            Assert.Equal(7, data.WebshopProducts.Select("ID = #5".Replace("#", b)).Single()["Quantity"]);

            // With the local quantities following the webshop's, the stock count is set from the product quantity
            options.webshop.slave_local_quantities = true;
            // The shop's quantity is changed to 3 and downloaded again, so the next run sets the
            // stock count from it.
            shop("UPDATE products SET products_quantity = 3 WHERE products_id = #5");
            run("download_webshop_products");
            Assert.Equal("", run("update_webshop_product_quantities").ErrorText);
            Assert.Equal(3, data.Stock.Select("ID = " + teapot_part).Single()["Count"]);
        }

        [Fact]
        public void Setting_an_order_status_changes_the_order_and_adds_its_history_row_and_each_selected_order_gets_its_own_job()
        {
            an_order_with_two_products();
            download_all();

            // The parameters are the order id, the new status id and the history comment.
            Assert.Equal("", run("update_webshop_order_status", new object[] { id("#1"), id("#2"), "Sent via courier." }).ErrorText);

            Assert.Equal(id("#2"), query("SELECT orders_status FROM orders WHERE orders_id = #1").Rows[0][0]);
            DataRow history = query("SELECT * FROM orders_status_history WHERE orders_id = #1").Rows.Cast<DataRow>().Single();
            Assert.Equal(id("#2"), history["orders_status_id"]);
            Assert.Equal("Sent via courier.", history["comments"]);
            Assert.Equal(id("#2"), data.WebshopOrders.Select("ID = #1".Replace("#", b)).Single()["Status"]);

            // Set Status with both orders selected (Bob's order made recent to be downloaded) queues a job for each order
            shop("UPDATE orders SET date_purchased = NOW() WHERE orders_id = #2");
            run("download_webshop_orders");
            DataGridView orders = ((WebshopPage)get(form, "webshop_page")).WebShopOrdersTable;
            // Order #1 is selected through select, then order #2's row is added to the selection
            // by its id cell.
            select(form, orders, "wotcinfo", id("#1"));
            orders.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells[id_label(form, "wotcinfo")].Value == id("#2")).Selected = true;
            // The menu item's Tag carries the status id.
            click(form, "setWebshopOrderStatusToolStripMenuItem_Click", new ToolStripMenuItem { Tag = id("#2") });
            // get_items(26) returns the data of the queued items with that number. Each starts
            // with an order id, one job per selected order.
            Assert.Equal(new[] { id("#1"), id("#2") }, ((Que)get(form, "process_que")).get_items(26).Select(p => (int)((object[])p)[0]).OrderBy(i => i));
        }

        [Fact]
        public void Find_and_replace_of_text_with_an_apostrophe_replaces_it_in_the_selected_products_description()
        {
            an_order_with_two_products();
            run("download_webshop_products");
            DataRow cup = data.WebshopProducts.Select("ID = #6".Replace("#", b)).Single();
            // The apostrophe appears in both the find text and the replacement, so the replace
            // must handle it.
            cup["Description"] = "A kid's cup";
            // The find text, then the replacement in the same dialog shown again (Mono keeps its first OK, which is
            // cleared so that it is answered again)
            answer_with = f =>
            {
                if (!(f is TextInputDialog note))
                    return false;
                // The first showing of the dialog asks for the find text; the next showing takes
                // the replacement.
                if (note.Label.Text.Contains("find"))
                {
                    note.TextBox.Text = "kid's";
                    note.VisibleChanged += (sender, e) => { if (note.Visible) note.DialogResult = DialogResult.None; };
                }
                else
                    note.TextBox.Text = "child's";
                // AcceptButton is pressed in place of the user's OK.
                note.AcceptButton.PerformClick();
                return true;
            };
            // Only the cup is selected, so only its description may change.
            select(form, ((WebshopPage)get(form, "webshop_page")).WebShopProductsTable, "wptcinfo", id("#6"));

            click(form, "findReplaceToolStripMenuItem_Click");

            Assert.Equal("A child's cup", cup["Description"]);
            // Changed is set on the edited product.
            Assert.True((bool)cup["Changed"]);
        }

        [Fact]
        public void Removing_orders_and_customers_removes_every_row_of_them()
        {
            an_order_with_two_products();
            // Extra history, basket and online rows tied to order #1 and customer #7, which the
            // removal must reach too.
            shop("INSERT INTO orders_status_history VALUES (#1, #1, #1, NOW(), 0, ''), (#2, #2, #1, NOW(), 0, '')");
            shop("INSERT INTO customers_basket VALUES (#7, #7)");
            shop("INSERT INTO whos_online VALUES (#7, 'abc')");

            Assert.Equal("", run("remove_webshop_orders", new int[] { id("#1") }).ErrorText);
            Assert.Equal("", run("remove_webshop_customers", new int[] { id("#7") }).ErrorText);

            foreach (string table in new[] { "orders", "orders_products", "orders_products_attributes", "orders_status_history", "orders_total" })
            {
                // COUNT(*) comes back as a long, hence 0L.
                Assert.Equal(0L, query("SELECT COUNT(*) FROM " + table + " WHERE orders_id = #1").Rows[0][0]);
            }
            // Order #2 and customer #8 stay, because only the ids given are removed.
            Assert.Single(query("SELECT * FROM orders WHERE orders_id = #2").Rows);
            foreach (string table in new[] { "customers", "address_book", "customers_basket" })
                Assert.Equal(0L, query("SELECT COUNT(*) FROM " + table + " WHERE customers_id = #7").Rows[0][0]);
            Assert.Empty(query("SELECT * FROM customers_info WHERE customers_info_id = #7").Rows);
            Assert.Empty(query("SELECT * FROM whos_online WHERE customer_id = #7").Rows);
            Assert.Single(query("SELECT * FROM customers WHERE customers_id = #8").Rows);
        }

        [Fact]
        public void A_webshop_order_becomes_a_sale_with_a_new_card_and_its_parts()
        {
            an_order_with_two_products();
            int teapot_part = add_stock("TEA-#", 10);
            int cup_part = add_stock("CUP-#", 10);
            download_all();
            DataRow order = data.WebshopOrders.Select("ID = #1".Replace("#", b)).Single();

            // The parameters are the downloaded order row, the stock IDs of the teapot and the
            // cup, and status(form).
            call(form, "add_webshop_sale_to_database", order, new[] { teapot_part, cup_part }, status(form));

            // The sale's Number is the shop order id as text.
            DataRow sale = data.Sales.Select("Number = '#1'".Replace("#", b)).Single();
            DataRow card = data.Cards.Select("ID = " + sale["CardID"]).Single();
            // A new card is made from customer #7's email and name.
            Assert.Equal("ann" + b + "@example.com", card["Email"]);
            Assert.Equal("Lee", card["LastName"]);
            Assert.Equal(Sale.Source.Webshop, sale["Source"]);
            // Total and Subtotal come from the order's ot_total and ot_subtotal rows: 40.25 and
            // 34.50.
            Assert.Equal(40.25m, sale["Total"]);
            Assert.Equal(34.50m, sale["Subtotal"]);
            Assert.Equal(false, sale["Flag"]);
            DataRow[] parts = data.SaleParts.Select("SaleID = " + sale["ID"]);
            Assert.Equal(2, parts.Length);
            DataRow cups = parts.Single(p => (int)p["PartID"] == cup_part);
            // The cup part gets the order line's quantity, 2.
            Assert.Equal(2, cups["Quantity"]);
            Assert.NotEmpty(data.SaleHistory.Select("SaleID = " + sale["ID"]));
        }

        [Fact]
        public void A_wrong_database_password_ends_in_the_que_items_error()
        {
            // Set after the constructor, so the server refuses the job's connection.
            options.webshop.oscom_ddb_password = "wrong";

            QueItem item = run("download_webshop_orders");

            // The job does not throw. The server's refusal text ends up in the item's ErrorText,
            // and the item is disabled.
            Assert.Contains("Access denied", item.ErrorText);
            Assert.False(item.Enabled);
        }
    }
}
