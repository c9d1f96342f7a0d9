/*
 * Runs three jobs against the webshop's MySQL database: deleting orders and their related rows by
 * id, deleting customers and their related rows by id, and uploading locally changed products in
 * batches. Each job returns at once when no local database is loaded, builds its connection string
 * from options.webshop, and reports progress to the form by calling Invoke on
 * UpdateQueStatusDelegate. On failure a job sets an error on process_que, writes a numbered log
 * entry, clears the status with "" and -1, and returns. The upload copies values from
 * databaseDataSet.WebshopProducts into fetched remote rows and writes them back through command
 * builders. It then clears the local Changed flags and saves the local table while holding a lock
 * on databaseDataSet.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Security.Permissions;

using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Web.Services;
using System.Xml.Serialization;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Threading;

namespace AuctionManager
{
    public partial class Form1 : Form
    {
        /* Special methods */

        // remove_webshop_orders
        private void remove_webshop_orders(object param)
        {
            // Both values are in seconds and go into the connection string below, so they limit
            // the connection attempt and set the default time allowed for each DELETE on it.
            const int cmdTimeoutSeconds = 30; // Timeout setting to allow queries to run longer
            const int conTimeoutSeconds = 30; // Timeout setting to allow queries to run longer

            MySql.Data.MySqlClient.MySqlCommand oCmd = null;

            int[] oscom_id = null;
            string oscom_conn_string;
            DataSet result_data;
            MySql.Data.MySqlClient.MySqlConnection mySQLConnection = null;
            int i;
            string whereClause = null;

            // This early return is silent: no error is set and the status text is left unchanged.
            if (!options.general.database_loaded)
                return;

            // The ids arrive as an object and are cast to int[], so a caller must pass an int
            // array.
            oscom_id = (int[])param;

            // An empty array would produce "IN ()", so it is rejected before a connection is
            // opened.
            if (oscom_id.Length == 0)
            {
                process_que.set_error("No ids were loaded for the remove webshop orders operation");
                log.error("#0535010 - No ids were loaded for the remove webshop orders operation");
                return;
            }

            // Result data
            result_data = new DataSet();

            // Connect to OSCOMMERCE database
            oscom_conn_string = "SERVER=" + options.webshop.oscom_ddb_server + ";";
            oscom_conn_string += "DATABASE=" + options.webshop.oscom_ddb_name + ";";
            oscom_conn_string += "UID=" + options.webshop.oscom_ddb_username + ";";
            oscom_conn_string += "PASSWORD=" + options.webshop.oscom_ddb_password + ";";
            oscom_conn_string += "DEFAULT COMMAND TIMEOUT=" + cmdTimeoutSeconds + ";";
            oscom_conn_string += "CONNECTION TIMEOUT=" + conTimeoutSeconds + ";";
            // The delete jobs add this option, while upload_webshop_products builds the same
            // string without it.
            oscom_conn_string += "ALLOW ZERO DATETIME=TRUE";

            try
            {
                // Progress moves through 1, 20, 45, 55, 65, 70 and 85 as each step finishes, and
                // "" with -1 clears it at the end.
                Invoke(this.UpdateQueStatusDelegate, new object[] { "Deleting " + options.webshop.name + " orders...", 1 });
                mySQLConnection = new MySql.Data.MySqlClient.MySqlConnection(oscom_conn_string);
                // Only MySqlException is caught around Open, which covers a bad host, credentials
                // or database name.
                mySQLConnection.Open();
            }
            catch (MySql.Data.MySqlClient.MySqlException me)
            {
                Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
                    process_que.set_error("Connection Failed (" + me.Message + ")");
                log.error("#0535030 - Connection Failed (" + me.Message + ")");
                return;
            }

            Invoke(this.UpdateQueStatusDelegate, new object[] { "Deleting " + options.webshop.name + " orders...", 20 });

            // Can't get the odbc parameters to work, so just build the in statement the oldfashioned way
            whereClause = "";
            // The ids are joined with commas: {12, 15, 20} gives "12,15,20" and then "WHERE
            // orders_id IN (12,15,20)".
            for (i = 0; i < oscom_id.Length; i++)
            {
                if (whereClause.Length > 0)
                    whereClause += ",";

                // Prefixing "" makes the int become its decimal text before it is appended.
                whereClause += "" + oscom_id[i];
            }

            // The same clause is used for all six tables because each one is filtered on
            // orders_id.
            whereClause = "WHERE orders_id IN (" + whereClause + ")";

            try
            {
                // The related tables are cleared in a fixed order (products, attributes,
                // downloads, status history, totals) and the orders table comes last. No
                // transaction wraps these statements, so if one fails, the deletes before it stay
                // done.
                oCmd = new MySql.Data.MySqlClient.MySqlCommand(
                    "DELETE FROM orders_products " + whereClause);

                oCmd.Connection = mySQLConnection;
                oCmd.ExecuteNonQuery();

                Invoke(this.UpdateQueStatusDelegate, new object[] { "Deleting " + options.webshop.name + " orders...", 45 });

                oCmd = new MySql.Data.MySqlClient.MySqlCommand(
                    "DELETE FROM orders_products_attributes " + whereClause);

                oCmd.Connection = mySQLConnection;
                oCmd.ExecuteNonQuery();

                Invoke(this.UpdateQueStatusDelegate, new object[] { "Deleting " + options.webshop.name + " orders...", 55 });

                oCmd = new MySql.Data.MySqlClient.MySqlCommand(
                    "DELETE FROM orders_products_download " + whereClause);

                oCmd.Connection = mySQLConnection;
                oCmd.ExecuteNonQuery();

                Invoke(this.UpdateQueStatusDelegate, new object[] { "Deleting " + options.webshop.name + " orders...", 65 });

                oCmd = new MySql.Data.MySqlClient.MySqlCommand(
                    "DELETE FROM orders_status_history " + whereClause);

                oCmd.Connection = mySQLConnection;
                oCmd.ExecuteNonQuery();

                Invoke(this.UpdateQueStatusDelegate, new object[] { "Deleting " + options.webshop.name + " orders...", 70 });

                oCmd = new MySql.Data.MySqlClient.MySqlCommand(
                    "DELETE FROM orders_total " + whereClause);

                oCmd.Connection = mySQLConnection;
                oCmd.ExecuteNonQuery();

                Invoke(this.UpdateQueStatusDelegate, new object[] { "Deleting " + options.webshop.name + " orders...", 85 });

                oCmd = new MySql.Data.MySqlClient.MySqlCommand(
                    "DELETE FROM orders " + whereClause);

                oCmd.Connection = mySQLConnection;
                oCmd.ExecuteNonQuery();
            }
            catch (OdbcException oe)
            {
                // Every catch here does the same three things, and only the log code differs. The
                // last catch takes any exception type.
                Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
                    process_que.set_error("Connection Failed (" + oe.Message + ")");
                log.error("#0535050 - Connection Failed (" + oe.Message + ")");
                return;
            }
            catch (InvalidOperationException ie)
            {
                Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
                    process_que.set_error("Connection Failed (" + ie.Message + ")");
                log.error("#0535052 - Connection Failed (" + ie.Message + ")");
                return;
            }
            catch (Exception ex)
            {
                Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
                    process_que.set_error("Connection Failed (" + ex.Message + ")");
                log.error("#0535054 - Connection Failed (" + ex.Message + ")");
                return;
            }

            // The connection is closed here only after all six deletes succeed.
            mySQLConnection.Close();

            Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
        }

        // upload_webshop_products
        private void upload_webshop_products()
        {
            // Holds a new products_groups row while it is built, before it is added to the fetched
            // table.
            System.Data.DataRow r;
            const int cmdTimeoutSeconds = 30; // Timeout setting to allow queries to run longer
            const int conTimeoutSeconds = 30; // Timeout setting to allow queries to run longer

            MySql.Data.MySqlClient.MySqlCommandBuilder cb;
            DataSet result_data;
            System.Data.DataRow[] rp;
            MySql.Data.MySqlClient.MySqlConnection myOpenCartConnection = null;
            int i, k;
            DataRow[] dra;
            string product_filter;
            string oscom_conn_string = null;
            MySql.Data.MySqlClient.MySqlDataAdapter da_product = null, da_product_description = null, da_product_to_category = null;
            DataRow[] drr;
            DataRow[] drd;

            // As in the delete jobs, this return sets no error and leaves the status unchanged.
            if (!options.general.database_loaded)
                return;

            // This first DataSet is replaced by a fresh one for each batch below.
            result_data = new DataSet();

            // Connect to database
            oscom_conn_string = "SERVER=" + options.webshop.oscom_ddb_server + ";";
            oscom_conn_string += "DATABASE=" + options.webshop.oscom_ddb_name + ";";
            oscom_conn_string += "UID=" + options.webshop.oscom_ddb_username + ";";
            oscom_conn_string += "PASSWORD=" + options.webshop.oscom_ddb_password + ";";
            oscom_conn_string += "DEFAULT COMMAND TIMEOUT=" + cmdTimeoutSeconds + ";";
            oscom_conn_string += "CONNECTION TIMEOUT=" + conTimeoutSeconds + ";";

            try
            {
                Invoke(this.UpdateQueStatusDelegate, new object[] { "Uploading " + options.webshop.name + " products...", 1 });
                myOpenCartConnection = new MySql.Data.MySqlClient.MySqlConnection(oscom_conn_string);
                // A failed Open ends the upload before any local row is read.
                myOpenCartConnection.Open();
            }
            catch (MySql.Data.MySqlClient.MySqlException me)
            {
                Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
                    process_que.set_error("Connection Failed (" + me.Message + ")");
                log.error("#0550020 - Connection Failed (" + me.Message + ")");
                return;
            }

            // Progress starts at 10, and the per-row value below rises from 10 toward 100.
            Invoke(this.UpdateQueStatusDelegate, new object[] { "Uploading " + options.webshop.name + " products...", 10 });

            // Find changed products
            dra = this.databaseDataSet.WebshopProducts.Select("Changed = true");

            // The loop header does not advance i. It only moves forward in the unmarking loop
            // after a batch is written, so each pass either advances i by up to 20 or returns.
            for (i = 0; i < dra.Length; )
            {
                // The filter is rebuilt for each batch and shared by all three SELECTs.
                product_filter = " WHERE ";

                // Update up to 20 items at a time
                for (k = 0; k < 20 && ((i + k) < dra.Length); k++)
                {
                    // For ids 5, 8 and 9 the filter becomes " WHERE (products_id = 5) OR
                    // (products_id = 8) OR (products_id = 9)".
                    if (k > 0)
                        product_filter += " OR ";

                    product_filter += "(products_id = " + dra[i + k]["ID"] + ")";
                }

                // Dataset
                result_data = new DataSet();

                // Upload
                try
                {
                    // Products
                    da_product = new MySql.Data.MySqlClient.MySqlDataAdapter("SELECT * FROM products" + product_filter, myOpenCartConnection);
                    // Fill loads only the rows of this batch into the "products" table of the
                    // fresh DataSet.
                    da_product.Fill(result_data, "products");
                    // The builder creates the UPDATE from the SELECT. It needs key columns, and if
                    // they are missing GetUpdateCommand throws InvalidOperationException, which is
                    // handled by the (2) catch.
                    cb = new MySql.Data.MySqlClient.MySqlCommandBuilder(da_product);
                    da_product.UpdateCommand = cb.GetUpdateCommand();

                    // Descriptions
                    da_product_description = new MySql.Data.MySqlClient.MySqlDataAdapter("SELECT * FROM products_description" + product_filter, myOpenCartConnection);
                    // Descriptions are fetched with the same filter so they can be updated
                    // alongside the product rows.
                    da_product_description.Fill(result_data, "products_description");
                    cb = new MySql.Data.MySqlClient.MySqlCommandBuilder(da_product_description);
                    da_product_description.UpdateCommand = cb.GetUpdateCommand();

                    // Customer group prices
                    da_product_to_category = new MySql.Data.MySqlClient.MySqlDataAdapter("SELECT * FROM products_groups" + product_filter, myOpenCartConnection);
                    // Only UpdateCommand is set here, but the builder stays attached to the
                    // adapter. When Update runs, it supplies the INSERT and DELETE commands needed
                    // for the added and deleted products_groups rows.
                    da_product_to_category.Fill(result_data, "products_groups");
                    cb = new MySql.Data.MySqlClient.MySqlCommandBuilder(da_product_to_category);
                    da_product_to_category.UpdateCommand = cb.GetUpdateCommand();
                }
                catch (MySql.Data.MySqlClient.MySqlException m)
                {
                    // The (1) and (2) tags separate a database error from a command-building error
                    // in the message.
                    Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
                    process_que.set_error("Connection Failed (1) (" + m.Message + ")");
                    log.error("#0550030 - Connection Failed (1) (" + m.Message + ")");
                    return;
                }
                catch (InvalidOperationException ie)
                {
                    Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
                    process_que.set_error("Connection Failed (2) (" + ie.Message + ")");
                    log.error("#0550032 - Connection Failed(2)  (" + ie.Message + ")");
                    return;
                }

                // Update rows
                for (k = 0; k < 20 && ((i + k) < dra.Length); k++)
                {
                    // Progress uses integer maths: with 45 changed products, item 30 gives
                    // 30*90/45+10 = 70.
                    Invoke(this.UpdateQueStatusDelegate, new object[] { "Uploading " + options.webshop.name + " products", ((i + k) * 90 / dra.Length) + 10 });

                    // The local product is matched by ID. If the remote row is missing or occurs
                    // more than once, the product is skipped, but it is still unmarked when the
                    // batch is written.
                    rp = result_data.Tables["products"].Select("products_id = " + dra[i + k]["ID"]);

                    if (rp.Length != 1)
                        continue;

                    // Each column is cast directly, so these casts require the local values to
                    // have exactly these types.
                    rp[0]["products_model"] = (string)dra[i + k]["PartNumber"];
                    rp[0]["products_quantity"] = (int)dra[i + k]["Quantity"];

                    // The net price is the gross price divided by (1 + tax_rate/100), passed
                    // through float and rounded to 4 places. For example, Price 121 with tax_rate
                    // 21 gives 121 / 1.21 = 100, stored as 100.0000.
                    decimal wh_sale_price = decimal.Round((decimal)(float)((float)(decimal)dra[i + k]["Price"] / (1d + options.general.tax_rate / 100d)), 4);
                    rp[0]["products_price"] = wh_sale_price;
                    // The local tiers are shifted by one: Break2/Price2 fill
                    // products_price1_qty/products_price1, and so on up to Break4/Price4.
                    rp[0]["products_price1_qty"] = (int)dra[i + k]["Break2"];
                    decimal wh_sale_prise_1 = decimal.Round((decimal)(float)((float)(decimal)dra[i + k]["Price2"] / (1d + options.general.tax_rate / 100d)), 4);
                    rp[0]["products_price1"] = wh_sale_prise_1;
                    rp[0]["products_price2_qty"] = (int)dra[i + k]["Break3"];
                    decimal wh_sale_prise_2 = decimal.Round((decimal)(float)((float)(decimal)dra[i + k]["Price3"] / (1d + options.general.tax_rate / 100d)), 4);
                    rp[0]["products_price2"] = wh_sale_prise_2;
                    rp[0]["products_price3_qty"] = (int)dra[i + k]["Break4"];
                    decimal wh_sale_prise_3 = decimal.Round((decimal)(float)((float)(decimal)dra[i + k]["Price4"] / (1d + options.general.tax_rate / 100d)), 4);
                    rp[0]["products_price3"] = wh_sale_prise_3;

                    // products_groups
                    drr = result_data.Tables["products_groups"].Select("products_id = " + dra[i + k]["ID"]);

                    // Only the first matching group row is used. An existing row is deleted when
                    // WholesalePrice is zero and otherwise updated. When no row exists, one is
                    // added only if WholesalePrice is above zero.
                    if (drr.Length > 0)
                    {
                        if (Misc.Ddb.GetDecimalValue(dra[i + k], "WholesalePrice") == (decimal)0)
                        {
                            drr[0].Delete();
                        }
                        else
                        {
                            // Uses the same tax removal and 4-place rounding as the tier prices
                            // above.
                            decimal wh_net_price = decimal.Round((decimal)(float)((float)(decimal)dra[i + k]["WholesalePrice"] / (1d + options.general.tax_rate / 100d)), 4);
                            drr[0]["customers_group_price"] = wh_net_price;
                        }
                    }
                    else
                    {
                        if (Misc.Ddb.GetDecimalValue(dra[i + k], "WholesalePrice") > (decimal)0)
                        {
                            r = result_data.Tables["products_groups"].NewRow();
                            // New group rows always use customer group 1.
                            r["customers_group_id"] = 1;
                            decimal wh_sale_price1 = decimal.Round((decimal)(float)((float)(decimal)dra[i + k]["WholesalePrice"] / (1d + options.general.tax_rate / 100d)), 4);
                            r["customers_group_price"] = wh_sale_price1;                            
                            // The local ID is reused as products_id so the new row links to the
                            // remote product.
                            r["products_id"] = dra[i + k]["ID"];
                            result_data.Tables["products_groups"].Rows.Add(r);
                        }
                    }

                    // Weight is cast to double, so the local column must hold a double.
                    rp[0]["products_weight"] = (double)dra[i + k]["Weight"];

                    // Descriptions are only updated: if no description row exists, none is
                    // created.
                    drd = result_data.Tables["products_description"].Select("products_id = " + dra[i + k]["ID"]);

                    if (drd.Length != 0)
                    {
                        drd[0]["products_description"] = (string)dra[i + k]["Description"];

                        drd[0]["products_name"] = (string)dra[i + k]["Name"];
                    }

                    // The bool Active flag is written straight into products_status.
                    rp[0]["products_status"] = (bool)dra[i + k]["Active"];
                }

                // Update
                try
                {
                    // Each Update sends only the rows whose state changed since Fill. Products,
                    // descriptions and groups are written in that order, and there is no
                    // transaction across them.
                    da_product.Update(result_data, "products");
                    da_product_description.Update(result_data, "products_description");
                    da_product_to_category.Update(result_data, "products_groups");
                    // Unmarking advances i past the batch. For 45 products the batches cover 0-19,
                    // 20-39 and 40-44, and the outer loop ends when i reaches 45.
                    for (k = 0; k < 20 && i < dra.Length; k++)
                    {                        
                        // Unmark as changed
                        dra[i]["Changed"] = false;

                        // This is the only place i advances, so it happens only after all three
                        // Updates have succeeded.
                        i++;
                    }
                }
                catch (MySql.Data.MySqlClient.MySqlException m)
                {
                    Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
                    // Unlike the other handlers, this one adds the full exception text to the
                    // error shown by process_que.
                    process_que.set_error("Connection Failed (" + m.Message + ")\n" + m.ToString());
                    log.error("#0550040 - Connection Failed (" + m.Message + ")");
                    return;
                }
                catch (InvalidOperationException ie)
                {
                    Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
                    process_que.set_error("Connection Failed (" + ie.Message + ")");
                    log.error("#0550042 - Connection Failed (" + ie.Message + ")");
                    return;
                }
                catch (Exception ex)
                {
                    Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
                    process_que.set_error("Connection Failed (" + ex.Message + ")");
                    log.error("#0550045 - Connection Failed (" + ex.Message + ")");
                    return;
                }
            }

            // The connection is closed only after every batch has been written.
            myOpenCartConnection.Close();

            // The lock on databaseDataSet is held only while the local table is saved, and both
            // paths below release it.
            Monitor.Enter(this.databaseDataSet);

            // Update database
            if (!update_database_table(this.databaseDataSet.WebshopProducts))
            {
                // At this point the remote rows are already written; only the local save of the
                // cleared Changed flags failed.
                log.error("#0550050 - Webshop products update failed. (upload webshop products).");
                process_que.set_error("Webshop products update failed");
                Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
                Monitor.Exit(this.databaseDataSet);
                return;
            }

            // Released after a successful save, before logging and the UI update.
            Monitor.Exit(this.databaseDataSet);

            // Unmark products
            log.activity(dra.Length + " webshop products uploaded");
            // The colour reset runs through Invoke, like the status updates.
            Invoke(new Form1.voidDelegate(clear_webshop_products_unsaved_colour));

            // Clears the status bar once the upload and local save are done.
            Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
        }

        // remove_webshop_customers
        private void remove_webshop_customers(object param)
        {
            // Same limits as in remove_webshop_orders, placed in the connection string below.
            const int cmdTimeoutSeconds = 30; // Timeout setting to allow queries to run longer
            const int conTimeoutSeconds = 30; // Timeout setting to allow queries to run longer

            MySql.Data.MySqlClient.MySqlCommand oCmd = null;

            int[] oscom_id = null;
            string oscom_ids;
            string oscom_conn_string;
            DataSet result_data;
            MySql.Data.MySqlClient.MySqlConnection mySQLConnection = null;
            int i;
            string whereClause = null;

            if (!options.general.database_loaded)
                return;

            // As with orders, the ids must be passed as an int[] inside the object parameter.
            oscom_id = (int[])param;

            // Rejected before connecting, because an empty list would produce "IN ()".
            if (oscom_id.Length == 0)
            {
                process_que.set_error("No ids were loaded for the remove webshop customers operation");
                log.error("#0558010 - No ids were loaded for the remove webshop customers operation");
                return;
            }

            // Result data
            result_data = new DataSet();

            // Connect to OSCOMMERCE database
            oscom_conn_string = "SERVER=" + options.webshop.oscom_ddb_server + ";";
            oscom_conn_string += "DATABASE=" + options.webshop.oscom_ddb_name + ";";
            oscom_conn_string += "UID=" + options.webshop.oscom_ddb_username + ";";
            oscom_conn_string += "PASSWORD=" + options.webshop.oscom_ddb_password + ";";
            oscom_conn_string += "DEFAULT COMMAND TIMEOUT=" + cmdTimeoutSeconds + ";";
            oscom_conn_string += "CONNECTION TIMEOUT=" + conTimeoutSeconds + ";";
            oscom_conn_string += "ALLOW ZERO DATETIME=TRUE";

            try
            {
                // Progress moves through 1, 20, 45, 55, 65, 75 and 85, then clears.
                Invoke(this.UpdateQueStatusDelegate, new object[] { "Deleting " + options.webshop.name + " customers...", 1 });
                mySQLConnection = new MySql.Data.MySqlClient.MySqlConnection(oscom_conn_string);
                mySQLConnection.Open();
            }
            catch (MySql.Data.MySqlClient.MySqlException me)
            {
                Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
                    process_que.set_error("Connection Failed (" + me.Message + ")");
                log.error("#0558030 - Connection Failed (" + me.Message + ")");
                return;
            }

            Invoke(this.UpdateQueStatusDelegate, new object[] { "Deleting " + options.webshop.name + " customers...", 20 });

            // Can't get the odbc parameters to work, so just build the in statement the oldfashioned way
            whereClause = "";
            // The ids are joined as in the orders job: {3, 7} gives "3,7".
            for (i = 0; i < oscom_id.Length; i++)
            {
                if (whereClause.Length > 0)
                    whereClause += ",";

                whereClause += "" + oscom_id[i];
            }

            // The bare list is kept because customers_info and whos_online filter on differently
            // named id columns, so they cannot use whereClause.
            oscom_ids = whereClause;
            whereClause = "WHERE customers_id IN (" + whereClause + ")";

            try
            {
                // Rows that belong to a customer are removed first (addresses, info, baskets,
                // basket attributes, online entries) and the customers table comes last. Each
                // statement runs on its own, so a failure leaves the earlier deletes in place.
                oCmd = new MySql.Data.MySqlClient.MySqlCommand(
                    "DELETE FROM address_book " + whereClause);

                oCmd.Connection = mySQLConnection;
                oCmd.ExecuteNonQuery();

                Invoke(this.UpdateQueStatusDelegate, new object[] { "Deleting " + options.webshop.name + " customers...", 45 });

                // In this table the customer id is matched against customers_info_id.
                oCmd = new MySql.Data.MySqlClient.MySqlCommand(
                    "DELETE FROM customers_info WHERE customers_info_id IN (" + oscom_ids + ")");
                
                oCmd.Connection = mySQLConnection;
                oCmd.ExecuteNonQuery();

                Invoke(this.UpdateQueStatusDelegate, new object[] { "Deleting " + options.webshop.name + " customers...", 55 });

                oCmd = new MySql.Data.MySqlClient.MySqlCommand(
                    "DELETE FROM customers_basket " + whereClause);

                oCmd.Connection = mySQLConnection;
                oCmd.ExecuteNonQuery();

                Invoke(this.UpdateQueStatusDelegate, new object[] { "Deleting " + options.webshop.name + " customers...", 65 });

                oCmd = new MySql.Data.MySqlClient.MySqlCommand(
                    "DELETE FROM customers_basket_attributes " + whereClause);

                oCmd.Connection = mySQLConnection;
                oCmd.ExecuteNonQuery();

                Invoke(this.UpdateQueStatusDelegate, new object[] { "Deleting " + options.webshop.name + " customers...", 75 });

                // In this table the column is customer_id, not customers_id.
                oCmd = new MySql.Data.MySqlClient.MySqlCommand(
                    "DELETE FROM whos_online WHERE customer_id IN (" + oscom_ids + ")");

                oCmd.Connection = mySQLConnection;
                oCmd.ExecuteNonQuery();

                Invoke(this.UpdateQueStatusDelegate, new object[] { "Deleting " + options.webshop.name + " customers...", 85 });

                oCmd = new MySql.Data.MySqlClient.MySqlCommand(
                    "DELETE FROM customers " + whereClause);

                oCmd.Connection = mySQLConnection;
                oCmd.ExecuteNonQuery();
            }
            catch (OdbcException oe)
            {
                // Each handler sets the error, writes a log entry with its own code, clears the
                // status and returns.
                Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
                process_que.set_error("Connection Failed (" + oe.Message + ")");
                log.error("#0558050 - Connection Failed (" + oe.Message + ")");
                return;
            }
            catch (InvalidOperationException ie)
            {
                Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
                process_que.set_error("Connection Failed (" + ie.Message + ")");
                log.error("#0558052 - Connection Failed (" + ie.Message + ")");
                return;
            }
            catch (Exception ex)
            {
                Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
                process_que.set_error("Connection Failed (" + ex.Message + ")");
                log.error("#0558054 - Connection Failed (" + ex.Message + ")");
                return;
            }

            // Reached only when all six deletes have run without an exception.
            mySQLConnection.Close();

            Invoke(this.UpdateQueStatusDelegate, new object[] { "", -1 });
        }
    }
}
