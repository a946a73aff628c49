using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Text;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// Base of the enrollment services. They send through the enroll manager's client, whose
    /// BaseAddress the manager takes from its settings for the chosen environment; the services
    /// build absolute addresses from _baseUdbAddress or relative ones on HttpClient.
    /// </summary>
    public partial class EnrollServiceBase
    {
        private readonly IEnrollManagerService _enrollManagerService;

        protected EnrollServiceBase(IEnrollManagerService enrollManagerService)
        {
            _enrollManagerService = enrollManagerService ?? throw new ArgumentNullException(nameof(enrollManagerService));
        }

        protected HttpClient HttpClient => _enrollManagerService.Client;

        protected HttpClient _client => _enrollManagerService.Client;

        /// <summary>
        /// The client's base address as text, ending in "/".
        /// </summary>
        protected string _baseUdbAddress => _enrollManagerService.Client?.BaseAddress?.ToString() ?? string.Empty;

        protected static MediaTypeFormatter JsonMediaType { get; } = new JsonMediaTypeFormatter();

        /// <summary>
        /// Sends the content with the method and reads the answer as T; a failed status throws
        /// HttpRequestException with the status and the body.
        /// </summary>
        protected async Task<T> CallTo<T>(string requestUri, HttpMethod method, HttpContent content, CancellationToken cancellationToken)
        {
            using (var request = new HttpRequestMessage(method, requestUri) { Content = content })
            {
                var response = await HttpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
                return await ResponseHelper.CastResponse<T>(response, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The body (when given) goes as JSON.
        /// </summary>
        internal Task<T> Send<T>(string requestUri, HttpMethod method, object body, CancellationToken cancellationToken)
        {
            return CallTo<T>(requestUri, method, body == null ? null : ResponseHelper.BuildContent(body), cancellationToken);
        }

        protected T GetResultObject<T>(HttpResponseMessage response)
        {
            var content = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            return string.IsNullOrWhiteSpace(content) ? default : JsonConvert.DeserializeObject<T>(content);
        }
            /// <summary>
        /// Gets the address made of the segments (joined as they are) and reads the answer as T.
        /// </summary>
        protected Task<T> GetAsync<T>(string[] segments, CancellationToken cancellationToken)
        {
            return CallTo<T>(string.Concat(segments), HttpMethod.Get, null, cancellationToken);
        }

        /// <summary>
        /// As <see cref="GetAsync{T}(string[], CancellationToken)"/>, with the values joined by
        /// commas after the last segment.
        /// </summary>
        protected Task<T> GetAsync<T>(string[] segments, IEnumerable<string> values, CancellationToken cancellationToken)
        {
            return CallTo<T>(string.Concat(segments) + string.Join(",", values ?? Array.Empty<string>()), HttpMethod.Get, null, cancellationToken);
        }

        protected Task<T> PostAsync<T>(string[] segments, CancellationToken cancellationToken)
        {
            return CallTo<T>(string.Concat(segments), HttpMethod.Post, null, cancellationToken);
        }

        /// <summary>
        /// Posts without a body; the answer converts to the type the caller returns it as.
        /// </summary>
        protected Task<dynamic> PostAsync(string[] segments, CancellationToken cancellationToken)
        {
            return PostAsync(segments, null, cancellationToken);
        }

        /// <summary>
        /// Posts the body as JSON; the answer converts to the type the caller returns it as.
        /// </summary>
        protected async Task<dynamic> PostAsync(string[] segments, object body, CancellationToken cancellationToken)
        {
            var content = body == null ? null : ResponseHelper.BuildContent(body);
            return new JsonAnswer(await CallTo<JToken>(string.Concat(segments), HttpMethod.Post, content, cancellationToken).ConfigureAwait(false));
        }

        /// <summary>
        /// Deletes at the address; the answer converts to the type the caller returns it as.
        /// </summary>
        protected async Task<dynamic> DeleteAsync(string[] segments, CancellationToken cancellationToken)
        {
            return new JsonAnswer(await CallTo<JToken>(string.Concat(segments), HttpMethod.Delete, null, cancellationToken).ConfigureAwait(false));
        }

        /// <summary>
        /// The JSON of an answer, converted on demand to the type it is assigned or returned as.
        /// </summary>
        private sealed class JsonAnswer : DynamicObject
        {
            private readonly JToken _token;

            public JsonAnswer(JToken token)
            {
                _token = token;
            }

            public override bool TryConvert(ConvertBinder binder, out object result)
            {
                result = _token == null || _token.Type == JTokenType.Null ? null : _token.ToObject(binder.Type);
                return true;
            }
        }
    }
}
