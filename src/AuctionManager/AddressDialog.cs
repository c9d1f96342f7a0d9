namespace AuctionManager
{
	/// <summary> The user's own name and address (Information > My Address Details), kept in the settings. </summary>
	public class AddressDialog : DetailsDialog
	{
		public AddressDialog()
		{
			Text = " My Address Details";
			Label_Info.Text = "Your own name and address, as you give them to buyers and suppliers:";
		}

		protected override string details
		{
			get { return options.general.address_details; }
			set { options.general.address_details = value; }
		}
	}
}
