/*
 * Issues GET requests over one HttpClient that is kept until Dispose, and can tag each request
 * with an application-name header. Get returns the status code together with the response stream
 * on success, or with no stream on a failure status. With silent set, a transport failure becomes
 * a ServiceUnavailable result instead of an exception. A client can also be supplied through
 * Client before the first Get, and it is then used as is.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Views.Pages.General;
using Calnezo.Integration.CAMobileLibraries;
using Xamarin.Forms.Xaml;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Constants;


namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed class HttpClientService : IHttpClientService
    {

        HttpClient _client;

        public HttpClient Client
        {
            get => _client;
            set
            {
                _client = value;
            }
        }


        public HttpClientService()
        { }

        public void Init()
        {

        }

        /// <summary>
        /// A client set from outside is used; without one a client is made and kept.
        /// </summary>
        public async Task<HttpStreamResponse> Get(string url, string loadingMessage, string applicationName, bool silent)
        {
            // The client is made lazily; Dispose sets the field back to null, so the next Get
            // creates a new client.
            _client ??= new HttpClient();

            try
            {
                using var request = new HttpRequestMessage(HttpMethod.Get, url);
                if (!string.IsNullOrEmpty(applicationName))
                {
                    // TryAddWithoutValidation skips header format checks, and the header is left
                    // off entirely when applicationName is null or empty.
                    request.Headers.TryAddWithoutValidation("X-App-Name", applicationName);
                }

                var response = await _client.SendAsync(request).ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                {
                    // On a failure status, the response is disposed here and no body is returned.
                    response.Dispose();
                    return new HttpStreamResponse(response.StatusCode, null);
                }

                // On success the response is not disposed, because disposing it would close the
                // stream handed back; the caller owns that stream.
                return new HttpStreamResponse(response.StatusCode, await response.Content.ReadAsStreamAsync().ConfigureAwait(false));
            }
            catch (HttpRequestException) when (silent)
            {
                // Reached only for an HttpRequestException with silent set; any other exception,
                // and every exception when silent is false, propagates to the caller.
                return new HttpStreamResponse(System.Net.HttpStatusCode.ServiceUnavailable, null);
            }
        }

        public void Dispose()
        {
            _client?.Dispose();
            _client = null;
        }

    }
}
