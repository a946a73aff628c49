using System.Threading.Tasks;
using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// The invest calls of the mobile invest handler: where-value lookups, performance insights,
    /// milestones by account, milestone creation and the analytics event stream.
    /// </summary>
    public partial interface IUdbJalvitorInvestService
    {
        Task<T> CheckWhereVarAssignedAsync<T>(ViewAssignedForWhereVarRequest request);
        Task<PastPerformanceResponse> GetPastPerformanceForInsightsForAccountAsync(PastPerformanceRequest pastPerformanceRequest);
        Task<Milestone> CreateMilestone(CreateMilestoneRequest createMilestoneRequest);
        Task<MilestonesDetail> GetMilestonesFromAccountsAsync(GetMilestonesFromAccountsRequest request);
        Task SendAnalyticsEventKinesisAsync(string @event);
        /// <summary>The edit goal screen's calls: how many goals the customer has, a goal's new values, an emergency fund's months and its forecast.</summary>
        Task<int> GetMilestoneCountAsync();
        Task<Milestone> UpdateMilestoneInfoAsync(string itemId, Milestone milestone);
        Task<Milestone> SetEmergencyFundMonthsAsync(string itemId, int months);
        Task<MilestoneForecastGraphInfo> GetRainyDayMilestoneForecastAsync(ForecastRequest forecastRequest);
        /// <summary>The goal projection screen's calls: a goal's projection, the deposit recommended into it, its forecast and the forecast of a deposit.</summary>
        Task<Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio.GoalProjectionModel> GetGoalProjectionAsync(string accountType, string accountNumber);
        Task<MilestoneRecommendedAutoDeposit> GetRecommendedDepositAsync(string accountNumber);
        Task<MilestoneForecastGraphInfo> GetGoalForecastGraphAsync(string accountType, string accountNumber);
        Task<MilestoneForecastGraphInfo> GetGoalDepositForecastGraphAsync(ForecastRequest forecastRequest);
    }
}
