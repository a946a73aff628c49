/*
 * Wraps the JalvitorInvest routes of a remote service in typed async calls. Each request method
 * builds a relative route under the "udb/" prefix and picks an HTTP verb. It serializes its
 * request object with Json.NET, or sends a null body, and hands these with the cancellation token
 * to SentAsync, returning that call's typed result. The class keeps no state of its own beyond
 * what the base constructor receives, so calls need no order. Only GetForecastValue reshapes a
 * reply, folding forecast buckets into a ForecastCollection, and most methods near the end are
 * second names that forward to the earlier ones.
 */
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Models.BrandProperty;
using Jalvitor.Udb.Models.Business;
using Jalvitor.Udb.Models.Business.Enums;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Profile;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Jalvitor.Udb.Models.Beneficiary;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class UdbJalvitorInvestService : UdbServiceBase, IUdbJalvitorInvestService
    {
        /// <summary>
        /// The constructor only passes the manager service on to UdbServiceBase and stores nothing
        /// itself.
        /// </summary>
        public UdbJalvitorInvestService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        private const string BaseOLBAuth = "api/";
        /// <summary>
        /// Every route built here starts with this prefix, for example
        /// "udb/JalvitorInvest/GetMilestones", so changing it moves all calls at once.
        /// </summary>
        private const string UdbBase = "udb/";

        #region Milestones

        public async Task<string> DeleteMilestoneAsync(Guid milestoneId, CancellationToken cancellationToken)
        {

            // The Guid is wrapped in parentheses inside the query value, giving milestoneId=(…)
            // with the id in its default hyphenated form. The other milestone-id queries use the
            // same shape, and a delete sends no body.
            return await SentAsync<string>($"{UdbBase}JalvitorInvest/DeleteMilestone?milestoneId=({milestoneId})", HttpMethod.Delete, null, cancellationToken);
        }

        public async Task<Milestone> UpdateMilestoneRegularDepositAsync(Guid milestoneId,
            GlidePathAllocation glidePathAllocation, CancellationToken cancellationToken)
        {
            // The whole GlidePathAllocation goes out as the JSON body of a PATCH. The route
            // segment keeps its "Async" suffix exactly as written.
            return await SentAsync<Milestone>(
                    $"{UdbBase}JalvitorInvest/UpdateMilestoneRegularDepositAsync?milestoneId=({milestoneId})", HttpMethod.Patch,
                    JsonConvert.SerializeObject(glidePathAllocation),
                    cancellationToken);
        }

        public async Task<Milestone> UpdateMilestoneAsync(Guid milestoneId, MilestoneUpdate milestoneUpdate, CancellationToken cancellationToken)
        {
            // Same query shape as the delete, with the MilestoneUpdate serialized as the PATCH
            // body.
            return await SentAsync<Milestone>(
                $"{UdbBase}JalvitorInvest/UpdateMilestone?milestoneId=({milestoneId})", HttpMethod.Patch, 
                JsonConvert.SerializeObject(milestoneUpdate),
                cancellationToken);
        }

        public async Task<MilestonesDetail> GetMilestonesAsync(CancellationToken cancellationToken)
        {
            // A plain GET with no body, read as a MilestonesDetail.
            return await SentAsync<MilestonesDetail>($"{UdbBase}JalvitorInvest/GetMilestones", HttpMethod.Get, null, cancellationToken);
        }

        #endregion

        #region Target Allocation

        public async Task<AssetAllocationCollection> GetTargetRiskAllocation(CancellationToken cancellationToken)
        {
            // The route name is GetRiskAllocation although the method says target allocation; the
            // GET reply is read as an AssetAllocationCollection.
            return await SentAsync<AssetAllocationCollection>($"{UdbBase}JalvitorInvest/GetRiskAllocation", HttpMethod.Get, null, cancellationToken);
        }

        #endregion

        #region Manual Deposit

        /// <inheritdoc />
        public async Task<MilestoneRecommendedAutoDeposit> GetRecommendedAutoDeposit(MilestoneType type, MilestoneFilterRequest milestoneFilterRequest, CancellationToken cancellationToken)
        {
            // Interpolating the enum writes its member name into the path, or its number if the
            // value has no name. The filter request travels as the POST body.
            return await SentAsync<MilestoneRecommendedAutoDeposit>($"{UdbBase}JalvitorInvest/GetRecommendedAutoDeposit/{type}", HttpMethod.Post,
                JsonConvert.SerializeObject(milestoneFilterRequest), cancellationToken);
        }

        public async Task<MilestonePositionsResponse> GetRecommendedBuyAsync(Guid milestoneId, CancellationToken cancellationToken)
        {
            // Unlike the query-style milestone calls, here the parenthesized id is a path segment.
            return await SentAsync<MilestonePositionsResponse>(
                $"{UdbBase}JalvitorInvest/GetRecommendedBuy/({milestoneId})",
                HttpMethod.Get,
                null,
                cancellationToken);
        }

        #endregion

        #region ML Policy Engine

        /// <inheritdoc />
        public async Task<ForecastCollection> GetForecastValue(ForecastRequest forecastRequest, CancellationToken cancellationToken)
        {
            // The reply is read as a MilestoneForecastResponse, and the lines below build the
            // returned ForecastCollection from its ForecastBucket list.
            var response = await SentAsync<MilestoneForecastResponse>(
                $"{UdbBase}JalvitorInvest/GetForecast",
                HttpMethod.Post,
                JsonConvert.SerializeObject(forecastRequest),
                cancellationToken);

                ForecastCollection forecastCollection = new ForecastCollection();
                // Take buckets A (target 0, median 5, min 10, max 20) and B (target 8, median 5,
                // min 30, max 40). Only A has target ≤ median, so this average of
                // MinValue.InputValue is 10. LINQ Average throws InvalidOperationException when no
                // bucket passes the filter.
                forecastCollection.UpToMedianValueAMinus = response.ForecastBucket.Where(r => r.TargetValue.Value <= r.MedianValue.Value).Average(r => (double)r.MinValue.InputValue);
                // The first bucket with a positive target is used; in the example that is B, so
                // this is 8.
                forecastCollection.MediumValueAMinus = (response.ForecastBucket.FirstOrDefault(r => r.TargetValue.Value > 0).TargetValue.Value);
                
                // This filter uses ≥ rather than ≤. In the example only B passes, so the average
                // of MaxValue.InputValue is 40.
                forecastCollection.UpToMedianValueA = response.ForecastBucket.Where(r => r.TargetValue.Value >= r.MedianValue.Value).Average(r => (double)r.MaxValue.InputValue);
                // Same first-positive-target lookup as above, so ValueA also comes out as 8 in the
                // example.
                forecastCollection.ValueA = response.ForecastBucket.FirstOrDefault(r => r.TargetValue.Value > 0).TargetValue.Value;
            
                // Same filter as UpToMedianValueAMinus but averaging the maxima, so bucket A alone
                // gives 20.
                forecastCollection.UpToMedianValueAPlus = response.ForecastBucket.Where(r => r.TargetValue.Value <= r.MedianValue.Value).Average(r => (double)r.MaxValue.InputValue);
                forecastCollection.MediumValueAPlus = (response.ForecastBucket.FirstOrDefault(r => r.TargetValue.Value > 0).TargetValue.Value);
            
                // Each OnProbability field takes PercentMatched from that same first
                // positive-target bucket, B in the example.
                forecastCollection.OnProbabilityMedium_AMinus = (response.ForecastBucket.FirstOrDefault(r => r.TargetValue.Value > 0).PercentMatched);

                // Both ProbableAmount fields repeat the first positive target, 8 in the example.
                forecastCollection.ProbableAmountMedium_A = (response.ForecastBucket.FirstOrDefault(r => r.TargetValue.Value > 0).TargetValue.Value);
                forecastCollection.OnProbabilityMedium_A = (response.ForecastBucket.FirstOrDefault(r => r.TargetValue.Value > 0).PercentMatched);
                
                forecastCollection.OnProbabilityMedium_APlus = (response.ForecastBucket.FirstOrDefault(r => r.TargetValue.Value > 0).PercentMatched);
                forecastCollection.ProbableAmountMedium_APlus = (response.ForecastBucket.FirstOrDefault(r => r.TargetValue.Value > 0).TargetValue.Value);
            
            // Only the fields set above are filled; anything else in ForecastCollection keeps its
            // default.
            return forecastCollection;
        }

        /// <inheritdoc />
        public async Task<MilestoneForecastGraphInfo> GetMilestonesForecast(ForecastRequest forecastRequest, CancellationToken cancellationToken)
        {
            // The request body is the same ForecastRequest JSON that GetForecastValue posts, but
            // the reply comes back as graph info without reshaping.
            return await SentAsync<MilestoneForecastGraphInfo>(
                $"{UdbBase}JalvitorInvest/GetMilestoneDetailForecast",
                HttpMethod.Post,
                JsonConvert.SerializeObject(forecastRequest),
                cancellationToken);
        }

        #endregion

        #region Past performance
        /// <inheritdoc />
        public async Task<PastPerformanceResponse> GetPastPerformanceAsync(PastPerformanceRequest pastPerformanceRequest, CancellationToken cancellationToken)
        {
            // The past-performance request is posted as JSON and the reply returned as is.
            return await SentAsync<PastPerformanceResponse>(
                $"{UdbBase}JalvitorInvest/GetPastPerformance",
                HttpMethod.Post,
                JsonConvert.SerializeObject(pastPerformanceRequest),
                cancellationToken);
        }

        #endregion

        #region Forecast for investments

        private async Task<string> CalculationMethodologyAsync(CancellationToken cancellationToken)
        {
            // A GET whose reply is returned as a raw string of forecast settings, with no parsing
            // here.
            return await SentAsync<string>(
                $"{UdbBase}JalvitorInvest/GetForecastSettings",
                HttpMethod.Get,
                null,
                cancellationToken);
        }

        #endregion

        #region review transactions

        /// <inheritdoc />
        public async Task<IEnumerable<TransactionInvest>> GetTransactionsAsync(TransactionFiltersRequest filters,
            CancellationToken cancellationToken)
        {
            // The filters go out as the POST body, and the reply is read as a sequence of
            // TransactionInvest.
            return await SentAsync<IEnumerable<TransactionInvest>>(
                $"{UdbBase}JalvitorInvest/GetTransactions",
                HttpMethod.Post,
                JsonConvert.SerializeObject(filters),
                cancellationToken);
        }
        #endregion

        #region userFormula

        /// <inheritdoc />
        public async Task<IEnumerable<UserFormula>> GetUserFormula(CancellationToken cancellationToken)
        {
            // The route segment is BusinessFormula while the result type is UserFormula; it is a
            // GET with no body.
            return await SentAsync<IEnumerable<UserFormula>>(
                $"{UdbBase}JalvitorInvest/BusinessFormula",
                HttpMethod.Get,
                null,
                cancellationToken);
        }

        #endregion
    

        public Task<string> DeleteMilestone(Guid milestoneId, CancellationToken cancellationToken)
        {
            // Returns the task from the async method directly, so callers get the same result and
            // exceptions.
            return DeleteMilestoneAsync(milestoneId, cancellationToken);
        }

        public Task<MilestoneForecastGraphInfo> GetMilestoneForecastGraphInfo(ForecastRequest forecastRequest, CancellationToken cancellationToken)
        {
            return GetMilestonesForecast(forecastRequest, cancellationToken);
        }

        public Task<ForecastCollection> GetMilestoneFutureForecast(ForecastRequest forecastRequest, CancellationToken cancellationToken)
        {
            return GetForecastValue(forecastRequest, cancellationToken);
        }

        public async Task<MilestonePositionsResponse> GetMilestonePositions(Guid milestoneId, CancellationToken cancellationToken)
        {
            // The milestone id goes in parentheses as a query value, as in the other milestone calls.
            return await SentAsync<MilestonePositionsResponse>(
                $"{UdbBase}JalvitorInvest/GetMilestonePositions?milestoneId=({milestoneId})",
                HttpMethod.Get,
                null,
                cancellationToken);
        }

        public Task<Milestone> GetMilestone(Guid milestoneId, CancellationToken cancellationToken)
        {
            // The SentAsync task is returned without awaiting, which yields the same Milestone as
            // the awaited style used above.
            return SentAsync<Milestone>($"{UdbBase}JalvitorInvest/GetMilestone?milestoneId=({milestoneId})", HttpMethod.Get, null, cancellationToken);
        }

        public Task<GlidePathAllocation> GetGoalILPAllocation(CancellationToken cancellationToken)
        {
            // A GET with no body, read as the same GlidePathAllocation type that
            // UpdateMilestoneAllocation sends.
            return SentAsync<GlidePathAllocation>($"{UdbBase}JalvitorInvest/GetGoalILPAllocation", HttpMethod.Get, null, cancellationToken);
        }

        /// <summary>
        /// A single sign-on token for the investment site (the text of the reply).
        /// </summary>
        public Task<string> GetSsoToken(CancellationToken cancellationToken)
        {
            return SentAsync<string>($"{UdbBase}JalvitorInvest/GetSsoToken", HttpMethod.Get, null, cancellationToken);
        }

        public Task<MilestonesDetail> GetMilestones(CancellationToken cancellationToken)
        {
            // Forwards to GetMilestonesAsync unchanged.
            return GetMilestonesAsync(cancellationToken);
        }

        public Task<PastPerformanceResponse> GetPastPerformance(PastPerformanceRequest pastPerformanceRequest, CancellationToken cancellationToken)
        {
            return GetPastPerformanceAsync(pastPerformanceRequest, cancellationToken);
        }

        public Task<AssetAllocationCollection> GetRiskScoreModel(CancellationToken cancellationToken)
        {
            // The risk-score model is the same target risk allocation request.
            return GetTargetRiskAllocation(cancellationToken);
        }

        /// <summary>
        /// This overload takes the token first and the filters second, and swaps them back when
        /// forwarding.
        /// </summary>
        public Task<IEnumerable<TransactionInvest>> GetTransactionsActivity(CancellationToken cancellationToken, TransactionFiltersRequest filters)
        {
            return GetTransactionsAsync(filters, cancellationToken);
        }

        public Task<IEnumerable<UserFormula>> GetUserFormulas(CancellationToken cancellationToken)
        {
            return GetUserFormula(cancellationToken);
        }

        public Task<Milestone> UpdateMilestone(Guid milestoneId, MilestoneUpdate milestoneUpdate, CancellationToken cancellationToken)
        {
            return UpdateMilestoneAsync(milestoneId, milestoneUpdate, cancellationToken);
        }

        public Task<Milestone> UpdateMilestoneAllocation(Guid milestoneId, GlidePathAllocation glidePathAllocation, CancellationToken cancellationToken)
        {
            // An allocation update is sent to the regular-deposit PATCH route.
            return UpdateMilestoneRegularDepositAsync(milestoneId, glidePathAllocation, cancellationToken);
        }
    }
}
