    using Jalvitor.Financial.Portal.Api.Core.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;
    using Jalvitor.Financial.Portal.Api.Core.Domain;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Runtime.CompilerServices;

    namespace Jalvitor.Financial.Portal.Api.Infrastructure.Http
    {
        /// <summary>
        /// Typed HTTP client that can also overwrite default headers on a given client.
        /// </summary>
        public sealed class ClientHttpTools : BaseHttpService, IClientHttpTools
        {
            public ClientHttpTools(HttpClient client) : base(client)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void UpdateHeaders(HttpClient client, IDictionary<string, string> headers)
            {
                // The existing keys are copied to a list first, so the collection is not changed
                // while it is being read.
                var headerKeys = client.DefaultRequestHeaders.Select(header => header.Key).ToList();
                var newHeaders = headers.Where(header => !headerKeys.Contains(header.Key));
                var updateHeaders = headers.Where(header => headerKeys.Contains(header.Key));

                foreach (var header in newHeaders)
                {
                    client.DefaultRequestHeaders.Add(header.Key, header.Value);
                }

                foreach (var header in updateHeaders)
                {
                    // Add appends to any value already present, so an existing header is removed
                    // first to replace it.
                    client.DefaultRequestHeaders.Remove(header.Key);
                    client.DefaultRequestHeaders.Add(header.Key, header.Value);
                }
            }

            public HttpClient GetCurrentClient() => Client;

            public HttpResponseMessage GetFromServer(string url, HttpClient client, HttpContentType httpContentType, IDictionary<string, string> headers = default)
                => Send(client, NewRequest(HttpMethod.Get, url, headers));

            /// <summary>
            /// The container's cookies for the url go on the request as its Cookie header.
            /// </summary>
            public HttpResponseMessage GetFromServer(string url, HttpClient client, HttpContentType httpContentType, CookieContainer sitecoreCookie, IDictionary<string, string> headers = default)
            {
                var request = NewRequest(HttpMethod.Get, url, headers);
                AddCookies(request, sitecoreCookie);
                return Send(client, request);
            }

            /// <summary>
            /// FormUrlEncoded sends the value's fields as a form (a string value as an encoded form);
            /// StringContent sends it as JSON (a string value as it is).
            /// </summary>
            public HttpResponseMessage PostToServer<T>(string url, T value, HttpClient client, HttpContentType httpContentType,
                IDictionary<string, string> headers = default, bool addCookie = false, CookieContainer sitecoreCookie = default)
            {
                var request = NewRequest(HttpMethod.Post, url, headers);
                request.Content = httpContentType == HttpContentType.FormUrlEncoded ? FormContent(value) : JsonContent(value);
                if (addCookie)
                    AddCookies(request, sitecoreCookie);
                return Send(client, request);
            }

            /// <summary>
            /// Posts the payload as JSON with this service's own client; the body comes back as text,
            /// and a failure status throws HttpRequestException.
            /// </summary>
            public async Task<string> PostToServerAsync<T>(string url, T payload, IDictionary<string, string> headers = null)
            {
                var request = NewRequest(HttpMethod.Post, url, headers);
                request.Content = JsonContent(payload);
                using var response = await Client.SendAsync(request);
                var body = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                    throw new HttpRequestException($"POST {url} answered {(int)response.StatusCode}: {body}", null, response.StatusCode);
                return body;
            }

            public HttpResponseMessage PutToServer<T>(string url, T value, HttpClient client, IDictionary<string, string> headers = default)
            {
                var request = NewRequest(HttpMethod.Put, url, headers);
                request.Content = JsonContent(value);
                return Send(client, request);
            }

            public HttpResponseMessage DeleteFromServer(string url, HttpClient client, IDictionary<string, string> headers = default)
                => Send(client, NewRequest(HttpMethod.Delete, url, headers));

            public HttpResponseMessage PatchToServer<T>(string url, T value, HttpClient client, IDictionary<string, string> headers = default)
            {
                var request = NewRequest(HttpMethod.Patch, url, headers);
                request.Content = JsonContent(value);
                return Send(client, request);
            }

            private HttpResponseMessage Send(HttpClient client, HttpRequestMessage request) => (client ?? Client).Send(request);

            private static HttpRequestMessage NewRequest(HttpMethod method, string url, IDictionary<string, string> headers)
            {
                var request = new HttpRequestMessage(method, url);
                if (headers != null)
                {
                    foreach (var header in headers)
                        request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
                return request;
            }

            private static void AddCookies(HttpRequestMessage request, CookieContainer cookies)
            {
                var header = cookies?.GetCookieHeader(request.RequestUri);
                if (!string.IsNullOrEmpty(header))
                    request.Headers.TryAddWithoutValidation("Cookie", header);
            }

            private static HttpContent JsonContent<T>(T value)
            {
                var text = value as string ?? JsonConvert.SerializeObject(value);
                return new StringContent(text, Encoding.UTF8, "application/json");
            }

            private static HttpContent FormContent<T>(T value)
            {
                if (value is IEnumerable<KeyValuePair<string, string>> pairs)
                    return new FormUrlEncodedContent(pairs);
                // A string is taken as an already encoded form.
                if (value is string encoded)
                    return new StringContent(encoded, Encoding.UTF8, "application/x-www-form-urlencoded");
                var fields = JObject.FromObject(value)
                    .Properties()
                    .Where(p => p.Value.Type != JTokenType.Null)
                    .Select(p => new KeyValuePair<string, string>(p.Name, p.Value.Type == JTokenType.String ? (string)p.Value : p.Value.ToString(Formatting.None)));
                return new FormUrlEncodedContent(fields);
            }
        }
    }
