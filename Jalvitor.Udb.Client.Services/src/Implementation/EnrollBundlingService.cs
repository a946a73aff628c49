namespace Jalvitor.Udb.Client.Services.Implementation
{
    using Jalvitor.Udb.Client.Services.Base;
    using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
    using Jalvitor.Udb.Models.Enrollment.Bundling;
    using IBaseClient;
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Represents a Rest client that connects to a service to retrieve available Enrollment service information.
    /// </summary>
    public sealed partial class EnrollBundlingService : EnrollServiceBase, IEnrollBundlingService
    {
        public EnrollBundlingService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        /// <summary>
        /// The base address
        /// </summary>
        private const string BaseAuth = "api/";

        /// <summary>
        /// Creates a Bundle application.
        /// </summary>
        /// <param name="bundleApplicationRequest">request to create a bundle</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Bundle Application, if successful.  Otherwise exception is thrown.
        /// </returns>
        public async Task<BundleApplication> CreateBundleApplication(BundleApplicationRequest bundleApplicationRequest, CancellationToken cancellationToken)
        {
           // The cancellation token is accepted but never passed to PostAsync, so cancelling does
           // not abort this request. Both overloads post to the same endpoint and differ only in
           // the request and response types.
           return await this.PostAsync<BundleApplication>(BaseAuth + BundleApplicationApi.CreateBundleApplication, bundleApplicationRequest).ConfigureAwait(false);
        }

        /// <summary>
        /// Creates a Bundle application.
        /// </summary>
        /// <param name="bundleCreateRequest">request to create a bundle</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Bundle response, if successful.  Otherwise exception is thrown.
        /// </returns>
        public async Task<BundleCreateResponse> CreateBundleApplication(BundleCreateRequest bundleCreateRequest, CancellationToken cancellationToken)
        {
            // This uses the same route as the other overload, so which body shape is sent depends
            // only on the static type of the argument at the call site.
            return await this.PostAsync<BundleCreateResponse>(BaseAuth + BundleApplicationApi.CreateBundleApplication, bundleCreateRequest).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns the current bundling applications
        /// </summary>
        /// <param name="bundlePublicId">the Bundle Public Identifier</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Current bundling applications, if successful.  Otherwise exception is thrown.
        /// </returns>
        public async Task<CurrentBundlingApplication> GetCurrentBundlingApplications(Guid bundlePublicId, CancellationToken cancellationToken)
        {
            // Guid.ToString() with no format gives the hyphenated "D" form, for example
            // "00000000-0000-0000-0000-000000000000", which becomes the last path segment.
            return await this.GetAsync<CurrentBundlingApplication>(BaseAuth + BundleApplicationApi.GetCurrentBundlingApplications + "/" + bundlePublicId.ToString()).ConfigureAwait(false);
        }

        /// <summary>
        /// Cancels the bundle application
        /// </summary>
        /// <param name="bundlePublicId">the Bundle Public Identifier</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Jalvitor Result, if successful, if not an exception is thrown.
        /// </returns>
        public async Task<JalvitorResult> CancelBundleApplication(Guid bundlePublicId, CancellationToken cancellationToken)
        {
            // DeleteAsync has no type argument here, so the response is read as the base class's
            // JalvitorResult. The cancellation token is not forwarded.
            return await this.DeleteAsync(BaseAuth + BundleApplicationApi.CancelBundleApplication + "/" + bundlePublicId.ToString()).ConfigureAwait(false);
        }
    

        public Task<JalvitorResult> CancelBundle(Guid bundlePublicId, CancellationToken cancellationToken)
        {
            return CancelBundleApplication(bundlePublicId, cancellationToken);
        }

        public Task<BundleCreateResponse> CreateBundling(BundleCreateRequest bundleCreateRequest, CancellationToken cancellationToken)
        {
            return CreateBundleApplication(bundleCreateRequest, cancellationToken);
        }

        public Task<CurrentBundlingApplication> GetCurrentBundlingApplication(Guid bundlePublicId, CancellationToken cancellationToken)
        {
            return GetCurrentBundlingApplications(bundlePublicId, cancellationToken);
        }
    }
}
