using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Http.Client
{
    /// <summary>
    /// Builds requests against one HttpClient (its BaseAddress is the configured one): Get, Post,
    /// Put or Delete a relative url, then add content and send with Execute. Headers set with
    /// WithHeader ride on every request built afterwards.
    /// </summary>
    public sealed class FluentHttpClient
    {
        private readonly HttpClient _client;
        private readonly Action<HttpRequestMessage> _prepare;
        private readonly Dictionary<string, string> _headers = new Dictionary<string, string>();

        /// <param name="prepare">Adds the caller's own headers to each request before it is sent.</param>
        public FluentHttpClient(HttpClient client, Action<HttpRequestMessage> prepare = null)
        {
            _client = client;
            _prepare = prepare;
        }

        public FluentHttpClient WithHeader(string name, string value)
        {
            lock (_headers) _headers[name] = value;
            return this;
        }

        public FluentHttpRequest Get(string url) => new FluentHttpRequest(this, HttpMethod.Get, url);

        public FluentHttpRequest Post(string url) => new FluentHttpRequest(this, HttpMethod.Post, url);

        public FluentHttpRequest Put(string url) => new FluentHttpRequest(this, HttpMethod.Put, url);

        public FluentHttpRequest Delete(string url) => new FluentHttpRequest(this, HttpMethod.Delete, url);

        internal Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            lock (_headers)
            {
                foreach (var header in _headers)
                {
                    request.Headers.Remove(header.Key);
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }

            _prepare?.Invoke(request);
            return _client.SendAsync(request, cancellationToken);
        }
    }
}
