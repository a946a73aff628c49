/*
 * Wraps the invest service calls the mobile app needs for managed portfolios, goals (called
 * milestones), performance, forecasts, risk models, formulas and transactions, and turns failures
 * into logged events and user notifications. Most methods follow one pattern: call the service,
 * then check the cancellation token unless offline mode is on, log cancellation as information,
 * and send HTTP failures (with their status code) or other failures to the supplied error handler.
 * Many members return a Func that does the work only when invoked, so callers can run or retry it
 * later. The uber tile flow is meant to run in order: GetInvestUberTileDataAsync sorts accounts by
 * indicator, and GetPastPerformanceAsync then reads that response and adds to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.FinancialPortal.Client;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Login.Core.Models.Organization.Request;
using Jalvitor.Udb.Login.Core.Models.Organization.Response;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Mobile.Core.Models.ManagedPortfolio;
using Jalvitor.Udb.Models.Configuration;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms.Internals;
using Jalvitor.Elrilia.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed partial class InvestApiHandler : BaseHelper, IInvestApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IUdbJalvitorInvestService _udbJalvitorInvestService;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly ICacheService _cacheService;
        private readonly IOrganizationServiceApiHandler _organizationServiceApiHandler;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ICommandManager _commandManager;
        private IConfigurationApiHandler _configurationApiHandler;
        private readonly IRIAHelper _RIAHelper;

        /// <summary>
        /// Keeps every dependency in a field for later calls; the error service goes to the base
        /// helper.
        /// </summary>
        public InvestApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbJalvitorInvestService udbJalvitorInvestService, IAccountApiHandler accountApiHandler, ICacheService cacheService, IOrganizationServiceApiHandler organizationServiceApiHandler, ILocalStorageKeyHandler localStorageKeyHandler, ICommandManager commandManager, IRIAHelper RIAHelper, IConfigurationApiHandler configurationApiHandler)
            : base(errorService)
        {
            _analyticService = analyticService;
            _udbJalvitorInvestService = udbJalvitorInvestService;
            _accountApiHandler = accountApiHandler;
            _cacheService = cacheService;
            _organizationServiceApiHandler = organizationServiceApiHandler;
            _localStorageKeyHandler = localStorageKeyHandler;
            _commandManager = commandManager;
            _RIAHelper = RIAHelper;
            _configurationApiHandler = configurationApiHandler;
        }

        /// <summary>
        /// Nothing runs until the returned function is invoked, and each invocation repeats the
        /// whole check with the captured token and notification manager. The response is built up
        /// step by step and returned even after a failure, so a caller can get a partly filled or
        /// default response.
        /// </summary>
        public Func<Task<InvestUberTileResponse>> GetInvestUberTileDataAsync(CancellationToken cancellationToken, IErrorNotificationManager onErrorNotificationManager) => async () =>
        {
            // Starts with all flags false and zero counts; any early exit below returns it as it
            // is.
            var investUberTileResponse = new InvestUberTileResponse();

            try
            {
                // Tracked on every invocation, before any lookup that could fail.
                await _analyticService.TrackEventAsync("ManagedPortfolio - UberTileUserAttributeValidation");

                // The same identity supplies the UserReferenceId for the account lookup and the
                // Login for each indicator lookup.
                var udbAuthenticationInfo = await GetUserIdentityAsync();

                var featureFlags = await _configurationApiHandler.GetBoolFeatureFlagsAsync(ApplicationSettings.UberTileFeatureFlag.Name, cancellationToken);
                // Reads the tile flag group by name and looks for a flag named Available in it; a
                // null at any step, or a missing group or flag, gives false.
                var statusAvailableFlag = featureFlags?.FirstOrDefault(f => f.Key == ApplicationSettings.UberTileFeatureFlag.Name)?.Flags?.Any(f => f.Name == ApplicationSettings.UberTileFeatureFlag.Available) ?? false;

                var accounts = await _accountApiHandler.GetAccountsAsync(new AllAccountRequest
                {
                    UserName = udbAuthenticationInfo?.Backend?.AuthenticationInfo?.Claims?.UserReferenceId.ToString()
                }, cancellationToken, onErrorNotificationManager);
                // The check runs only when accounts exist and the Available flag is absent; when
                // the flag is present, the default response is returned unchanged.
                if (accounts != null && accounts.Accounts != null && accounts.Accounts.Any() && !statusAvailableFlag)
                {
                    // Only Investment and Retirement accounts are kept, grouped by account type
                    // display. The query is deferred, so each Count() and ElementAt(i) below
                    // enumerates the account list again.
                    var taxAccountGroups = accounts.Accounts.Where(x => x.AccountTypeCategoryDisplay == "Investment" || x.AccountTypeCategoryDisplay == "Retirement").GroupBy(x => x.AccountTypeDisplay);

                    // Any group has at least one account, so passing this check means at least one
                    // account will be counted below.
                    if (taxAccountGroups.Count() >= 1)
                    {
                        // The organization ID is read from local storage before the request is
                        // built.
                        var organizationInfo = await _organizationServiceApiHandler.GetOrganizationAsync(new GetOrganizationRequest
                        {
                            OrganizationID = await _localStorageKeyHandler.GetOrganizationIdAsync()
                        }, cancellationToken);
                        // Accounts are checked only when the organization exists and has
                        // MilestoneInit set; otherwise the default response is returned.
                        if (organizationInfo != null && organizationInfo.MilestoneInit)
                        {
                            for(int i = 0; i < taxAccountGroups.Count(); i++)
                            {
                                var list = taxAccountGroups.ElementAt(i).ToList();

                                for (int j = 0; j < list.Count; j++)
                                {
                                    try
                                    {
                                        // Looks up the XREF field assigned to this account's XREF
                                        // for the user's login; a null or empty value counts as no
                                        // initiate indicator.
                                        var val = await _udbJalvitorInvestService.CheckWhereVarAssignedAsync<string>(new ViewAssignedForWhereVarRequest
                                        {
                                            SearchName = ApplicationSettings.XRefField,
                                            UserName = udbAuthenticationInfo?.Backend?.AuthenticationInfo?.Claims?.Login,
                                            WhereLineText = list[j].XREF
                                        });

                                        if (val.IsNullOrEmpty())
                                        {
                                            investUberTileResponse.AccountsWithoutInitiateIndicator.Add(list[j].AccountNumber);
                                        }
                                        else
                                        {
                                            investUberTileResponse.AccountsWithInitiateIndicator.Add(list[j].AccountNumber);
                                        }
                                    }
                                    catch (Exception exception)
                                    {
                                        // A failed lookup for one account notifies the user and
                                        // the loop moves on to the next account; that account is
                                        // not added to either list.
                                        if (exception is HttpRequestException httpRequestException)
                                        {
                                            onErrorNotificationManager?.HandleHttpErrorResponse(httpRequestException.StatusCode);
                                        }
                                        else
                                        {
                                            onErrorNotificationManager?.ShowGenericError();
                                        }
                                    }
                                    finally
                                    {
                                        // Counted in finally, so failed lookups still add to the
                                        // total. That keeps the two totals below from matching
                                        // when any lookup failed.
                                        investUberTileResponse.TotalTaxAccounts++;
                                    }
                                }
                            }

                            // Example: three accounts with three empty lookups give a total of 3
                            // and 3 without an indicator, so both flags are set. With two empty
                            // results and one failure, the total is 3 but only 2 are without, and
                            // IsValidAttribute stays false.
                            if (investUberTileResponse.TotalTaxAccounts == investUberTileResponse.AccountsWithoutInitiateIndicator.Count)
                            {
                                investUberTileResponse.IsValidAttribute = true;
                                investUberTileResponse.IsUserAccountsWithoutInitiateIndicator = true;
                            }

                            // Both lists are separate and the total is at least one, so only one
                            // of these two branches can apply on a given run.
                            if (investUberTileResponse.TotalTaxAccounts == investUberTileResponse.AccountsWithInitiateIndicator.Count)
                            {
                                investUberTileResponse.IsValidAttribute = true;
                                investUberTileResponse.IsUserAccountsWithInitiateIndicator = true;
                            }
                        }
                    }
                }
            }
            catch (HttpRequestException httpRequestException)
            {
                LoggerService.RecordHttpRequestException(httpRequestException);
                onErrorNotificationManager?.HandleHttpErrorResponse(httpRequestException.StatusCode);
            }
            catch (Exception exception)
            {
                LoggerService.RecordException(exception);

                onErrorNotificationManager?.ShowGenericError();
            }

            return investUberTileResponse;
        };

        /// <summary>
        /// Changes and returns the response passed in; it has to come from
        /// GetInvestUberTileDataAsync so its list of accounts without an indicator is filled.
        /// </summary>
        public Func<Task<InvestUberTileResponse>> GetPastPerformanceAsync(CancellationToken cancellationToken, InvestUberTileResponse investUberTileResponse, IErrorNotificationManager onErrorNotificationManager, TimeRangeFilters timeRange) => async () =>
        {
            try
            {
                // Only accounts without an initiate indicator are asked for performance; an empty
                // list still sends a request with no accounts.
                var request = investUberTileResponse.AccountsWithoutInitiateIndicator.Select(account => new PerformanceAccountRequest
                {
                    AccountNumber = account
                });

                // The filter uses an Amount of 0 with the time range the caller gives.
                var pastPerformanceRequest = new PastPerformanceRequest
                {
                    Filter = new TimeRangeFilter
                    {
                        Amount = 0,
                        TimeRangeType = timeRange
                    },
                    Accounts = request
                };

                var pastPerformance = await GetPastPerformanceForAccountsAsync(pastPerformanceRequest, cancellationToken, onErrorNotificationManager);
                if (pastPerformance != null && pastPerformance.Groups.Any())
                {

                    // Set only when at least one group comes back; nothing here clears a flag that
                    // was already true.
                    investUberTileResponse.IsUserAccountsWithPerformanceValue = true;
                }
            }
            catch (HttpRequestException httpRequestException)
            {
                LoggerService.RecordHttpRequestException(httpRequestException);
                onErrorNotificationManager?.HandleHttpErrorResponse(httpRequestException.StatusCode);
            }
            catch (Exception exception)
            {
                LoggerService.RecordException(exception);

                onErrorNotificationManager?.ShowGenericError();
            }

            return investUberTileResponse;
        };

        /// <summary>
        /// Copies the amount, range type and each account's number and dates into a service
        /// request; the Select is deferred, so the list is read when the request is serialized.
        /// </summary>
        public async Task<PastPerformanceResponse> GetPastPerformanceForAccountsAsync(PastPerformanceForAccountsParameters parameters, CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate)
        {
            // Stays null on any failure, so callers must handle a null result.
            PastPerformanceResponse pastPerformanceResponse = null;

            try
            {
                var request = new PastPerformanceRequest
                {
                    Filter = new TimeRangeFilter
                    {
                        Amount = parameters.Amount,
                        TimeRangeType = parameters.TimeRangeFilters
                    },
                    Accounts = parameters.AccountRequestList.Select(account => new PerformanceAccountRequest
                    {
                        AccountNumber = account.AccountNumber,
                        StartDate = account.StartDate,
                        EndDate = account.EndDate
                    })
                };

                pastPerformanceResponse = await _udbJalvitorInvestService.GetPastPerformance(request, cancellationToken);

                // The token is checked after the call returns; if it was cancelled, the value just
                // assigned is still returned after the information log.
                cancellationToken.ThrowIfCancellationRequested();
            }
            catch (OperationCanceledException taskCanceledException)
            {
                // Cancellation is caught before the general handler, so it is logged and never
                // shown to the user.
                LoggerService.RecordInformation(taskCanceledException);
            }
            catch (Exception exception)
            {
                if (exception is HttpRequestException httpRequestException)
                {
                    errorHandlerDelegate?.HandleHttpErrorResponse(httpRequestException.StatusCode);
                }
                else
                {
                    errorHandlerDelegate?.ShowGenericError();
                }
            }

            return pastPerformanceResponse;
        }

        /// <summary>
        /// Builds the same request shape as GetPastPerformanceForAccountsAsync but sends it to the
        /// insights endpoint.
        /// </summary>
        public async Task<PastPerformanceResponse> GetPastPerformanceInsightsForAccountAsync(PastPerformanceForAccountsParameters parameters, CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate)
        {
            PastPerformanceResponse pastPerformanceResponse = null;

            try
            {
                var request = new PastPerformanceRequest
                {
                    Filter = new TimeRangeFilter
                    {
                        Amount = parameters.Amount,
                        TimeRangeType = parameters.TimeRangeFilters
                    },
                    Accounts = parameters.AccountRequestList.Select(account => new PerformanceAccountRequest
                    {
                        AccountNumber = account.AccountNumber,
                        StartDate = account.StartDate,
                        EndDate = account.EndDate
                    })
                };

                // This call gets no token, so cancellation is seen only by the check after it
                // finishes.
                pastPerformanceResponse = await _udbJalvitorInvestService.GetPastPerformanceForInsightsForAccountAsync(request);

                cancellationToken.ThrowIfCancellationRequested();
            }
            catch (OperationCanceledException taskCanceledException)
            {
                LoggerService.RecordInformation(taskCanceledException);
            }
            catch (Exception exception)
            {
                if (exception is HttpRequestException httpRequestException)
                {
                    errorHandlerDelegate?.HandleHttpErrorResponse(httpRequestException.StatusCode);
                }
                else
                {
                    errorHandlerDelegate?.ShowGenericError();
                }
            }

            return pastPerformanceResponse;
        }

        /// <summary>
        /// Returns null when creation fails; the service call gets no token, so cancellation is
        /// checked only after it returns.
        /// </summary>
        public async Task<Milestone> CreateMilestone(CreateMilestoneRequest createMilestoneRequest, CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate)
        {
            Milestone milestone = null;

            try
            {
                milestone = await _udbJalvitorInvestService.CreateMilestone(createMilestoneRequest);
                // In offline mode the cancellation check is skipped, so a cancelled token does not
                // affect the result.
                if (!Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.CommandManager.ShouldRunOfflineMode)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                }
            }
            catch (OperationCanceledException taskCanceledException)
            {
                LoggerService.RecordInformation(taskCanceledException);
            }
            catch (Exception exception)
            {
                if (exception is HttpRequestException httpRequestException)
                {
                    errorHandlerDelegate?.HandleHttpErrorResponse(httpRequestException.StatusCode);
                }
                else
                {
                    errorHandlerDelegate?.ShowGenericError();
                }
            }

            return milestone;
        }

        /// <summary>
        /// Deferred: the service is called each time the returned function is invoked, with the
        /// captured milestone type, filter and token; on failure it returns null.
        /// </summary>
        public Func<Task<MilestoneRecommendedAutoDeposit>> GetRecommendedAutoDeposit(MilestoneType milestoneType, MilestoneFilterRequest milestoneFilterRequest, CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate) => async () =>
        {
            MilestoneRecommendedAutoDeposit milestoneRecommendedAutoDeposit = null;

            try
            {
                milestoneRecommendedAutoDeposit = await _udbJalvitorInvestService.GetRecommendedAutoDeposit(milestoneType, milestoneFilterRequest, cancellationToken);
                if (!Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.CommandManager.ShouldRunOfflineMode)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                }
            }
            catch (OperationCanceledException taskCanceledException)
            {
                LoggerService.RecordInformation(taskCanceledException);
            }
            catch (Exception exception)
            {
                if (exception is HttpRequestException httpRequestException)
                {
                    errorHandlerDelegate?.HandleHttpErrorResponse(httpRequestException.StatusCode);
                }
                else
                {
                    errorHandlerDelegate?.ShowGenericError();
                }
            }

            return milestoneRecommendedAutoDeposit;
        };

        /// <summary>
        /// Deferred like GetRecommendedAutoDeposit; returns null when the service call fails.
        /// </summary>
        public Func<Task<MilestoneForecastGraphInfo>> GetMilestoneForecastGraphInfo(ForecastRequest forecastRequest, CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate) => async () =>
        {
            MilestoneForecastGraphInfo milestoneForecastSummaryGraphInfo = null;

            try
            {
                milestoneForecastSummaryGraphInfo = await _udbJalvitorInvestService.GetMilestoneForecastGraphInfo(forecastRequest, cancellationToken);
                if (!Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.CommandManager.ShouldRunOfflineMode)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                }
            }
            catch (OperationCanceledException taskCanceledException)
            {
                LoggerService.RecordInformation(taskCanceledException);
            }
            catch (Exception exception)
            {
                if (exception is HttpRequestException httpRequestException)
                {
                    errorHandlerDelegate?.HandleHttpErrorResponse(httpRequestException.StatusCode);
                }
                else
                {
                    errorHandlerDelegate?.ShowGenericError();
                }
            }

            return milestoneForecastSummaryGraphInfo;
        };

        /// <summary>
        /// Maps an enthusiasm level to an intended-use label by exact, case-sensitive match. For
        /// example, "VeryEnthusiastic" gives "Maximum Growth", while null, "veryenthusiastic" or
        /// any unknown value falls to the default and gives "Growth with Preservation".
        /// </summary>
        public string GetIntendedUse(string enthusiasmLevel = "ModeratelyEnthusiastic", string whyInvest = "General Investing")
        {
            switch (enthusiasmLevel)
            {
                case "NotEnthusiastic":
                    return "Preservation with Growth";
                case "ModeratelyEnthusiastic":
                    return "Growth with Preservation";
                case "VeryEnthusiastic":
                    return "Maximum Growth";
                default:
                    return "Growth with Preservation";
            }
        }

        /// <summary>
        /// Starts from an empty MilestonesDetail, so a failure before the service returns gives an
        /// empty object instead of null.
        /// </summary>
        public async Task<MilestonesDetail> GetMilestonesAsync(CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate)
        {
            MilestonesDetail milestones = new MilestonesDetail();

            try
            {
                milestones = await _udbJalvitorInvestService.GetMilestones(cancellationToken);
                if (!Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.CommandManager.ShouldRunOfflineMode)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                }
            }
            catch (OperationCanceledException taskCanceledException)
            {
                LoggerService.RecordInformation(taskCanceledException);
            }
            catch (Exception exception)
            {
                if (exception is HttpRequestException httpRequestException)
                {
                    errorHandlerDelegate?.HandleHttpErrorResponse(httpRequestException.StatusCode);
                }
                else
                {
                    errorHandlerDelegate?.ShowGenericError();
                }
            }

            return milestones;
        }

        /// <summary>
        /// Unlike GetMilestonesAsync, this takes no error handler: every exception, cancellation
        /// included, is logged and tracked but not shown to the user, and the empty default is
        /// returned.
        /// </summary>
        public Func<Task<MilestonesDetail>> GetMilestonesFunction(CancellationToken cancellationToken) => async () =>
        {
            MilestonesDetail milestones = new MilestonesDetail();

            try
            {
                milestones = await _udbJalvitorInvestService.GetMilestones(cancellationToken);
                if (!Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.CommandManager.ShouldRunOfflineMode)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                }
            }
            catch (Exception exception)
            {
                LoggerService.RecordException(exception);
                _analyticService.TrackError(exception);
            }

            return milestones;
        };

        /// <summary>
        /// Returns null when the update fails; otherwise the milestone the service returns.
        /// </summary>
        public async Task<Milestone> UpdateMilestone(Guid milestoneId, MilestoneUpdate milestoneUpdate, CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate)
        {
            Milestone milestone = null;

            try
            {
                milestone = await _udbJalvitorInvestService.UpdateMilestone(milestoneId, milestoneUpdate, cancellationToken);
                if (!Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.CommandManager.ShouldRunOfflineMode)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                }
            }
            catch (OperationCanceledException taskCanceledException)
            {
                LoggerService.RecordInformation(taskCanceledException);
            }
            catch (Exception exception)
            {
                if (exception is HttpRequestException httpRequestException)
                {
                    errorHandlerDelegate?.HandleHttpErrorResponse(httpRequestException.StatusCode);
                }
                else
                {
                    errorHandlerDelegate?.ShowGenericError();
                }
            }

            return milestone;
        }

        /// <summary>
        /// Deferred; starts from an empty response so a failed call returns an empty object.
        /// </summary>
        public Func<Task<MilestonePositionsResponse>> GetMilestonePositions(Guid milestoneId, CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate) => async () =>
        {
            MilestonePositionsResponse milestonesPositionsResponse = new MilestonePositionsResponse();

            try
            {
                milestonesPositionsResponse = await _udbJalvitorInvestService.GetMilestonePositions(milestoneId, cancellationToken);
                if (!Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.CommandManager.ShouldRunOfflineMode)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                }
            }
            catch (OperationCanceledException taskCanceledException)
            {
                LoggerService.RecordInformation(taskCanceledException);
            }
            catch (Exception exception)
            {
                if (exception is HttpRequestException httpRequestException)
                {
                    errorHandlerDelegate?.HandleHttpErrorResponse(httpRequestException.StatusCode);
                }
                else
                {
                    errorHandlerDelegate?.ShowGenericError();
                }
            }

            return milestonesPositionsResponse;
        };

        /// <summary>
        /// Returns an empty string when the delete call fails or is cancelled before it returns,
        /// otherwise the status text from the service.
        /// </summary>
        public async Task<string> DeleteMilestone(Guid milestoneId, CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate)
        {
            string status = string.Empty;
            try
            {
                status = await _udbJalvitorInvestService.DeleteMilestone(milestoneId, cancellationToken);
                if (!Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.CommandManager.ShouldRunOfflineMode)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                }
            }
            catch (OperationCanceledException taskCanceledException)
            {
                LoggerService.RecordInformation(taskCanceledException);
            }
            catch (Exception exception)
            {
                if (exception is HttpRequestException httpRequestException)
                {
                    errorHandlerDelegate?.HandleHttpErrorResponse(httpRequestException.StatusCode);
                }
                else
                {
                    errorHandlerDelegate?.ShowGenericError();
                }
            }

            return status;
        }

        /// <summary>
        /// Deferred; an empty collection is returned when the call fails. GetRiskModelAsync below
        /// invokes it at once.
        /// </summary>
        public Func<Task<AssetAllocationCollection>> GetRiskScoreModel(CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate) => async () =>
        {
            AssetAllocationCollection assetAllocationCollection = new AssetAllocationCollection();

            try
            {
                assetAllocationCollection = await _udbJalvitorInvestService.GetRiskScoreModel(cancellationToken);
                if (!Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.CommandManager.ShouldRunOfflineMode)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                }
            }
            catch (OperationCanceledException taskCanceledException)
            {
                LoggerService.RecordInformation(taskCanceledException);
            }
            catch (Exception exception)
            {
                if (exception is HttpRequestException httpRequestException)
                {
                    errorHandlerDelegate?.HandleHttpErrorResponse(httpRequestException.StatusCode);
                }
                else
                {
                    errorHandlerDelegate?.ShowGenericError();
                }
            }

            return assetAllocationCollection;
        };

        /// <summary>
        /// Sends the raw event string; failures are logged and tracked and never reach the caller.
        /// </summary>
        public async Task SendEventToAWSAnalytics(string @event)
        {
            try
            {
                await _udbJalvitorInvestService.SendAnalyticsEventKinesisAsync(@event);
            }
            catch (Exception exception)
            {
                LoggerService.RecordException(exception);
                _analyticService.TrackError(exception);
            }
        }

        /// <summary>
        /// Failures of any kind, cancellation included, are logged with a marker message and
        /// tracked; the caller gets an empty list instead of an exception.
        /// </summary>
        public async Task<IEnumerable<UserFormula>> GetFormulasAsync(CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate, IEnumerable<string> parameters = null)
        {
            IEnumerable<UserFormula> formulas = new List<UserFormula>();

            try
            {
                formulas = await _udbJalvitorInvestService.GetUserFormulas(cancellationToken);
                if (!Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.CommandManager.ShouldRunOfflineMode)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                }
            }
            catch (Exception exception)
            {
                LoggerService.RecordException(exception);
                LoggerService.RecordMessage($"{nameof(GetFormulasAsync)} - Exception");
                _analyticService.TrackError(exception);
            }

            return formulas;
        }

        public Func<Task<IEnumerable<TransactionInvest>>> GetTransactionsActivity(CancellationToken cancellationToken, TransactionFiltersRequest filters, ErrorHandlerDelegate errorHandlerDelegate) => async () =>
        {
            // Starts as an empty array so a failed call returns no transactions instead of null.
            TransactionInvest[] transactions = Array.Empty<TransactionInvest>();

            try
            {
                LoggerService.RecordMessage("Enters to GetChildActivityTransactionsAsync");
                // A null service result makes this null, which reaches the Length read in the next
                // log line.
                transactions = (await _udbJalvitorInvestService.GetTransactionsActivity(cancellationToken, filters))?.ToArray();
                LoggerService.RecordMessage($"transactions.Length: {transactions.Length}");
                if (!Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.CommandManager.ShouldRunOfflineMode)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                }
            }
            catch (OperationCanceledException taskCanceledException)
            {
                LoggerService.RecordInformation(taskCanceledException);
            }
            catch (Exception exception)
            {
                if (exception is HttpRequestException httpRequestException)
                {
                    errorHandlerDelegate?.HandleHttpErrorResponse(httpRequestException.StatusCode);
                }
                else
                {
                    errorHandlerDelegate?.ShowGenericError();
                }
            }

            return transactions;
        };

        /// <summary>
        /// Deferred; returns the default (null) forecast when the call fails.
        /// </summary>
        public Func<Task<ForecastCollection>> GetMilestoneFutureForecast(ForecastRequest forecastRequest, CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate) => async () =>
        {
            ForecastCollection clientForecast = default;

            try
            {
                clientForecast = await _udbJalvitorInvestService.GetMilestoneFutureForecast(forecastRequest, cancellationToken);
                if (!Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.CommandManager.ShouldRunOfflineMode)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                }
            }
            catch (OperationCanceledException taskCanceledException)
            {
                LoggerService.RecordInformation(taskCanceledException);
            }
            catch (Exception exception)
            {
                if (exception is HttpRequestException httpRequestException)
                {
                    errorHandlerDelegate?.HandleHttpErrorResponse(httpRequestException.StatusCode);
                }
                else
                {
                    errorHandlerDelegate?.ShowGenericError();
                }
            }

            return clientForecast;
        };

        /// <summary>
        /// Signs in again, loads all accounts, then asks for milestones tied to the XREFs of
        /// Investment and Retirement accounts. Failures are logged and tracked only, never shown to
        /// the user, and an empty MilestonesDetail is returned.
        /// </summary>
        public async Task<MilestonesDetail> GetMilestonesAllAccounts(CancellationToken cancellationToken)
        {
            MilestonesDetail milestones = new MilestonesDetail();

            try
            {
                LoggerService.RecordMessage($"{nameof(GetMilestonesAllAccounts)} - Starts");
                LoggerService.RecordMessage($"{nameof(GetMilestonesAllAccounts)} - _accountApiHandler.AutoSignInAsync(...) - Starts");
                // Sign-in runs before the account lookup, so the lookup uses a fresh session.
                await _accountApiHandler.AutoSignInAsync();

                LoggerService.RecordMessage($"{nameof(GetMilestonesAllAccounts)} - _accountApiHandler.GetAllAccountsAsync(...) - Starts");
                // Passes no notification manager, so account lookup errors are not shown to the
                // user here.
                var accounts = await _accountApiHandler.GetAccountsAsync(new AllAccountRequest
                {
                    UserName = (await GetUserIdentityAsync())?.Backend?.AuthenticationInfo?.Claims?.UserReferenceId.ToString()
                }, cancellationToken, null);

                var xrefList = accounts.Accounts.Where(x => x.AccountTypeCategoryDisplay == "Investment" || x.AccountTypeCategoryDisplay == "Retirement")
                                        .Select(x => x.XREF).ToList();

                // With no matching accounts the milestone service is not called and the empty
                // default is returned.
                if(!xrefList.IsEmptyOrNull())
                {
                    LoggerService.RecordMessage($"{nameof(GetMilestonesAllAccounts)} - _udbJalvitorInvestService.GetMilestonesFromAccountsAsync(...) - Starts");
                    milestones = await _udbJalvitorInvestService.GetMilestonesFromAccountsAsync(new GetMilestonesFromAccountsRequest
                    {
                        XREFs = xrefList
                    });

                    if (!Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.CommandManager.ShouldRunOfflineMode)
                    {
                        LoggerService.RecordMessage($"{nameof(GetMilestonesAllAccounts)} - cancellationToken.ThrowIfCancellationRequested(); - Starts");
                        cancellationToken.ThrowIfCancellationRequested();
                    }
                }
            }
            catch (OperationCanceledException taskCanceledException)
            {
                LoggerService.RecordInformation(taskCanceledException);
            }
            catch (Exception exception)
            {
                LoggerService.RecordException(exception);
                _analyticService.TrackError(exception);
            }

            return milestones;
        }

        /// <summary>
        /// Wraps the single XREF in a one-item list for the shared accounts endpoint; errors are
        /// logged and tracked only.
        /// </summary>
        public async Task<MilestonesDetail> GetMilestonesByAccountXREFAsync(string xRef, CancellationToken cancellationToken)
        {
            MilestonesDetail milestones = new MilestonesDetail();

            try
            {
                LoggerService.RecordMessage($"{nameof(GetMilestonesByAccountXREFAsync)} - Starts");

                LoggerService.RecordMessage($"{nameof(GetMilestonesByAccountXREFAsync)} - _udbJalvitorInvestService.GetMilestonesFromAccountsAsync(...) - Starts");
                milestones = await _udbJalvitorInvestService.GetMilestonesFromAccountsAsync(new GetMilestonesFromAccountsRequest
                {
                    XREFs = new List<string> { xRef }
                });

                if (!Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.CommandManager.ShouldRunOfflineMode)
                {
                    LoggerService.RecordMessage($"{nameof(GetMilestonesByAccountXREFAsync)} - cancellationToken.ThrowIfCancellationRequested(); - Starts");
                    cancellationToken.ThrowIfCancellationRequested();
                }
            }
            catch (OperationCanceledException taskCanceledException)
            {
                LoggerService.RecordInformation(taskCanceledException);
            }
            catch (Exception exception)
            {
                LoggerService.RecordException(exception);
                _analyticService.TrackError(exception);
            }

            return milestones;
        }
        /// <summary>
        /// Uses the token and error handler carried inside the parameters object.
        /// </summary>
        public Task<PastPerformanceResponse> GetPastPerformanceForAccountsAsync(PastPerformanceForAccountsParameters parameters) => GetPastPerformanceForAccountsAsync(parameters, parameters.CancellationToken, parameters.ErrorHandlerDelegate);
        /// <summary>
        /// Deferred form of the line above; parameters are captured and read when invoked.
        /// </summary>
        public Func<Task<PastPerformanceResponse>> GetPastPerformanceForAccountsFunction(PastPerformanceForAccountsParameters parameters) => () => GetPastPerformanceForAccountsAsync(parameters);
        /// <summary>
        /// Goals detail is the same data as milestones and uses the same error handling.
        /// </summary>
        public Task<MilestonesDetail> GetGoalsDetailAsync(CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate) => GetMilestonesAsync(cancellationToken, errorHandlerDelegate);
        public Func<Task<MilestonesDetail>> GetGoalsDetailFunction(CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate) => () => GetGoalsDetailAsync(cancellationToken, errorHandlerDelegate);
        /// <summary>
        /// Calls the service directly with no try block, so exceptions reach the caller; the error
        /// handler is not used.
        /// </summary>
        public Task<string> GetSSOToken(CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate) => _udbJalvitorInvestService.GetSsoToken(cancellationToken);
        /// <summary>
        /// Builds the deferred risk model function and invokes it at once.
        /// </summary>
        public Task<AssetAllocationCollection> GetRiskModelAsync(CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate) => GetRiskScoreModel(cancellationToken, errorHandlerDelegate)();
        /// <summary>
        /// Calls the service directly, so failures reach the caller instead of the error handler.
        /// </summary>
        public Task<Milestone> UpdateMilestoneAllocation(Guid milestoneId, GlidePathAllocation glidePathAllocation, CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate) => _udbJalvitorInvestService.UpdateMilestoneAllocation(milestoneId, glidePathAllocation, cancellationToken);
        /// <summary>
        /// Builds the deferred forecast graph function and invokes it at once, so errors follow its
        /// handling.
        /// </summary>
        public Task<MilestoneForecastGraphInfo> GetMilestoneForecastGraph(ForecastRequest forecastRequest, CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate) => GetMilestoneForecastGraphInfo(forecastRequest, cancellationToken, errorHandlerDelegate)();
        /// <summary>
        /// Converts the formulas to a List when invoked; a null service result stays null thanks to
        /// the null-conditional call.
        /// </summary>
        public Func<Task<List<UserFormula>>> GetUserFormulas(CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate) => async () => (await GetFormulasAsync(cancellationToken, errorHandlerDelegate))?.ToList();
    }
}
