using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// The sending half of UdbServiceBase. Every request goes through the manager's client, whose
    /// BaseAddress the manager takes from its settings for the chosen environment, and carries the
    /// manager's headers and the forwarded incoming headers. Bodies are JSON. The typed calls throw
    /// HttpRequestException (with the status) on a failed status and read the body as JSON; the
    /// untyped ones hand back the response.
    /// </summary>
    public partial class UdbServiceBase
    {
        protected HttpClient Client => _udbManagerService.Client;

        protected async Task<HttpResponseMessage> GetAsync(string requestUri, CancellationToken cancellationToken = default)
        {
            return await SendRequestAsync(HttpMethod.Get, requestUri, null, null, cancellationToken).ConfigureAwait(false);
        }

        protected async Task<T> GetAsync<T>(string requestUri, CancellationToken cancellationToken = default)
        {
            return await ReadAsync<T>(await GetAsync(requestUri, cancellationToken).ConfigureAwait(false), cancellationToken).ConfigureAwait(false);
        }

        protected async Task<HttpResponseMessage> PostAsync(string requestUri, object value, CancellationToken cancellationToken = default)
        {
            return await SendRequestAsync(HttpMethod.Post, requestUri, value, null, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Sends the value with the given formatter (JSON when null).
        /// </summary>
        protected async Task<HttpResponseMessage> PostAsync(string requestUri, object value, MediaTypeFormatter formatter, CancellationToken cancellationToken = default)
        {
            return await SendRequestAsync(HttpMethod.Post, requestUri, value, formatter, cancellationToken).ConfigureAwait(false);
        }

        protected async Task<T> PostAsync<T>(string requestUri, object value, CancellationToken cancellationToken = default)
        {
            return await ReadAsync<T>(await PostAsync(requestUri, value, cancellationToken).ConfigureAwait(false), cancellationToken).ConfigureAwait(false);
        }

        protected async Task<TResponse> PostAsync<TResponse, TRequest>(string requestUri, TRequest value, CancellationToken cancellationToken = default)
        {
            return await ReadAsync<TResponse>(await PostAsync(requestUri, value, cancellationToken).ConfigureAwait(false), cancellationToken).ConfigureAwait(false);
        }

        protected async Task<HttpResponseMessage> PutAsync(string requestUri, object value, CancellationToken cancellationToken = default)
        {
            return await SendRequestAsync(HttpMethod.Put, requestUri, value, null, cancellationToken).ConfigureAwait(false);
        }

        protected async Task<TResponse> PutAsync<TResponse, TRequest>(string requestUri, TRequest value, CancellationToken cancellationToken = default)
        {
            return await ReadAsync<TResponse>(await PutAsync(requestUri, value, cancellationToken).ConfigureAwait(false), cancellationToken).ConfigureAwait(false);
        }

        protected async Task<HttpResponseMessage> DeleteAsync(string requestUri, CancellationToken cancellationToken = default)
        {
            return await SendRequestAsync(HttpMethod.Delete, requestUri, null, null, cancellationToken).ConfigureAwait(false);
        }

        protected async Task<T> DeleteAsync<T>(string requestUri, CancellationToken cancellationToken = default)
        {
            return await ReadAsync<T>(await DeleteAsync(requestUri, cancellationToken).ConfigureAwait(false), cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Sends the request the builder describes and hands back the response.
        /// </summary>
        protected async Task<HttpResponseMessage> RunAsync(UdbProviderRequestBuilder builder, CancellationToken cancellationToken = default)
        {
            var request = builder.Build();
            AddHeaders(request);
            return await Client.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Throws HttpRequestException with the status, the reason and the body when the status is
        /// not a success; else reads the body as T (a body that is not JSON is handed back as it is
        /// when T is string).
        /// </summary>
        protected static async Task<T> ReadAsync<T>(HttpResponseMessage response, CancellationToken cancellationToken = default)
        {
            using (response)
            {
                var content = response.Content == null ? null : await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                {
                    throw new HttpRequestException(
                        $"{response.RequestMessage?.Method} {response.RequestMessage?.RequestUri} answered {(int)response.StatusCode} {response.ReasonPhrase}: {content}",
                        null, response.StatusCode);
                }

                if (string.IsNullOrWhiteSpace(content)) return default;
                try
                {
                    return JsonConvert.DeserializeObject<T>(content);
                }
                catch (JsonReaderException) when (typeof(T) == typeof(string))
                {
                    return (T)(object)content;
                }
            }
        }

        private async Task<HttpResponseMessage> SendRequestAsync(HttpMethod method, string requestUri, object value, MediaTypeFormatter formatter,
            CancellationToken cancellationToken)
        {
            var request = new HttpRequestMessage(method, requestUri);
            if (value != null)
            {
                request.Content = formatter == null
                    ? new StringContent(JsonConvert.SerializeObject(value), Encoding.UTF8, ContentType.Json)
                    : new ObjectContent(value.GetType(), value, formatter);
            }

            AddHeaders(request);
            return await Client.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The manager's headers, then the forwarded incoming headers (once EnsureHeaders built them).
        /// </summary>
        private void AddHeaders(HttpRequestMessage request)
        {
            var headers = _udbManagerService.GetHeaders();
            if (headers != null)
            {
                foreach (var header in headers)
                {
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }

            var forwarded = _udbManagerService.Factory?.Headers;
            if (forwarded == null) return;
            foreach (var header in forwarded)
            {
                if (!request.Headers.Contains(header.Key)) request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
        }
    }
}
