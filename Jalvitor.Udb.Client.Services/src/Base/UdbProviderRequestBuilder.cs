/*
 * Collects a request's method (GET unless set), relative url, query pairs, headers and body
 * through chained setters that each return the same builder, and Build turns them into an
 * HttpRequestMessage. Query pairs are appended escaped in the order added, headers go on without
 * validation, and a non-null body is sent as UTF-8 JSON.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// Describes one back-end request (method, relative url, query parameters, JSON body, extra
    /// headers) for <see cref="UdbServiceBase.RunAsync"/>.
    /// </summary>
    public sealed class UdbProviderRequestBuilder
    {
        /// <summary>
        /// Pairs rather than a dictionary, so a name can repeat and the order added is kept.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> _query = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// A later WithHeader of the same name replaces the earlier value.
        /// </summary>
        private readonly Dictionary<string, string> _headers = new Dictionary<string, string>();
        private HttpMethod _method = HttpMethod.Get;
        private string _url = string.Empty;
        private object _content;

        public UdbProviderRequestBuilder WithHttpMethod(HttpMethod method)
        {
            _method = method;
            return this;
        }

        public UdbProviderRequestBuilder WithUrl(string url)
        {
            _url = url;
            return this;
        }

        public UdbProviderRequestBuilder WithQueryParameter(string name, string value)
        {
            _query.Add(new KeyValuePair<string, string>(name, value));
            return this;
        }

        /// <summary>
        /// Adds the parameter only when it has a value (a null nullable or an empty string adds nothing).
        /// </summary>
        public UdbProviderRequestBuilder WithQueryParameterIfNotEmpty(string name, object value)
        {
            // Dates go as ISO 8601 round-trip text; Convert.ToString of null gives an empty
            // string, so a null value adds nothing.
            var text = value is DateTime date ? date.ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
            return string.IsNullOrEmpty(text) ? this : WithQueryParameter(name, text);
        }

        public UdbProviderRequestBuilder WithContent(object content)
        {
            _content = content;
            return this;
        }

        public UdbProviderRequestBuilder WithHeader(string name, string value)
        {
            _headers[name] = value;
            return this;
        }

        public HttpRequestMessage Build()
        {
            var url = _url;
            if (_query.Count > 0)
            {
                // Uses & when the url already has a query: "a?x=1" with (b, "c d") gives
                // "a?x=1&b=c%20d". A null value becomes an empty one.
                url += (url.Contains("?") ? "&" : "?") + string.Join("&", _query.Select(q => Uri.EscapeDataString(q.Key) + "=" + Uri.EscapeDataString(q.Value ?? string.Empty)));
            }

            var request = new HttpRequestMessage(_method, url);
            foreach (var header in _headers)
            {
                // A header the request headers refuse is dropped without an exception.
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }

            if (_content != null)
            {
                // Content is set only for a body, so a request without one carries none.
                request.Content = new StringContent(JsonConvert.SerializeObject(_content), Encoding.UTF8, ContentType.Json);
            }

            return request;
        }
    }
}
