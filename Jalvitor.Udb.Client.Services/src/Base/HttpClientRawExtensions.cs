using System;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// The bill-pay sends: the parameters (RequestParameters, an object whose properties are the
    /// query, or null) go in the query string with their headers; a body goes as JSON. The raw
    /// response is handed back whatever its status.
    /// </summary>
    public static class HttpClientRawExtensions
    {
        /// <summary>
        /// Header of a checksum-protected post: the SHA-256 of the JSON body, Base64.
        /// </summary>
        public const string ChecksumHeader = "X-Body-Checksum";

        public static Task<HttpResponseMessage> GetRawAsync(this HttpClient client, string url, object parameters, CancellationToken cancellationToken = default)
        {
            return SendRawAsync(client, HttpMethod.Get, url, parameters, null, false, cancellationToken);
        }

        public static Task<HttpResponseMessage> PostRawAsync(this HttpClient client, string url, object parameters, CancellationToken cancellationToken = default)
        {
            return SendRawAsync(client, HttpMethod.Post, url, parameters, null, false, cancellationToken);
        }

        public static Task<HttpResponseMessage> PostRawAsync(this HttpClient client, string url, object parameters, object body, CancellationToken cancellationToken = default)
        {
            return SendRawAsync(client, HttpMethod.Post, url, parameters, body, false, cancellationToken);
        }

        public static Task<HttpResponseMessage> PutRawAsync(this HttpClient client, string url, object parameters, object body, CancellationToken cancellationToken = default)
        {
            return SendRawAsync(client, HttpMethod.Put, url, parameters, body, false, cancellationToken);
        }

        public static Task<HttpResponseMessage> DeleteRawAsync(this HttpClient client, string url, object parameters, CancellationToken cancellationToken = default)
        {
            return SendRawAsync(client, HttpMethod.Delete, url, parameters, null, false, cancellationToken);
        }

        /// <summary>
        /// As PostRawAsync, with the body's checksum in the ChecksumHeader so the receiver can tell
        /// the body arrived as it was sent.
        /// </summary>
        public static Task<HttpResponseMessage> SendChecksumProtectedPostRawAsync(this HttpClient client, string url, object parameters, object body, CancellationToken cancellationToken = default)
        {
            return SendRawAsync(client, HttpMethod.Post, url, parameters, body, true, cancellationToken);
        }

        /// <summary>
        /// A DELETE with the value as its JSON body (none when it is null).
        /// </summary>
        public static Task<HttpResponseMessage> DeleteAsJsonAsync(this HttpClient client, string url, object value, CancellationToken cancellationToken = default)
        {
            return SendRawAsync(client, HttpMethod.Delete, url, null, value, false, cancellationToken);
        }

        private static Task<HttpResponseMessage> SendRawAsync(HttpClient client, HttpMethod method, string url, object parameters, object body, bool checksum,
            CancellationToken cancellationToken)
        {
            var values = RequestParameters.From(parameters);
            var request = new HttpRequestMessage(method, values.AppendTo(url));
            foreach (var header in values.Headers)
            {
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }

            if (body != null)
            {
                var json = JsonConvert.SerializeObject(body);
                request.Content = new StringContent(json, Encoding.UTF8, ContentType.Json);
                if (checksum)
                {
                    request.Headers.TryAddWithoutValidation(ChecksumHeader, Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(json))));
                }
            }

            return client.SendAsync(request, cancellationToken);
        }
    }
}
