/*
 * Drives EditSaleDialog on an in-memory databaseDataSet with no database file behind it. Each test
 * adds the rows it needs with add, hands the dialog its tables, shows it and triggers one action.
 * The first presses the accept button after two sale parts were added, then checks the totals
 * written to the sale and the stock changes passed to delegate_adjust_stock_count. The second runs
 * the update-order-status handler for a webshop sale and looks for the message it shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Xunit;

namespace AuctionManager.Tests
{
    // Form1Program answers the message boxes the dialog shows and notes their text in messages.
    public class EditSaleDialogTests : Form1Program
    {
        /// <summary>
        /// values must come as name, value pairs, so add(t, "ID", 1, "Label", "x") sets two columns
        /// before the row is added.
        /// </summary>
        private static DataRow add(DataTable table, params object[] values)
        {
            DataRow row = table.NewRow();
            for (int i = 0; i < values.Length; i += 2)
            {
                row[(string)values[i]] = values[i + 1];
            }
            table.Rows.Add(row);
            return row;
        }

        [Fact]
        public void Ok_after_adding_two_parts_gives_the_sale_their_subtotal_and_the_total_with_shipping_and_takes_them_from_stock()
        {
            databaseDataSet ds = new databaseDataSet();
            add(ds.Cards, "ID", 1, "FirstName", "Jane", "LastName", "Smith", "Alias", "", "Business", false);
            add(ds.Stock, "ID", 10, "PartNumber", "CAB-01", "Description", "USB cable");
            add(ds.Stock, "ID", 11, "PartNumber", "PSU-12", "Description", "Power supply");
            databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)add(ds.Sales, "ID", 5, "CardID", 1, "Date", DateTime.Today,
                "Number", "", "Label", "", "TrackingNumber", "", "Status", Sale.Status.Pending, "Source", Sale.Source.Other,
                "ShippingMethodID", -1, "ShippingCost", 6.50m, "Subtotal", 0m, "Total", 0m);
            // AcceptChanges marks the card, stock and sale rows Unchanged, so only the two sale
            // parts added next are new rows when the dialog opens.
            ds.AcceptChanges();
            // PartID points at stock rows 10 and 11, and SaleID 5 ties both parts to the sale.
            add(ds.SaleParts, "PartID", 10, "SaleID", 5, "Quantity", 2, "Price", 5.50m, "Description", "USB cable");
            add(ds.SaleParts, "PartID", 11, "SaleID", 5, "Quantity", 3, "Price", 24.00m, "Description", "Power supply");
            List<string> adjusted = new List<string>();

            using (EditSaleDialog dialog = new EditSaleDialog())
            {
                dialog.sale = sale;
                dialog.cards = ds.Cards;
                dialog.sale_parts = ds.SaleParts;
                dialog.shipping_methods = ds.ShippingMethods;
                dialog.sale_sources = ds.SaleSource;
                dialog.sale_history = ds.SaleHistory;
                dialog.stock = ds.Stock;
                dialog.trademe_feedback = ds.TMFeedback;
                // Records each stock change as "id:count"; the expected "10:-2" and "11:-3" are
                // the part IDs with their quantities taken away.
                dialog.delegate_adjust_stock_count = (id, count) => adjusted.Add(id + ":" + count);
                dialog.delegate_log_activity = line => { };
                dialog.Show();

                dialog.AcceptButton.PerformClick();
            }

            // Worked through: 2 × 5.50 + 3 × 24.00 = 11.00 + 72.00 = 83.00 as the subtotal, and
            // adding the 6.50 shipping gives a total of 89.50.
            Assert.Equal(2 * 5.50m + 3 * 24.00m, sale.Subtotal);
            Assert.Equal(2 * 5.50m + 3 * 24.00m + 6.50m, sale.Total);
            Assert.Equal(new[] { "10:-2", "11:-3" }, adjusted);
        }

        [Fact]
        public void Update_order_status_for_a_sale_number_with_letters_says_no_webshop_order_was_found()
        {
            databaseDataSet ds = new databaseDataSet();
            // The sale number has letters in it, and WebshopOrders is left empty, so there is no
            // order for the handler to find.
            databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)add(ds.Sales, "ID", 5, "CardID", -1, "Date", DateTime.Today,
                "Number", "INV3", "Label", "", "TrackingNumber", "", "Status", Sale.Status.Pending, "Source", Sale.Source.Webshop,
                "ShippingMethodID", -1, "ShippingCost", 0m, "Subtotal", 0m, "Total", 0m);

            using (EditSaleDialog dialog = new EditSaleDialog())
            {
                dialog.sale = sale;
                dialog.cards = ds.Cards;
                dialog.sale_parts = ds.SaleParts;
                dialog.shipping_methods = ds.ShippingMethods;
                dialog.sale_sources = ds.SaleSource;
                dialog.sale_history = ds.SaleHistory;
                dialog.stock = ds.Stock;
                dialog.trademe_feedback = ds.TMFeedback;
                dialog.webshop_orders = ds.WebshopOrders;
                dialog.webshop_order_status = ds.WebshopOrderStatus;
                dialog.Show();

                click(dialog, "Button_UpdateOrderStatus_Click");
            }

            // The check uses a predicate, so the expected sentence may be part of a longer message
            // text.
            Assert.Contains(messages, m => m.Contains("No webshop order or order status was found for this sale."));
        }
    }
}
