/*
 * Builds a GET request for an account's values, optionally narrowed by a model id, and returns the
 * deserialized ValueModel. GetTotalValue only forwards to the explicit interface method, taking
 * the cancellation token before modelId so that modelId can be optional.
 */
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.IXDEZO;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.Implementation.IXDEZO
{
    [UdbGatewayAction(UdbAppType.Internal)]
    public sealed class ValuesServices : UdbServiceBase, IValuesServices
    {
        public ValuesServices(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// This prefix is joined directly to the path with no separator added, so it must keep its
        /// trailing slash.
        /// </summary>
        private const string BaseAuth = "api/";
        async Task<ValueModel> IValuesServices.ValueByAccountNumber(string accountNumber, int? modelId, CancellationToken cancellationToken)
        {
            EnsureHeaders();

            var queryParams = string.Empty;            
            // A modelId of 0 is still sent, because only HasValue is tested, not the value.
            if (modelId.HasValue)
            {
                queryParams += $"modelid={modelId}";
            }

            // For modelId 3 this gives "?modelid=3", so the URI is
            // "api/accounts/{n}/values?modelid=3"; with no model the query is omitted.
            queryParams = queryParams.Length > 0 ? "?" + queryParams : "";

            var requestUri = $"{BaseAuth}accounts/{accountNumber}/values"+ queryParams;
            return await GetAsync<ValueModel>(requestUri, cancellationToken);
        }

        public Task<ValueModel> GetTotalValue(string accountNumber, CancellationToken cancellationToken, int? modelId = null)
        {
            return ((IValuesServices)this).ValueByAccountNumber(accountNumber, modelId, cancellationToken);
        }
    }
}
