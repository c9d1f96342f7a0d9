public class PopupNotifier
{
	// ids of the taskbar popup's messages: the attention queue ids
	public class Type
	{
		public const int TradeMeQuestions = 1;
	}
}
