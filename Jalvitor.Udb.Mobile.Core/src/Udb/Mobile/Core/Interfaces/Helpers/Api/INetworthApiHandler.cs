using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.AccountAggregation.PFM;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
	/// <summary>
	/// The Api Handler for the NetWorth.
	/// </summary>
	public interface INetworthApiHandler : IPlanApiHandler, IHomeApiHandler, IAccountApiHandler
	{
		/// <summary>
		/// Every filter is optional. Null account lists pass no filter, and the interval defaults
		/// to Weekly. The Func defers the request until it is invoked.
		/// </summary>
		Func<Task<PfmNetworthResponse>> GetPlanNetWorthChartDataAsync(
                    List<long> filteredAccountIds = null,
                    List<string> filteredAccountNumbers = null,
                    NetworthInterval networthInterval = NetworthInterval.Weekly,
                    CancellationToken cancellationToken = default);

		/// <summary>
		/// The user's accounts by net worth group, from the home handler's bank, borrow and invest
		/// accounts: checking and savings, investments held elsewhere, credit cards, loans, managed
		/// portfolios and Jalvitor Invest (the self-directed trading accounts).
		/// </summary>
		async Task<Jalvitor.Udb.Mobile.Core.Models.PlanAccountsResponse> GetNetworthAccountsAsync()
		{
			var bank = await GetBankAccountsDataAsync()();
			var borrow = await GetBorrowAccountDataAsync()();
			var invest = await GetInvestAccountDataAsync()();
			var bankAccounts = bank?.Internal?.ToList() ?? new List<Jalvitor.Udb.Models.Accounts.BankAccount>();
			return new Jalvitor.Udb.Mobile.Core.Models.PlanAccountsResponse
			{
				StatusCode = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.HttpStatus.OK,
				CheckingAndSavingsResponse = bank,
				BorrowAccountsResponse = borrow,
				CreditCardAccountsResponse = borrow?.CreditCard,
				InvestAccountResponse = invest,
				Data = new Jalvitor.Udb.Mobile.Core.Models.PlanAccountsData
				{
					Checkings = bankAccounts.Where(account => account.UdbAccountType == Jalvitor.Udb.Models.Accounts.UdbAccountType.Checking).ToList(),
					Savings = bankAccounts.Where(account => account.UdbAccountType != Jalvitor.Udb.Models.Accounts.UdbAccountType.Checking).ToList(),
					Investments = invest?.ExternalAccounts?.ToList() ?? new List<Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount>(),
					CreditCards = borrow?.CreditCard?.ToList() ?? new List<Jalvitor.Udb.Models.Accounts.BorrowAccount>(),
					Loans = borrow?.Internal?.ToList() ?? new List<Jalvitor.Udb.Models.Accounts.BorrowAccount>(),
					ManagedPortfolioAccounts = invest?.ManagedPortfolioAccounts?.ToList() ?? new List<Jalvitor.Udb.Models.Accounts.ManagedPortfolioAccount>(),
					JalvitorInvestAccounts = invest?.TradingAccounts?.ToList() ?? new List<Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount>(),
				}
			};
		}

		/// <summary>
		/// The net worth over the interval, as the net worth chart tile reads it (its filter names no
		/// accounts: all of the user's).
		/// </summary>
		async Task<PfmNetworthResponse> GetNetWorth(string filterParams, NetworthInterval timeFilter)
			=> await GetPlanNetWorthChartDataAsync(networthInterval: timeFilter)();
    }
}
