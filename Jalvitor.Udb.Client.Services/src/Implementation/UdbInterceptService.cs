/*
 * Reads funding intercept data and funding info from fixed routes through the inherited
 * GetWithResult helper. Each read is also exposed under a second name that forwards to it, so both
 * names reach the same route.
 */
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Funding;
using Jalvitor.Udb.Models.Intercept;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// All three calls are bodiless GETs to fixed "udb/funding" routes and differ only in the
    /// response type.
    /// </summary>
    public sealed class UdbInterceptService : UdbServiceBase, IUdbInterceptService
    {
        /// <summary>
        /// The manager service is only passed to the base class; this class keeps no state of its
        /// own.
        /// </summary>
        public UdbInterceptService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Routes are appended directly to this prefix, so it keeps its trailing slash:
        /// "funding/intercept" becomes "udb/funding/intercept".
        /// </summary>
        private const string BaseAuth = "udb/";

        /// <summary>
        /// This method has no Async suffix, unlike its siblings, although it is awaited in the same
        /// way.
        /// </summary>
        public async Task<AllInterceptsResponse> FundingIntercept(CancellationToken cancellationToken)
        {
            return await GetWithResult<AllInterceptsResponse>($"{BaseAuth}funding/intercept", cancellationToken);
        }

        public async Task<FundingDynamicInfoResponse> GetFundingDynamicInfoAsync(CancellationToken cancellationToken)
        {
            return await GetWithResult<FundingDynamicInfoResponse>($"{BaseAuth}funding/dynamicinfo", cancellationToken);
        }

        public async Task<FundingWireCheckStaticInfoResponse> GetFundingStaticInfoAsync(CancellationToken cancellationToken)
        {
            // The route segment is wireCheckStaticInfo, which follows the response type rather
            // than this method's name.
            return await GetWithResult<FundingWireCheckStaticInfoResponse>($"{BaseAuth}funding/wireCheckStaticInfo", cancellationToken);
        }
    

        /// <summary>
        /// These wrappers return the inner task directly with no await of their own.
        /// </summary>
        public Task<AllInterceptsResponse> GetAllIntercepts(CancellationToken cancellationToken)
        {
            return FundingIntercept(cancellationToken);
        }

        public Task<FundingDynamicInfoResponse> GetFundingDynamicInfo(CancellationToken cancellationToken)
        {
            return GetFundingDynamicInfoAsync(cancellationToken);
        }

        public Task<FundingWireCheckStaticInfoResponse> GetFundingWireCheckStaticInfo(CancellationToken cancellationToken)
        {
            return GetFundingStaticInfoAsync(cancellationToken);
        }
    }
}
