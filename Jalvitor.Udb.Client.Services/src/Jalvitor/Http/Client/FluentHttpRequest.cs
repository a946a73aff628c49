using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Jalvitor.Http.Client
{
    /// <summary>
    /// One request of a FluentHttpClient. Execute hands back the response whatever its status.
    /// </summary>
    public sealed class FluentHttpRequest
    {
        private const string Json = "application/json";
        private readonly FluentHttpClient _client;
        private readonly HttpRequestMessage _request;

        internal FluentHttpRequest(FluentHttpClient client, HttpMethod method, string url)
        {
            _client = client;
            _request = new HttpRequestMessage(method, url);
        }

        /// <summary>
        /// The value serialized as the JSON body.
        /// </summary>
        public FluentHttpRequest WithJsonContent(object value)
        {
            _request.Content = new StringContent(JsonConvert.SerializeObject(value), Encoding.UTF8, Json);
            return this;
        }

        /// <summary>
        /// Asks for a JSON answer.
        /// </summary>
        public FluentHttpRequest WithJsonMediaType()
        {
            _request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(Json));
            return this;
        }

        /// <summary>
        /// The given content as the body (a form, a file).
        /// </summary>
        public FluentHttpRequest WithContent(HttpContent content)
        {
            _request.Content = content;
            return this;
        }

        public FluentHttpRequest WithHeader(string name, string value)
        {
            _request.Headers.TryAddWithoutValidation(name, value);
            return this;
        }

        public Task<HttpResponseMessage> Execute(CancellationToken cancellationToken = default)
        {
            return _client.SendAsync(_request, cancellationToken);
        }
    }
}
