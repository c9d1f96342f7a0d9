// the values of the Sales table's Status and Source columns
public class Sale
{
    // stored in Sales.Status; also the index of the sales page's status combo box
    public class Status
    {
        public const int Pending = 0;
        public const int FundsReceived = 1;
        public const int Shipped = 2;
        public const int Complete = 3;
        public const int Cancelled = 4;
    }

    // stored in Sales.Source: the ID of a SaleSource row (0 and 1 can't be removed)
    public class Source
    {
        public const int Trademe = 0;
        public const int TradeMe = Trademe;
        public const int Webshop = 1;
        public const int Other = 2;
    }

    // as the sales page's status combo box shows them
    public class StatusText
    {
        public const string Pending = "Pending";
        public const string FundsReceived = "Funds Received";
        public const string Shipped = "Shipped";
        public const string Complete = "Complete";
        public const string Cancelled = "Cancelled";
        public const string Unknown = "Unknown";
    }
}
