/*
 * Declares the client contract for bundles: creating a bundle, reading its current application,
 * adding an application to it and cancelling it. Reading and cancelling are keyed by the bundle's
 * public Guid. The two create calls each take a request object and return their own response
 * model.
 */
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public partial interface IEnrollBundlingService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BundleCreateResponse> CreateBundling(BundleCreateRequest bundleCreateRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<CurrentBundlingApplication> GetCurrentBundlingApplication(Guid bundlePublicId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BundleApplication> CreateBundleApplication(BundleApplicationRequest bundleApplicationRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> CancelBundle(Guid bundlePublicId, CancellationToken cancellationToken);
    }
}
