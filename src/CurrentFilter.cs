/*
 * Groups twelve public strings, one per named area, and the constructor sets every one to "" so
 * readers get empty text rather than null. Dispose has nothing to release; it only calls the empty
 * overload and suppresses finalization.
 */
using System;

public class CurrentFilter : IDisposable
{
    public String sales;
    public String cards;
    public String auctions;
    public String tm_current;
    public String tm_sold;
    public String tm_unsold;
    public String stock;

    public String webshop_orders;
    public String webshop_products;
    public String webshop_customers;

    public String suppliers;
    public String purchase_orders;

    public CurrentFilter()
    {
        this.sales = "";
        this.cards = "";
        this.auctions = "";
        this.tm_current = "";
        this.tm_sold = "";
        this.tm_unsold = "";
        this.stock = "";

        this.webshop_orders = "";
        this.webshop_products = "";
        this.webshop_customers = "";

        this.suppliers = "";
        this.purchase_orders = "";
    }

    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
