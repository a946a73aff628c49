/*
 * Reads and updates managed portfolio goals (milestones) by handing each call to
 * _udbJalvitorInvestService, passing CancellationToken.None wherever the service takes a token.
 * Most members forward one call and return the service's task unchanged. The three composite reads
 * await one or two service calls in turn and convert positions with MPAccount.FromPositions. Each
 * builds a KeyValuePair or an overview model, so the caller gets every part from a single await.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The managed portfolio goal's reads: a milestone and its holdings by asset class, and the
    /// glide path allocation a target update takes.
    /// </summary>
    public sealed partial class InvestApiHandler
    {
        /// <summary>
        /// The two reads run one after the other, milestone first, so a failing milestone read
        /// stops the method before positions are requested.
        /// </summary>
        public async Task<KeyValuePair<Milestone, List<MPAccount>>> GetMilestonePositions(Guid milestoneId)
        {
            Milestone milestone = await _udbJalvitorInvestService.GetMilestone(milestoneId, CancellationToken.None);
            MilestonePositionsResponse positions = await _udbJalvitorInvestService.GetMilestonePositions(milestoneId, CancellationToken.None);
            return new KeyValuePair<Milestone, List<MPAccount>>(milestone, MPAccount.FromPositions(positions));
        }

        /// <summary>
        /// The list passed to the PortfolioItem constructor is the same list returned as the pair's
        /// value.
        /// </summary>
        public async Task<KeyValuePair<PortfolioItem, List<MPAccount>>> GetPortfolioPositionsByMilestone(Guid milestoneId)
        {
            List<MPAccount> accounts = MPAccount.FromPositions(await _udbJalvitorInvestService.GetMilestonePositions(milestoneId, CancellationToken.None));
            return new KeyValuePair<PortfolioItem, List<MPAccount>>(new PortfolioItem(accounts), accounts);
        }

        public async Task<MPAccountOverviewModel> GetMilestone(Guid milestoneId)
        {
            Milestone milestone = await _udbJalvitorInvestService.GetMilestone(milestoneId, CancellationToken.None);
            // The null-conditional reads let a null milestone produce a model whose Milestone,
            // GoalName and EndTarget are all null, instead of throwing.
            return new MPAccountOverviewModel { Milestone = milestone, GoalName = milestone?.Name, EndTarget = milestone?.TargetAmount };
        }

        /// <summary>
        /// The glide path allocation comes straight from the service, with no milestone id and no
        /// cancellation.
        /// </summary>
        public Task<GlidePathAllocation> GetGoalILPAllocation() => _udbJalvitorInvestService.GetGoalILPAllocation(CancellationToken.None);

        public Task<int> GetMilestoneCountforCustomer() => _udbJalvitorInvestService.GetMilestoneCountAsync();

        public Task<Milestone> UpdateMilestoneInfo(string itemId, Milestone milestone) => _udbJalvitorInvestService.UpdateMilestoneInfoAsync(itemId, milestone);

        /// <summary>
        /// The months value goes to the service's emergency fund call for the given item, and the
        /// updated milestone comes back.
        /// </summary>
        public Task<Milestone> SetMonthsResponeDefined(string itemId, int months) => _udbJalvitorInvestService.SetEmergencyFundMonthsAsync(itemId, months);

        public Task<MilestoneForecastGraphInfo> GetMilestoneForecast(ForecastRequest forecastRequest) => _udbJalvitorInvestService.GetMilestoneForecastGraphInfo(forecastRequest, CancellationToken.None);

        public Task<MilestoneForecastGraphInfo> GetRainyDayMilestoneForecast(ForecastRequest forecastRequest) => _udbJalvitorInvestService.GetRainyDayMilestoneForecastAsync(forecastRequest);

        // The goal projection screen's reads; it shows its own loading, so showLoading asks for nothing more.
        public Task<Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio.GoalProjectionModel> GetGoalProjection(string accountType, string accountNumber, bool showLoading) => _udbJalvitorInvestService.GetGoalProjectionAsync(accountType, accountNumber);

        /// <summary>
        /// Only accountNumber reaches the service.
        /// </summary>
        public Task<MilestoneRecommendedAutoDeposit> GetRecommendedDeposit(string accountNumber, bool showLoading) => _udbJalvitorInvestService.GetRecommendedDepositAsync(accountNumber);

        public Task<MilestoneForecastGraphInfo> GetMilestoneForecastGraph(string accountType, string accountNumber, bool showLoading) => _udbJalvitorInvestService.GetGoalForecastGraphAsync(accountType, accountNumber);

        /// <summary>
        /// The forecast request is forwarded unchanged to the deposit forecast call.
        /// </summary>
        public Task<MilestoneForecastGraphInfo> GetMilestoneForecastGraphForForecast(ForecastRequest forecastRequest, bool showLoading) => _udbJalvitorInvestService.GetGoalDepositForecastGraphAsync(forecastRequest);
    }
}
