using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Login.Client.Services
{
    /// <summary>
    /// The sending and reading half of LoginServiceBase: requests go through the manager's Client
    /// (its BaseAddress comes from the manager's environment) with the manager's headers, bodies as
    /// JSON.
    /// </summary>
    public partial class LoginServiceBase
    {
        private async Task<HttpResponseMessage> SendRequest(HttpClient client, string requestUri, CancellationToken cancellationToken)
        {
            return await client.SendAsync(BuildRequest(HttpMethod.Get, requestUri, null), cancellationToken);
        }

        private async Task<HttpResponseMessage> SendRequest<TData>(HttpClient client, string requestUri, TData data, CancellationToken cancellationToken)
        {
            return await client.SendAsync(BuildRequest(HttpMethod.Post, requestUri, data), cancellationToken);
        }

        /// <summary>
        /// A failed status throws with the back end's message (else the status and the body); a success body is read as JSON.
        /// </summary>
        private static async Task<T> FromMessageTo<T>(HttpResponseMessage response)
        {
            using (response)
            {
                var content = response.Content == null ? null : await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                {
                    throw new HttpRequestException(
                        Jalvitor.Integration.Core.Http.Helpers.ResponseHelper.FailureMessage(response, content),
                        null, response.StatusCode);
                }

                return string.IsNullOrWhiteSpace(content) ? default : JsonConvert.DeserializeObject<T>(content);
            }
        }

        private HttpRequestMessage BuildRequest(HttpMethod method, string requestUri, object data)
        {
            var request = new HttpRequestMessage(method, requestUri);
            var headers = _loginManagerService.GetHeaders();
            if (headers != null)
            {
                foreach (var header in headers)
                {
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }

            if (data != null)
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");
            }

            return request;
        }
    }
}
