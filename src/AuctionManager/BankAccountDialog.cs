namespace AuctionManager
{
	/// <summary> The user's bank account details (Information > Bank Account Details), kept in the settings. </summary>
	public class BankAccountDialog : DetailsDialog
	{
		public BankAccountDialog()
		{
			Text = " Bank Account Details";
			Label_Info.Text = "Your bank account details, as you give them to buyers who pay by bank deposit:";
		}

		protected override string details
		{
			get { return options.general.bank_account_details; }
			set { options.general.bank_account_details = value; }
		}
	}
}
