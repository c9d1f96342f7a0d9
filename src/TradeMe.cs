public class TradeMe
{
	// the TMFeedback.Type column: 0 good, 1 neutral, 2 bad
	public enum FeedbackType : int
	{
		Neutral = 1,
		Bad = 2,
	}
}
