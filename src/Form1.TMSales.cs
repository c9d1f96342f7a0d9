/*
 * Turns a sold Trade Me listing into a customer card and a sale in databaseDataSet, writes each
 * change to the database, and then updates the on-screen tables by calling back onto the UI thread
 * through Invoke. The listing is processed in stages: card, address, sale, message, parts and
 * flagging. Each stage takes the databaseDataSet monitor only while it reads or writes the
 * dataset, and this.editing stays true for the whole run. The file also builds a card row from a
 * web shop customer row, wraps the hidden web browser used for page loads, and sets grid column
 * visibility from per-page bit masks held in options.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Resources;
using System.Security.Policy;
using System.Security;
using System.Security.Permissions;
using System.Web;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace AuctionManager
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs off the UI thread and reports progress through status_updater with a percentage. It
        /// calls update_database_table, the TableAdapter Fill methods and the grid update methods
        /// in a fixed order. On a failed card or sale save it logs an error, clears editing,
        /// releases the lock and returns, and any stages already done stay in place.
        /// </summary>
        private void add_tm_sale_to_database(DataRow listing_data, statusDelegate status_updater)
        {
            
            DataRow[] rows = null;
            DataRow sold_listing_row = null;
            DataRow[] numberRows = null;
            DataRow[] numberRows2 = null;
            DataRow card = null;
            DataRow sale = null;
            DataRow[] temp_rows = null;
            DataRow[] number_rows3 = null;
            string tempstr = null;
            DataRow[] auction_part_rows = null;
            DataRow auction_row = null;
            int[] flag_data = null;
            string message = null;
            // Holds -1 until the sale stage sets it to the ID of the combined or newly created
            // sale; every later part and UI call uses this value.
            int sale_id = -1;
            int flat_rate_shipping = 0;
            // Set only when a new sale row is created, so that the final UI step adds a grid row
            // instead of refreshing an existing one.
            bool new_sale = false;

            // Prevent saving
            this.editing = true;

            // Every Select and row edit on databaseDataSet here is done while holding this
            // monitor, and every return path must release it.
            Monitor.Enter(databaseDataSet);

            // Update status
            Invoke(status_updater, "Getting sold listing details...", 1);
            
            
            // The filter is built from listing_data["ID"] as a DataTable expression, so the ID has
            // to form a valid literal for that column.
            rows = databaseDataSet.TMSoldListings.Select("ID = " + listing_data["ID"]);
            
            // With no stored sold listing there is nothing to build a sale from, so the method
            // leaves before any card or sale is touched.
            if (rows.Length == 0)
            {
                this.log.error("#0015002 - Sold listing details not found while adding tm sale.");
                MessageBox.Show("The Trade Me sold listing details were not found in the database!");
                this.editing = false;
                Monitor.Exit(databaseDataSet);
                return;
            }

            // Later stages read their values from the row returned by Module1.CopyRow, not from
            // rows[0] directly.
            sold_listing_row = Module1.CopyRow(rows[0], databaseDataSet.TMSoldListings);

            // Add the part number
            sold_listing_row["PartNumber"] = listing_data["PartNumber"];

            Monitor.Exit(databaseDataSet);

            this.log.activity("---------- New TM Sale (" + sold_listing_row["Number"] + ") ----------");

            #region Process Card

            // Find the customer card
            Invoke(status_updater, "Looking for an existing customer card...", 2);
            int card_id = -1;
            
            // A card matches when its Alias equals the buyer name or its Email equals the buyer
            // email. Single quotes are doubled because that is how DataTable filter strings escape
            // a quote inside a string literal. When several cards match, the first one returned is
            // used.
            Monitor.Enter(databaseDataSet);

            // Add card entry
            numberRows = databaseDataSet.Cards.Select("(Alias = '" + Convert.ToString(sold_listing_row["BuyerName"]).Replace("'", "''") + "') OR (Email = '" + Convert.ToString(sold_listing_row["BuyerEmail"]).Replace("'", "''") + "')");
            if (numberRows.Length != 0)
            {
                // An existing card keeps all of its details; the only change made is filling an
                // empty Alias.
                card_id = (int)numberRows[0]["ID"];
                
                log.activity("Card Found. Card ID: " + card_id.ToString());
                Invoke(status_updater, "Updating customer card details...", 5);

                // If the card alias is empty, use the buyer name
                if (((string)numberRows[0]["Alias"]).Length == 0)
                {
                    numberRows[0]["Alias"] = ((string)sold_listing_row["BuyerName"]);
                    // The Alias edit is saved at once so that the next sale from this buyer can
                    // match on name as well as email.
                    if (!this.update_database_table(numberRows[0]))
                    {
                        this.log.error("#0015005 - Card update failed while adding tm sale.");
                        Invoke(status_updater, "Card update failed.", 1);
                        this.editing = false;
                        Monitor.Exit(databaseDataSet);
                        return;
                    }
                }
               
                // Grid rows are owned by the UI thread, so the card row refresh goes through
                // Invoke.
                Invoke(new intDelegate(this.update_card_in_table), card_id);
            }
            else
            {
               
                // A new card takes the buyer name as both LastName and Alias, the buyer email, and
                // default city, post code, country, rural flag and phone numbers from
                // options.cards.
                Invoke(status_updater, "Creating a new customer card...", 5);
                
                // Make a new card
                card = this.databaseDataSet.Cards.NewRow();

                ((databaseDataSet.CardsRow) card).LastName = (string) sold_listing_row["BuyerName"];
                ((databaseDataSet.CardsRow) card).City = options.cards.city;
                ((databaseDataSet.CardsRow) card).PostCode = options.cards.post_code;
                ((databaseDataSet.CardsRow) card).Country = options.cards.country;
                ((databaseDataSet.CardsRow) card).Rural = options.cards.rural;
                ((databaseDataSet.CardsRow) card).Email = (string) sold_listing_row["BuyerEmail"];

                ((databaseDataSet.CardsRow) card).Phone = options.cards.phone;
                ((databaseDataSet.CardsRow) card).CellPhone = options.cards.cell;
                ((databaseDataSet.CardsRow) card).Fax = options.cards.fax;
                ((databaseDataSet.CardsRow) card).Alias = (string) sold_listing_row["BuyerName"];

                // The row must be added to the Cards table before update_database_table can write
                // it.
                this.databaseDataSet.Cards.AddCardsRow((databaseDataSet.CardsRow)card);


                // Update the database
                Invoke(status_updater, "Updating the database...", 10);
                if (!this.update_database_table(card))
                {
                    this.log.error("#0015008 - Card update failed while adding tm sale.");
                    Invoke(status_updater, "Card update failed.", 1);
                    this.editing = false;
                    Monitor.Exit(databaseDataSet);
                    return;
                }

                // Update the table
                Invoke(status_updater, "Updating the customer cards table...", 15);
                // The table is refilled after the insert, and the new card's ID is then read with
                // Module1.GetLastId instead of from the row just added.
                this.CardsTableAdapter.Fill(this.databaseDataSet.Cards);

                card_id = Module1.GetLastId(this.databaseDataSet.Cards, "ID");

                // The new ID is passed to the UI thread so the cards grid gets a row for it.
                Invoke(new intDelegate(this.add_cards_table_row), card_id);

                
                log.activity("Card Created. Card ID: " + card_id.ToString());
            }

            // The lock is released before the address step, so process_new_tm_address runs without
            // holding the dataset.
            Monitor.Exit(databaseDataSet);
            #endregion

            Invoke(status_updater, "Processing the buyer address...", 20);
            process_new_tm_address((string)sold_listing_row["BuyerName"], (string)sold_listing_row["BuyerAddress"]);


            #region Process Sale

            // Add sale entry
            sale_id = -1;
            
            Invoke(status_updater, "Looking for existing sales...", 25);

            // Only a Pending sale for this card whose source is Trade Me can take the listing;
            // sales from other sources or in other states lead to a new sale.
            tempstr = "(CardID = " + card_id + ")" + " AND (Status = " + Convert.ToString(Sale.Status.Pending) + ")";

            // Add only to trademe sales
            tempstr += " AND (Source = " + Sale.Source.Trademe + ")";

            sale = null;

            Monitor.Enter(databaseDataSet);

            // The try block exists so that an exception thrown during the sale stage still
            // releases the monitor before it is rethrown.
            try
            {
            temp_rows = databaseDataSet.Sales.Select(tempstr);

            if (temp_rows.Length != 0)
            {
               sale = temp_rows[0];
            }

            // A matching pending sale is reused only when combine_sales is on; otherwise a
            // separate sale is created even if one was found.
            if (sale != null && options.automation.combine_sales)
            {
              
                Invoke(status_updater, "Combining with existing sale...", 30);


                ((databaseDataSet.SalesRow)sale).Label = "Multiple Trade Me listings";

                // Listing numbers are joined with " & ", so adding listing 456 to a sale numbered
                // "123" gives "123 & 456"; the result is then cut to its first 100 characters.
                if (((databaseDataSet.SalesRow)sale).Number.Length != 0) ((databaseDataSet.SalesRow)sale).Number += " & ";
                ((databaseDataSet.SalesRow)sale).Number += (string)sold_listing_row["Number"];

                if (((databaseDataSet.SalesRow)sale).Number.Length > 100)
                {
                    ((databaseDataSet.SalesRow)sale).Number = ((databaseDataSet.SalesRow)sale).Number.Substring(0, 100);
                }

                ((databaseDataSet.SalesRow)sale).Subtotal += (decimal)sold_listing_row["Price"];

                ((databaseDataSet.SalesRow)sale).ShippingMethodID = -1;
                int trademe_shipping_option = get_sold_listing_shipping_option((string)sold_listing_row["Shipping"]);
                number_rows3 = databaseDataSet.TMShippingOptions.Select("ID = " + trademe_shipping_option);
                if (number_rows3.Length != 0)
                {
                  ((databaseDataSet.SalesRow)sale).ShippingMethodID = (int)number_rows3[0]["ShippingMethodID"];

                  decimal shipping_temp = ((databaseDataSet.SalesRow)sale).ShippingCost;

                   // Shipping costs are not added together; the larger one wins. A sale with 5.00
                   // shipping that takes an 8.50 option ends at 8.50, while a 3.00 option leaves
                   // it at 5.00.
                   if ((decimal)number_rows3[0]["Cost"] > shipping_temp)
                   {
                       ((databaseDataSet.SalesRow)sale).ShippingCost = (decimal)number_rows3[0]["Cost"];
                   }

                }

                Invoke(status_updater, "Creating sale from Trade Me listing " + sold_listing_row["Number"], 40);
   
                decimal shipping_cost = ((databaseDataSet.SalesRow)sale).ShippingCost;
                decimal subtotal = ((databaseDataSet.SalesRow)sale).Subtotal;
                // The total is worked out again from the merged subtotal and shipping cost, for
                // example 35.00 + 8.50 = 43.50.
                decimal total = subtotal + shipping_cost;
                ((databaseDataSet.SalesRow)sale).Total = total;


                // Add the other details
                ((databaseDataSet.SalesRow)sale).Source = Sale.Source.Trademe;

                // Update the database
                if (!this.update_database_table(((databaseDataSet.SalesRow)sale)))
                {
                    this.log.error("#0015018 - Sale update failed while adding tm sale.");
                    Invoke(status_updater, "Sale update failed.", 1);
                    this.editing = false;
                    Monitor.Exit(databaseDataSet);
                    return;
                }

                // The combined sale already has an ID, so it is read directly from the row with no
                // refill.
                sale_id = ((databaseDataSet.SalesRow)sale).ID;

                this.log.activity("A sale was appended with details for listing " + (string)sold_listing_row["Number"]);
                this.log.activity("Sale Found. Sale ID: " + sale_id.ToString());
            }
            else
            {

                Invoke(status_updater, "Creating a new sale...", 30);

                // flat_rate_shipping is zero, so a new sale has no shipping cost unless a shipping
                // option is matched below.
                new_sale = true;

                flat_rate_shipping = 0;

                // Make a new sale
                sale = this.databaseDataSet.Sales.NewRow();

                // Add the sale details
                ((databaseDataSet.SalesRow)sale).Label = (string)sold_listing_row["Title"];
                ((databaseDataSet.SalesRow)sale).Number = (string)sold_listing_row["Number"];
                ((databaseDataSet.SalesRow)sale).Subtotal = (decimal)sold_listing_row["Price"];

               
                ((databaseDataSet.SalesRow)sale).ShippingCost = (decimal)flat_rate_shipping;
                ((databaseDataSet.SalesRow)sale).ShippingMethodID = -1;

                int trademe_shipping_option = get_sold_listing_shipping_option((string)sold_listing_row["Shipping"]);

                // When the listing's shipping text maps to a shipping option, the sale takes that
                // option's method and cost; when it does not, the cost stays 0 and the method
                // stays -1.
                numberRows2 = databaseDataSet.TMShippingOptions.Select("ID = " + trademe_shipping_option);
                if (numberRows2.Length != 0)
                {

                    ((databaseDataSet.SalesRow)sale).ShippingMethodID = (int)numberRows2[0]["ShippingMethodID"];

                    ((databaseDataSet.SalesRow)sale).ShippingCost = (decimal)numberRows2[0]["Cost"];
                }
                
                
                Invoke(status_updater, "Creating sale from Trade Me listing " + sold_listing_row["Number"], 40);


                decimal shipping_cost = ((databaseDataSet.SalesRow)sale).ShippingCost;
                decimal subtotal = ((databaseDataSet.SalesRow)sale).Subtotal;
                decimal total = subtotal + shipping_cost;

                ((databaseDataSet.SalesRow)sale).Total = total;

                ((databaseDataSet.SalesRow)sale).Source = Sale.Source.Trademe;
                ((databaseDataSet.SalesRow)sale).Date = (DateTime)sold_listing_row["Date"];
                ((databaseDataSet.SalesRow)sale).DayID = -1;

                // A listing whose funds have already been received starts as FundsReceived; any
                // other listing starts as Pending, which also lets later listings from this buyer
                // combine with it.
                if ((bool)sold_listing_row["FundsReceived"])
                {
                  
                  ((databaseDataSet.SalesRow)sale).Status = Sale.Status.FundsReceived;
                 
                }
                else
                {
                  ((databaseDataSet.SalesRow) sale).Status = Sale.Status.Pending;
                }

                ((databaseDataSet.SalesRow)sale).CardID = card_id;

                // The row must be added to the Sales table before it can be saved; its ID is read
                // back after the refill below.
                this.databaseDataSet.Sales.AddSalesRow((databaseDataSet.SalesRow)sale);

                Invoke(status_updater, "Updating the database...", 40);
                

                // Update the database
                if (!this.update_database_table(((databaseDataSet.SalesRow)sale)))
                {
                    this.log.error("#0015022 - Sale update failed while adding tm sale.");
                    Invoke(status_updater, "Sale update failed.", 1);
                    this.editing = false;
                    Monitor.Exit(databaseDataSet);
                    return;
                }

                // Add the sale history entry

                if (((databaseDataSet.SalesRow)sale).Status == Sale.Status.FundsReceived)
                {
                  
                    add_sale_history_entry("Sale Status: " + Sale.StatusText.FundsReceived + " (Pay Now Payment)", ((databaseDataSet.SalesRow)sale).ID, -1, true);
             
                }


                Invoke(status_updater, "Creating sale from Trade Me listing " + sold_listing_row["Number"], 50);


                // Update the table
                this.SalesTableAdapter.Fill(this.databaseDataSet.Sales);

                // As with cards, the new sale ID is read with Module1.GetLastId after Sales has
                // been refilled.
                sale_id = Module1.GetLastId(this.databaseDataSet.Sales, "ID");

                this.log.activity("A new sale with ID=" + sale_id + " was created for listing " + (string)sold_listing_row["Number"]);
            }

            }
            catch
            {
                // The lock is released here only on the exception path, because the normal path
                // releases it after the try/catch.
                Monitor.Exit(databaseDataSet);
                throw;
            }

            Monitor.Exit(databaseDataSet);
            #endregion

            // Process the message
            process_new_sold_tm_message(sold_listing_row);

            // Add the part(s) to the sale
            Invoke(status_updater, "Adding parts to sale...", 60);

            // Match the auction number, and add
            auction_row = get_auction((string)sold_listing_row["Number"], (string)sold_listing_row["Title"]);

            int part_qty;

            // The quantity added for each part comes from the matched auction's PartQuantity, so
            // one listing can add several units of each part.
            if (auction_row != null)
            {
                // get the total part qty
                part_qty = (int)auction_row["PartQuantity"];
            }
            else
            {
                // auction not found, set part qty to 1.
                this.log.error("#0015025 - An auction was not found to match listing " + (string)sold_listing_row["Number"] + ". One of each part will be added.");
                // With no matching auction, one unit of each part is added and the mismatch is
                // logged.
                part_qty = 1;
            }

            // put the part data into an array
            DataRow[] part_rows = part_numbers_from_string((string)sold_listing_row["PartNumber"]);

            // The listing price is split evenly across the parts, so a 30.00 listing with three
            // parts gives 10.00 each. An empty part list adds nothing and never reaches the
            // division.
            if (part_rows.Length > 0)
            {
                // spread the subtotal over all parts
                decimal separate_subtotal = (decimal)sold_listing_row["Price"] / (decimal)part_rows.Length;

                // Add the parts
                for (int iPart = 0; iPart < part_rows.Length; iPart++)
                {
                    // Each part gets the same quantity and the same share of the price, whatever
                    // the part is.
                    this.add_part_to_sale(sale_id, part_rows[iPart], part_qty, separate_subtotal);
                }
            }

            Invoke(status_updater, "Adding parts to sale...", 80);

            // SaleParts is refilled under the lock so that the rows added by add_part_to_sale
            // appear in the dataset.
            Monitor.Enter(databaseDataSet);

            // Update the sales parts table
            this.SalePartsTableAdapter.Fill(this.databaseDataSet.SaleParts);

            Monitor.Exit(databaseDataSet);


            // Add the "Buy now" part automatically (if applicable)

            Invoke(status_updater, "Adding parts to sale...", 90);

            // Add the "Buy now" part
            if ((options.sales.autoadd_tmbuynow_enabled) && ((string)sold_listing_row["SoldBy"] == "Buy now"))
            {
                auction_part_rows = part_numbers_from_string(options.sales.autoadd_tmbuynow_parts);

                for (int iRow = 0; iRow < auction_part_rows.Length; iRow++)
                {
                    add_part_to_sale(sale_id, auction_part_rows[iRow], 1, 0);
                }
            }


            Invoke(status_updater, "Updating the sales table...", 100);

            // Update the sales table
            if (new_sale)
            {
                Invoke(new voidDelegate(this.update_current_sale));
                Invoke(new intDelegate(this.add_sales_table_row), sale_id);
            }
            else
            {
              
                Invoke(new intDelegate(this.update_sale_in_table), sale_id);
            }

            // Flag if needed (flag card)
            temp_rows = databaseDataSet.Cards.Select("ID = " + card_id);

            // The card is looked up again by ID, so the Flag value read here is the one stored on
            // the card.
            if (temp_rows.Length != 0)
            {
                // Alert of special card notes.
                if (Misc.Ddb.GetBoolValue(temp_rows[0], "Flag"))
                {

                    // Array.Resize on the null array creates a two-element array that holds the
                    // card ID and then the sale ID for process_flagged_card.
                    Array.Resize(ref flag_data, 2);

                    flag_data[0] = card_id;
                    flag_data[1] = sale_id;
   
                    // The "#" placeholder in the message is replaced with the card's display name
                    // from get_card_name.
                    message = "The card for # has been flagged for attention, and has been added to a new sale. Please review the card and sale details.".Replace("#", get_card_name(temp_rows[0]));

                    // For opening the card
                    attention_que_add(new ParameterizedThreadStart(this.process_flagged_card), flag_data, message, 11);

                }
                   

            }

            // Allow saving
            editing = false;

        }


        // Card

        private DataRow card_row_from_webshop_customer(DataRow in_row)
        {
            // Builds an unsaved Cards row from a web shop customer row; the caller is left to add
            // the row to the table and save it.
            DataRow card = null;

            // Make a new card
            card = this.databaseDataSet.Cards.NewRow();
            
            // Add the automatic values to the new card.
            Misc.Ddb.SetValue(card, "Alias", options.cards.alias, this.databaseDataSet.Cards);
            // Alias, CellPhone, Rural and Note come from options.cards defaults, and the other
            // fields are copied from in_row.
            Misc.Ddb.SetValue(card, "CellPhone", options.cards.cell, this.databaseDataSet.Cards);

            // Check for a business.
            if(Misc.Ddb.GetStrValue(in_row, "Company").Length != 0)
            {
                // When the customer has a company, the card is marked as a business: the company
                // goes in LastName, the person's full name goes in Contact, and FirstName is left
                // empty.
                Misc.Ddb.SetValue(card, "FirstName", "", this.databaseDataSet.Cards);
                Misc.Ddb.SetValue(card, "LastName", in_row["Company"], this.databaseDataSet.Cards);
                Misc.Ddb.SetValue(card, "Contact", in_row["FirstName"] + " " + in_row["LastName"], this.databaseDataSet.Cards);
                Misc.Ddb.SetValue(card, "Business", true, this.databaseDataSet.Cards);
            }
            else
            {
                // Without a company, the customer's own first and last names are used, and Contact
                // is left empty.
                Misc.Ddb.SetValue(card, "FirstName", in_row["FirstName"], this.databaseDataSet.Cards);
                Misc.Ddb.SetValue(card, "LastName", in_row["LastName"], this.databaseDataSet.Cards);
                Misc.Ddb.SetValue(card, "Contact", "", this.databaseDataSet.Cards);
                Misc.Ddb.SetValue(card, "Business", false, this.databaseDataSet.Cards);
            }
            
            
            Misc.Ddb.SetValue(card, "Address", in_row["Address"], this.databaseDataSet.Cards);

            Misc.Ddb.SetValue(card, "City", in_row["City"], this.databaseDataSet.Cards);
            
            Misc.Ddb.SetValue(card, "PostCode", in_row["PostCode"], this.databaseDataSet.Cards);
            Misc.Ddb.SetValue(card, "Country", in_row["Country"], this.databaseDataSet.Cards);
            Misc.Ddb.SetValue(card, "Rural", options.cards.rural, this.databaseDataSet.Cards);
            Misc.Ddb.SetValue(card, "Email", in_row["Email"], this.databaseDataSet.Cards);

            Misc.Ddb.SetValue(card, "Phone", in_row["Phone"], this.databaseDataSet.Cards);
            
            Misc.Ddb.SetValue(card, "Fax", in_row["Fax"], this.databaseDataSet.Cards);
            
            Misc.Ddb.SetValue(card, "Note", options.cards.note, this.databaseDataSet.Cards);

            
            return card;
        }


        #region Browser Helper Functions

        /// <summary>
        /// Setting DocumentText replaces the hidden browser's page with the given markup without
        /// loading a URL.
        /// </summary>
        private void set_browser_text(string str)
        {
            webBrowserHidden.DocumentText = str;
        }

        private HtmlDocument get_browser_document()
        {
            return webBrowserHidden.Document;
        }

        private string get_browser_url()
        {
            // A browser that has not loaded anything yet has a null Url, and this is reported as
            // an empty string.
            if (webBrowserHidden.Url != null)
            {
                return webBrowserHidden.Url.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// hidden_browser_loading acts as a busy flag. It is set before each Navigate call and has
        /// to become false before the blank-page wait below can end.
        /// </summary>
        private void navigate(string url)
        {
            hidden_browser_loading = true;

            // Clear the old content
            webBrowserHidden.Navigate("");

            // Wait
            while (hidden_browser_loading) Application.DoEvents();

            // Navigate
            hidden_browser_loading = true;
            // The flag is set again for the real URL, but the method returns at once without
            // waiting, so callers must wait on hidden_browser_loading themselves before they read
            // the document.
            webBrowserHidden.Navigate(url);
        }


        #endregion


        /// <summary>
        /// Recheck the visible columns on all pages.
        /// </summary>
        void update_visible_columns()
        {
            // Sales
            for (int iCol = 0; iCol < sales_page.SalesTable.Columns.Count; iCol++)
            {
                // The ID column is skipped, so its visibility is never changed by the masks. The
                // same rule holds in each loop below.
                if (iCol != (int)SaleTableColumns.i_id)
                {
                    // Bit iCol of the page mask controls column iCol. With a mask of 5 (binary
                    // 101), columns 0 and 2 are shown and column 1 is hidden.
                    if ((options.enabled_columns.sales & (1 << iCol)) != 0)
                    {
                        sales_page.SalesTable.Columns[iCol].Visible = true;
                    }
                    else
                    {
                        sales_page.SalesTable.Columns[iCol].Visible = false;
                    }
                }
            }

            // Cards
            for (int iCol = 0; iCol < cards_page.CardsTable.Columns.Count; iCol++)
            {
                if (iCol != (int)CardTableColumns.i_id)
                {
                    if ((options.enabled_columns.cards & (1 << iCol)) != 0)
                    {
                        cards_page.CardsTable.Columns[iCol].Visible = true;
                    }
                    else
                    {
                        cards_page.CardsTable.Columns[iCol].Visible = false;
                    }
                }
            }

            // Auctions
            for (int iCol = 0; iCol < auctions_page.AuctionsTable.Columns.Count; iCol++)
            {
                if (iCol != (int)AuctionTableColumns.i_id)
                {
                    if ((options.enabled_columns.auctions & (1 << iCol)) != 0)
                    {
                        auctions_page.AuctionsTable.Columns[iCol].Visible = true;
                    }
                    else
                    {
                        auctions_page.AuctionsTable.Columns[iCol].Visible = false;
                    }
                }
            }

            // Stock
            for (int iCol = 0; iCol < stock_page.StockTable.Columns.Count; iCol++)
            {
                if (iCol != (int)StockTableColumns.i_id)
                {
                    if ((options.enabled_columns.stock & (1 << iCol)) != 0)
                    {
                        stock_page.StockTable.Columns[iCol].Visible = true;
                    }
                    else
                    {
                        stock_page.StockTable.Columns[iCol].Visible = false;
                    }
                }
            }

            // Trademe : CurrentTMAuctionsTable
            for (int iCol = 0; iCol < trademe_page.CurrentTMAuctionsTable.Columns.Count; iCol++)
            {
                if (iCol != (int)CurrentAuctionTableColumns.i_id)
                {
                    if ((options.enabled_columns.tm_current & (1 << iCol)) != 0)
                    {
                        trademe_page.CurrentTMAuctionsTable.Columns[iCol].Visible = true;
                    }
                    else
                    {
                        trademe_page.CurrentTMAuctionsTable.Columns[iCol].Visible = false;
                    }
                }
            }

            // Trademe : SoldTMAuctionsTable
            for (int iCol = 0; iCol < trademe_page.SoldTMAuctionsTable.Columns.Count; iCol++)
            {
                // The sold listings grid also skips the offered column, so that column keeps
                // whatever visibility it already has, whatever its mask bit says.
                if (iCol != (int)SoldAuctionTableColumns.i_id && iCol != (int)SoldAuctionTableColumns.i_offered)
                {
                    if ((options.enabled_columns.tm_sold & (1 << iCol)) != 0)
                    {
                        trademe_page.SoldTMAuctionsTable.Columns[iCol].Visible = true;
                    }
                    else
                    {
                        trademe_page.SoldTMAuctionsTable.Columns[iCol].Visible = false;
                    }
                }
            }

            // Trademe : UnsoldTMAuctionsTable
            for (int iCol = 0; iCol < trademe_page.UnsoldTMAuctionsTable.Columns.Count; iCol++)
            {
                if (iCol != (int)UnsoldAuctionTableColumns.i_id)
                {
                    if ((options.enabled_columns.tm_unsold & (1 << iCol)) != 0)
                    {
                        trademe_page.UnsoldTMAuctionsTable.Columns[iCol].Visible = true;
                    }
                    else
                    {
                        trademe_page.UnsoldTMAuctionsTable.Columns[iCol].Visible = false;
                    }
                }
            }

            // Web Shop: WebShopOrdersTable
            for (int iCol = 0; iCol < webshop_page.WebShopOrdersTable.Columns.Count; iCol++)
            {
                if (iCol != (int)WebshopOrderTableColumns.i_id)
                {
                    if ((options.enabled_columns.webshop_orders & (1 << iCol)) != 0)
                    {
                        webshop_page.WebShopOrdersTable.Columns[iCol].Visible = true;
                    }
                    else
                    {
                        webshop_page.WebShopOrdersTable.Columns[iCol].Visible = false;
                    }
                }
            }

            // Web Shop: WebShopProductsTable

            for (int iCol = 0; iCol < webshop_page.WebShopProductsTable.Columns.Count; iCol++)
            {
                if (iCol != (int)WebshopProductTableColumns.i_id)
                {
                    if ((options.enabled_columns.webshop_products & (1 << iCol)) != 0)
                    {
                        webshop_page.WebShopProductsTable.Columns[iCol].Visible = true;
                    }
                    else
                    {
                        webshop_page.WebShopProductsTable.Columns[iCol].Visible = false;
                    }
                }
            }

            // Web Shop: WebShopCustomersTable
            for (int iCol = 0; iCol < webshop_page.WebShopCustomersTable.Columns.Count; iCol++)
            {
                if (iCol != (int)WebshopCustomerTableColumns.i_id)
                {
                    if ((options.enabled_columns.webshop_customers & (1 << iCol)) != 0)
                    {
                        webshop_page.WebShopCustomersTable.Columns[iCol].Visible = true;
                    }
                    else
                    {
                        webshop_page.WebShopCustomersTable.Columns[iCol].Visible = false;
                    }
                }
            }
        }
    }
}
