using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Jalvitor.FinancialPortal.Client.Services.Base
{
    /// <summary>
    /// The sending half of BrivodorServiceBase: requests go through the manager's client (its
    /// BaseAddress is the environment's configured address; its default headers are the manager's
    /// headers). Bodies go as JSON unless a content or a media type is given. The typed calls throw
    /// HttpRequestException with the status on a failed status and read the body as JSON.
    /// </summary>
    public partial class BrivodorServiceBase
    {
        /// <summary>
        /// The base address of the manager's client.
        /// </summary>
        protected string BaseUri => _brivodorManagerService.Client?.BaseAddress?.ToString();

        protected async Task<HttpResponseMessage> GetAsync(string requestUri, CancellationToken cancellationToken = default)
        {
            return await _brivodorManagerService.Client.GetAsync(requestUri, cancellationToken).ConfigureAwait(false);
        }

        protected async Task<T> GetAsync<T>(string requestUri, CancellationToken cancellationToken = default)
        {
            return await ReadAsync<T>(await GetAsync(requestUri, cancellationToken).ConfigureAwait(false)).ConfigureAwait(false);
        }

        protected async Task<HttpResponseMessage> PostAsync(string requestUri, HttpContent content, CancellationToken cancellationToken = default)
        {
            return await _brivodorManagerService.Client.PostAsync(requestUri, content, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Sends the value serialized as JSON under the given media type.
        /// </summary>
        protected Task<HttpResponseMessage> PostAsync(string requestUri, object value, string mediaType, CancellationToken cancellationToken = default)
        {
            return PostAsync(requestUri, new StringContent(JsonConvert.SerializeObject(value), Encoding.UTF8, mediaType), cancellationToken);
        }

        /// <summary>
        /// Sends the data as a JSON body (none when it is null) and hands back the raw reply.
        /// </summary>
        protected Task<HttpResponseMessage> PostAsync(object data, string requestUri, CancellationToken cancellationToken)
        {
            return PostAsync(requestUri, JsonBody(data), cancellationToken);
        }

        protected async Task<HttpResponseMessage> PutAsync(object data, string requestUri, CancellationToken cancellationToken)
        {
            return await _brivodorManagerService.Client.PutAsync(requestUri, JsonBody(data), cancellationToken).ConfigureAwait(false);
        }

        private static HttpContent JsonBody(object data)
        {
            return data == null ? null : new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, SerializationFormat.Json);
        }

        protected async Task<T> PostAsync<T>(string requestUri, object value, CancellationToken cancellationToken = default)
        {
            return await ReadAsync<T>(await PostAsync(requestUri, value, SerializationFormat.Json, cancellationToken).ConfigureAwait(false)).ConfigureAwait(false);
        }

        private static async Task<T> ReadAsync<T>(HttpResponseMessage response)
        {
            using (response)
            {
                var content = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                {
                    throw new HttpRequestException(
                        Jalvitor.Integration.Core.Http.Helpers.ResponseHelper.FailureMessage(response, content),
                        null, response.StatusCode);
                }

                return string.IsNullOrWhiteSpace(content) ? default : JsonConvert.DeserializeObject<T>(content);
            }
        }
    }

    /// <summary>
    /// Media types the portal client services send.
    /// </summary>
    public static class SerializationFormat
    {
        public const string Json = "application/json";
    }
}
