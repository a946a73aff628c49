/*
 * Two explicitly numbered categories for an external account.
 */
namespace Jalvitor.BankingCore.Models.Payveris.Enums
{
	public enum PayverisExternalAccountCategory
	{
		/// <summary>
		/// Zero is the enum default, so an unset value reads as Checking.
		/// </summary>
		Checking = 0,
		Savings = 1
	}
}
