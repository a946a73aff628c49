/*
 * Refreshes cached account, investment, preference, vendor, organization, alert, document,
 * interaction and recipient data in the background, then reloads the home and invest tiles and
 * pushes local notifications. Run checks that a stored access token exists and loads the user
 * profile and account list. It then starts one task per enabled flag in the application properties
 * and runs them all at once. Each helper calls an API handler and then writes to the cache
 * service, saves balances, or hands results to UiThread to update the screen. Faults from the
 * parallel tasks are collected after they all finish, and only the first one is reported.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Login.Core.Models.Organization.Response;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.Documents.V2;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Models.IXDEZO;
using Shiny.Jobs;
using Xamarin.Essentials;
using UdbUser = Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser;
using InvestUberTileResponse = Jalvitor.Elrilia.Mobile.Core.Models.InvestUberTileResponse;
using AlertResponse = Jalvitor.Udb.Models.Alerts.AlertResponse;

namespace Jalvitor.Udb.Mobile.Utilities.Jobs
{
    public sealed partial class BackgroundUpdateJob : IJob
    {
        /// <summary>
        /// The constructor calls ResolveServices before any other member can run, and Run and its
        /// helpers use these fields without null checks.
        /// </summary>
        IAppContainer _appContainer;
        ILayoutManager _layoutManager;
        IAccountApiHandler _accountApiHandler;
        ICommandManager _commandManager;
        IHomeApiHandler _homeApiHandler;
        IErrorNotificationManager _errorNotificationManager;
        IInteractionStudioApiHandler _interactionStudioApiHandler;
        IVerticalsHelpers _verticalsHelpers;
        ICacheService _cacheService;
        INotifyToUpdateService _notifyToUpdateService;
        IProfileServiceApiHandler _profileServiceApiHandler;
        IUdbJalvitorInvestService _udbJalvitorInvestService;
        IRecipientsApiHandler _recipientsApiHandler;
        ITransferApiHandler _transferApiHandler;
        IMessageCenterApiHandler _messageCenterApiHandler;
        IAlertApiHandler _alertsApiHandler;
        IPlanSpendingApiHandler _planSpendingApiHandler;
        IPreferencesService _preferencesService;
        IErrorService _errorService;
        IAnalyticService _analyticService;
        IPrisatixImplementationService _prisatixImplementationService;
        ISessionManagerService _sessionManagerService;
        ICreditScoreApiHandler _creditScoreApiHandler;
        IOrganizationServiceApiHandler _organizationServiceApiHandler;
        IApplicationProperties _applicationProperties;
        IDirectDepositServiceApiHandler _directDepositApiHandler;
        IDocumentsApiHelper _documentsApiHelper;
        public BackgroundUpdateJob()
        {
            ResolveServices();
        }

        /// <summary>
        /// Returns true whenever an access token is present, even if some refresh tasks fail, and
        /// false when there is no token or when an exception escapes to the catch.
        /// </summary>
        public async Task<bool> Run(JobInfo jobInfo, CancellationToken cancellationToken)
        {
            try
            {
                Stopwatch timer = Stopwatch.StartNew();
                bool newDataAvailable = false;
                // An empty or missing token skips all work, so the job reports no new data.
                var accessToken = await SecureStorage.GetAsync(Constants.AppConstants.DecryptedAccessToken);
                if (!string.IsNullOrEmpty(accessToken))
                {
                    newDataAvailable = true;
                    var jwtHandler = new JwtSecurityTokenHandler();
                    // The token is only parsed here; a token that is not a JWT makes ReadToken
                    // throw, which ends in the catch and a false result.
                    JwtSecurityToken jwt = jwtHandler.ReadToken(accessToken) as JwtSecurityToken;
                    string userName = jwt.Claims.FirstOrDefault(c => c.Type == "sub")?.Value;

                    // The profile and full account list are loaded one after another before any
                    // parallel work, because the home uber tile and organization tasks both take
                    // allAccounts.
                    UdbUser userProfile = await _profileServiceApiHandler.GetUserProfiles();
                    AllAccountRequest accountRequest = new AllAccountRequest(userProfile);
                    AllAccountResponse allAccounts = await _accountApiHandler.GetAllAccountsForCurrentUser(accountRequest);
                    // Each flag adds at most one task, so with every flag off the list is empty
                    // and WhenAll completes at once.
                    List<Task> tasks = new List<Task>();

                    if (_applicationProperties.IsHomeUberTileAway) tasks.Add(GetDataForHomePageUberTile(allAccounts, cancellationToken));
                    if (_applicationProperties.IsInvestUberTileAway) tasks.Add(GetDataForUberTileInvest(cancellationToken));
                    if (_applicationProperties.IsPreferenceAway) tasks.Add(AddPrefrenceInCaching());
                    if (_applicationProperties.IsGetVendorsAway) tasks.Add(GetVendors());
                    if (_applicationProperties.IsOrgikAway) tasks.Add(GetOrganization(allAccounts));
                    if (_applicationProperties.IsGetAlertAway) tasks.Add(GetAlerts());
                    if (_applicationProperties.IsGetInteractionAway) tasks.Add(GetInteractionStudioData());
                    if (_applicationProperties.IsGetDocumentAwayAway) tasks.Add(GetDocuments());
                    if (_applicationProperties.IsBankAccountAway) tasks.Add(GetBankAccounts(cancellationToken));
                    if (_applicationProperties.IsBorrowAccountAway) tasks.Add(GetBorrowAccounts(cancellationToken));
                    if (_applicationProperties.IsRecipientsAway) tasks.Add(GetRecipientsForAllTransferMethodTypes());


                    // The continuation runs whether WhenAll succeeds or fails, so awaiting it does
                    // not rethrow task faults. FromCurrentSynchronizationContext needs a current
                    // synchronization context; without one it throws InvalidOperationException,
                    // and the outer catch handles that.
                    await Task.WhenAll(tasks.ToArray()).ContinueWith(_ =>
                    {
                        // Tasks are checked in the order they were added. For example, if both
                        // GetVendors and GetAlerts fault, only the vendors exception is reported,
                        // and only its first inner exception after flattening.
                        var firstException = tasks.Where(t => t.IsFaulted)
                            .Select(t => t.Exception)
                            .FirstOrDefault()?.Flatten().InnerExceptions.FirstOrDefault();
                        if (firstException is not null)
                        {
                            _analyticService.Report(firstException);
                            _errorService.HandleException(firstException);
                        }
                    }, TaskScheduler.FromCurrentSynchronizationContext());
                    timer.Stop();
                    // The elapsed time covers the profile and account loads as well as the
                    // parallel tasks.
                    _analyticService.ReportEvents("Activities via Background Job ", new() { { "Time Consumed", timer.Elapsed.ToString() } }, ReportingMode.All);

                }
                return newDataAvailable;
            }
            catch (Exception ex)
            {
                _errorService.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// The agreements result is kept in a local only; the task completes once the fetch
        /// completes.
        /// </summary>
        async Task GetDocuments()
        {
            var allCurrentSignDocuments = await _documentsApiHelper.GetESignAgreements();
        }
        /// <summary>
        /// Starts six fetches at once and attaches notification continuations to three of them. It
        /// waits for all six, derives asset, liability and saving counts, and then reloads the home
        /// tile on the UI path.
        /// </summary>
        async Task GetDataForHomePageUberTile(AllAccountResponse allAccounts, CancellationToken cancellationToken)
        {
            // The continuation reads t1.Result. If the fetch faulted, that rethrows and faults
            // pfmTask, so the WhenAll below faults too.
            var pfmTask = GetPfmResponse()
                .ContinueWith(t1 =>
                {
                    SendNotificationIfHasNotifications(t1.Result);
                    return t1.Result;
                }, TaskScheduler.FromCurrentSynchronizationContext());

            var pastPerformanceTask = GetPastPerformanceResponse()
                .ContinueWith(taskPerformance =>
                {
                    SendNotificationIsTransactionExists(taskPerformance.Result);
                }, TaskScheduler.FromCurrentSynchronizationContext());

            // The bank continuation passes its result through, so bankAccountsTask.Result is still
            // the response after the payment-due check.
            var bankAccountsTask = GetBankAccounts(cancellationToken)
                .ContinueWith(t =>
                {
                    SendNotificationForPaymentDue(t.Result);
                    return t.Result;
                }, TaskScheduler.FromCurrentSynchronizationContext());

            var investAccountTask = GetInvestAccounts(allAccounts, cancellationToken);

            // Unlike the other continuations, this one runs on the default scheduler and not on
            // the captured context.
            var borrowAccountTask = GetBorrowAccounts(cancellationToken)
                .ContinueWith(t =>
                {
                    SendNotificationForPaymentDue(t.Result);
                    return t.Result;
                });

            var creditCardAccountsTask = GetCreditCardAccounts(allAccounts);

            // The primary account icon is updated from allAccounts before the fetches finish,
            // since it needs none of their results.
            UiThread(() => _layoutManager.UpdatePrimaryAccountIcon(allAccounts));
            // If any of the six tasks faults, WhenAll throws here. The counts and tile reloads
            // below are then skipped, and Run's fault check reports the exception.
            await Task.WhenAll(
                investAccountTask, borrowAccountTask, creditCardAccountsTask, bankAccountsTask, pfmTask, pastPerformanceTask);

            var (checkingAndSavingsResponse, investAccountResponse, borrowAccountResponse, creditCardAccountsResponse, pfmNetworthResponse) = (
                bankAccountsTask.Result,
                investAccountTask.Result,
                borrowAccountTask.Result,
                creditCardAccountsTask.Result,
                pfmTask.Result);

            // Example: 3 bank accounts, 1 managed portfolio and 2 self-directed trading accounts
            // give an asset count of 6.
            var assetCount = GetAssetCount(checkingAndSavingsResponse, investAccountResponse);
            var liabilitiesCount = GetLiabilitiesCount(borrowAccountResponse, creditCardAccountsResponse);
            // Counts every account in the bank response, not only the savings accounts that
            // GetBankAccounts saved.
            var savingCount = checkingAndSavingsResponse.HasData ? checkingAndSavingsResponse.GetData().Count() : 0;


            // The flag is set before the net worth call, so it is raised even if that call throws.
            _sessionManagerService.RefreshHomeData = true;
            var planningNetWorthTask = _planSpendingApiHandler.GetNetWorthAsync();
            // A null task skips the planning reload entirely. When planning data exists, the tile
            // is reloaded with it first, and the last reload below always passes null for planning
            // net worth.
            if (planningNetWorthTask != null)
            {
                var planningNetWorthResponse = await planningNetWorthTask;
                UiThread(() =>
                {
                    if (planningNetWorthResponse.HasData) _homeApiHandler.ReloadUberTile(checkingAndSavingsResponse, investAccountResponse, borrowAccountResponse, creditCardAccountsResponse, pfmNetworthResponse, assetCount, liabilitiesCount, planningNetWorthResponse.Data, savingCount);
                });
            }
            UiThread(() => _homeApiHandler.ReloadUberTile(checkingAndSavingsResponse, investAccountResponse, borrowAccountResponse, creditCardAccountsResponse, pfmNetworthResponse, assetCount, liabilitiesCount, null, savingCount));
        }

        /// <summary>
        /// Adds the bank entries and both investment account lists, and counts a list only when its
        /// HasData is true.
        /// </summary>
        int GetAssetCount(BankAccountsResponse checkingAndSavingsResponse, AllAssetResponse allAssets)
        {
            var assetCount = 0;
            if (checkingAndSavingsResponse.HasData) assetCount += checkingAndSavingsResponse.GetData().Count();
            if (allAssets.ManagedPortfolioAccounts.HasData) assetCount += allAssets.ManagedPortfolioAccounts.GetData().Count();
            if (allAssets.SelfDirectedTradingAccounts.HasData) assetCount += allAssets.SelfDirectedTradingAccounts.GetData().Count();
            return assetCount;
        }

        /// <summary>
        /// Example: 2 borrow accounts and 1 credit card give 2 + 1 = 3. An empty card list adds
        /// nothing.
        /// </summary>
        int GetLiabilitiesCount(BorrowAccountResponse borrowAccountResponse, IEnumerable<BorrowAccount> creditCardAccountsResponse)
        {
            int count = 0;
            if (borrowAccountResponse.HasData) count += borrowAccountResponse.GetData().Count();
            if (creditCardAccountsResponse.Any()) count += creditCardAccountsResponse.Count();
            return count;
        }

        /// <summary>
        /// Only savings accounts are saved as balance records, in ascending DivisionId order.
        /// Entries with a null group code are removed first, so ToLowerInvariant never runs on
        /// null. The response itself is returned unfiltered.
        /// </summary>
        async Task<BankAccountsResponse> GetBankAccounts(CancellationToken cancellationToken)
        {
            var bankAccountsResponse = await _homeApiHandler.GetBankAccounts(cancellationToken);
            bankAccountsResponse.GetData()?
                .Where(x => x.UsoDmpApplAcctGrCode != null)
                .Where(x => x.UsoDmpApplAcctGrCode.ToLowerInvariant() == ConstantFields.ACCOUNT_FUNCTION_TYPE_SAVINGS)
                .OrderBy(x => x.DivisionId).ToList()
                .ForEach(_homeApiHandler.SaveBankAccountOverAllBalanceDetails);
            return bankAccountsResponse;
        }
        /// <summary>
        /// Tolerates a null response and null data by skipping the save step, and then returns
        /// whatever the handler gave, including null.
        /// </summary>
        async Task<BorrowAccountResponse> GetBorrowAccounts(CancellationToken cancellationToken)
        {
            var bankAccountsResponse = await _homeApiHandler.GetBorrowAccounts(cancellationToken);
            bankAccountsResponse?.GetData()?
                .OrderBy(x => x.DivisionId).ToList()
                .ForEach(_homeApiHandler.SaveBorrowAccountTotalBalanceRecord);
            return bankAccountsResponse;
        }
        /// <summary>
        /// Builds the investment response in a chain where each handler call receives the previous
        /// call's result. The order of trading accounts, then managed portfolios, then aggregation
        /// statements is kept.
        /// </summary>
        async Task<AllAssetResponse> GetInvestAccounts(AllAccountResponse allAccounts, CancellationToken cancellationToken)
        {
            var investAccountResponse = new Jalvitor.Udb.Models.Accounts.InvestAccountResponse();
            // The self-directed trading accounts seed the managed portfolio list, sorted by
            // DivisionId. Cast throws InvalidCastException unless every element is a
            // ManagedPortfolioAccount.
            investAccountResponse.ManagedPortfolioAccounts = allAccounts.SelfDirectedTradingAccounts
                .GetData()
                .OrderBy(df => df.DivisionId)
                .Cast<ManagedPortfolioAccount>()
                .ToList();
            investAccountResponse = await _homeApiHandler.GetSelfDirectedTradingAccounts(investAccountResponse, cancellationToken);
            investAccountResponse = await _homeApiHandler.GetManagedPortfolioAccounts(investAccountResponse, cancellationToken);

            return await _homeApiHandler.GetAssetAggregationStatements(investAccountResponse, _homeApiHandler.GetRequestDate());
        }

        async Task<IEnumerable<BorrowAccount>> GetCreditCardAccounts(AllAccountResponse allAccounts)
        {
            // The primary check accounts are materialized into a list before the card balance
            // lookup, so the lookup sees a fixed snapshot.
            IEnumerable<BorrowAccount> accounts = allAccounts.PrimaryCheckAccounts.GetData().ToList();
            return await _homeApiHandler.GetCreditCardBalance(accounts);
        }
        /// <summary>
        /// Loads the account list again from the stored email instead of taking Run's profile. It
        /// builds the invest tile response, saves one balance record per aggregated past
        /// performance entry, and then reloads the invest tile.
        /// </summary>
        async Task GetDataForUberTileInvest(CancellationToken cancellationToken)
        {
            var accountsRequest = _verticalsHelpers.GetUserAllAccountsRequest(new UdbUser() { ExternalId = AppPreferencesSingleton.Instance.Email }, null);

            var allAccounts = await _accountApiHandler.GetAllAccountsForCurrentUser(accountsRequest);

            // Returns an empty response when the account list has no data. The empty response then
            // skips the save loop if its AggregatedPastPerformance is null, and still triggers the
            // tile reload.
            async Task<InvestUberTileResponse> getInvestPageUberTileResponse()
            {
                var organizationsKeys = new List<GetOrganizationResponse>();
                if (allAccounts.HasData)
                {
                    // Organization ids are converted to strings and de-duplicated, so two accounts
                    // sharing an organization cause only one lookup key.
                    organizationsKeys = await _organizationServiceApiHandler.GetOrganization(allAccounts.SelfDirectedTradingAccounts.GetData().Select(x => x.OrganizationId.ToString()).Distinct().ToList());
                    return await _homeApiHandler.GetInvestUberTileResponse(allAccounts, organizationsKeys, cancellationToken);
                }
                return new InvestUberTileResponse();
            }

            var investUberTileResponse = await getInvestPageUberTileResponse();

            if (investUberTileResponse.AggregatedPastPerformance is not null)
            {
                foreach (var aggregatedPastPerformance in investUberTileResponse.AggregatedPastPerformance)
                {
                    // Copies each aggregated entry field by field into the mobile PastPerformance
                    // model. PeriodVsBenchmark must be non-null on every entry, or building the
                    // copy throws.
                    var pastPerformance = new Jalvitor.Udb.Mobile.Core.Models.PastPerformance()
                    {
                        PercentRoi = aggregatedPastPerformance.PercentRoi,
                        CurrentCapitalGainTerm = aggregatedPastPerformance.CurrentCapitalGainTerm,
                        CurrentCapitalGainTotal = aggregatedPastPerformance.CurrentCapitalGainTotal,
                        TransactionsDate = aggregatedPastPerformance.TransactionsDate,
                        PeriodVsBenchmark = new Jalvitor.Udb.Mobile.Core.Models.PeriodVsBenchmark()
                        {
                            IsD = aggregatedPastPerformance.PeriodVsBenchmark.IsD,
                            IsI = aggregatedPastPerformance.PeriodVsBenchmark.IsI,
                            IsL1Y = aggregatedPastPerformance.PeriodVsBenchmark.IsL1Y,
                            IsL1Y3M = aggregatedPastPerformance.PeriodVsBenchmark.IsL1Y3M,
                            IsL1Y6M = aggregatedPastPerformance.PeriodVsBenchmark.IsL1Y6M,
                            IsL20Y = aggregatedPastPerformance.PeriodVsBenchmark.IsL20Y,
                            IsL2Y = aggregatedPastPerformance.PeriodVsBenchmark.IsL2Y,
                            IsL3M = aggregatedPastPerformance.PeriodVsBenchmark.IsL3M,
                            IsL3Y = aggregatedPastPerformance.PeriodVsBenchmark.IsL3Y,
                            IsL3Y6M = aggregatedPastPerformance.PeriodVsBenchmark.IsL3Y6M,
                            IsL5Y = aggregatedPastPerformance.PeriodVsBenchmark.IsL5Y,
                            IsL6M = aggregatedPastPerformance.PeriodVsBenchmark.IsL6M,
                            IsM = aggregatedPastPerformance.PeriodVsBenchmark.IsM,
                            IsQ = aggregatedPastPerformance.PeriodVsBenchmark.IsQ,
                            IsW = aggregatedPastPerformance.PeriodVsBenchmark.IsW,
                            IsY = aggregatedPastPerformance.PeriodVsBenchmark.IsY,
                        }
                    };
                    _homeApiHandler.SaveInvestOverAllBalanceDetails(pastPerformance);
                }
            }
            UiThread(() => _homeApiHandler.ReloadUberTileInvest(investUberTileResponse));
        }
        /// <summary>
        /// The cache write and the screen refresh notification run only after the preferences fetch
        /// finishes, so the refresh follows the write.
        /// </summary>
        async Task AddPrefrenceInCaching()
        {
            await _homeApiHandler.GetHomeAccountsPreferences();
            await _cacheService.WriteToCachedStorage<HomeAccountsPreferences>(ConstantFields.HOME_ACCOUNTS_PREFERENCE);
            UiThread(() => _cacheService.InvokeRefreshScreenNotification());
        }
        async Task GetVendors()
        {
            var vendorsResponse = await _homeApiHandler.GetVendors();
            // Vendors are cached only when the response reports no error. A failed fetch leaves
            // the existing cache entry as it was.
            if (!vendorsResponse.HasError)
                await _cacheService.WriteToCachedStorage<GetVendorResponse>(ConstantFields.GET_VENDORS);
        }
        async Task GetOrganization(AllAccountResponse allAccounts)
        {
            // Unlike the invest tile path, duplicate organization ids are passed as they are,
            // without Distinct.
            var organizationsKeys = await _organizationServiceApiHandler.GetOrganization(allAccounts.SelfDirectedTradingAccounts.GetData().Select(x => x.OrganizationId.ToString()).ToList());
            await _cacheService.WriteToCachedStorage<List<GetOrganizationResponse>>(ConstantFields.ORGANIZATION_KEY);
        }

        async Task<bool> GetRecipientsForAllTransferMethodTypes()
        {
            // NeedToLoadData is set before the recipients request is issued, and the method
            // returns true once the request is issued.
            _preferencesService.NeedToLoadData = true;
            var paymentRequest = new PaymentRecipientRequest();
            paymentRequest.PopulateRequest();
            _recipientsApiHandler.GetRecipientsForAllTransferMethodTypes(paymentRequest?.PaymentMethodIds);
            return true;
        }
        /// <summary>
        /// The outer task that Run tracks completes only after the alert fetch and any cache write.
        /// The inner completed task it returns carries no work.
        /// </summary>
        async Task<Task> GetAlerts()
        {
            var alertsResponse = await _alertsApiHandler.GetAlerts();
            if (!alertsResponse.HasError)
                await _cacheService.WriteToCachedStorage<AlertResponse>(ConstantFields.GET_ALERTS);
            return Task.CompletedTask;
        }

        Task<Jalvitor.Udb.Models.JalvitorInvest.PastPerformanceResponse> GetPastPerformanceResponse()
            => _homeApiHandler.GetPastPerformance();
        Task<PfmNetworthResponse> GetPfmResponse()
            => _homeApiHandler.GetPfmNetWorthUberTileAsync();
        /// <summary>
        /// Pushes at most one invest summary notification, for the first entry whose IsExist is
        /// true. For example, with entries [false, true, true], only the second one triggers a
        /// push.
        /// </summary>
        private async void SendNotificationIsTransactionExists(Jalvitor.Udb.Models.JalvitorInvest.PastPerformanceResponse pastPerformanceResponse)
        {
            if (pastPerformanceResponse.HasData)
            {
                foreach (var pastPerformance in pastPerformanceResponse.GetData())
                {
                    if (pastPerformance.IsExist)
                    {
                        _notifyToUpdateService.PushInvestAccountSummaryAPINotificationOnBackground(pastPerformance.BalanceAmount, pastPerformance.DisplayName);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Pushes at most one payment due notification, for the first non-null bank account that
        /// has both a due day and a non-empty payment literal. Null responses and accounts are
        /// skipped.
        /// </summary>
        private void SendNotificationForPaymentDue(BankAccountsResponse bankAccountsResponse)
        {
            if (bankAccountsResponse is not null)
            {
                if (bankAccountsResponse.HasData)
                {
                    foreach (var account in bankAccountsResponse.Data)
                    {
                        if (account is not null)
                        {
                            if (account.IsaAcctsDepDueDay is not null)
                            {
                                if (!String.IsNullOrEmpty(account.IsaAcctsDepDuePayLit))
                                {
                                    _notifyToUpdateService.PushPaymentDueDateNotificationOnBackground(account.CusDepAccountNumber, account.IsaAcctsDepDueDay);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same first-match rule to borrow accounts, using their borrow due day and
        /// payment literal fields.
        /// </summary>
        private void SendNotificationForPaymentDue(BorrowAccountResponse borrowAccountResponse)
        {
            if (borrowAccountResponse is not null)
            {
                if (borrowAccountResponse.HasData)
                {
                    foreach (var account in borrowAccountResponse.Data)
                    {
                        if (account is not null)
                        {
                            if (account.IsaAcctsBorDueDay is not null)
                            {
                                if (!String.IsNullOrEmpty(account.IsaAcctsBorDuePayLit))
                                {
                                    _notifyToUpdateService.PushPaymentDueDateNotificationOnBackground(account.CusDepAccountNumber, account.IsaAcctsBorDueDay);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs only when the PortfolioValueChange preference is false or unset, so a true setting
        /// turns the notification off. The preferences are awaited inside this method, so callers
        /// continue before the check completes.
        /// </summary>
        private async void SendNotificationIfHasNotifications(PfmNetworthResponse pfmNetworthResponse)
        {
            if (pfmNetworthResponse.HasData)
            {
                var _preferenceServiceManager = await _preferencesService.GetPreferences();
                if (_preferenceServiceManager.IsPortfolioValueChange == false || _preferenceServiceManager.IsPortfolioValueChange == null)
                {
                    if (pfmNetworthResponse.GetData() != null)
                    {
                        // Picks the newest entry by date and then by time. For example, two
                        // entries on the same date at 09:00 and 14:00 give the 14:00 entry.
                        var pfmNw = pfmNetworthResponse.GetData()?.OrderByDescending(p => p.OccurredDate)?.ThenByDescending(d => d.OccurredTime)?.FirstOrDefault();
                        // A null or zero net worth on the newest entry sends nothing, even if
                        // older entries hold values.
                        if (pfmNw is not null && pfmNw.NetworthValue is not null && pfmNw.NetworthValue != 0.0) _notifyToUpdateService.PushHomeAccountSummaryAPINotificationOnBackground(pfmNetworthResponse);
                    }
                }

            }
        }

        /// <summary>
        /// Only writes the interaction studio entry to cached storage under its request key.
        /// </summary>
        async Task GetInteractionStudioData()
        {
            await _cacheService.WriteToCachedStorage<InteractionFormModelListResponse>(ConstantFields.INTERACTION_STUDIO_REQUEST);
        }
    }
}
