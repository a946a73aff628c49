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
		None,
		/// <summary>The messaging card's themes (JalvitorMessagingCard), each with its colours and icon.</summary>
		Success,
		Warning,
		Error,
		Information,
		Conditional,
		Neutral,
		Loading
	}
}
