using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Models.IXDEZO;
using System.Threading;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation.IXDEZO
{
    /// <summary>
    /// Represents <see cref="HoldingService"/> class instance
    /// </summary>
    public sealed class HoldingService : UdbServiceBase, IHoldingService
    {
        public HoldingService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        #region ::  C O N S T  ::
        /// <summary>
        /// The full path shape is api/{account}/ixdezo/Holdings. The account comes before the ixdezo
        /// segment here, unlike the agreement and cash routes.
        /// </summary>
        private const string BaseOlbApi = "api/";
        #endregion

        #region ::  Q U E R Y  ::

        /// <inheritdoc />
        public async Task<IEnumerable<Holdings>> ReadHoldingsAsync(string accountNumber, CancellationToken cancellationToken)
        {
            // accountNumber is placed mid-path as given. An empty value yields api//ixdezo/Holdings.
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get).WithUrl($"{BaseOlbApi}{accountNumber}/ixdezo/Holdings");
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            // Deserialized as a sequence. An empty JSON array gives an empty sequence.
            return await response.Content.ReadAsAsync<IEnumerable<Holdings>>(cancellationToken).ConfigureAwait(false);
        }
        #endregion
    

        public Task<IEnumerable<Holdings>> GetHoldingsSummary(string accountNumber, CancellationToken cancellationToken)
        {
            return ReadHoldingsAsync(accountNumber, cancellationToken);
        }
    }
}
