/*
 * Declares the intercept and funding information calls. Only GetAllInterceptsFunc returns a
 * deferred call, with the same result type as GetAllIntercepts, which returns its task directly.
 * Every member takes an optional cancellation token.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Funding;
using Jalvitor.Udb.Models.Intercept;
namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IInterceptsApiHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AllInterceptsResponse> GetAllIntercepts(CancellationToken cancellationToken = default(CancellationToken));

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<AllInterceptsResponse>> GetAllInterceptsFunc(CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Static and dynamic funding info come from separate calls with separate response types.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<FundingWireCheckStaticInfoResponse> GetFundingWireCheckStaticInfo(CancellationToken cancellationToken = default(CancellationToken));

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<FundingDynamicInfoResponse> GetFundingDynamicInfo(CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// The answer is a response object rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<InvestorCheckingAccountResponse> HasJalvitorInvsetorCheckingAccount(CancellationToken cancellationToken = default(CancellationToken));
    }
}
