/*
 * Carries an investment-accounts result. The internal and external account lists and a grouped
 * account view can be both set and read. The portfolio total, the day-change figures and the
 * funding entries sit in private fields that this part of the partial class only assigns.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	using Jalvitor.Udb.Models.Funding;
	using System.Collections.Generic;

	public sealed partial class InvestmentAccountsResponse
	{
		#region Members

		private IEnumerable<InvestmentAccount> internalAccounts;
		private IEnumerable<InvestmentAccount> externalAccounts;
		private decimal totalPortfolioBalance;
		private decimal sdtDaychange;
		private decimal sdtDayChangePercentage;
		private decimal mpdayChange;
		private decimal mPdayChangePercentage;
		private IEnumerable<AccountFunding> withoutFund;

		#endregion

		#region Properties

		public IEnumerable<InvestmentAccount> Internal { get => internalAccounts; set => internalAccounts = value; }
		/// <summary>The investment accounts as the plan's net worth reads them.</summary>
		public Jalvitor.Udb.Models.Accounts.ReferenceAccountGroup InvestmentAccounts { get; set; }
		public IEnumerable<InvestmentAccount> External { get => externalAccounts; set => externalAccounts = value; }
		/// <summary>
		/// This is setter-only, like the next five properties: values assigned here land in private
		/// fields that no getter in this part exposes.
		/// </summary>
		public decimal TotalPortfolioBalance { set => totalPortfolioBalance = value; }
		public decimal SDTDaychange { set => sdtDaychange = value; }
		public decimal SDTDayChangePercentage { set => sdtDayChangePercentage = value; }
		public decimal MPDayChange { set => mpdayChange = value; }
		public decimal MPDayChangePercentage { set => mPdayChangePercentage = value; }
		public IEnumerable<AccountFunding> WithoutFund { set => withoutFund = value; }

		#endregion
	}
}
