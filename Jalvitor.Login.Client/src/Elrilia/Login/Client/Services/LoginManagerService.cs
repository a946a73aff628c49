/*
 * Holds the connection state the login clients share: the chosen environment, an HttpClient
 * pointed at that environment's base address, and a header dictionary. SetEnvironment must run
 * before Client is used, since Client stays null until then, and each call swaps in a new
 * HttpClient. AuthService builds a new ClientAuthService on every read, around a delegate that
 * reads Client when invoked.
 */
using System.Collections.Generic;
using System.Net.Http;
using System;
using Jalvitor.Elrilia.Login.Client.Constants;
using Jalvitor.Elrilia.Login.Client.Enums;
using Jalvitor.Elrilia.Login.Client.Interfaces;

namespace Jalvitor.Elrilia.Login.Client.Services
{
    public sealed class LoginManagerService : ILoginManagerService, Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService
    {
        private LoginClientEnvironment environment { get; set; }

        private IDictionary<string, string> headers { get; set; }
        private readonly HttpClientHandler httpClientHandler;
        public HttpClient Client { get; private set; }

        /// <summary>
        /// Because the delegate reads the property each time it runs, it yields whatever HttpClient
        /// is current at that moment, not the one present when AuthService was read.
        /// </summary>
        public Jalvitor.Udb.Client.Services.ClientAuthService AuthService => new Jalvitor.Udb.Client.Services.ClientAuthService(() => Client);

        /// <summary>
        /// The base address of each environment: the LoginClientEnvironmentUrls values unless the
        /// configuration replaces one before SetEnvironment (a local stand-in, for example).
        /// </summary>
        public IDictionary<LoginClientEnvironment, string> EnvironmentUrls { get; } = new Dictionary<LoginClientEnvironment, string>
        {
            [LoginClientEnvironment.Local] = LoginClientEnvironmentUrls.LocalUrl,
            [LoginClientEnvironment.Development] = LoginClientEnvironmentUrls.DevelopmentUrl,
            [LoginClientEnvironment.QA] = LoginClientEnvironmentUrls.QAUrl,
            [LoginClientEnvironment.UAT] = LoginClientEnvironmentUrls.UATUrl,
            [LoginClientEnvironment.Staging] = LoginClientEnvironmentUrls.StagingUrl,
            [LoginClientEnvironment.Production] = LoginClientEnvironmentUrls.ProductionUrl
        };

        /// <summary>
        /// Each call replaces Client with a new HttpClient; httpNativeClientHandler, when given, is
        /// passed to it.
        /// </summary>
        public void SetEnvironment(
            LoginClientEnvironment loginClientEnvironment,
            HttpClientHandler httpNativeClientHandler = null)
        {
            this.environment = loginClientEnvironment;
            this.Client = httpNativeClientHandler == null ? new HttpClient() : new HttpClient(httpNativeClientHandler);
            // The indexer throws KeyNotFoundException when the environment has no entry, and new
            // Uri throws for a value that is not an absolute URI. Either throw happens after
            // environment and Client have already been replaced.
            this.Client.BaseAddress = new Uri(EnvironmentUrls[loginClientEnvironment]);
        }

        public void SetEnvironment(LoginClientEnvironment loginClientEnvironment, DelegatingHandler delegatingHandler)
        {
            this.environment = loginClientEnvironment;
            // There is no null branch here, so a null handler makes the HttpClient constructor
            // throw ArgumentNullException.
            this.Client = new HttpClient(delegatingHandler);
            this.Client.BaseAddress = new Uri(EnvironmentUrls[loginClientEnvironment]);
        }

        public void SetHeaders(IDictionary<string, string> headers)
        {
            // Stores the caller's dictionary reference, not a copy, so later changes to it show
            // through GetHeaders. GetHeaders returns null until this is called.
            this.headers = headers;
        }

        public IDictionary<string, string> GetHeaders()
        {
            return this.headers;
        }

        public LoginClientEnvironment GetEnvironment()
        {
            // Before any SetEnvironment call this is the enum's default value.
            return this.environment;
        }
    }
}
