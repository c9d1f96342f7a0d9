/*
 * Checks the job that completes shipped sales by reading their tracking pages. Form1Program starts
 * the program, and its wizard makes the profile. The test then saves a courier shipping method
 * whose delivered term is "Delivered", and two shipped sales tracked as CP1 and CP2. It writes a
 * tracking file under the profile folder's hosts directory, then runs do_auto_complete_sales_check
 * by reflection while the site object is open over that directory. Only CP1 should become
 * Complete, with one history row saying why.
 */
using System;
using System.Data;
using System.IO;
using Xunit;

namespace AuctionManager.Tests
{
    // The jobs that read the program's other web hosts, against their stand-ins in the web stand-in (stubs/TradeMe).
    public class HostsTests : Form1Program
    {
        [Fact]
        public void The_auto_complete_check_completes_the_shipped_sale_whose_tracking_page_says_delivered_and_leaves_the_other()
        {
            Form1 form = start();
            databaseDataSet db = (databaseDataSet)get(form, "databaseDataSet");
            DataRow method = db.ShippingMethods.NewRow();
            method["Label"] = "Courier";
            method["EmailTemplateID"] = -1;
            method["TrackingURL"] = "http://www.tracking.example/track?number=<#>";
            method["DeliveredSearchTerm"] = "Delivered";
            method["WebshopSearchText"] = method["TrackingPrefix"] = method["MYOBShipViaField"] = "";
            db.ShippingMethods.Rows.Add(method);
            Assert.True((bool)call(form, "update_database_table", db.ShippingMethods));
            // The ID is read back from the table after the save, and both sales below refer to it.
            int method_id = (int)db.ShippingMethods.Select("Label = 'Courier'")[0]["ID"];
            foreach (string number in new[] { "CP1", "CP2" })
            {
                databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)db.Sales.NewRow();
                sale.CardID = -1;
                sale.Date = DateTime.Today.AddDays(-5);
                sale.Label = sale.Number = number;
                sale.TrackingNumber = number;
                sale.Note = "";
                sale.Subtotal = sale.Total = sale.ShippingCost = 0m;
                sale.Status = Sale.Status.Shipped;
                sale.ShippingMethodID = method_id;
                sale.Source = 1;
                sale.DayID = 0;
                sale.Flag = false;
                db.Sales.AddSalesRow(sale);
            }
            Assert.True((bool)call(form, "update_database_table", db.Sales));
            string hosts = Path.Combine(folder, "hosts");
            Directory.CreateDirectory(hosts);
            // CP1's line holds the method's DeliveredSearchTerm and CP2's line does not; that
            // difference is what splits the two sales in the assertions.
            File.WriteAllText(Path.Combine(hosts, "tracking.txt"), "CP1 Delivered to the door\nCP2 In transit\n");

            // The check runs only inside the using block, while the site object is open; the site
            // is disposed before anything is asserted.
            using (new TradeMeSite("{}", hosts))
                form.GetType().GetMethod("do_auto_complete_sales_check", any).Invoke(form, null);

            Assert.Equal(Sale.Status.Complete, db.Sales.Select("TrackingNumber = 'CP1'")[0]["Status"]);
            Assert.Equal(Sale.Status.Shipped, db.Sales.Select("TrackingNumber = 'CP2'")[0]["Status"]);
            int complete = (int)db.Sales.Select("TrackingNumber = 'CP1'")[0]["ID"];
            // Exactly one history row must name the completed sale, with "(Delivery detected)"
            // after the Complete status text.
            Assert.Single(db.SaleHistory.Select("SaleID = " + complete + " AND Label = 'Sale Status: " + Sale.StatusText.Complete + " (Delivery detected)'"));
            form.Close();
            form.Dispose();
        }
    }
}
