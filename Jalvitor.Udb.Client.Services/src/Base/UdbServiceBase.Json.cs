using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.Base
{
    public partial class UdbServiceBase
    {
        /// <summary>
        /// A JSON client over the manager's HttpClient (with the forwarded headers). Each read
        /// gives a new handle; disposing a handle leaves the shared HttpClient open.
        /// </summary>
        protected UdbJsonHttpClient JsonHttpClient => new UdbJsonHttpClient(this);

        /// <summary>
        /// The JSON verbs of <see cref="JsonHttpClient"/>: the value (when given) goes as JSON and
        /// the raw response comes back for the caller to check.
        /// </summary>
        protected sealed class UdbJsonHttpClient : IDisposable
        {
            private readonly UdbServiceBase _service;

            internal UdbJsonHttpClient(UdbServiceBase service)
            {
                _service = service;
            }

            public Task<HttpResponseMessage> GetAsync(string requestUri, CancellationToken cancellationToken)
            {
                return _service.SendRequestAsync(HttpMethod.Get, requestUri, null, null, cancellationToken);
            }

            public Task<HttpResponseMessage> PostAsync(string requestUri, object value, CancellationToken cancellationToken)
            {
                return _service.SendRequestAsync(HttpMethod.Post, requestUri, value, null, cancellationToken);
            }

            public Task<HttpResponseMessage> PutAsync(string requestUri, object value, CancellationToken cancellationToken)
            {
                return _service.SendRequestAsync(HttpMethod.Put, requestUri, value, null, cancellationToken);
            }

            public Task<HttpResponseMessage> DeleteAsync(string requestUri, object value, CancellationToken cancellationToken)
            {
                return _service.SendRequestAsync(HttpMethod.Delete, requestUri, value, null, cancellationToken);
            }

            public void Dispose()
            {
            }
        }
    }
}
