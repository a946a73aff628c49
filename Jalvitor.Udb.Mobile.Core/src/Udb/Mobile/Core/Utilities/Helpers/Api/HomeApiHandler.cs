/*
 * Loads the home screen's account lists and net-worth figures: account data is fetched through a
 * cache, and balances are summed into filters for a PFM net-worth request. Two cache entries feed
 * the account getters: one built from an all-accounts request and one from a borrow-and-invest
 * request. An AccountsNotify message with Refresh set evicts both entries. The GetHome methods
 * move favourites to the end of their lists, the balance helpers sum BalanceToDisplay over those
 * lists, and GetHomeNetworthFilters turns the sums into filters. An instance flag decides whether
 * liabilities count, and the Data methods wrap these calls in deferred delegates.
 */
using Jalvitor.Identity.Client;
using Jalvitor.Integration.MobilePush.MarketingCloud.Abstractions;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Configuration;
using Jalvitor.Udb.Models.Enrollment;
using Jalvitor.Udb.Models.Enums;
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Extends AccountApiHandler, passing the shared services to its constructor, and adds cached
    /// account lookups and net-worth calculation.
    /// </summary>
    public class HomeApiHandler : AccountApiHandler, IHomeApiHandler
    {
        readonly IUdbPfmService _udbPfmService;
        readonly IAnalyticService _analyticService;
        readonly IConfigurationApiHandler _configurationApiHandler;
        readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        readonly ICommandManager _commandManager;
        readonly ILocalStorageManager _localStorageManager;
        readonly IUdbAccountService _udbAccountService;
        /// <summary>
        /// Backs both cached account entries, and is the cache the AccountsNotify subscription
        /// evicts from.
        /// </summary>
        readonly ICacheService _cacheService;
        /// <summary>
        /// Replaced by each GetNetWorthData call and written by GetPFNetworthSummary, so the
        /// summary writes into whichever model was assigned most recently.
        /// </summary>
        PlanNetWorthResponse _planNetWorthResponseModel;
        private List<long> AccountsIds;

        /// <summary>
        /// Stores the services, then subscribes to AccountsNotify under its type name with this
        /// handler as the subscriber.
        /// </summary>
        public HomeApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAccountService udbAccountService, IUdbAccountAggregationService udbAccountAggregationService, IPreferencesService preferencesService, Interfaces.DataService.IRefreshTokenHelper refreshTokenHelper, IUdbPfmService udbPfmService, IConfigurationApiHandler configurationApiHandler, ILocalStorageKeyHandler localStorageKeyHandler, ILocalStorageManager localStorageManager, ICommandManager commandManager, ICacheService cacheService)
            : base(errorService, analyticService, udbAccountService, udbAccountAggregationService, preferencesService, refreshTokenHelper)
        {
            _udbPfmService = udbPfmService;
            _analyticService = analyticService;
            _configurationApiHandler = configurationApiHandler;
            _localStorageKeyHandler = localStorageKeyHandler;
            _localStorageManager = localStorageManager;
            _commandManager = commandManager;
            _udbAccountService = udbAccountService;
            _cacheService = cacheService;
            // The accounts kept are stale once the accounts change (AccountsNotify.Refresh): they are read again.
            MessagingCenter.Subscribe<Events.AccountsNotify>(this, nameof(Events.AccountsNotify), notify =>
            {
                // Messages without Refresh leave both cache entries in place.
                if (!notify.Refresh) return;
                // The removal tasks are discarded rather than awaited, so eviction may still be
                // running when the callback returns.
                _ = _cacheService.RemoveAsync(OvpPrivateConstants.GET_ALL_ACCOUNTS_KEY);
                _ = _cacheService.RemoveAsync(OvpPrivateConstants.GET_INVESTMENT_UBER_TILE_KEY);
            });
        }

        /// <summary>
        /// Set by GetPlanNetworth and CheckIfExcludeLoansCardsNetworthFlagIsOnAsync, and read by
        /// GetPFNetworthSummary; while false, liabilities count toward net worth.
        /// </summary>
        public bool IsExcludeLoansCardsNetworth = false;
        public decimal? TotalAssets;
        public decimal? TotalLiabilities;
        public decimal? TotalNetworthValue;

        /// <summary>
        /// Reads the bank section of the shared all-accounts entry, and returns null when that
        /// entry is null.
        /// </summary>
        public async Task<BankAccountsResponse> GetBankAccounts()
        {
            var account = await GetAccounts();
            return account == null ? null : account.BankAccounts;
        }

        /// <summary>
        /// Copies the three lists into a new response, so GetHomeInvestmentAccounts reorders
        /// properties on the copy rather than the cached InvestAccounts.
        /// </summary>
        public async Task<InvestAccountResponse> GetInvestmentAccounts()
        {
            var account = await GetAccounts();
            // Assumes the nested InvestAccounts is present once the cached result is non-null;
            // a null one would throw here.
            return account == null ? null : new InvestAccountResponse()
            {
                TradingAccounts = account.InvestAccounts.TradingAccounts,
                ManagedPortfolioAccounts = account.InvestAccounts.ManagedPortfolioAccounts,
                IxdezoAccounts = account.InvestAccounts.IxdezoAccounts
            };
        }

        /// <summary>
        /// Takes only the Internal list from the tile entry. Wrapping it in a new response lets
        /// GetHomeBorrowAccounts replace Internal without touching the cached object.
        /// </summary>
        public async Task<BorrowAccountResponse> GetBorrowAccounts(CancellationToken cancellationToken)
        {
            var account = await GetInvestmentTileResponse(cancellationToken);
            // Null when the response or its borrow accounts are missing.
            return account?.BorrowAccounts == null ? null : new BorrowAccountResponse()
            {
                Internal = account.BorrowAccounts.Internal
            };
        }

        /// <summary>
        /// Credit cards come from the all-accounts entry, while internal borrow accounts come from
        /// the tile entry; GetHomeNetworthFilters combines the two.
        /// </summary>
        public async Task<BorrowAccountResponse> GetBorrowCardAccounts(CancellationToken cancellationToken)
        {
            var account = await GetAccounts();
            return account == null ? null :
                                      new BorrowAccountResponse()
                                      {
                                          CreditCard = account.BorrowAccounts.CreditCard
                                      };
        }
        /// <summary>
        /// Unlike GetInvestmentAccounts, the result carries the tile's internal borrow accounts in
        /// BorrowAccounts and has no Ixdezo accounts.
        /// </summary>
        public async Task<InvestAccountResponse> GetRetirementAccounts(CancellationToken cancellationToken)
        {
            var account = await GetInvestmentTileResponse(cancellationToken);
            // Retirement data comes from the investment tile, not the cached all-accounts result.
            return account?.InvestAccounts == null ? null : new InvestAccountResponse()
            {
                BorrowAccounts = account.BorrowAccounts.Internal,
                TradingAccounts = account.InvestAccounts.TradingAccounts,
                ManagedPortfolioAccounts = account.InvestAccounts.ManagedPortfolioAccounts
            };
        }

        /// <summary>
        /// Starts the service call on a thread-pool thread via Task.Run. The service's result, null
        /// included, is returned as is, and any exception surfaces from the awaited Task.Run.
        /// </summary>
        public async Task<PfmNetworthResponse> GetPFNetworthRequest(CancellationToken cancellationToken, PfmNetworthFilters pfmNetworthFilters)
        {
            PfmNetworthResponse pfmNetworthResponse = null;

            await Task.Run(async () =>
            {
                pfmNetworthResponse = await _udbPfmService.GetNetworth(pfmNetworthFilters, cancellationToken);
            });
            return pfmNetworthResponse;
        }

        public async Task<PfmNetworthResponse> GetPlanNetworth(bool ExcludeLoansCards)
        {
            // This empty instance is always replaced by the service result, and a failure throws
            // from the await, so the initial value is never what gets returned.
            PfmNetworthResponse response = new PfmNetworthResponse();
            // Records the flag on the instance before the request runs, so it reflects the latest
            // call even if that call later fails.
            IsExcludeLoansCardsNetworth = ExcludeLoansCards;
            await Task.Run(async () =>
            {
                // Both the filter lookups and the request use the default token, so this call
                // cannot be cancelled.
                response = await _udbPfmService.GetNetworth(await GetHomeNetworthFilters(ExcludeLoansCards, default), default);
            });
            return response;
        }

        /// <summary>
        /// Passes the filters through unchanged with the default token, on a thread-pool thread.
        /// </summary>
        public async Task<PfmTransactionsResponse> GetPFTransactionsRequest(PfmTransactionsFilters pfmNetworthFilters)
        {
            PfmTransactionsResponse response = new PfmTransactionsResponse();
            await Task.Run(async () =>
            {
                response = await _udbPfmService.GetTransactions(pfmNetworthFilters, default);
            });
            return response;
        }
        public async Task<PlanNetWorthResponse> GetNetWorthData(CancellationToken cancellationToken)
        {
            // A fresh model is created per call; GetPFNetworthSummary writes into this field, so
            // it must be set before that task starts.
            _planNetWorthResponseModel = new PlanNetWorthResponse();
            // The array holds a single task, so WhenAll simply awaits it, and an exception from
            // the summary surfaces here.
            Task[] tasks = new Task[]
            {
                    Task.Run(async() => await GetPFNetworthSummary(cancellationToken)),
            };
            // Waits for the summary to fill SpendingMonthTotal before the model is returned.
            await Task.WhenAll(tasks);
            return _planNetWorthResponseModel;
        }
        /// <summary>
        /// Requires GetNetWorthData to have assigned the model first. The exclusion rule comes from
        /// the instance flag, not a parameter, so the flag must be set beforehand for a stored
        /// preference to apply.
        /// </summary>
        public async Task<PfmNetworthResponse> GetPFNetworthSummary(CancellationToken cancellationToken)
        {
            PfmNetworthResponse networthResponse = new PfmNetworthResponse();
            await Task.Run(async () =>
            {
                // The filters trigger up to four account lookups before the net-worth request is
                // made.
                networthResponse = await _udbPfmService.GetNetworth(await GetHomeNetworthFilters(IsExcludeLoansCardsNetworth, cancellationToken), cancellationToken);
            });

            if (networthResponse != null)
            {               
                // Only set when a response arrived; otherwise SpendingMonthTotal stays at its
                // default.
                _planNetWorthResponseModel.SpendingMonthTotal = CurrencyHelper.GenerateCurrencyString(networthResponse.CurrentNetworth);
            }
            return networthResponse;
        }


        /// <summary>
        /// Copies Internal, External, Closed and the total into a new response; the token is not
        /// passed on, because the data comes from the shared cache entry.
        /// </summary>
        public async Task<BankAccountsResponse> GetHomeBankAccounts(CancellationToken cancellationToken)
        {

            var accountsSummaryResponse = await GetBankAccounts();
            // Returns null both when no data was loaded and when the account list itself is
            // missing, so callers need only one null check.
            return (accountsSummaryResponse == null || accountsSummaryResponse.Internal == null) ? null : new BankAccountsResponse()
            {
                Internal = accountsSummaryResponse.Internal,
                External = accountsSummaryResponse.External,
                Closed = accountsSummaryResponse.Closed,
                TotalAvailableBalance = accountsSummaryResponse.TotalAvailableBalance,
            };

        }

        public async Task<InvestAccountResponse> GetHomeInvestmentAccounts(CancellationToken cancellationToken)
        {

            // The returned object is a fresh copy, so its list properties can be reassigned below
            // without changing the cached entry.
            var accountsSummaryResponse = await GetInvestmentAccounts();
            if (accountsSummaryResponse != null)
            {
                List<string> filteredAccountNumbers = new List<string>();
                // Managed portfolio favourites are added before trading favourites, so their
                // positions in this list set the relative order of both lists below.
                filteredAccountNumbers.AddRange(accountsSummaryResponse?.ManagedPortfolioAccounts?.Where(w => w.IsFavorite == true).Select(w => w.AccountNumber).ToList() ?? new List<string>());
                // When an account number is a favourite in both lists, FindIndex uses its first
                // position, which is the managed portfolio one.
                filteredAccountNumbers.AddRange(accountsSummaryResponse?.TradingAccounts?.Where(w => w.IsFavorite == true).Select(w => w.AccountNumber).ToList() ?? new List<string>());

                // With no favourites nothing is reordered and the lists stay as returned.
                if (filteredAccountNumbers.Any())
                {
                    // Favourites come first in the order they were collected; every non-favourite
                    // gets index -1 from FindIndex, which sorts it ahead of the favourites.
                    // OrderBy is stable, so accounts with equal keys keep their incoming order.
                    // Example: favourites [B, D] over [A, B, C, D] gives [A, C, B, D].
                    accountsSummaryResponse.TradingAccounts = accountsSummaryResponse?.TradingAccounts?.OrderBy(c => filteredAccountNumbers.FindIndex(f => f == c.AccountNumber)).ToList();
                    // The combined list orders managed portfolio accounts too. Example: managed
                    // favourite M2 and trading favourite T1 give [M2, T1], so M2 sorts by key 0
                    // and T1 by key 1.
                    accountsSummaryResponse.ManagedPortfolioAccounts = accountsSummaryResponse?.ManagedPortfolioAccounts?.OrderBy(c => filteredAccountNumbers.FindIndex(f => f == c.AccountNumber)).ToList();
                }

            }
            return accountsSummaryResponse;
        }


        public async Task<BorrowAccountResponse> GetHomeBorrowAccounts(CancellationToken cancellationToken)
        {

            // The copy from GetBorrowAccounts carries only Internal, so that is the only list
            // reordered here.
            var accountsSummaryResponse = await GetBorrowAccounts(cancellationToken);
            if (accountsSummaryResponse != null)
            {
                List<string> filteredAccountNumbers = new List<string>();
                // Only favourite accounts whose AccountType is "Credit Card" drive the order; other
                // favourites are treated like non-favourites.
                filteredAccountNumbers.AddRange(accountsSummaryResponse?.Internal?.Where(w => w.IsFavorite == true && w.AccountType == "Credit Card").Select(w => w.AccountNumber).ToList() ?? new List<string>());

                if (filteredAccountNumbers.Any())
                {
                    // Same FindIndex ordering as the investment lists: non-favourites (index -1)
                    // sort before the favourite cards, and ties keep their original order.
                    accountsSummaryResponse.Internal = accountsSummaryResponse?.Internal?.OrderBy(c => filteredAccountNumbers.FindIndex(f => f == c.AccountNumber)).ToList();
                }

            }
            return accountsSummaryResponse;
        }

        public async Task<InvestAccountResponse> GetHomeRetirementAccounts(CancellationToken cancellationToken)
        {

            // The tile-backed copy has no Ixdezo list, so only trading and managed portfolio
            // accounts are reordered.
            var accountsSummaryResponse = await GetRetirementAccounts(cancellationToken);
            if (accountsSummaryResponse != null)
            {
                List<string> filteredAccountNumbers = new List<string>();
                // Same ordering rule as GetHomeInvestmentAccounts, applied to the tile-backed
                // retirement data.
                filteredAccountNumbers.AddRange(accountsSummaryResponse?.ManagedPortfolioAccounts?.Where(w => w.IsFavorite == true).Select(w => w.AccountNumber).ToList() ?? new List<string>());
                filteredAccountNumbers.AddRange(accountsSummaryResponse?.TradingAccounts?.Where(w => w.IsFavorite == true).Select(w => w.AccountNumber).ToList() ?? new List<string>());

                if (filteredAccountNumbers.Any())
                {
                    accountsSummaryResponse.TradingAccounts = accountsSummaryResponse?.TradingAccounts?.OrderBy(c => filteredAccountNumbers.FindIndex(f => f == c.AccountNumber)).ToList();
                    accountsSummaryResponse.ManagedPortfolioAccounts = accountsSummaryResponse?.ManagedPortfolioAccounts?.OrderBy(c => filteredAccountNumbers.FindIndex(f => f == c.AccountNumber)).ToList();
                }

            }
            return accountsSummaryResponse;
        }

        /// <summary>
        /// Requests bank, borrow, credit card and invest data in one call, with the default token,
        /// so the fetch is not cancellable.
        /// </summary>
        async Task<AllAccountResponse> GetAccounts()
        {
            // Served from the shared cache key for up to seven days; GetBankAccounts,
            // GetInvestmentAccounts and GetBorrowCardAccounts all read this one entry, so a single
            // fetch feeds all three and stale data persists until the entry expires.
            return await GetOrSetLocalDataAsync(async () => await _udbAccountService.GetAllAccounts(new AllAccountRequest { IncludeBank = true, IncludeBorrow = true, IncludeCreditCard = true, IncludeInvest = true }, default), OvpPrivateConstants.GET_ALL_ACCOUNTS_KEY, DateTime.Now,
                                new TimeSpan(7, 0, 0, 0),
                                CacheService.CacheExpirationType.Date);
        }

        /// <summary>
        /// The token reaches the account service only when the fetch delegate runs.
        /// </summary>
        async Task<AllAccountResponse> GetInvestmentTileResponse(CancellationToken cancellationToken)
        {

            AllAccountRequest request = new AllAccountRequest()
            {
                IncludeBorrow = true,
                IncludeInvest = true
            };
            // Cached under its own key for seven days, separate from the all-accounts entry, so
            // borrow and retirement data may be older or newer than bank and investment data.
            return await GetOrSetLocalDataAsync(async () => await _udbAccountService.GetAllAccounts(request, cancellationToken), OvpPrivateConstants.GET_INVESTMENT_UBER_TILE_KEY, DateTime.Now,
                                new TimeSpan(7, 0, 0, 0),
                                CacheService.CacheExpirationType.Date);
        }

        /// <summary>
        /// The lifetime passed to the cache is from plus lifeSpan minus now. Example: from
        /// 10:00:00.000, seven days, and now 10:00:00.005 give 6 days 23:59:59.995.
        /// </summary>
        Task<T> GetOrSetLocalDataAsync<T>(Func<Task<T>> fetch, string key, DateTime from, TimeSpan lifeSpan, CacheService.CacheExpirationType expirationType)
            => _cacheService.GetAsync(key, fetch, from + lifeSpan - DateTime.Now);

        /// <summary>
        /// Nothing is fetched until the returned delegate is invoked, and each invocation calls
        /// GetHomeBankAccounts again, subject to the cache.
        /// </summary>
        public Func<Task<BankAccountsResponse>> GetBankAccountsDataAsync(CancellationToken cancellationToken = default)
            => () => GetHomeBankAccounts(cancellationToken);

        /// <summary>
        /// Deferred like the bank delegate; each run reorders a fresh copy of the tile's internal
        /// borrow accounts.
        /// </summary>
        public Func<Task<BorrowAccountResponse>> GetBorrowAccountDataAsync(CancellationToken cancellationToken = default)
            => () => GetHomeBorrowAccounts(cancellationToken);

        /// <summary>
        /// Deferred like the bank delegate; each run reorders a fresh copy of the investment lists.
        /// </summary>
        public Func<Task<InvestAccountResponse>> GetInvestAccountDataAsync(CancellationToken cancellationToken = default)
            => () => GetHomeInvestmentAccounts(cancellationToken);

        /// <summary>
        /// Each invocation creates a new model through GetNetWorthData.
        /// </summary>
        public Func<Task<PlanNetWorthResponse>> GetPlanNetWorthDataAsync(CancellationToken cancellationToken = default)
            => () => GetNetWorthData(cancellationToken);

        /// <summary>
        /// The filter object is built inside the delegate, so balances are summed when it runs,
        /// from the responses captured here, with no account-number filter.
        /// </summary>
        public Func<Task<PfmNetworthResponse>> GetPfmNetworthDataAsync(BankAccountsResponse checkingAndSavingsResponse, InvestAccountResponse investAccountResponse, BorrowAccountResponse borrowAccountResponse, IEnumerable<BorrowAccount> creditCardAccountsResponse, CancellationToken cancellationToken)
            => () => GetPFNetworthRequest(cancellationToken, new PfmNetworthFilters
            {
                InternalAssetsBalance = GetAssetBalance(checkingAndSavingsResponse, investAccountResponse),
                InternalLiabilitiesBalance = GetLiabilitiesBalance(creditCardAccountsResponse, borrowAccountResponse)
            });

        /// <summary>
        /// The lookups are awaited one after another. When excludeLoansCards is true, only the true
        /// branch is evaluated, so neither liability lookup runs. Example: bank 1,000, trading 500
        /// and managed 250 give assets of 1,750; cards 300 and internal borrow 200 give liabilities
        /// of 500, or 0 when excluded.
        /// </summary>
        async Task<PfmNetworthFilters> GetHomeNetworthFilters(bool excludeLoansCards, CancellationToken cancellationToken) => new PfmNetworthFilters
        {
            InternalAssetsBalance = GetAssetBalance(await GetHomeBankAccounts(cancellationToken), await GetHomeInvestmentAccounts(cancellationToken)),
            InternalLiabilitiesBalance = excludeLoansCards ? 0 : GetLiabilitiesBalance((await GetBorrowCardAccounts(cancellationToken))?.CreditCard, await GetHomeBorrowAccounts(cancellationToken))
        };

        /// <summary>
        /// Must be awaited before GetPFNetworthSummary runs for the stored preference to apply.
        /// </summary>
        public async Task CheckIfExcludeLoansCardsNetworthFlagIsOnAsync()
            => IsExcludeLoansCardsNetworth = await _localStorageManager.GetItemAsync<bool>(_localStorageKeyHandler.ExcludeLoansAndCardsNetWorthKey);

        /// <summary>
        /// A null card list or a null response contributes 0, so either source may be absent.
        /// </summary>
        public decimal GetLiabilitiesBalance(IEnumerable<BorrowAccount> creditCardAccounts, BorrowAccountResponse borrowAccounts, List<string> filteredAccountNumbers = null)
            => Sum(creditCardAccounts, filteredAccountNumbers) + Sum(borrowAccounts?.Internal, filteredAccountNumbers);

        /// <summary>
        /// Only the Internal bank list counts, so External and Closed bank accounts and Ixdezo
        /// accounts are left out of assets.
        /// </summary>
        public decimal GetAssetBalance(BankAccountsResponse bankAccounts, InvestAccountResponse invesmentAccounts, List<string> filteredAccountNumbers = null)
            => Sum(bankAccounts?.Internal, filteredAccountNumbers) + Sum(invesmentAccounts?.TradingAccounts, filteredAccountNumbers) + Sum(invesmentAccounts?.ManagedPortfolioAccounts, filteredAccountNumbers);

        /// <summary>
        /// Equivalent to GetLiabilitiesBalance with the arguments swapped and no filter.
        /// </summary>
        public decimal GetBorrowingAccountBalance(BorrowAccountResponse borrowAccountsResponse, IEnumerable<BorrowAccount> creditAccountsCardResponse)
            => GetLiabilitiesBalance(creditAccountsCardResponse, borrowAccountsResponse);

        /// <summary>
        /// Passes null bank accounts, so only the trading and managed portfolio lists are summed.
        /// </summary>
        public decimal GetInvestAccountBalance(InvestAccountResponse investAccountResponse)
            => GetAssetBalance(null, investAccountResponse);

        /// <summary>
        /// A null filter keeps every account, an empty filter keeps none, and null accounts give 0.
        /// Example: filter [A] over A 100 and B 50 gives 100; an account number listed twice is
        /// summed twice.
        /// </summary>
        static decimal Sum(IEnumerable<VerticalAccount> accounts, List<string> filteredAccountNumbers)
            => accounts?.Where(a => filteredAccountNumbers == null || filteredAccountNumbers.Contains(a.AccountNumber)).Sum(a => a.BalanceToDisplay) ?? 0;
    }
}
