using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// The sends of the account aggregation calls, over the manager's client (the typed ones throw
    /// HttpRequestException on a failed status and read the body as JSON), and the check of the
    /// bank connection's status.
    /// </summary>
    public partial class UdbServiceBase
    {
        protected Task<T> GetAsyncInternal<T>(string requestUri, CancellationToken cancellationToken) => GetAsync<T>(requestUri, cancellationToken);

        protected Task<TResponse> PostAsyncInternal<TRequest, TResponse>(string requestUri, TRequest value, CancellationToken cancellationToken) => PostAsync<TResponse, TRequest>(requestUri, value, cancellationToken);

        protected Task<HttpResponseMessage> PostAsyncInternal<TRequest>(string requestUri, TRequest value, CancellationToken cancellationToken) => PostAsync(requestUri, value, cancellationToken);

        protected Task<HttpResponseMessage> PutAsyncInternal(string requestUri, CancellationToken cancellationToken) => PutAsync(requestUri, null, cancellationToken);

        protected Task<T> PutAsyncInternal<T>(string requestUri, CancellationToken cancellationToken) => SentAsync<T>(requestUri, HttpMethod.Put, null, cancellationToken);

        protected Task<TResponse> PutAsyncInternal<TRequest, TResponse>(string requestUri, TRequest value, CancellationToken cancellationToken) => PutAsync<TResponse, TRequest>(requestUri, value, cancellationToken);

        protected Task<HttpResponseMessage> DeleteAsyncInternal(string requestUri, CancellationToken cancellationToken) => DeleteAsync(requestUri, cancellationToken);

        /// <summary>
        /// A connection the service sent no status for has not finished connecting: Pending.
        /// </summary>
        protected static string CheckConnectionStatus(string status) => string.IsNullOrWhiteSpace(status) ? "Pending" : status;
    }
}
