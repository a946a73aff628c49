/*
 * Looks up branding data in three ways: by organization name, by RiaId, or for a batch of
 * organization names. The two single lookups are GETs with query parameters and an IncludeSettings
 * flag sent as True or False. The batch lookup POSTs a GetBrandingsByNamesRequest as the body.
 * Each call throws on a non-success status before it deserializes, and the three methods without
 * the Async suffix only forward to their Async counterparts.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.IXDEZO;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation.IXDEZO
{
    /// <summary>
    /// Represents <see cref="BrandingService"/> class instance
    /// </summary>
    public sealed class BrandingService : UdbServiceBase, IBrandingService
    {
        public BrandingService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        #region ::  C O N S T  ::
        /// <summary>
        /// Branding routes hang off api/ixdezo directly and take no account segment.
        /// </summary>
        private const string BaseOlbApi = "api/";
        #endregion

        #region ::  Q U E R Y  ::

        /// <inheritdoc />
        public async Task<BrandingResponse> GetBrandingByOrganizationNameAsync(string organizationName,
            bool includeSettings, CancellationToken cancellationToken)
        {
            // organizationName goes out as given in the OrganizationName parameter. In this chain
            // the query parameters are set before WithUrl, which is the reverse of the other
            // services in this folder.
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get)
                .WithQueryParameter("OrganizationName", organizationName)
                .WithQueryParameter("IncludeSettings", includeSettings.ToString())
                .WithUrl($"{BaseOlbApi}ixdezo/Branding");
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadAsAsync<BrandingResponse>(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Uses the separate ixdezo/ria/Branding route. riaId is sent as its decimal string, so 42
        /// gives RiaId=42.
        /// </summary>
        public async Task<BrandingResponse> GetBrandingByRiaIdAsync(int riaId, bool includeSettings,
            CancellationToken cancellationToken)
        {
            // The RiaId and IncludeSettings parameters are built the same way as in the name
            // lookup. Only the route differs, because of its extra ria segment.
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get)
                .WithQueryParameter("RiaId", riaId.ToString()).WithQueryParameter("IncludeSettings",
                    includeSettings.ToString()).WithUrl($"{BaseOlbApi}ixdezo/ria/Branding");
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadAsAsync<BrandingResponse>(cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<GetBrandingsByNamesResponse> GetBrandingsByNamesAsync(GetBrandingsByNamesRequest brandingsByNamesRequest,
            CancellationToken cancellationToken)
        {
            // The request object goes in the body through WithContent, and this call adds no query
            // parameters.
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Post)
                .WithContent(brandingsByNamesRequest).WithUrl($"{BaseOlbApi}ixdezo/brandings-by-organization-names");
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadAsAsync<GetBrandingsByNamesResponse>(cancellationToken)
                .ConfigureAwait(false);
        }
        #endregion
    

        /// <summary>
        /// Forwards to GetBrandingByOrganizationNameAsync with the same arguments.
        /// </summary>
        public Task<BrandingResponse> GetBrandingByOrganizationName(string organizationName, bool includeSettings, CancellationToken cancellationToken)
        {
            return GetBrandingByOrganizationNameAsync(organizationName, includeSettings, cancellationToken);
        }

        /// <summary>
        /// Forwards to GetBrandingByRiaIdAsync with the same arguments.
        /// </summary>
        public Task<BrandingResponse> GetBrandingByRiaId(int riaId, bool includeSettings, CancellationToken cancellationToken)
        {
            return GetBrandingByRiaIdAsync(riaId, includeSettings, cancellationToken);
        }

        /// <summary>
        /// Forwards to GetBrandingsByNamesAsync with the same arguments.
        /// </summary>
        public Task<GetBrandingsByNamesResponse> GetBrandingsByOrganizationNames(GetBrandingsByNamesRequest brandingsByNamesRequest, CancellationToken cancellationToken)
        {
            return GetBrandingsByNamesAsync(brandingsByNamesRequest, cancellationToken);
        }
    }
}
