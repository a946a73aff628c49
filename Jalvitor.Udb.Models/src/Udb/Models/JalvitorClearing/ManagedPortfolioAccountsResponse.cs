/*
 * Carries the managed-portfolio account list, its portfolio total, one day-change amount and
 * percentage, and the accounts lacking funding, each stored as the setters give it.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	using Jalvitor.Udb.Models.Funding;
	using System.Collections.Generic;

	/// <summary>
	/// Managed-portfolio counterpart of InvestmentAccountsResponse, with only internal accounts and
	/// a single day-change pair.
	/// </summary>
	public sealed class ManagedPortfolioAccountsResponse
	{
		#region Members

		/// <summary>
		/// Holds the sequence instance passed in, and stays null if never set.
		/// </summary>
		private IEnumerable<InvestmentAccount> internalAccounts;
		private decimal totalPortfolioBalance;
		private decimal dayChange;
		private decimal dayChangePercentage;
		private IEnumerable<AccountFunding> withoutFund;

		#endregion

		#region Properties

		public IEnumerable<InvestmentAccount> Internal { get => internalAccounts; set => internalAccounts = value; }
		public decimal TotalPortfolioBalance { set => totalPortfolioBalance = value; }
		/// <summary>
		/// The only day-change value with a getter. DayChangePercentage is set-only and is not
		/// derived from it.
		/// </summary>
		public decimal DayChange { get => dayChange; set => dayChange = value; }
		public decimal DayChangePercentage { set => dayChangePercentage = value; }
		public IEnumerable<AccountFunding> WithoutFund { set => withoutFund = value; }

		#endregion
	}
}
