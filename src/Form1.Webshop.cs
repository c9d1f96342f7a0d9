/*
 * Downloads products, orders and customers from the webshop's MySQL database into the local
 * dataset, writes order status changes back to the webshop, and turns a downloaded order into a
 * local sale with a card and parts. Each download opens a connection with open_webshop_connection,
 * pulls whole tables into a scratch DataSet with download_mysql_data and closes the connection. It
 * then merges the rows into databaseDataSet while holding a Monitor lock on it and saves them with
 * update_database_table. Progress and errors go to the process queue through
 * UpdateQueStatusDelegate and process_que, and grid refreshes reach the UI thread through Invoke.
 * Orders link to customers by the local WebshopCustomers ID, so an order whose customer has not
 * been downloaded yet gets CustomerID -1.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AuctionManager
{
    public partial class Form1 : Form
    {
        /*    -----------------------------------------WEBSHOP---------------------------------------------   */

        // Opens the webshop database; on failure the process que item gets the error and null is returned
        private MySqlConnection open_webshop_connection(string process_msg)
        {
            MySqlConnection connection;
            string connection_string;

            // The server, database name, user and password come straight from options.webshop.
            // Both the per-command timeout and the connect timeout are 30 seconds.
            connection_string = "SERVER=" + options.webshop.oscom_ddb_server + ";";
            connection_string += "DATABASE=" + options.webshop.oscom_ddb_name + ";";
            connection_string += "UID=" + options.webshop.oscom_ddb_username + ";";
            connection_string += "PASSWORD=" + options.webshop.oscom_ddb_password + ";";
            connection_string += "DEFAULT COMMAND TIMEOUT=30;";
            connection_string += "CONNECTION TIMEOUT=30;";

            try
            {
                // Shows the caller's message at 1 before connecting, so the queue item shows
                // activity while Open blocks for up to the connect timeout.
                Invoke(UpdateQueStatusDelegate, new object[] { process_msg, 1 });
                connection = new MySqlConnection(connection_string);
                connection.Open();
            }
            catch(MySqlException me)
            {
                // A failed connection clears the status, records the message on the current queue
                // item and returns null. Every caller in this class checks for null and returns
                // without doing anything more.
                Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                process_que.set_error("Connection Failed (" + me.Message + ")");
                log.error("#0522010 - Connection Failed (" + me.Message + ")");
                return null;
            }

            return connection;
        }

        // The rows of a downloaded table (download_mysql_data makes no table when there are none)
        private DataRow[] downloaded_rows(DataSet dataset, string table, string expression)
        {
            if(!dataset.Tables.Contains(table))
                return new DataRow[0];

            // DataTable.Select with an empty expression returns every row, so callers pass "" to
            // get a whole table. A missing table gives an empty array rather than null, so the
            // callers' loops just run zero times.
            return dataset.Tables[table].Select(expression);
        }

        private string mysql_date(DateTime date)
        {
            // Returns a quoted literal that is pasted straight into SQL text. HH gives 24-hour
            // time, so 3 pm is written as 15:00:00.
            return "'" + date.ToString("yyyy-MM-dd HH:mm:ss") + "'";
        }

        // Webshop prices are without tax, the program's include it
        private decimal price_with_tax(object price, double tax_rate)
        {
            // Multiplies by 1 plus the rate as a fraction and rounds to cents. For example, 10.00
            // at 15 gives 10.00 × 1.15 = 11.50. decimal.Round without a mode rounds halves to
            // even, so 1.125 becomes 1.12.
            return decimal.Round(Misc.Ddb.GetDecimal(price, 0) * (decimal)(1d + tax_rate / 100d), 2);
        }

        /// <summary>
        /// Refreshes WebshopProducts from the webshop's products, descriptions and group-1 prices.
        /// It updates matching rows, adds new ones, deletes those the webshop no longer has and
        /// rematches each product to stock by part number. Returns at once when no database is
        /// loaded.
        /// </summary>
        unsafe void download_webshop_products()
        {
            MySqlConnection connection;
            DataSet result_data;
            DataRow[] remote, descriptions, groups, stock_rows, rows;
            DataRow product;
            string process_msg, ids;
            int count, i, id;
            bool ok;

            if(!options.general.database_loaded)
                return;

            process_msg = "Downloading " + options.webshop.name + " products...";
            connection = open_webshop_connection(process_msg);
            if(connection == null)
                return;

            result_data = new DataSet();
            // The three downloads are chained with &&, so a failure skips the rest, and their
            // progress ranges (5–40, 40–70, 70–80) follow one another. Only the address of count
            // is passed, and its value is not read here afterwards.
            ok = download_mysql_data(result_data, connection, "products", &count, process_msg, 5, 40, 10)
                && download_mysql_data(result_data, connection, "products_description", "SELECT *", "FROM products_description ORDER BY language_id", &count, process_msg, 40, 70, 10)
                && download_mysql_data(result_data, connection, "products_groups", "SELECT *", "FROM products_groups WHERE customers_group_id = 1", &count, process_msg, 70, 80, 1);
            // The connection is closed before ok is checked, so it is closed on both the success
            // path and the failure path.
            connection.Close();
            if(!ok)
            {
                Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                process_que.set_error("The " + options.webshop.name + " products could not be downloaded");
                log.error("#0522020 - The webshop products could not be downloaded.");
                return;
            }

            Invoke(UpdateQueStatusDelegate, new object[] { process_msg, 85 });

            // From here until Monitor.Exit, databaseDataSet is locked. Any return in between must
            // call Monitor.Exit first, as the failure branch below does.
            Monitor.Enter(databaseDataSet);

            remote = downloaded_rows(result_data, "products", "");
            // The id list starts with -1 so the NOT IN filter below is never empty. Webshop ids 5
            // and 8 give "-1,5,8". With no webshop products the filter becomes "ID NOT IN (-1)",
            // which deletes every local row.
            ids = "-1";
            for(i = 0; i < remote.Length; i++)
            {
                id = Convert.ToInt32(remote[i]["products_id"]);
                // The id is added before the Changed check, so a product with pending local edits
                // is neither overwritten nor deleted.
                ids += "," + id;

                rows = databaseDataSet.WebshopProducts.Select("ID = " + id);
                if(rows.Length != 0)
                {
                    product = rows[0];

                    // Keep the changes that are waiting to be uploaded
                    if(Misc.Ddb.GetBoolValue(product, "Changed"))
                        continue;
                }
                else
                {
                    // New products start with Changed false, so later downloads keep refreshing
                    // them.
                    product = databaseDataSet.WebshopProducts.NewRow();
                    product["ID"] = id;
                    product["Changed"] = false;
                    databaseDataSet.WebshopProducts.Rows.Add(product);
                }

                product["PartNumber"] = "" + remote[i]["products_model"];
                product["Quantity"] = Convert.ToInt32(remote[i]["products_quantity"]);
                product["Weight"] = Convert.ToDouble(remote[i]["products_weight"]);
                // The program's tiers are shifted by one against the webshop's: Price2 and Break2
                // come from products_price1 and products_price1_qty, and so on up to tier 4.
                product["Price"] = price_with_tax(remote[i]["products_price"], options.general.tax_rate);
                product["Price2"] = price_with_tax(remote[i]["products_price1"], options.general.tax_rate);
                product["Break2"] = Misc.Ddb.GetInt(remote[i]["products_price1_qty"], 0);
                product["Price3"] = price_with_tax(remote[i]["products_price2"], options.general.tax_rate);
                product["Break3"] = Misc.Ddb.GetInt(remote[i]["products_price2_qty"], 0);
                product["Price4"] = price_with_tax(remote[i]["products_price3"], options.general.tax_rate);
                product["Break4"] = Misc.Ddb.GetInt(remote[i]["products_price3_qty"], 0);
                product["Sold"] = Misc.Ddb.GetInt(remote[i]["products_ordered"], 0);
                product["Active"] = Convert.ToBoolean(remote[i]["products_status"]);

                // products_description was fetched ordered by language_id, and the first matching
                // row supplies the name, description and view count. A product without a
                // description row gets empty text and 0 views.
                descriptions = downloaded_rows(result_data, "products_description", "products_id = " + id);
                product["Name"] = descriptions.Length != 0 ? "" + descriptions[0]["products_name"] : "";
                product["Description"] = descriptions.Length != 0 ? "" + descriptions[0]["products_description"] : "";
                product["Viewed"] = descriptions.Length != 0 ? Misc.Ddb.GetInt(descriptions[0]["products_viewed"], 0) : 0;

                groups = downloaded_rows(result_data, "products_groups", "products_id = " + id);
                // Only customer group 1 prices were downloaded, so this holds that group's price
                // with tax added, or 0 when the product has no such price.
                product["WholesalePrice"] = groups.Length != 0 ? price_with_tax(groups[0]["customers_group_price"], options.general.tax_rate) : 0m;

                // Match the product to a stock item by part number
                stock_rows = databaseDataSet.Stock.Select("PartNumber = '" + ((string)product["PartNumber"]).Replace("'", "''") + "'");
                // Quotes in the part number are doubled for the filter literal. The first stock
                // row with that part number wins, and an unmatched product gets PartID -1.
                product["Matched"] = stock_rows.Length != 0;
                product["PartID"] = stock_rows.Length != 0 ? (int)stock_rows[0]["ID"] : -1;
            }

            // Products that are no longer in the webshop
            rows = databaseDataSet.WebshopProducts.Select("ID NOT IN (" + ids + ")");
            for(i = 0; i < rows.Length; i++)
            {
                // Delete only marks each row as deleted, so saving the table can remove it from
                // the database too.
                rows[i].Delete();
            }

            // A failed save logs the error, flags the queue item and releases the lock. In that
            // case last_products_update is left unchanged.
            if(!update_database_table(databaseDataSet.WebshopProducts))
            {
                log.error("#0522030 - Webshop products update failed. (download webshop products).");
                process_que.set_error("Webshop products update failed");
                Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                Monitor.Exit(databaseDataSet);
                return;
            }

            Monitor.Exit(databaseDataSet);

            log.activity(remote.Length + " webshop products downloaded");
            options.webshop.last_products_update = DateTime.Now;
            Invoke(new boolDelegate(fill_webshop_products_table), new object[] { false });
            Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
        }

        /// <summary>
        /// Merges orders purchased within the last download_order_days days into the local tables,
        /// together with their totals, products, product options and the order status names. It
        /// then looks for orders that still need a sale.
        /// </summary>
        unsafe void download_webshop_orders()
        {
            MySqlConnection connection;
            DataSet result_data;
            DataRow[] remote, totals, products, attributes, rows;
            DataRow order, order_product;
            string process_msg, since, recent_orders, product_options;
            int count, i, j, k, id, language_id;
            bool ok;

            if(!options.general.database_loaded)
                return;

            process_msg = "Downloading " + options.webshop.name + " orders...";
            connection = open_webshop_connection(process_msg);
            if(connection == null)
                return;

            // With download_order_days at 30, the window starts 30 days before now. recent_orders
            // reuses the same cutoff as a subquery, so totals, products and attributes are limited
            // to the same orders.
            since = mysql_date(DateTime.Now.AddDays(-options.webshop.download_order_days));
            recent_orders = "orders_id IN (SELECT orders_id FROM orders WHERE date_purchased >= " + since + ")";

            result_data = new DataSet();
            // Status names come first, at progress 5–10, and a failed query stops the chain. From
            // orders_total only the ot_total rows are taken, and they are used below as order
            // totals.
            ok = download_mysql_data(result_data, connection, "orders_status", "SELECT *", "FROM orders_status ORDER BY language_id", &count, process_msg, 5, 10, 1)
                && download_mysql_data(result_data, connection, "orders", "SELECT *", "FROM orders WHERE date_purchased >= " + since, &count, process_msg, 10, 40, 10)
                && download_mysql_data(result_data, connection, "orders_total", "SELECT *", "FROM orders_total WHERE class = 'ot_total' AND " + recent_orders, &count, process_msg, 40, 50, 10)
                && download_mysql_data(result_data, connection, "orders_products", "SELECT *", "FROM orders_products WHERE " + recent_orders, &count, process_msg, 50, 70, 10)
                && download_mysql_data(result_data, connection, "orders_products_attributes", "SELECT *", "FROM orders_products_attributes WHERE " + recent_orders, &count, process_msg, 70, 80, 10);
            connection.Close();
            if(!ok)
            {
                Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                process_que.set_error("The " + options.webshop.name + " orders could not be downloaded");
                log.error("#0523020 - The webshop orders could not be downloaded.");
                return;
            }

            Invoke(UpdateQueStatusDelegate, new object[] { process_msg, 85 });

            Monitor.Enter(databaseDataSet);

            // Order status names, in the webshop's first language; the sale status each one sets is kept
            remote = downloaded_rows(result_data, "orders_status", "");
            // The statuses are sorted by language_id, so the first row gives the lowest language
            // id. When there are no statuses, language 0 is used and the second lookup finds
            // nothing.
            language_id = remote.Length != 0 ? Convert.ToInt32(remote[0]["language_id"]) : 0;
            remote = downloaded_rows(result_data, "orders_status", "language_id = " + language_id);
            for(i = 0; i < remote.Length; i++)
            {
                id = Convert.ToInt32(remote[i]["orders_status_id"]);
                rows = databaseDataSet.WebshopOrderStatus.Select("ID = " + id);
                if(rows.Length == 0)
                {
                    rows = new DataRow[] { databaseDataSet.WebshopOrderStatus.NewRow() };
                    rows[0]["ID"] = id;
                    // A new status maps to no sale status (-1). An existing row keeps the
                    // SaleStatusID already chosen for it, which add_webshop_sale_to_database
                    // reads.
                    rows[0]["SaleStatusID"] = -1;
                    databaseDataSet.WebshopOrderStatus.Rows.Add(rows[0]);
                }
                rows[0]["LanguageID"] = language_id;
                rows[0]["Name"] = "" + remote[i]["orders_status_name"];
            }

            remote = downloaded_rows(result_data, "orders", "");
            for(i = 0; i < remote.Length; i++)
            {
                id = Convert.ToInt32(remote[i]["orders_id"]);
                rows = databaseDataSet.WebshopOrders.Select("ID = " + id);
                if(rows.Length != 0)
                {
                    // An order that is already stored keeps its Ignore flag and its product rows.
                    // Only its header fields below are refreshed.
                    order = rows[0];
                }
                else
                {
                    order = databaseDataSet.WebshopOrders.NewRow();
                    order["ID"] = id;
                    order["Ignore"] = false;
                    databaseDataSet.WebshopOrders.Rows.Add(order);

                    // The products of a new order, with their options
                    products = downloaded_rows(result_data, "orders_products", "orders_id = " + id);
                    for(j = 0; j < products.Length; j++)
                    {
                        attributes = downloaded_rows(result_data, "orders_products_attributes", "orders_products_id = " + products[j]["orders_products_id"]);
                        product_options = "";
                        for(k = 0; k < attributes.Length; k++)
                        {
                            if(k > 0)
                                product_options += ", ";
                            // Options are joined as "option: value" pairs separated by commas, so
                            // two attributes give "Colour: Red, Size: M".
                            product_options += attributes[k]["products_options"] + ": " + attributes[k]["products_options_values"];
                        }

                        order_product = databaseDataSet.WebshopOrderProducts.NewRow();
                        order_product["OrderID"] = id;
                        order_product["ProductID"] = Convert.ToInt32(products[j]["products_id"]);
                        // Uses the tax rate stored on the order line rather than
                        // options.general.tax_rate. A line at 20.00 with products_tax 15 is stored
                        // as 23.00.
                        order_product["Price"] = price_with_tax(products[j]["final_price"], Convert.ToDouble(products[j]["products_tax"]));
                        order_product["Quantity"] = Convert.ToInt32(products[j]["products_quantity"]);
                        order_product["Options"] = product_options;
                        databaseDataSet.WebshopOrderProducts.Rows.Add(order_product);
                    }
                }

                order["Number"] = "" + id;
                order["Date"] = remote[i]["date_purchased"];
                order["Status"] = Convert.ToInt32(remote[i]["orders_status"]);
                order["Payment"] = "" + remote[i]["payment_method"];

                totals = downloaded_rows(result_data, "orders_total", "orders_id = " + id);
                // The total is the ot_total value as stored, without price_with_tax. An order that
                // lacks that row gets 0.
                order["Total"] = totals.Length != 0 ? Misc.Ddb.GetDecimal(totals[0]["value"], 0) : 0m;

                rows = databaseDataSet.WebshopCustomers.Select("CustomerID = " + remote[i]["customers_id"]);
                // customers_id is looked up in WebshopCustomers.CustomerID, and the local row's ID
                // is stored. The value is -1 when that customer has not been downloaded.
                order["CustomerID"] = rows.Length != 0 ? (int)rows[0]["ID"] : -1;
            }

            // The three tables are saved in this order, and || stops at the first failure, which
            // leaves the later tables unsaved.
            if(!update_database_table(databaseDataSet.WebshopOrderStatus) || !update_database_table(databaseDataSet.WebshopOrders)
                || !update_database_table(databaseDataSet.WebshopOrderProducts))
            {
                log.error("#0523030 - Webshop orders update failed. (download webshop orders).");
                process_que.set_error("Webshop orders update failed");
                Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                Monitor.Exit(databaseDataSet);
                return;
            }

            Monitor.Exit(databaseDataSet);

            log.activity(remote.Length + " webshop orders downloaded");
            options.webshop.last_orders_update = DateTime.Now;
            Invoke(new voidDelegate(load_set_webshop_status_menu));
            Invoke(new boolDelegate(fill_webshop_orders_table), new object[] { false });

            Invoke(UpdateQueStatusDelegate, new object[] { "Looking for new sales", 95 });
            // Runs after the lock is released and after the orders grid has been refilled.
            look_for_webshop_orders_without_sales();
            Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
        }

        /// <summary>
        /// Merges into WebshopCustomers the customers whose account was created, modified or last
        /// logged on within download_customer_days days, with their default address and country
        /// name.
        /// </summary>
        unsafe void download_webshop_customers()
        {
            MySqlConnection connection;
            DataSet result_data;
            DataRow[] remote, rows;
            DataRow customer;
            string process_msg, since, address;
            int count, i, id;

            if(!options.general.database_loaded)
                return;

            process_msg = "Downloading " + options.webshop.name + " customers...";
            connection = open_webshop_connection(process_msg);
            if(connection == null)
                return;

            // Customers who joined, changed their details or logged on within the download days
            since = mysql_date(DateTime.Now.AddDays(-options.webshop.download_customer_days));
            result_data = new DataSet();
            // The LEFT JOINs keep customers that have no default address or country. Those columns
            // then come back as DBNull, which the string concatenations below turn into "".
            if(!download_mysql_data(result_data, connection, "customers",
                "SELECT customers.*, entry_company, entry_street_address, entry_suburb, entry_postcode, entry_city, countries_name",
                "FROM customers LEFT JOIN address_book ON address_book.address_book_id = customers.customers_default_address_id"
                + " LEFT JOIN countries ON countries.countries_id = address_book.entry_country_id"
                + " WHERE customers.customers_id IN (SELECT customers_info_id FROM customers_info WHERE customers_info_date_account_created >= " + since
                + " OR customers_info_date_account_last_modified >= " + since + " OR customers_info_date_of_last_logon >= " + since + ")",
                &count, process_msg, 5, 80, 10))
            {
                // Unlike the other downloads, this one closes the connection separately in each
                // branch.
                connection.Close();
                Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                process_que.set_error("The " + options.webshop.name + " customers could not be downloaded");
                log.error("#0524020 - The webshop customers could not be downloaded.");
                return;
            }
            connection.Close();

            Invoke(UpdateQueStatusDelegate, new object[] { process_msg, 85 });

            Monitor.Enter(databaseDataSet);

            remote = downloaded_rows(result_data, "customers", "");
            for(i = 0; i < remote.Length; i++)
            {
                id = Convert.ToInt32(remote[i]["customers_id"]);
                rows = databaseDataSet.WebshopCustomers.Select("CustomerID = " + id);
                if(rows.Length != 0)
                {
                    customer = rows[0];
                }
                else
                {
                    customer = databaseDataSet.WebshopCustomers.NewRow();
                    customer["CustomerID"] = id;
                    // A new customer has no card yet (-1). An existing row keeps its CardID.
                    customer["CardID"] = -1;
                    databaseDataSet.WebshopCustomers.Rows.Add(customer);
                }

                address = "" + remote[i]["entry_street_address"];
                // The suburb goes on a second line only when it has text, so a street with an
                // empty suburb gives just the street.
                if(("" + remote[i]["entry_suburb"]).Length != 0)
                    address += "\r\n" + remote[i]["entry_suburb"];

                customer["FirstName"] = "" + remote[i]["customers_firstname"];
                customer["LastName"] = "" + remote[i]["customers_lastname"];
                customer["Email"] = "" + remote[i]["customers_email_address"];
                customer["Phone"] = "" + remote[i]["customers_telephone"];
                customer["Fax"] = "" + remote[i]["customers_fax"];
                customer["Company"] = "" + remote[i]["entry_company"];
                customer["Address"] = address;
                customer["PostCode"] = "" + remote[i]["entry_postcode"];
                customer["City"] = "" + remote[i]["entry_city"];
                customer["Country"] = "" + remote[i]["countries_name"];
                // + binds tighter than ==, so this compares the text of customers_newsletter with
                // "1". Any other value, including DBNull, gives false.
                customer["Newsletter"] = "" + remote[i]["customers_newsletter"] == "1";
            }

            if(!update_database_table(databaseDataSet.WebshopCustomers))
            {
                log.error("#0524030 - Webshop customers update failed. (download webshop customers).");
                process_que.set_error("Webshop customers update failed");
                Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                Monitor.Exit(databaseDataSet);
                return;
            }

            Monitor.Exit(databaseDataSet);

            log.activity(remote.Length + " webshop customers downloaded");
            options.webshop.last_customers_update = DateTime.Now;
            Invoke(new boolDelegate(fill_webshop_customers_table), new object[] { false });
            Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
        }

        // param: { order id, order status id, comment }
        private void update_webshop_order_status(object param)
        {
            MySqlConnection connection;
            MySqlCommand cmd;
            object[] data;
            DataRow[] rows;
            string process_msg;

            if(!options.general.database_loaded)
                return;

            data = (object[])param;
            process_msg = "Updating " + options.webshop.name + " order " + data[0] + " status...";
            connection = open_webshop_connection(process_msg);
            if(connection == null)
                return;

            try
            {
                Invoke(UpdateQueStatusDelegate, new object[] { process_msg, 30 });
                // Both statements use parameters. last_modified and date_added take the server's
                // NOW().
                cmd = new MySqlCommand("UPDATE orders SET orders_status = @status, last_modified = NOW() WHERE orders_id = @id", connection);
                cmd.Parameters.AddWithValue("@status", (int)data[1]);
                cmd.Parameters.AddWithValue("@id", (int)data[0]);
                cmd.ExecuteNonQuery();

                Invoke(UpdateQueStatusDelegate, new object[] { process_msg, 60 });
                cmd = new MySqlCommand("INSERT INTO orders_status_history (orders_id, orders_status_id, date_added, customer_notified, comments)"
                    + " VALUES (@id, @status, NOW(), 0, @comments)", connection);
                cmd.Parameters.AddWithValue("@id", (int)data[0]);
                cmd.Parameters.AddWithValue("@status", (int)data[1]);
                cmd.Parameters.AddWithValue("@comments", (string)data[2]);
                cmd.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                // An exception from either command closes the connection and skips the local
                // update. The local row changes only after both statements succeed.
                connection.Close();
                Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
                process_que.set_error("Connection Failed (" + ex.Message + ")");
                log.error("#0525020 - Connection Failed (" + ex.Message + ")");
                return;
            }

            connection.Close();

            Monitor.Enter(databaseDataSet);
            rows = databaseDataSet.WebshopOrders.Select("ID = " + data[0]);
            if(rows.Length != 0)
            {
                rows[0]["Status"] = (int)data[1];
                // A failed local save is only logged; the grid is still refilled and the queue
                // item cleared.
                if(!update_database_table(rows[0]))
                    log.error("#0525030 - Webshop orders update failed. (update webshop order status).");
            }
            Monitor.Exit(databaseDataSet);

            log.activity("Webshop order " + data[0] + " status set to " + data[1]);
            Invoke(new boolDelegate(fill_webshop_orders_table), new object[] { false });
            Invoke(UpdateQueStatusDelegate, new object[] { "", -1 });
        }

        // The webshop counterpart of add_tm_sale_to_database: parts holds the stock ID for each product of the order
        private void add_webshop_sale_to_database(DataRow webshop_sale, int[] parts, statusDelegate status_updater)
        {
            DataRow[] rows, order_products, stock_rows;
            DataRow card, sale;
            decimal subtotal;
            int card_id, sale_id, i;
            string number;

            // Prevent saving
            editing = true;

            number = "" + webshop_sale["Number"];
            log.activity("---------- New Webshop Sale (" + number + ") ----------");

            #region Process Card

            Invoke(status_updater, "Looking for an existing customer card...", 2);
            card_id = -1;

            Monitor.Enter(databaseDataSet);

            // CustomerID is the local WebshopCustomers.ID stored by download_webshop_orders. A
            // value of -1 matches no row, so the sale is made without a card.
            rows = databaseDataSet.WebshopCustomers.Select("ID = " + webshop_sale["CustomerID"]);
            if(rows.Length == 0)
            {
                log.error("#0526010 - No webshop customer was found for order " + number + ". The sale has no card.");
            }
            else if((card = find_card_by_email(Misc.Ddb.GetStrValue(rows[0], "Email"))) != null)
            {
                card_id = (int)card["ID"];
                log.activity("Card Found. Card ID: " + card_id);
            }
            else
            {
                // Reached when the customer exists but no card has that email. This includes an
                // empty email, because find_card_by_email returns null for "".
                Invoke(status_updater, "Creating a new customer card...", 5);

                card = card_row_from_webshop_customer(rows[0]);
                databaseDataSet.Cards.AddCardsRow((databaseDataSet.CardsRow)card);
                if(!update_database_table(card))
                {
                    log.error("#0526020 - Card update failed while adding webshop sale.");
                    Invoke(status_updater, "Card update failed.", 1);
                    editing = false;
                    Monitor.Exit(databaseDataSet);
                    return;
                }

                // The Cards table is refilled so the ID assigned by the database can be read back
                // with Module1.GetLastId.
                CardsTableAdapter.Fill(databaseDataSet.Cards);
                card_id = Module1.GetLastId(databaseDataSet.Cards, "ID");
                Invoke(new intDelegate(add_cards_table_row), card_id);
                log.activity("Card Created. Card ID: " + card_id);
            }

            #endregion

            #region Process Sale

            Invoke(status_updater, "Creating a new sale...", 30);

            order_products = databaseDataSet.WebshopOrderProducts.Select("OrderID = " + webshop_sale["ID"]);
            subtotal = 0;
            for(i = 0; i < order_products.Length; i++)
            {
                // Line prices already include tax. For example, 11.50 × 2 plus 5.00 × 1 gives a
                // subtotal of 28.00.
                subtotal += (decimal)order_products[i]["Price"] * (int)order_products[i]["Quantity"];
            }

            // Shipping is the order total minus the subtotal, clamped at 0. A 31.00 total over a
            // 28.00 subtotal gives 3.00, and a total below the subtotal gives 0. The status starts
            // as Pending.
            sale = databaseDataSet.Sales.NewRow();
            // A single-product order takes that product's name as its label. Zero or several
            // lines, or a product not found locally, give "Multiple <webshop name> products".
            rows = order_products.Length == 1 ? databaseDataSet.WebshopProducts.Select("ID = " + order_products[0]["ProductID"]) : new DataRow[0];
            ((databaseDataSet.SalesRow)sale).Label = rows.Length != 0 ? (string)rows[0]["Name"] : "Multiple " + options.webshop.name + " products";
            ((databaseDataSet.SalesRow)sale).Number = number;
            ((databaseDataSet.SalesRow)sale).Subtotal = subtotal;
            ((databaseDataSet.SalesRow)sale).Total = (decimal)webshop_sale["Total"];
            ((databaseDataSet.SalesRow)sale).ShippingCost = Math.Max((decimal)webshop_sale["Total"] - subtotal, 0);
            ((databaseDataSet.SalesRow)sale).ShippingMethodID = -1;
            ((databaseDataSet.SalesRow)sale).Source = Sale.Source.Webshop;
            ((databaseDataSet.SalesRow)sale).Date = (DateTime)webshop_sale["Date"];
            ((databaseDataSet.SalesRow)sale).DayID = -1;
            ((databaseDataSet.SalesRow)sale).CardID = card_id;
            ((databaseDataSet.SalesRow)sale).Status = Sale.Status.Pending;

            // The sale status that the order's webshop status stands for
            rows = databaseDataSet.WebshopOrderStatus.Select("ID = " + webshop_sale["Status"]);
            // The webshop status replaces Pending only when set_sale_status is on and its status
            // row maps to a SaleStatusID of 0 or more. The value -1, which new status rows get,
            // leaves Pending.
            if(options.webshop.set_sale_status && rows.Length != 0 && Misc.Ddb.GetIntValue(rows[0], "SaleStatusID") >= 0)
                ((databaseDataSet.SalesRow)sale).Status = (int)rows[0]["SaleStatusID"];

            databaseDataSet.Sales.AddSalesRow((databaseDataSet.SalesRow)sale);

            Invoke(status_updater, "Updating the database...", 40);
            if(!update_database_table(sale))
            {
                log.error("#0526030 - Sale update failed while adding webshop sale.");
                Invoke(status_updater, "Sale update failed.", 1);
                editing = false;
                Monitor.Exit(databaseDataSet);
                return;
            }

            // Uses the same refill and read-back as for the card, done before Monitor.Exit.
            SalesTableAdapter.Fill(databaseDataSet.Sales);
            sale_id = Module1.GetLastId(databaseDataSet.Sales, "ID");

            Monitor.Exit(databaseDataSet);

            // The history entry and the parts are added outside the lock.
            add_sale_history_entry("Sale created from " + options.webshop.name + " order " + number, sale_id, -1, false);
            log.activity("A new sale with ID=" + sale_id + " was created for webshop order " + number);

            #endregion

            // Add the part(s) to the sale
            Invoke(status_updater, "Adding parts to sale...", 60);
            // parts is paired with order_products by position, and the loop stops at the shorter
            // array. A stock ID with no Stock row is skipped. The price passed is the line total,
            // for example 11.50 × 2 = 23.00.
            for(i = 0; i < order_products.Length && i < parts.Length; i++)
            {
                stock_rows = databaseDataSet.Stock.Select("ID = " + parts[i]);
                if(stock_rows.Length != 0)
                    add_part_to_sale(sale_id, stock_rows[0], (int)order_products[i]["Quantity"], (decimal)order_products[i]["Price"] * (int)order_products[i]["Quantity"]);
            }

            Monitor.Enter(databaseDataSet);
            // SaleParts is refilled under the lock once all parts are added.
            SalePartsTableAdapter.Fill(databaseDataSet.SaleParts);
            Monitor.Exit(databaseDataSet);

            Invoke(status_updater, "Updating the sales table...", 100);
            Invoke(new voidDelegate(update_current_sale));
            Invoke(new intDelegate(add_sales_table_row), sale_id);

            // Allow saving
            editing = false;
        }

        /// <summary>
        /// Returns the first card whose Email equals the address exactly, with quotes doubled for
        /// the filter. An empty address returns null, so blank emails never match each other.
        /// </summary>
        private DataRow find_card_by_email(string email)
        {
            DataRow[] rows;

            if(email.Length == 0)
                return null;

            rows = databaseDataSet.Cards.Select("Email = '" + email.Replace("'", "''") + "'");
            return rows.Length != 0 ? rows[0] : null;
        }
    }
}
