using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// The account calls' sends: a QueryStringBuilder is a GET, or a JSON POST when a body is
    /// given; a request can also be shaped by the caller (a GET to the client's base address until
    /// it says otherwise). The typed forms read T and throw with the status on a failure; the
    /// untyped ones hand back the body as text, or the response itself when the caller shaped it.
    /// </summary>
    public partial class UdbServiceBase
    {
        protected async Task<T> SendAsync<T>(QueryStringBuilder query, object body = null)
        {
            return await ReadAsync<T>(await SendQueryAsync(query, body).ConfigureAwait(false), query.CancellationToken).ConfigureAwait(false);
        }

        protected async Task<string> SendAsync(QueryStringBuilder query, object body = null)
        {
            return await GetResponseFromResponse(await SendQueryAsync(query, body).ConfigureAwait(false)).ConfigureAwait(false);
        }

        protected async Task<T> SendAsync<T>(Action<HttpRequestMessage> shape, CancellationToken cancellationToken = default)
        {
            return await ReadAsync<T>(await SendAsync(shape, cancellationToken).ConfigureAwait(false), cancellationToken).ConfigureAwait(false);
        }

        protected async Task<HttpResponseMessage> SendAsync(Action<HttpRequestMessage> shape, CancellationToken cancellationToken = default)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, (Uri)null);
            shape(request);
            AddHeaders(request);
            return await Client.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The value escaped for a query string.
        /// </summary>
        protected static string HttpEscape(string value)
        {
            return value == null ? null : Uri.EscapeDataString(value);
        }

        private async Task<HttpResponseMessage> SendQueryAsync(QueryStringBuilder query, object body)
        {
            var request = new HttpRequestMessage(body == null ? HttpMethod.Get : HttpMethod.Post, query.Uri);
            if (body != null)
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, ContentType.Json);
            }

            AddHeaders(request);
            return await Client.SendAsync(request, query.CancellationToken).ConfigureAwait(false);
        }
    }
}
