/*
 * Offers GET, POST, PUT and DELETE on absolute addresses, and each of them hands off to SendAsync.
 * SendAsync builds a fresh request, copies in whatever headers the delegate returns at that
 * moment, and passes the request to the shared HttpClient. Because the delegate runs once per
 * request, header changes such as a new token apply to the next call without rebuilding the
 * wrapper.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Integration.Core
{
    /// <summary>
    /// Sends the client services' requests to absolute addresses (the host's address and the
    /// route) through one HttpClient.
    /// </summary>
    public interface IHttpClientWrapper
    {
        Task<HttpResponseMessage> GetAsync(Uri url, CancellationToken cancellationToken);

        Task<HttpResponseMessage> PostAsync(Uri url, HttpContent content, CancellationToken cancellationToken);

        Task<HttpResponseMessage> PutAsync(Uri url, HttpContent content, CancellationToken cancellationToken);

        /// <summary>
        /// Unlike HttpClient.DeleteAsync, this DELETE can carry a body.
        /// </summary>
        Task<HttpResponseMessage> DeleteAsync(Uri url, HttpContent content, CancellationToken cancellationToken);

        Task<HttpResponseMessage> SendAsync(Uri url, HttpContent content, HttpMethod method, CancellationToken cancellationToken);
    }

    /// <summary>
    /// <see cref="IHttpClientWrapper"/> over the given HttpClient: the headers the source gives at
    /// the time (the signed-in user's, when given) go with every request.
    /// </summary>
    public sealed class HttpClientWrapper : IHttpClientWrapper
    {
        private readonly HttpClient _client;
        /// <summary>
        /// Optional. When it is absent, requests go out with only the HttpClient's own default
        /// headers.
        /// </summary>
        private readonly Func<IDictionary<string, string>> _headers;

        public HttpClientWrapper(HttpClient client, Func<IDictionary<string, string>> headers = null)
        {
            _client = client ?? throw new ArgumentNullException(nameof(client));
            _headers = headers;
        }

        /// <summary>
        /// GET always goes out with no content.
        /// </summary>
        public Task<HttpResponseMessage> GetAsync(Uri url, CancellationToken cancellationToken) => SendAsync(url, null, HttpMethod.Get, cancellationToken);

        public Task<HttpResponseMessage> PostAsync(Uri url, HttpContent content, CancellationToken cancellationToken) => SendAsync(url, content, HttpMethod.Post, cancellationToken);

        public Task<HttpResponseMessage> PutAsync(Uri url, HttpContent content, CancellationToken cancellationToken) => SendAsync(url, content, HttpMethod.Put, cancellationToken);

        public Task<HttpResponseMessage> DeleteAsync(Uri url, HttpContent content, CancellationToken cancellationToken) => SendAsync(url, content, HttpMethod.Delete, cancellationToken);

        public Task<HttpResponseMessage> SendAsync(Uri url, HttpContent content, HttpMethod method, CancellationToken cancellationToken)
        {
            var request = new HttpRequestMessage(method, url) { Content = content };
            // The fallback covers both a missing delegate and a delegate that returns null.
            foreach (var header in _headers?.Invoke() ?? new Dictionary<string, string>())
            {
                // TryAddWithoutValidation skips format checks but returns false for headers that
                // belong on content, such as Content-Type, so those are dropped without an error.
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }

            // The response comes back whatever its status, and the caller disposes it.
            return _client.SendAsync(request, cancellationToken);
        }
    }
}
