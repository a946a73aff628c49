using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IHomeApiHandler : IAccountApiHandler
    {
        // The background refresh's loads (BackgroundUpdateJob): each over the fetches below; what it
        // keeps goes to the cache, under the account's id or the answer's type.
        private static Jalvitor.Udb.Mobile.Core.Interfaces.General.ICacheService Cache
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.ICacheService>();

        Task<BankAccountsResponse> GetBankAccounts(CancellationToken cancellationToken) => GetBankAccountsDataAsync(cancellationToken)();
        Task<BorrowAccountResponse> GetBorrowAccounts(CancellationToken cancellationToken) => GetBorrowAccountDataAsync(cancellationToken)();
        void SaveBankAccountOverAllBalanceDetails(BankAccount account) => _ = Cache.SetAsync($"{nameof(SaveBankAccountOverAllBalanceDetails)}.{account.Id}", account.AvailableBalance);
        void SaveBorrowAccountTotalBalanceRecord(BorrowAccount account) => _ = Cache.SetAsync($"{nameof(SaveBorrowAccountTotalBalanceRecord)}.{account.Id}", account.AccountBalance);
        void SaveInvestOverAllBalanceDetails(Jalvitor.Udb.Mobile.Core.Models.PastPerformance pastPerformance) => _ = Cache.SetAsync($"{nameof(SaveInvestOverAllBalanceDetails)}.{pastPerformance.TransactionsDate:yyyyMMdd}", pastPerformance);

        /// <summary>The response with the trading accounts fetched (kept as they were when none came).</summary>
        async Task<InvestAccountResponse> GetSelfDirectedTradingAccounts(InvestAccountResponse response, CancellationToken cancellationToken)
        {
            var fetched = await GetInvestAccountDataAsync(cancellationToken)();
            if (fetched?.TradingAccounts != null && System.Linq.Enumerable.Any(fetched.TradingAccounts)) response.TradingAccounts = fetched.TradingAccounts;
            return response;
        }

        /// <summary>The response with the managed portfolios fetched (kept as they were when none came).</summary>
        async Task<InvestAccountResponse> GetManagedPortfolioAccounts(InvestAccountResponse response, CancellationToken cancellationToken)
        {
            var fetched = await GetInvestAccountDataAsync(cancellationToken)();
            if (fetched?.ManagedPortfolioAccounts != null && System.Linq.Enumerable.Any(fetched.ManagedPortfolioAccounts)) response.ManagedPortfolioAccounts = fetched.ManagedPortfolioAccounts;
            return response;
        }

        /// <summary>The invest assets as of the date: the managed portfolios and the trading accounts.</summary>
        Task<AllAssetResponse> GetAssetAggregationStatements(InvestAccountResponse response, DateTime requestDate)
            => Task.FromResult(new AllAssetResponse
            {
                ManagedPortfolioAccounts = new AccountGroup<ManagedPortfolioAccount> { Data = System.Linq.Enumerable.ToList(response.ManagedPortfolioAccounts ?? new List<ManagedPortfolioAccount>()) },
                SelfDirectedTradingAccounts = new AccountGroup<SelfDirectedTradingAccount> { Data = System.Linq.Enumerable.ToList(response.TradingAccounts ?? new List<SelfDirectedTradingAccount>()) }
            });
        DateTime GetRequestDate() => DateTime.Today;

        /// <summary>The cards given, each with its balance as the borrow accounts give it.</summary>
        async Task<IEnumerable<BorrowAccount>> GetCreditCardBalance(IEnumerable<BorrowAccount> accounts)
        {
            var borrow = await GetBorrowAccountDataAsync()();
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(accounts, account => System.Linq.Enumerable.FirstOrDefault(borrow?.AccountsAll ?? new List<BorrowAccount>(), known => known.Id == account.Id) ?? account));
        }

        /// <summary>The invest tile's answer: the accounts, the firms' settings and the past performance.</summary>
        async Task<Jalvitor.Elrilia.Mobile.Core.Models.InvestUberTileResponse> GetInvestUberTileResponse(AllAccountResponse allAccounts, List<Jalvitor.Udb.Login.Core.Models.Organization.Response.GetOrganizationResponse> organizations, CancellationToken cancellationToken)
            => new Jalvitor.Elrilia.Mobile.Core.Models.InvestUberTileResponse { InvestmentAccountResponse = allAccounts.InvestAccounts, OrganizationSettings = organizations, PastPerformanceResponses = await GetPastPerformance() };

        /// <summary>The user's home accounts preferences (the notification preferences the device keeps), kept under their type.</summary>
        async Task<Jalvitor.Udb.Mobile.Core.Models.HomeAccountsPreferences> GetHomeAccountsPreferences()
        {
            var preferences = new Jalvitor.Udb.Mobile.Core.Models.HomeAccountsPreferences { Notifications = await Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.IPreferencesService>().GetPreferences() };
            await Cache.SetAsync(typeof(Jalvitor.Udb.Mobile.Core.Models.HomeAccountsPreferences).FullName, preferences);
            return preferences;
        }

        /// <summary>No service of the app lists vendors, so the answer is an error one and the cache keeps what it held.</summary>
        Task<Jalvitor.Udb.Mobile.Core.Models.GetVendorResponse> GetVendors() => Task.FromResult(new Jalvitor.Udb.Mobile.Core.Models.GetVendorResponse { HasError = true });

        /// <summary>The past performance of the user's invest accounts, through the invest handler.</summary>
        Task<Jalvitor.Udb.Models.JalvitorInvest.PastPerformanceResponse> GetPastPerformance()
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IInvestApiHandler>().GetPastPerformanceForAccountsAsync(new Jalvitor.Udb.Mobile.Core.Models.ManagedPortfolio.PastPerformanceForAccountsParameters());

        /// <summary>The net worth of the home tile, over the bank, borrow and invest accounts fetched now.</summary>
        async Task<PfmNetworthResponse> GetPfmNetWorthUberTileAsync()
        {
            var bank = await GetBankAccounts(CancellationToken.None);
            var borrow = await GetBorrowAccounts(CancellationToken.None);
            var invest = await GetInvestAccountDataAsync()();
            return await GetPfmNetworthDataAsync(bank, invest, borrow, borrow?.ExternalCreditCards ?? new List<BorrowAccount>(), CancellationToken.None)();
        }

        /// <summary>Keeps the home tile's figures and marks the home screen to update.</summary>
        void ReloadUberTile(BankAccountsResponse bank, AllAssetResponse invest, BorrowAccountResponse borrow, IEnumerable<BorrowAccount> creditCards, PfmNetworthResponse networth,
            int assetCount, int liabilitiesCount, Jalvitor.Udb.Mobile.Core.Models.Plan.PlanNetWorthResponse planNetWorth, int savingCount)
        {
            _ = Cache.SetAsync(nameof(ReloadUberTile), new Dictionary<string, int> { { nameof(assetCount), assetCount }, { nameof(liabilitiesCount), liabilitiesCount }, { nameof(savingCount), savingCount } });
            var notify = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INotifyToUpdateService>();
            notify.UpdateList(notify.DashboardNotifier?.ModuleName, true);
        }

        /// <summary>Keeps the invest tile's answer and marks the account balances to update.</summary>
        void ReloadUberTileInvest(Jalvitor.Elrilia.Mobile.Core.Models.InvestUberTileResponse response)
        {
            _ = Cache.SetAsync(nameof(ReloadUberTileInvest), response);
            var notify = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INotifyToUpdateService>();
            notify.UpdateList(notify.AccountBalancesNotifier?.ModuleName, true);
        }

        /// <summary>
        /// The fetch delegates return responses that the balance and net-worth members below take
        /// as input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<BankAccountsResponse>> GetBankAccountsDataAsync(CancellationToken cancellationToken = default);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<BorrowAccountResponse>> GetBorrowAccountDataAsync(CancellationToken cancellationToken = default);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<InvestAccountResponse>> GetInvestAccountDataAsync(CancellationToken cancellationToken = default);
        /// <summary>
        /// Takes the bank, invest, borrow and credit-card results as arguments, so those fetches
        /// must finish before this request is built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<PfmNetworthResponse>> GetPfmNetworthDataAsync(BankAccountsResponse checkingAndSavingsResponse, InvestAccountResponse investAccountResponse, BorrowAccountResponse borrowAccountResponse, IEnumerable<BorrowAccount> creditCardAccountsResponse, CancellationToken cancellationToken);
        /// <summary>
        /// Returns no value, so any effect of the flag is not visible in this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task CheckIfExcludeLoansCardsNetworthFlagIsOnAsync();
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<Models.Plan.PlanNetWorthResponse>> GetPlanNetWorthDataAsync(CancellationToken cancellationToken = default);
        /// <summary>
        /// A null filteredAccountNumbers is the default when no account filter is given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        decimal GetLiabilitiesBalance(IEnumerable<BorrowAccount> creditCardAccounts, BorrowAccountResponse borrowAccounts, List<string> filteredAccountNumbers = null);
        /// <summary>
        /// Also takes an optional filter, defaulting to null, in the same way as
        /// GetLiabilitiesBalance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        decimal GetAssetBalance(BankAccountsResponse bankAccounts, InvestAccountResponse invesmentAccounts, List<string> filteredAccountNumbers = null);
        /// <summary>
        /// Credit-card accounts are passed separately from the borrow response.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        decimal GetBorrowingAccountBalance(BorrowAccountResponse borrowAccountsResponse, IEnumerable<BorrowAccount> creditAccountsCardResponse);
        [MethodImpl(MethodImplOptions.NoInlining)]
        decimal GetInvestAccountBalance(InvestAccountResponse investAccountResponse);
    }
}
