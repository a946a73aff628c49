using System;
using System.Collections.Generic;
using System.Net.Http;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// State the UDB services share through their manager: the client they send through and the
    /// incoming headers that are forwarded on every request (built once, then reused).
    /// </summary>
    public sealed class UdbClientFactory
    {
        public IDictionary<string, IEnumerable<string>> Headers { get; set; }

        public Lazy<HttpClient> HttpClient { get; set; }
    }
}
