using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Models.Common;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// The request data of the bill-pay calls: each call names its transaction keys, tracks the
    /// values of the fields it works on, and prepares its parameters (the manager's and the
    /// forwarded headers) from the client settings before it sends.
    /// </summary>
    public partial class UdbServiceBase
    {
        private List<FieldName> _necessaryTransactionKeys = new List<FieldName>();

        protected UdbClientSettings Config => _udbManagerService.Services;

        protected TransactionTrack Track { get; } = new TransactionTrack();

        protected RequestParameters UserParams { get; private set; } = new RequestParameters();

        /// <summary>
        /// Setting the keys starts a new transaction: the values tracked for the last one are dropped.
        /// </summary>
        protected List<FieldName> NecessaryTransactionKeys
        {
            get => _necessaryTransactionKeys;
            set
            {
                _necessaryTransactionKeys = value ?? new List<FieldName>();
                Track.Clear();
            }
        }

        /// <summary>
        /// Fresh parameters for the next call, carrying the manager's headers and the headers
        /// forwarded under the settings' definitions.
        /// </summary>
        protected Task PreapareRequestData(UdbClientSettings config)
        {
            var parameters = new RequestParameters();
            var probe = new HttpRequestMessage();
            AddHeaders(probe);
            foreach (var header in probe.Headers)
            {
                parameters.Headers[header.Key] = string.Join(",", header.Value);
            }

            UserParams = parameters;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The answer read as T; a failed status throws with the status and the body.
        /// </summary>
        protected static Task<T> ReadResultAsync<T>(HttpResponseMessage response)
        {
            return ReadAsync<T>(response);
        }
    }
}
