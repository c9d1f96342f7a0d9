/// <summary>
/// Main application views, numbered 0 to 9, passed to SetCurrentPage for navigation.
/// </summary>
public enum Page : int
{
	Dashboard = 0,
	Sales = 1,
	Cards = 2,
	Auctions = 3,
	Stock = 4,
	Trademe = 5,
	Webshop = 6,
	Suppliers = 7,
	Browser = 8,
	Reports = 9,
}
