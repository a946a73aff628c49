/*
 * Gives the shared code a stream fetch over HTTP and default HttpClientHandler instances for
 * building clients.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.iOS.Services
{
    public sealed partial class ClientHandlerNativeService : IClientHandlerNativeService
    {
        public ClientHandlerNativeService()
        {
        }

        async Task<Stream> GetFilePreviewAsync(string apiUri)
        {
            using (var httpClient = new HttpClient())
            {

                // Each call creates its own HttpClient and disposes it once the stream has been
                // read.
                var response = await httpClient.GetAsync(apiUri);

                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsStreamAsync();
                }
                else
                {
                    // On a non-success status a local 501 response with no bytes is made, so the
                    // caller gets an empty stream and never the error body.
                    response = new HttpResponseMessage
                    {
                        StatusCode = System.Net.HttpStatusCode.NotImplemented,
                        Content = new ByteArrayContent(new byte[0])
                    };

                    return await response.Content.ReadAsStreamAsync();
                }
            }
        }

        public Task<Stream> GetResponseDataStream(string apiUri) => GetFilePreviewAsync(apiUri);

        public HttpClientHandler GetSelfSignedtHttpMessageHandler() => new HttpClientHandler();

        public HttpClientHandler GetSelfSignedtHttpMessageHandlerWithLogging() => GetSelfSignedtHttpMessageHandler();

        /// <summary>
        /// The device sets no proxy of its own.
        /// </summary>
        public WebProxy GetWebProxy() => null;

        /// <summary>
        /// Returns a new default handler, the same as the other handler methods, whatever
        /// certificateName is.
        /// </summary>
        public HttpMessageHandler GetClient(string certificateName) => GetSelfSignedtHttpMessageHandler();
    }
}
