/*
 * Reads the balances of one account with a GET to api/{account}/ixdezo/Balances. The request can
 * be narrowed by a model id sent as the ModelId query parameter, and the reply is deserialized
 * into Balances. GetBalances forwards to ReadBalancesAsync and reorders the arguments, because
 * modelId comes last in its signature.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Models.IXDEZO;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation.IXDEZO
{
    /// <summary>
    /// Represents <see cref="BalancesService"/> class instance
    /// </summary>
    public sealed class BalancesService : UdbServiceBase, IBalancesService
    {
        public BalancesService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        #region ::  C O N S T  ::
        /// <summary>
        /// Prefix for api/{account}/ixdezo/Balances. The account number follows directly after it.
        /// </summary>
        private const string BaseOlbApi = "api/";
        #endregion

        #region ::  Q U E R Y  ::

        /// <inheritdoc />
        public async Task<Balances> ReadBalancesAsync(string accountNumber, int? modelId, CancellationToken cancellationToken)
        {
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get).WithUrl($"{BaseOlbApi}{accountNumber}/ixdezo/Balances");
            // Both null and 0 skip the ModelId call, so 0 can never be sent as a filter. A value
            // of 7 reaches the call as ModelId=7.
            if (modelId.HasValue && modelId != 0) 
                endpointBuilder.WithQueryParameter("ModelId",  modelId.ToString());
            
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadAsAsync<Balances>(cancellationToken).ConfigureAwait(false);
        }
        #endregion
    

        /// <summary>
        /// The token sits before modelId here, but it is passed on in ReadBalancesAsync's order of
        /// account, modelId, token.
        /// </summary>
        public Task<Balances> GetBalances(string accountNumber, CancellationToken cancellationToken, int? modelId)
        {
            return ReadBalancesAsync(accountNumber, modelId, cancellationToken);
        }
    }
}
