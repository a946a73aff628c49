/*
 * Gives every identity client one send path: each verb helper funnels into SendAsync, which
 * serializes any body as UTF-8 JSON, sends it through the injected HttpClient and deserializes the
 * reply text into T. Derived clients only build routes and choose verbs, escaping path values with
 * Escape.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Jalvitor.Identity.Client.Services
{
    /// <summary>
    /// JSON calls to the identity server over the HttpClient the host configured for it (its base
    /// address comes from the host's configuration). A 404 reads as no result; any other failure
    /// status throws an HttpRequestException carrying the status.
    /// </summary>
    public abstract class IdentityHttpClient
    {
        protected HttpClient Client { get; }

        protected IdentityHttpClient(HttpClient client)
        {
            Client = client ?? throw new ArgumentNullException(nameof(client));
        }

        protected Task<T> GetAsync<T>(string route) => SendAsync<T>(HttpMethod.Get, route, null);

        protected Task<T> PostAsync<T>(string route, object body) => SendAsync<T>(HttpMethod.Post, route, body);

        protected Task<T> PutAsync<T>(string route, object body) => SendAsync<T>(HttpMethod.Put, route, body);

        protected Task<T> DeleteAsync<T>(string route, object body) => SendAsync<T>(HttpMethod.Delete, route, body);

        /// <summary>
        /// Null becomes an empty segment, so a null username yields "api/users/by-username/";
        /// reserved characters are percent-encoded, e.g. "a b/c" becomes "a%20b%2Fc", so a value
        /// stays inside one path segment.
        /// </summary>
        protected static string Escape(string value) => Uri.EscapeDataString(value ?? string.Empty);

        private async Task<T> SendAsync<T>(HttpMethod method, string route, object body)
        {
            using var request = new HttpRequestMessage(method, route);
            // GET passes null and gets no content; routes that post nothing pass new { }, which
            // serializes to "{}".
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");

            // The request and the response are disposed when SendAsync returns, so the body must
            // be read before then.
            using var response = await Client.SendAsync(request).ConfigureAwait(false);
            if (response.StatusCode == HttpStatusCode.NotFound)
                return default;

            // Read before the status check so the thrown message can include the server's reply
            // text.
            var text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException($"The identity server refused {method} {route}: {(int)response.StatusCode} {text}", null, response.StatusCode);

            // A blank reply gives default(T): null for classes and int?, false for bool.
            return string.IsNullOrWhiteSpace(text) ? default : JsonConvert.DeserializeObject<T>(text);
        }
    }
}
