using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.IXDEZO.Enums;
using System.Threading;

namespace Jalvitor.Udb.Client.Services.Implementation.IXDEZO
{
    /// <summary>
    /// Represents <see cref="ModelsService"/> class instance
    /// </summary>
    public sealed class ModelsService : UdbServiceBase, IModelsService
    {
        public ModelsService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        #region ::  C O N S T  ::
        /// <summary>
        /// Same api/{account}/ixdezo/... path scheme as the other per-account reads, so the trailing
        /// slash is required.
        /// </summary>
        private const string BaseOlbApi = "api/";
        #endregion

        #region ::  Q U E R Y  ::

        /// <inheritdoc />
        public async Task<IEnumerable<Udb.Models.IXDEZO.Models>> ReadModelsAsync(string accountNumber, CancellationToken cancellationToken)
        {
            // The account number sits between api/ and ixdezo/models. An empty value gives
            // api//ixdezo/models.
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get).WithUrl($"{BaseOlbApi}{accountNumber}/ixdezo/models");
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            // Read as a sequence, so an empty JSON array gives an empty result.
            return await response.Content.ReadAsAsync<IEnumerable<Udb.Models.IXDEZO.Models>>(cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<IEnumerable<Udb.Models.IXDEZO.Models>> GetModelsSummary(string accountNumber, CancellationToken cancellationToken, ModelSortType sortBy = ModelSortType.Weight, SortDirection sortDirection = SortDirection.Desc, int? limit = null)
        {
            // The models of ReadModelsAsync, sorted and cut by the service; no limit fetches all.
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get).WithUrl($"{BaseOlbApi}{accountNumber}/ixdezo/models")
                .WithQueryParameter("SortBy", sortBy.ToString()).WithQueryParameter("SortDirection", sortDirection.ToString())
                .WithQueryParameterIfNotEmpty("Limit", limit);
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadAsAsync<IEnumerable<Udb.Models.IXDEZO.Models>>(cancellationToken).ConfigureAwait(false);
        }
        #endregion
    }
}
