using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Models;
using Newtonsoft.Json;

namespace Jalvitor.FinancialPortal
{
    /// <summary>
    /// The signed-in session's calls to the financial portal, as the personal information edit
    /// screens make them: a route relative to the back end's address, sent with the session's token.
    /// </summary>
    public static class APISession
    {
        public static FinancialPortalService FinancialPortalService { get; } = new FinancialPortalService();
    }

    public sealed class FinancialPortalService
    {
        /// <summary>
        /// Posts the data as JSON to the route, with the headers given; the caller reads only the
        /// answer's status.
        /// </summary>
        public async Task<HttpResponseMessage> PostAsyncNoData<T>(string route, T data, CancellationToken cancellationToken = default, IDictionary<string, string> headers = null)
        {
            using (var client = new UdbClient())
            using (var request = new HttpRequestMessage(HttpMethod.Post, new Uri(new Uri(UdbEnvironment.AuthEnv), route)))
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");
                foreach (var header in headers ?? new Dictionary<string, string>())
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                return await client.SendAsync(request, cancellationToken);
            }
        }
    }
}
