using System;
using System.Collections.Generic;
using System.Linq;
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
        /// Sends the value with the given formatter (JSON when null). With no formatter a string is
        /// the JSON its caller already serialized, and goes as it is.
        /// </summary>
        protected async Task<HttpResponseMessage> PostAsync(string requestUri, object value, MediaTypeFormatter formatter, CancellationToken cancellationToken = default)
        {
            if (formatter == null && value is string json)
            {
                var request = new HttpRequestMessage(HttpMethod.Post, requestUri) { Content = new StringContent(json, Encoding.UTF8, ContentType.Json) };
                AddHeaders(request);
                return await Client.SendAsync(request, cancellationToken).ConfigureAwait(false);
            }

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
        /// The manager's client, for the services that send through it themselves.
        /// </summary>
        protected HttpClient HttpClient => _udbManagerService.Client;

        protected static MediaTypeFormatter JsonMediaType { get; } = new JsonMediaTypeFormatter();

        /// <summary>
        /// Sends the body (JSON, when given; a string is the JSON its caller already serialized, and
        /// goes as it is) with the method and hands back the response.
        /// </summary>
        protected async Task<HttpResponseMessage> SentAsync(string requestUri, HttpMethod method, object body, CancellationToken cancellationToken = default)
        {
            if (body is string json)
            {
                var request = new HttpRequestMessage(method, requestUri) { Content = new StringContent(json, Encoding.UTF8, ContentType.Json) };
                AddHeaders(request);
                return await SendRequest(request, cancellationToken).ConfigureAwait(false);
            }

            return await SendRequestAsync(method, requestUri, body, null, cancellationToken).ConfigureAwait(false);
        }

        protected async Task<T> SentAsync<T>(string requestUri, HttpMethod method, object body, CancellationToken cancellationToken = default)
        {
            return await ReadAsync<T>(await SentAsync(requestUri, method, body, cancellationToken).ConfigureAwait(false), cancellationToken).ConfigureAwait(false);
        }

        protected Task<T> Get<T>(string requestUri, CancellationToken cancellationToken = default)
        {
            return GetAsync<T>(requestUri, cancellationToken);
        }

        protected Task<T> GetWithResult<T>(string requestUri, CancellationToken cancellationToken = default)
        {
            return GetAsync<T>(requestUri, cancellationToken);
        }

        protected Task<T> PostWithResult<T>(string requestUri, object body, CancellationToken cancellationToken = default)
        {
            return PostAsync<T>(requestUri, body, cancellationToken);
        }

        protected Task<T> PutWithResult<T>(string requestUri, object body, CancellationToken cancellationToken = default)
        {
            return SentAsync<T>(requestUri, HttpMethod.Put, body, cancellationToken);
        }

        protected Task<HttpResponseMessage> Post(string requestUri, object body, CancellationToken cancellationToken = default)
        {
            return PostAsync(requestUri, body, cancellationToken);
        }

        protected Task<bool> GetBool(string requestUri, CancellationToken cancellationToken = default)
        {
            return GetAsync<bool>(requestUri, cancellationToken);
        }

        protected Task<IEnumerable<T>> GetArray<T>(string requestUri, CancellationToken cancellationToken = default)
        {
            return GetAsync<IEnumerable<T>>(requestUri, cancellationToken);
        }

        protected Task<IEnumerable<T>> PostWithArrayResponse<T>(string requestUri, object body, CancellationToken cancellationToken = default)
        {
            return PostAsync<IEnumerable<T>>(requestUri, body, cancellationToken);
        }

        /// <summary>
        /// Reads a response the caller already has: a failed status throws with the status and
        /// the body, else the body is read as T.
        /// </summary>
        protected static Task<T> GetFromResponse<T>(HttpResponseMessage response)
        {
            return ReadAsync<T>(response);
        }

        protected static Task<T> GetResponseFromResponse<T>(HttpResponseMessage response)
        {
            return ReadAsync<T>(response);
        }

        /// <summary>
        /// The body as text (a failed status throws with the back end's message, else the status and the body).
        /// </summary>
        protected static async Task<string> GetResponseFromResponse(HttpResponseMessage response)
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

                return content;
            }
        }

        /// <summary>
        /// Opens the UDB envelope: an ERROR status throws with the envelope's message, else its
        /// data is returned (no envelope, as from an empty body, gives the default).
        /// </summary>
        protected static T RaiseIfErrorElseResult<T>(Jalvitor.Udb.Client.Models.UdbResponse<T> result)
        {
            if (result == null) return default;
            if (string.Equals(result.Status, "ERROR", StringComparison.OrdinalIgnoreCase))
            {
                throw new HttpRequestException(string.IsNullOrEmpty(result.Message) ? "The UDB service answered with an error." : result.Message);
            }

            return result.Data;
        }

        /// <summary>
        /// As <see cref="GetFromResponse{T}"/>; an empty body gives null.
        /// </summary>
        protected static async Task<T?> GetNullableFromResponse<T>(HttpResponseMessage response) where T : struct
        {
            return await ReadAsync<T?>(response).ConfigureAwait(false);
        }

        /// <summary>
        /// The body as JSON (an empty object when none is given).
        /// </summary>
        protected static HttpContent GetJsonHttpContent(object body = null)
        {
            return new StringContent(JsonConvert.SerializeObject(body ?? new object()), Encoding.UTF8, ContentType.Json);
        }

        /// <summary>
        /// Throws HttpRequestException with the back end's message (else the status, the reason and the body) when the status is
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
                        Jalvitor.Integration.Core.Http.Helpers.ResponseHelper.FailureMessage(response, content),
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

        /// <summary>
        /// The body of the reply as bytes (a file download); a failed status throws with the status.
        /// </summary>
        protected async Task<byte[]> Get(string requestUri, CancellationToken cancellationToken = default)
        {
            using (var response = await GetAsync(requestUri, cancellationToken).ConfigureAwait(false))
            {
                if (!response.IsSuccessStatusCode)
                {
                    throw new HttpRequestException(
                        $"{response.RequestMessage?.Method} {response.RequestMessage?.RequestUri} answered {(int)response.StatusCode} {response.ReasonPhrase}",
                        null, response.StatusCode);
                }

                return await response.Content.ReadAsByteArrayAsync(cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// An OLB object of the account (the account is in the route); read as T.
        /// </summary>
        protected Task<T> GetOlbObject<T>(string requestUri, int accountId, CancellationToken cancellationToken = default)
        {
            return GetAsync<T>(requestUri, cancellationToken);
        }

        /// <summary>
        /// Posts the value as JSON and hands back the raw reply.
        /// </summary>
        protected Task<HttpResponseMessage> DoHttpPostRequest(object value, string requestUri, CancellationToken cancellationToken = default)
        {
            return PostAsync(requestUri, value, cancellationToken);
        }

        /// <summary>
        /// Posts the value as JSON with the user action to record (header UserActionParameters, as
        /// JSON) and hands back the raw reply.
        /// </summary>
        protected async Task<HttpResponseMessage> SaveWithUserAction(string requestUri, object value, Jalvitor.Udb.Models.Historic.UserActionParameters actionParameters, CancellationToken cancellationToken = default)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, requestUri)
            {
                Content = new StringContent(JsonConvert.SerializeObject(value), Encoding.UTF8, ContentType.Json)
            };
            if (actionParameters != null)
            {
                request.Headers.TryAddWithoutValidation(UserActionHeader, JsonConvert.SerializeObject(actionParameters));
            }

            AddHeaders(request);
            return await Client.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }

        protected const string UserActionHeader = "UserActionParameters";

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
            return await SendRequest(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Sends a built request on the manager's client; a service may send its own way (redirected
        /// tells it the request follows a redirect).
        /// </summary>
        protected virtual Task<HttpResponseMessage> SendRequest(HttpRequestMessage request, CancellationToken cancellationToken, bool redirected = false)
        {
            return Client.SendAsync(request, cancellationToken);
        }

        /// <summary>
        /// The manager's client (one for every service).
        /// </summary>
        protected HttpClient GetOrCreateHttpClient(CancellationToken cancellationToken) => Client;

        /// <summary>
        /// The relative URL of a call: its query parameters kept as written, and the given ones
        /// appended escaped (none when the dictionary is null or empty).
        /// </summary>
        protected static string CreateUrlWitQueryParameters(string requestUri, IDictionary<string, string> queryParameters = null)
        {
            if (queryParameters == null || queryParameters.Count == 0) return requestUri;
            var query = string.Join("&", queryParameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? string.Empty)));
            return requestUri + (requestUri.Contains('?') ? "&" : "?") + query;
        }

        /// <summary>
        /// Downloads the reply of a GET into a temporary file and hands back its path; a failed status
        /// throws with the status.
        /// </summary>
        protected async Task<string> DownloadAsync(string requestUri, CancellationToken cancellationToken = default)
        {
            var bytes = await Get(requestUri, cancellationToken).ConfigureAwait(false);
            var path = System.IO.Path.GetTempFileName();
            await System.IO.File.WriteAllBytesAsync(path, bytes, cancellationToken).ConfigureAwait(false);
            return path;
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
