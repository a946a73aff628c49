using Jalvitor.Udb.Client.Enums;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Authentication;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// Holds the environment, headers and HttpClient chosen by the caller. It makes no requests
    /// itself.
    /// </summary>
    public sealed class EnrollLegacyManagerService : IEnrollLegacyManagerService
    {
        private EnrollClientEnvironment Environment { set; get; }
        private IDictionary<string, string> Headers { set; get; }
        private readonly HttpClientHandler httpClientHandler;
        public HttpClient Client { private set; get; }

        public EnrollLegacyManagerService()
        {
        }

        /// <summary>
        /// Client is only created for Sandbox. For any other environment, only Environment changes
        /// and Client keeps its previous value.
        /// </summary>
        public void SetEnvironment(EnrollClientEnvironment enrollClientEnvironment, HttpClientHandler httpNativeClientHandler = null)
        {
            Environment = enrollClientEnvironment;

            if (Environment != EnrollClientEnvironment.Sandbox)
                return;

            // A caller-supplied handler is used as given, apart from the certificate option set on
            // the next line.
            var clientHandler = httpNativeClientHandler ?? new HttpClientHandler();
            clientHandler.ClientCertificateOptions = ClientCertificateOption.Manual;

            // Protocol, revocation and decompression settings are applied only to a handler
            // created here, never to one the caller passed in.
            if (httpNativeClientHandler == null)
            {
                clientHandler.SslProtocols = SslProtocols.Tls12;
                clientHandler.CheckCertificateRevocationList = false;
                clientHandler.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;
            }

            Client = new HttpClient(clientHandler);
        }

        /// <summary>
        /// Same rule as the other overload: Client is built only for Sandbox, here through the
        /// delegating handler pipeline.
        /// </summary>
        public void SetEnvironment(EnrollClientEnvironment enrollClientEnvironment, DelegatingHandler delegatingHandler)
        {
            Environment = enrollClientEnvironment;

            if (Environment != EnrollClientEnvironment.Sandbox)
                return;

            Client = HttpClientFactory.Create(delegatingHandler);
        }

        /// <summary>
        /// The dictionary is stored by reference, so later changes the caller makes to it are
        /// visible here.
        /// </summary>
        public void SetHeaders(IDictionary<string, string> headers)
        {
            Headers = headers;
        }
    }
}
