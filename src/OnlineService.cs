// process queue ids of jobs that update a listing on an online service
public class OnlineService
{
	public const int TradeMe = 11;	// update_auction, between load_auction (10) and offer FPO (12)
}
