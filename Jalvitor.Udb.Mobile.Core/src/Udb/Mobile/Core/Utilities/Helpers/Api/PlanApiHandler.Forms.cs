/*
 * Builds the plan handler by passing every service to its base class, while keeping the account,
 * aggregation, PFM and analytics services in fields this class reads directly. The other members
 * map IPlanApiHandler call names onto base reads of other names. GetTransactionsAsync returns a
 * deferred Func that reads the net worth first and then loads that net worth's transactions into
 * it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Models.AccountAggregation.PFM;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The plan handler's services (the home handler's), and the call forms of IPlanApiHandler over
    /// its members of other names.
    /// </summary>
    public partial class PlanApiHandler
    {
        /// <summary>
        /// The same account service instance is also passed to the base constructor.
        /// </summary>
        private readonly IUdbAccountService _udbAccountService;

        public PlanApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAccountService udbAccountService, IUdbAccountAggregationService udbAccountAggregationService, IPreferencesService preferencesService, Interfaces.DataService.IRefreshTokenHelper refreshTokenHelper, IUdbPfmService udbPfmService, IConfigurationApiHandler configurationApiHandler, ILocalStorageKeyHandler localStorageKeyHandler, ILocalStorageManager localStorageManager, ICommandManager commandManager, ICacheService cacheService)
            : base(errorService, analyticService, udbAccountService, udbAccountAggregationService, preferencesService, refreshTokenHelper, udbPfmService, configurationApiHandler, localStorageKeyHandler, localStorageManager, commandManager, cacheService)
        {
            // These assignments store the very instances handed to base, so members here and in
            // the base share the same services.
            _analyticService = analyticService;
            _udbAccountAggregationService = udbAccountAggregationService;
            _udbPfmService = udbPfmService;
            _udbAccountService = udbAccountService;
        }

        /// <summary>
        /// Straight rename of the base's PFM categories read.
        /// </summary>
        public Task<PfmCategoriesResponse> GetCategoriesAsync(CancellationToken cancellationToken = default)
            => GetPfmCategoriesAsync(cancellationToken);

        /// <summary>
        /// Defaults to LAST_SIX_MONTHS, while the Func form below defaults to CURRENT_MONTH.
        /// </summary>
        public Task<(PfmTransactionsResponse, List<string>)> GetTransactions(PlanNetWorthResponse planNetWorthResponse, NetworthInterval networthInterval = NetworthInterval.LAST_SIX_MONTHS, CancellationToken cancellationToken = default)
            => GetPfmTransactionsAsync(planNetWorthResponse, networthInterval, cancellationToken);

        /// <summary>
        /// The home net worth with the transactions of its accounts over the interval.
        /// </summary>
        public Func<Task<PlanNetWorthResponse>> GetTransactionsAsync(NetworthInterval networthInterval = NetworthInterval.CURRENT_MONTH, CancellationToken cancellationToken = default)
            => async () =>
            {
                // The net worth read must come first because GetPfmTransactionsAsync takes its
                // result as input.
                var planNetWorthResponse = await GetNetWorthData(cancellationToken);
                (planNetWorthResponse.TransactionsResponse, planNetWorthResponse.AllAccounts) = await GetPfmTransactionsAsync(planNetWorthResponse, networthInterval, cancellationToken);
                // The object returned is the one GetNetWorthData produced, now with
                // TransactionsResponse and AllAccounts filled from the tuple.
                return planNetWorthResponse;
            };

        /// <summary>
        /// The external bank accounts, kept as the last all-accounts response (AllAccountDetails).
        /// </summary>
        private Task FetchExternalBankAccount(CancellationToken cancellationToken)
            => AllAccountDetails(new Jalvitor.Udb.Models.Accounts.AllAccountRequest { IncludeBank = true, IncludeExternal = true, IsExternalBankRequired = true }, cancellationToken);
    }
}
