namespace AuctionManager
{
	public partial class databaseDataSet
	{
		// How a bank statement's transaction was matched to a sale: the Matched column of the
		// transactions that BankStatementImportDialog shows (a sale picked there sets it to true, 1)
		public enum TransactionMatched
		{
			NotMatched = 0,
			Matched = 1,
			PartialMatch = 2
		}
	}
}
