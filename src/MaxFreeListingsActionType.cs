// how loading an auction reads options.auction.max_free_listing_option (see ListingOption)
public enum MaxFreeListingsActionType : int
{
	Ignore = 0,			// load anyway
	SkipToLastDay = 2,	// load only while no current listing closes within a day
}
