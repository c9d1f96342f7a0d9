namespace AuctionManager
{
	public partial class databaseDataSet
	{
		// How a bank statement transaction (the Matched column of BankStatementImportDialog's transactions) matches a sale
		public enum TransactionMatched
		{
			/// <summary>
			/// Zero is the default of an unset value, so it means not matched.
			/// </summary>
			NotMatched = 0,
			Matched = 1,
			PartialMatch = 2
		}
	}
}
