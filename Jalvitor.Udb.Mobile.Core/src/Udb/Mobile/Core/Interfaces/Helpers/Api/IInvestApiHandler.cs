using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.ManagedPortfolio;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Elrilia.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Contract for the invest service calls. Members returning Func&lt;Task&lt;...&gt;&gt; hand
    /// back a deferred call that runs only when invoked, so the caller chooses when and how often
    /// to hit the service.
    /// </summary>
    public partial interface IInvestApiHandler
    {
        Func<Task<InvestUberTileResponse>> GetInvestUberTileDataAsync(CancellationToken cancellationToken, IErrorNotificationManager orErrorNotificationManager = null);
        /// <summary>
        /// The response argument is optional and may be null. With no range given, the time range
        /// defaults to Max.
        /// </summary>
        Func<Task<InvestUberTileResponse>> GetPastPerformanceAsync(CancellationToken cancellationToken, InvestUberTileResponse investUberTileResponse =null, IErrorNotificationManager onErrorNotificationManager = null, TimeRangeFilters timeRange = TimeRangeFilters.Max);
        /// <summary>
        /// This runs the request now. The Function variant below takes the same parameters but
        /// defers the call.
        /// </summary>
        Task<PastPerformanceResponse> GetPastPerformanceForAccountsAsync(PastPerformanceForAccountsParameters parameters);
        Func<Task<PastPerformanceResponse>> GetPastPerformanceForAccountsFunction(PastPerformanceForAccountsParameters parameters);
        /// <summary>
        /// Deferred counterpart of GetGoalsDetailAsync. The error delegate is optional and may be
        /// null.
        /// </summary>
        Func<Task<MilestonesDetail>> GetGoalsDetailFunction(CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate = null);
        Task<MilestonesDetail> GetGoalsDetailAsync(CancellationToken cancellationToken,
            ErrorHandlerDelegate errorHandlerDelegate = null);
        /// <summary>
        /// Null filters are allowed and mean the request carries no transaction filters.
        /// </summary>
        Func<Task<IEnumerable<TransactionInvest>>> GetTransactionsActivity(CancellationToken cancellationToken,
            TransactionFiltersRequest filters = null, ErrorHandlerDelegate errorHandlerDelegate = null);
        Task<string> GetSSOToken(CancellationToken cancellationToken,
            ErrorHandlerDelegate errorHandlerDelegate = null);
        /// <summary>
        /// The investing site's page of the request's kind, signed on with the member's SSO token and chasse id.
        /// </summary>
        async Task<string> GetUrl(Jalvitor.Udb.Models.InvestLinksRequest investLinksRequest)
        {
            var token = await GetSSOToken(CancellationToken.None);
            return $"{investLinksRequest.InvestUrl}{investLinksRequest.Status.ToString().ToLowerInvariant()}?token={Uri.EscapeDataString(token ?? string.Empty)}&chasseId={Uri.EscapeDataString(investLinksRequest.ChasseId ?? string.Empty)}";
        }
        Func<Task<MilestonePositionsResponse>> GetMilestonePositions(Guid milestoneId,
            CancellationToken cancellationToken,ErrorHandlerDelegate errorHandlerDelegate = null);
        /// <summary>A milestone with its holdings, and a goal's portfolio holdings, by the milestone's id.</summary>
        Task<KeyValuePair<Milestone, List<MPAccount>>> GetMilestonePositions(Guid milestoneId);
        Task<KeyValuePair<PortfolioItem, List<MPAccount>>> GetPortfolioPositionsByMilestone(Guid milestoneId);
        /// <summary>A goal's milestone, read again, and the glide path allocation a goal's target update takes.</summary>
        Task<Jalvitor.Udb.Mobile.Models.ManagedPortfolios.MPAccountOverviewModel> GetMilestone(Guid milestoneId);
        Task<GlidePathAllocation> GetGoalILPAllocation();
        /// <summary>
        /// Takes the same ForecastRequest as the graph methods, so one request object can feed the
        /// forecast and the graph.
        /// </summary>
        Func<Task<ForecastCollection>> GetMilestoneFutureForecast(ForecastRequest forecastRequest,
            CancellationToken cancellationToken,ErrorHandlerDelegate errorHandlerDelegate = null);
        Func<Task<MilestoneForecastGraphInfo>> GetMilestoneForecastGraphInfo(ForecastRequest forecastRequest,
            CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate = null);
        Func<Task<AssetAllocationCollection>> GetRiskScoreModel(CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate = null);
        Task<AssetAllocationCollection> GetRiskModelAsync(CancellationToken cancellationToken,
            ErrorHandlerDelegate errorHandlerDelegate = null);
        /// <summary>
        /// Unlike most members here, this runs immediately rather than returning a deferred call.
        /// </summary>
        Task<Milestone> UpdateMilestoneAllocation(Guid milestoneId, GlidePathAllocation glidePathAllocation, 
            CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate = null);
        Func<Task<MilestoneRecommendedAutoDeposit>> GetRecommendedAutoDeposit(MilestoneType milestoneType,
            MilestoneFilterRequest milestoneFilterRequest,CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate = null);
        Task<MilestoneForecastGraphInfo> GetMilestoneForecastGraph(ForecastRequest forecastRequest,
            CancellationToken cancellationToken, ErrorHandlerDelegate errorHandlerDelegate = null);
        /// <summary>
        /// Cancellation defaults to None, so callers that omit it cannot cancel the update.
        /// </summary>
        Task<Milestone> UpdateMilestone(Guid milestoneId, MilestoneUpdate milestoneUpdate, CancellationToken cancellationToken = default, ErrorHandlerDelegate errorHandlerDelegate = null);

        Task<string> DeleteMilestone(Guid milestoneId, CancellationToken cancellationToken = default, ErrorHandlerDelegate errorHandlerDelegate = null);
        /// <summary>
        /// This deferred variant takes no error delegate, unlike GetMilestonesAsync.
        /// </summary>
        Func<Task<MilestonesDetail>> GetMilestonesFunction(CancellationToken cancellationToken = default);
        Task<MilestonesDetail> GetMilestonesAsync(CancellationToken cancellationToken = default, ErrorHandlerDelegate errorHandlerDelegate = null);
        Func<Task<List<UserFormula>>> GetUserFormulas(CancellationToken cancellationToken,
            ErrorHandlerDelegate errorHandlerDelegate = null);
        /// <summary>
        /// The notification manager is optional. The Func runs the request only when invoked.
        /// </summary>
        Func<Task<InvestAccountResponse>> GetRIAAccountsFunction(CancellationToken cancellationToken = default, IErrorNotificationManager onErrorNotification = null);
        /// <summary>
        /// Asks for the closed portfolio and trading accounts and keeps them in ClosedInvestmentAccounts.
        /// </summary>
        Task GetClosedInvestmentAccountsAsync();
        /// <summary>The edit goal screen's calls (InvestApiHandler.Goals.cs).</summary>
        Task<int> GetMilestoneCountforCustomer();
        Task<Milestone> UpdateMilestoneInfo(string itemId, Milestone milestone);
        Task<Milestone> SetMonthsResponeDefined(string itemId, int months);
        Task<MilestoneForecastGraphInfo> GetMilestoneForecast(ForecastRequest forecastRequest);
        Task<MilestoneForecastGraphInfo> GetRainyDayMilestoneForecast(ForecastRequest forecastRequest);
        /// <summary>The goal projection screen's calls (InvestApiHandler.Goals.cs): a goal's projection, the deposit recommended into it, its forecast, and the forecast of a deposit.</summary>
        Task<Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio.GoalProjectionModel> GetGoalProjection(string accountType, string accountNumber, bool showLoading);
        Task<MilestoneRecommendedAutoDeposit> GetRecommendedDeposit(string accountNumber, bool showLoading);
        Task<MilestoneForecastGraphInfo> GetMilestoneForecastGraph(string accountType, string accountNumber, bool showLoading);
        Task<MilestoneForecastGraphInfo> GetMilestoneForecastGraphForForecast(ForecastRequest forecastRequest, bool showLoading);
        InvestAccountResponse ClosedInvestmentAccounts { get; }
    
        /// <summary>The user's bank accounts (the accounts a trade or transfer is funded from).</summary>
        Task<Jalvitor.Udb.Models.Accounts.BankAccountsResponse> GetBankAccountsAsync()
            => Utilities.Helpers.AppContainer.Instance.Resolve<IAccountApiHandler>().GetBankAccountsAsync();

        /// <summary>
        /// A managed portfolio's goal and its allocation saved by the edit portfolio screen: no
        /// service member or route takes them.
        /// </summary>
        Task<Jalvitor.Udb.Mobile.Models.ManagedPortfolios.MPAccountOverviewModel> UpdateInvestmentGoalDetail(Jalvitor.Udb.Mobile.Models.ManagedPortfolios.MPAccountOverviewModel goal) => throw new NotSupportedException();
        /// <summary>A milestone's target (its glide path and risk): no service member or route gives it.</summary>
        Task<Jalvitor.Udb.Mobile.Models.ManagedPortfolios.MilestoneSchedule> GetMilestoneTargetAsync(string managedPortfolioId, string goalId, long milestoneId, CancellationToken cancellationToken) => throw new NotSupportedException();
        Task<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.MpAssetsAllocation> UpdatePortfolioAndStrategy(Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.MpAssetsAllocation assetAllocation) => throw new NotSupportedException();

        /// <summary>The customer's details, through the personal information handler.</summary>
        Task<Jalvitor.Elrilia.Models.Profile.CustomerDetailsResponse> GetCustomerDetails()
            => Utilities.Helpers.AppContainer.Instance.Resolve<IPersonalInfoApiHandler>().GetCustomerDetails(CancellationToken.None);

        /// <summary>The invest tab's answer (its accounts) kept as the tab's data model; null when it is not read.</summary>
        async Task<Jalvitor.Udb.Mobile.Core.Models.Cache.InvestTabModelResponseDataModel> LoadInvestTabData(string accountType)
        {
            var response = await GetInvestUberTileDataAsync(CancellationToken.None)();
            return response is null ? null : new Jalvitor.Udb.Mobile.Core.Models.Cache.InvestTabModelResponseDataModel { Model = response };
        }
    }
}
