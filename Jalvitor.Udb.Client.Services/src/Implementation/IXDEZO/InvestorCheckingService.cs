/*
 * Submits a new investor checking application. It POSTs the request object as the body to
 * {cta}/investor-checking/new-application, throws on a non-success status and deserializes the
 * reply into InvestorCheckingNewApplicationResponse. NewApplication forwards to
 * CreateNewApplicationAsync and moves cta from the last argument to the first.
 */
namespace Jalvitor.Udb.Client.Services.Implementation.IXDEZO
{
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Client.Services.IXDEZO;
    using Jalvitor.Udb.Client.Services.Base;
    using Jalvitor.Udb.Models.IXDEZO;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Represents <see cref="InvestorCheckingService"/> class instance
    /// </summary>
    public sealed class InvestorCheckingService : UdbServiceBase, IInvestorCheckingService
    {
        public InvestorCheckingService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        #region    ::   Public Methods   ::

        public async Task<InvestorCheckingNewApplicationResponse> CreateNewApplicationAsync(string cta, InvestorCheckingNewApplicationRequest request, CancellationToken cancellationToken)
        {
            // cta makes up the whole leading part of the path. No api/ prefix is added here, so
            // cta must carry any prefix the route needs, and an empty value gives
            // /investor-checking/new-application.
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Post).WithUrl($"{cta}/investor-checking/new-application").WithContent(request);
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadAsAsync<InvestorCheckingNewApplicationResponse>();
        }

        #endregion
    

        /// <summary>
        /// cta comes last in this signature but first in CreateNewApplicationAsync, so it is moved
        /// when the call is forwarded.
        /// </summary>
        public Task<InvestorCheckingNewApplicationResponse> NewApplication(InvestorCheckingNewApplicationRequest request, CancellationToken cancellationToken, string cta)
        {
            return CreateNewApplicationAsync(cta, request, cancellationToken);
        }
    }
}
