public class Auction
{
	// bits of the Auctions.Promotions column and of a "Promote Listing" queue item
	public enum PromotionOption : int
	{
		Gallery = 1,
		BoldTitle = 2,
		Feature = 4,
		Combo = 8,
		Homepage = 16,
	}
}
