using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Contract for the robo-investing features: performance, transaction activity, milestones with
    /// their forecasts, allocations and positions, user formulas, the risk score model and SSO.
    /// Milestones are addressed by Guid in update, allocation, delete and position calls. One
    /// ForecastRequest type feeds both the future forecast and the graph info calls, so a change to
    /// it affects both. GetTransactionsActivity puts the cancellation token first so that the
    /// filters can default to null. When the filters are omitted, no filter object is sent.
    /// GetSsoToken here returns a string, while the clearing SSO contract returns a Guid, so the
    /// two tokens cannot be swapped. UpdateMilestone and UpdateMilestoneAllocation both return the
    /// whole milestone, so callers can refresh their copy from the result.
    /// GetRecommendedAutoDeposit needs both a milestone type and a filter request. GetUserFormulas
    /// and GetRiskScoreModel take no input beyond the token and act for the current user.
    /// </summary>
    public partial interface IUdbJalvitorInvestService
    {
        /// <summary>
        /// Get the past performance.
        /// </summary>
        /// <param name="pastPerformanceRequest">The past performance request instance.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The past performance response instance.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<PastPerformanceResponse> GetPastPerformance(PastPerformanceRequest pastPerformanceRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Get the transactions activity.
        /// </summary> 
        /// <param name="filters">The optional filters for transaction activity.</param>
        /// <returns>The list of transaction activity.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<TransactionInvest>> GetTransactionsActivity(CancellationToken cancellationToken, TransactionFiltersRequest filters = null);

        /// <summary>
        /// Get the milestones.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The milestone.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<MilestonesDetail> GetMilestones(CancellationToken cancellationToken);

        /// <summary>
        /// Get the milestone future forecast.
        /// </summary>
        /// <param name="forecastRequest">The request instance.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The future forecast of milestone given the request.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ForecastCollection> GetMilestoneFutureForecast(ForecastRequest forecastRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Get the milestone forecast graph information.
        /// </summary>
        /// <param name="forecastRequest">The request instance.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The forecast graph information given the request.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<MilestoneForecastGraphInfo> GetMilestoneForecastGraphInfo(ForecastRequest forecastRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Update the milestone with the given milestone Id and milestone update request.
        /// </summary>
        /// <param name="milestoneId">The milestone Id to update.</param>
        /// <param name="milestoneUpdate">The new milestone update request contains the values to update.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The updated milestone instance.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Milestone> UpdateMilestone(Guid milestoneId, MilestoneUpdate milestoneUpdate, CancellationToken cancellationToken);

        /// <summary>
        /// Update the milestone allocation with the given milestone Id and milestone glide path allocation.
        /// </summary>
        /// <param name="milestoneId">The milestone Id to update.</param>
        /// <param name="glidePathAllocation">The new glide path allocation.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The updated milestone instance.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Milestone> UpdateMilestoneAllocation(Guid milestoneId, GlidePathAllocation glidePathAllocation, CancellationToken cancellationToken);

        /// <summary>
        /// Delete the milestone with the given milestoneId.
        /// </summary>
        /// <param name="milestoneId">The milestone id to delete.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The success message if successfully updated otherwise a message indicating the failure.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> DeleteMilestone(Guid milestoneId, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the user formulas.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// The user formulas.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<UserFormula>> GetUserFormulas(CancellationToken cancellationToken);

        /// <summary>
        /// Get the recommended automatic deposit instance based on the current logged-in user.
        /// </summary>
        /// <param name="type">The milestone type.</param>
        /// <param name="milestoneFilterRequest">The milestone filter request.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The recommended automatic deposit instance.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<MilestoneRecommendedAutoDeposit> GetRecommendedAutoDeposit(MilestoneType type, MilestoneFilterRequest milestoneFilterRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Retrieves SSO token for the user.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>SSO token.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> GetSsoToken(CancellationToken cancellationToken);

        /// <summary>
        /// Get the risk score model asset allocation.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The asset allocation collection.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AssetAllocationCollection> GetRiskScoreModel(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the milestone positions.
        /// </summary>
        /// <param name="milestoneId">The milestone identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Position value, allocation, cost basis, and return.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<MilestonePositionsResponse> GetMilestonePositions(Guid milestoneId, CancellationToken cancellationToken);

        /// <summary>One milestone, by its id.</summary>
        Task<Milestone> GetMilestone(Guid milestoneId, CancellationToken cancellationToken);

        /// <summary>The glide path allocation recommended for the user's goal.</summary>
        Task<GlidePathAllocation> GetGoalILPAllocation(CancellationToken cancellationToken);
    }
}
