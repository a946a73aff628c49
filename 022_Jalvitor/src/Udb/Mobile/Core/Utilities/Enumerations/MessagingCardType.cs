namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	public enum MessagingCardType
	{
		/// <summary>
		/// Alert is 0 and is the default for an unset card type.
		/// </summary>
		Alert,
		Informative,
		RIAWhiteMessagingCard,
		None
	}
}
