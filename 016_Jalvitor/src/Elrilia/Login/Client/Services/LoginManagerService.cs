using System.Collections.Generic;
using System.Net.Http;
using Jalvitor.Elrilia.Login.Client.Enums;
using Jalvitor.Elrilia.Login.Client.Interfaces;

namespace Jalvitor.Elrilia.Login.Client.Services
{
    /// <summary>
    /// Holds the shared HttpClient and the chosen environment and headers.
    /// </summary>
    public sealed class LoginManagerService : ILoginManagerService
    {
        private LoginClientEnvironment environment { get; set; }

        private IDictionary<string, string> headers { get; set; }
        private readonly HttpClientHandler httpClientHandler;
        public HttpClient Client { get; private set; }

        /// <summary>
        /// Each call replaces Client with a new HttpClient; httpNativeClientHandler is accepted but
        /// not passed to it.
        /// </summary>
        public void SetEnvironment(
            LoginClientEnvironment loginClientEnvironment,
            HttpClientHandler httpNativeClientHandler = null)
        {
            this.environment = loginClientEnvironment;
            this.Client = new HttpClient();
        }

        /// <summary>
        /// The delegating handler becomes the client's pipeline, so it must have an inner handler
        /// set before requests are sent.
        /// </summary>
        public void SetEnvironment(LoginClientEnvironment loginClientEnvironment, DelegatingHandler delegatingHandler)
        {
            this.environment = loginClientEnvironment;
            this.Client = new HttpClient(delegatingHandler);
        }

        /// <summary>
        /// Keeps the caller's dictionary reference, so later changes to it by the caller are seen
        /// here.
        /// </summary>
        public void SetHeaders(IDictionary<string, string> headers)
        {
            this.headers = headers;
        }
    }
}
