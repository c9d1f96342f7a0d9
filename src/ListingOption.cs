// what to do when the maximum of free Trade Me listings is reached; stored as
// options.auction.max_free_listing_option (0, 1 or 2: the options dialog's three radio buttons)
public class ListingOption
{
	public const int MaxFreeListing = 0;
	public const int ExceedMax = 1;
	public const int QuantityToMax = 2;
}
