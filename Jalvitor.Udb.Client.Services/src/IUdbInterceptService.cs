/*
 * Declares three asynchronous reads that take only a CancellationToken: all intercepts, the
 * dynamic funding information, and the static funding information for wires and checks. Each one
 * is marked NoInlining.
 */
namespace Jalvitor.Udb.Client.Services
{
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Models.Funding;
    using Jalvitor.Udb.Models.Intercept;

    public interface IUdbInterceptService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AllInterceptsResponse> GetAllIntercepts(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<FundingDynamicInfoResponse> GetFundingDynamicInfo(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<FundingWireCheckStaticInfoResponse> GetFundingWireCheckStaticInfo(CancellationToken cancellationToken);
    }
}
