using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Debug = System.Diagnostics.Debug;
using Encoding = System.Text.Encoding;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Http
{
    /// <summary>
    /// Base for typed HTTP services that send one request and deserialize the JSON reply into T.
    /// </summary>
    public class BaseHttpService
    {
        /// <summary>
        /// Supplied by the caller and shared across calls; SendRequest sends absolute urls on it.
        /// </summary>
        protected readonly HttpClient Client;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BaseHttpService(HttpClient client)
        {
            Client = client;
        }

        /// <summary>
        /// Returns default(T) on a non-success status or on any exception, so callers cannot tell a
        /// failure from an empty reply. Only POST gets a body, and requestData.ToString() is sent
        /// as the JSON text.
        /// </summary>
        protected async Task<T> SendRequest<T>(HttpMethod httpMethod, object requestData, Uri url, IDictionary<string, string> headers = null, IDictionary<string, string> cookies = null, int secondsForCancellation = 3 * 60)
        {
            try
            {
                HttpRequestMessage httpRequestMessage;
                var relativeUrl = url.PathAndQuery;
                var urlString = url.ToString();
                // LastIndexOf is used because the path text can also occur earlier in the url.
                var lastIndex = urlString.LastIndexOf(relativeUrl, StringComparison.Ordinal);
                var newUrlString = urlString.Substring(0, lastIndex);
                Debug.WriteLine("RELATIVE URL = {0}", relativeUrl);
                Debug.WriteLine("BASE URL = {0}", url);
                Debug.WriteLine("NEW BASE URL = {0}", newUrlString);
                var fullUrl = new Uri(newUrlString);

                if (!string.IsNullOrEmpty(relativeUrl))
                {
                    // The base goes on the request, not the shared client: a client's BaseAddress
                    // cannot change once it has sent a request.
                    httpRequestMessage = new HttpRequestMessage(httpMethod, new Uri(fullUrl, relativeUrl));
                }
                else
                {
                    // A relative request with no BaseAddress fails, so the absolute url is used
                    // when the path is empty.
                    Client.BaseAddress = null;
                    httpRequestMessage = new HttpRequestMessage(httpMethod, url);
                }

                switch (httpMethod)
                {
                    case HttpMethod m when m == HttpMethod.Post:
                        // A null requestData leaves a POST with no body.
                        httpRequestMessage.Content = requestData != null ? new StringContent(requestData.ToString(), Encoding.UTF8, "application/json") : null;
                        break;
                    default:
                        break;
                }

                if (headers != null)
                {
                    foreach (var header in headers)
                    {
                        // Headers.Add throws on content headers such as Content-Type; the catch
                        // then makes the whole call return default.
                        httpRequestMessage.Headers.Add(header.Key, header.Value);
                    }
                }

                // .Result blocks the thread while the body is read, just for this debug output.
                Debug.WriteLine("messageRequest {0} ", httpRequestMessage.Content?.ReadAsStringAsync().Result);

                var response = await Client.SendAsync(httpRequestMessage);

                Debug.WriteLine($"Response: {response}");

                // Check that it was 200
                if (!response.IsSuccessStatusCode)
                {
                    Debug.WriteLine($"Response Status Failed code: {response.StatusCode}");
                    return default;
                }

                // Read result
                var result = await response.Content.ReadAsStringAsync();

                Debug.WriteLine($"Response Data: {result}");

                return JsonConvert.DeserializeObject<T>(result);
            }
            catch
            {
                // Any failure, including malformed JSON, becomes default(T).
                return default;
            }
        }
    }
}
