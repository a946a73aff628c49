using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	/// <summary>
	/// The order in which the Spending accounts are listed
	/// </summary>
	public enum SpendingAccountsOrderEnum
	{
		/// <summary>
		/// Values follow declaration order, which is the listing order, so reordering members
		/// changes how accounts are listed.
		/// </summary>
		[Description("Credit Cards")]
		CreditCards,
		[Description("Checking")]
		Checking,
		[Description("Savings")]
		Savings,
		[Description("Investment")]
		Investment
    };
}
