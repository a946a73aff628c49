using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Preferences = Jalvitor.Udb.Mobile.Core.Services.General.Preferences;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The saving and investing handler's services, and the members its interface and bodies name: the
    /// plans of the saving and investing page (the grouped accounts and their latest transactions), the
    /// chart's plans of a tab and period (the net worth of its accounts) as kept and read again.
    /// </summary>
    public sealed partial class PlanSavingAndInvestingApiHandler
    {
        private readonly ILocalCacheHelper _localCacheHelper;
        private PlanSavingAndInvestingResponse _keptPlans;

        public PlanSavingAndInvestingApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAccountService udbAccountService, IUdbAccountAggregationService udbAccountAggregationService, IPreferencesService preferencesService, Interfaces.DataService.IRefreshTokenHelper refreshTokenHelper, IUdbPfmService udbPfmService, IConfigurationApiHandler configurationApiHandler, ILocalStorageKeyHandler localStorageKeyHandler, ILocalStorageManager localStorageManager, ICommandManager commandManager, ICacheService cacheService, IOrganizationServiceApiHandler organizationServiceApiHandler, IRIAHelper riaHelper, ILocalCacheHelper localCacheHelper)
            : base(errorService, analyticService, udbAccountService, udbAccountAggregationService, preferencesService, refreshTokenHelper, udbPfmService, configurationApiHandler, localStorageKeyHandler, localStorageManager, commandManager, cacheService)
        {
            _analyticService = analyticService;
            _udbPfmService = udbPfmService;
            _udbAccountService = udbAccountService;
            _organizationServiceApiHandler = organizationServiceApiHandler;
            _localStorageKeyHandler = localStorageKeyHandler;
            _commandManager = commandManager;
            _configurationApiHandler = configurationApiHandler;
            _riaHelper = riaHelper;
            _localCacheHelper = localCacheHelper;
        }

        /// <summary>The kinds the all-accounts answer gives its accounts.</summary>
        private static class Constants
        {
            public const string Checking = PlanAccountKinds.Checking;
            public const string Savings = PlanAccountKinds.Savings;
            public const string TimeDeposit = PlanAccountKinds.TimeDeposit;
            public const string SelfDirectedTrading = PlanAccountKinds.SelfDirectedTrading;
            public const string ManagedPortfolio = PlanAccountKinds.ManagedPortfolio;
        }

        /// <summary>The keys of the flags the saving and investing reads.</summary>
        private static class TransactionConstants
        {
            public static List<string> FeatureFlagKeys => new List<string> { "PersonalFinance_CustomBanner", "PersonalFinance_GroupByEmployer", "IncludeInvestingBalanceSummaryWidget", "PersonalFinance_NewSavingInvestCategories" };
        }

        /// <summary>Whether the user chose to have sensitive data secured (kept on the device).</summary>
        private static bool IsSecureFlow => Preferences.Get(nameof(IsSecureFlow), false);

        public Task<SavingInvestAccountResponse> GetSavingInvestAccounts(CancellationToken cancellationToken = default)
            => GetSavingInvestmentResponseAsync(cancellationToken);

        /// <summary>
        /// The plans of the accounts of the ids (all when none): each account's name and balance, and the
        /// latest saving and investing transactions as settlements; the plans read last unless forced.
        /// </summary>
        public async Task<PlanSavingAndInvestingResponse> GetPlanSavingAndInvestingAsync(string accountIds, bool forceRefresh)
        {
            var response = !forceRefresh && _keptPlans != null ? _keptPlans : await GetSavingsAndInvestingDataAsync();
            if (response.IsError)
                return response;
            _keptPlans = response;
            var ids = (accountIds ?? string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries).ToList();
            response.savingAndInvestingPlans = new SavingAndInvestingPlans
            {
                SavingAndInvestingAccounts = (response.AggregatedAccounts ?? new List<PlanOrderedAccount>())
                    .Where(account => ids.Count == 0 || ids.Contains(account.ReferenceAccount.Id.ToString(CultureInfo.InvariantCulture)))
                    .Select(account => new SavingAndInvestingPlanAccountModel { AccountId = account.ReferenceAccount.Id.ToString(CultureInfo.InvariantCulture), Name = account.Account.Name, Balance = account.Account.Balance })
                    .ToList(),
                Settlements = (response.Transactions ?? new List<UdbAccountTransaction>())
                    .Select(transaction => new TransactionInformationModel { Title = transaction.TransactionDescription, Detail = transaction.TransactionAmount.ToString("C", CultureInfo.GetCultureInfo("en-US")) })
                    .ToList()
            };
            return response;
        }

        public Func<Task<PlanSavingAndInvestingResponse>> GetPlanSavingInvestNetWorthDataAsync(SavingInvestTabOption tabOption, List<long> filteredAccountIds = null, List<string> filteredAccountNumbers = null, NetworthInterval networthInterval = NetworthInterval.LAST_SIX_MONTHS, CancellationToken cancellationToken = default)
            => () => FetchPlanSavingAndInvestingApi(filteredAccountIds, tabOption, networthInterval, filteredAccountNumbers);

        public Func<Task<PlanSavingAndInvestingResponse>> GetPlanSavingInvestTransactionsDataAsync(NetworthInterval networthInterval = NetworthInterval.LAST_SIX_MONTHS, CancellationToken cancellationToken = default)
            => () => GetSavingsAndInvestingDataAsync(null, null, cancellationToken);

        /// <summary>The tab's chart plan kept for the period asked (none when another period is kept).</summary>
        public async Task<PlanSavingAndInvestingResponseDataModel> FetchCachedData(List<long> aggregatedAccountsIds, SavingInvestTabOption tabOption, NetworthInterval networthInterval, List<string> filteredAccountNumbers)
        {
            var kept = await _localCacheHelper.TryGetFromAbsoluteAsync<PlanSavingAndInvestingResponseDataModel>(ChartCacheKey(tabOption));
            return kept?.PlanSavingAndInvestingResponse?.PeriodRequested == networthInterval ? kept : null;
        }

        /// <summary>The tab's chart plan read: the net worth of the accounts over the period; null when it can't be read.</summary>
        public async Task<PlanSavingAndInvestingResponse> FetchPlanSavingAndInvestingApi(List<long> aggregatedAccountsIds, SavingInvestTabOption tabOption, NetworthInterval networthInterval, List<string> filteredAccountNumbers)
        {
            var networth = await GetNetworthDateRange(aggregatedAccountsIds, filteredAccountNumbers, networthInterval, CancellationToken.None);
            if (networth == null)
                return null;
            var points = networth.PfmNetworthList ?? new List<PfmNetworth>();
            var plan = new SavingInvestingChartPlan { PfmNetworth = points, AggregatedSince = points.Min(point => point.OccurredDate) ?? DateTime.UtcNow };
            var response = new PlanSavingAndInvestingResponse { PeriodRequested = networthInterval, PfmNetworthResponse = networth };
            switch (tabOption)
            {
                case SavingInvestTabOption.Savings:
                case SavingInvestTabOption.Saving:
                    response.PlanSavings = plan;
                    break;
                case SavingInvestTabOption.Investing:
                case SavingInvestTabOption.Investment:
                    response.PlanInvestments = plan;
                    break;
                case SavingInvestTabOption.Retirement:
                    response.PlanRetirement = plan;
                    break;
                default:
                    response.PlanNetworth = plan;
                    break;
            }
            return response;
        }

        /// <summary>The tab's chart plan read again and kept, fresh for 20 minutes.</summary>
        public async Task<PlanSavingAndInvestingResponseDataModel> UpdateCache(List<long> aggregatedAccountsIds, SavingInvestTabOption tabOption, NetworthInterval networthInterval, int page, string apiName, int pageSize, List<string> filteredAccountNumbers)
        {
            var response = await FetchPlanSavingAndInvestingApi(aggregatedAccountsIds, tabOption, networthInterval, filteredAccountNumbers);
            if (response == null)
                return null;
            var model = new PlanSavingAndInvestingResponseDataModel { Model = response, ExpirationDate = DateTime.UtcNow.AddMinutes(20) };
            await _localCacheHelper.SetObjectAsync(ChartCacheKey(tabOption), model);
            return model;
        }

        private static string ChartCacheKey(SavingInvestTabOption tabOption)
            => tabOption == SavingInvestTabOption.Networth
                ? Core.Constants.CacheKeys.PlanSavingAndInvestingResponse
                : Core.Constants.CacheKeys.PlanSavingAndInvestingResponseFiltered.Replace("{tabOption}", tabOption.ToString());

        /// <summary>
        /// The plan flow: the client's flags loaded, the user's saving and investing accounts read (they say
        /// whether the user invests), then savings and investing together, then the result.
        /// </summary>
        private async Task<PlanSavingAndInvestingResponse> GetPlanSavingsAndInvestingDataAsync(CancellationToken cancellationToken = default)
        {
            _planSavingAndInvestingResponse = new PlanSavingAndInvestingResponse();
            var flags = await FeatureFlagServiceApiHandler.RetrieveFeatureFlagsAsync();
            if (!flags.Success)
            {
                _planSavingAndInvestingResponse.IsError = true;
                return _planSavingAndInvestingResponse;
            }

            await GetSavingInvestmentResponseAsync(cancellationToken);
            await Task.WhenAll(
                GetSavingsDataAsync(cancellationToken),
                GetInvestingDataAsync(cancellationToken)
            ).ConfigureAwait(false);

            return await ProcessPlanSavingAndInvestingResult(cancellationToken);
        }

        /// <summary>A summary view's request: the accounts of the picked firm, of the picked account type.</summary>
        private Task<AllAccountRequest> ApiRequestOrganizationIdAndAccountNumberAsync(CancellationToken cancellationToken = default)
            => Task.FromResult(new AllAccountRequest
            {
                UserId = ApplicationContext.AccountAccess.Client.Login.Id,
                RequestedOrganizationId = ApplicationContext.LoginAccess.OrganizationFilter?.Id.ToString(CultureInfo.InvariantCulture),
                AllCds = ApplicationContext.SelectedAccountType == (int)AccountType.CDS,
                AllInvestmentsTypes = ApplicationContext.SelectedAccountType == (int)AccountType.TradeAccount,
                IsSensitiveDataSecured = IsSecureFlow
            });

        /// <summary>The user's saving and investing accounts: those not among the numbers filtered are excluded (none when no numbers are).</summary>
        private async Task GetReferenceAccountsAsync(List<string> filteredAccountNumbers, CancellationToken cancellationToken = default)
        {
            var accounts = await GetSavingInvestmentResponseAsync(cancellationToken);
            _planSavingAndInvestingResponse.ExcludedAccountNumbers = filteredAccountNumbers == null || filteredAccountNumbers.Count == 0
                ? new List<string>()
                : (accounts?.Accounts ?? new List<SavingInvestAccountInfo>()).Select(account => account.AccountNumber).Where(number => !filteredAccountNumbers.Contains(number)).ToList();
        }

        /// <summary>The period the chart last picked (kept on the device), thirty days until one is.</summary>
        private Task GetNetworthInterval(CancellationToken cancellationToken = default)
        {
            _planSavingAndInvestingResponse.PeriodRequested = Enum.TryParse(Preferences.Get(nameof(NetworthInterval), null), out NetworthInterval interval) ? interval : NetworthInterval.ThirtyDays;
            return Task.CompletedTask;
        }
    }
}
