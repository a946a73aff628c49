/*
 * Reads the orders of one account with a GET to api/{account}/ixdezo/Orders. The call takes
 * optional ModelId, Limit, StartDate and EndDate filters and deserializes the reply into a
 * sequence of Orders. GetOrders forwards its arguments unchanged to ReadOrdersAsync.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Models.IXDEZO;
using System;
using System.Threading;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation.IXDEZO
{
    /// <summary>
    /// Represents <see cref="OrdersService"/> class instance
    /// </summary>
    public sealed class OrdersService : UdbServiceBase, IOrdersService
    {
        public OrdersService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        #region ::  C O N S T  ::
        /// <summary>
        /// Prefix for the per-account route api/{account}/ixdezo/Orders. The trailing slash keeps the
        /// account as its own segment.
        /// </summary>
        private const string BaseOlbApi = "api/";
        #endregion

        #region ::  Q U E R Y  ::

        /// <inheritdoc />
        public async Task<IEnumerable<Orders>> ReadOrdersAsync(string accountNumber, int? modelId, int? limit, DateTime? startDate,
            DateTime? endDate, CancellationToken cancellationToken)
        {
            // Each nullable filter goes through WithQueryParameterIfNotEmpty. BalancesService
            // differs: it tests modelId itself and also drops 0. How a null value or a DateTime is
            // written into the query is left to that builder method.
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get).WithUrl($"{BaseOlbApi}{accountNumber}/ixdezo/Orders")
                .WithQueryParameterIfNotEmpty("ModelId", modelId).WithQueryParameterIfNotEmpty("Limit", limit)
                .WithQueryParameterIfNotEmpty("StartDate", startDate).WithQueryParameterIfNotEmpty("EndDate", endDate);
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadAsAsync<IEnumerable<Orders>>(cancellationToken).ConfigureAwait(false);
        }
        #endregion
    

        /// <summary>
        /// The arguments are in the same order as ReadOrdersAsync, so the forward is one to one.
        /// </summary>
        public Task<IEnumerable<Orders>> GetOrders(string accountNumber, int? modelId, int? limit, DateTime? startDate, DateTime? endDate, CancellationToken cancellationToken)
        {
            return ReadOrdersAsync(accountNumber, modelId, limit, startDate, endDate, cancellationToken);
        }
    }
}
