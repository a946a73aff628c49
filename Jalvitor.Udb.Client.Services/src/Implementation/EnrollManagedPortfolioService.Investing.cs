/*
 * Two client calls for a managed portfolio application, each a single Send to a route under
 * BaseAuth with the model as its body. One posts an asset allocation and reads back a
 * suggested-percentage result. The other puts the portfolio's investing details under the
 * application's id.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;

namespace Jalvitor.Udb.Client
{
    public partial interface IEnrollManagedPortfolioService
    {
        /// <summary>The allocation's sub-types with the portfolio type their weights make.</summary>
        Task<SuggestedPercentageResult> CalculateSuggestedPercentageAsync(AssetAllocationCollection allocation, CancellationToken cancellationToken);

        /// <summary>Keeps the portfolio's investing details (policy, deposit type, amount, portfolio type, cash suggested) on the application.</summary>
        Task<JalvitorResult> SaveInvestingDetailsAsync(Guid applicationId, ApplicationPortfolio portfolio, CancellationToken cancellationToken);
    }
}

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class EnrollManagedPortfolioService
    {
        /// <summary>
        /// This is a POST rather than a GET because the allocation collection travels as the
        /// request body. The route takes no id.
        /// </summary>
        public Task<SuggestedPercentageResult> CalculateSuggestedPercentageAsync(AssetAllocationCollection allocation, CancellationToken cancellationToken)
            => Send<SuggestedPercentageResult>($"{BaseAuth}suggested-percentage", HttpMethod.Post, allocation, cancellationToken);

        /// <summary>
        /// This is a PUT to investing/{applicationId}. The id goes only in the path and the
        /// portfolio only in the body.
        /// </summary>
        public Task<JalvitorResult> SaveInvestingDetailsAsync(Guid applicationId, ApplicationPortfolio portfolio, CancellationToken cancellationToken)
            => Send<JalvitorResult>($"{BaseAuth}investing/{applicationId}", HttpMethod.Put, portfolio, cancellationToken);
    }
}
