/*
 * Holds the single HttpClient that the services share, along with the settings that decide where
 * it points. Client stays null until one of the SetEnvironment overloads runs. Each overload
 * builds the client over either a delegating handler or a platform handler and sets a three-minute
 * timeout. It then calls UseClient, which points the client at the environment's configured
 * address and publishes it to UdbEnvironment and the factory. Headers and the environment are kept
 * in fields and read back through the getters. The remaining methods send a few one-off requests
 * directly on the client.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Jalvitor.Udb.Client.Services.Settings;
using Microsoft.AspNetCore.Http;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbManagerService : IUdbManagerService
    {
        #region Private Fields
        private Enums.UdbClientEnvironment _environment;
        private IDictionary<string, string> _headers;
        private readonly HttpClientHandler _httpClientHandler;
        #endregion

        #region Public Properties
        public HttpClient Client { get; private set; }

        /// <summary>
        /// Each read builds a new ClientAuthService. Its delegate reads Client when invoked, so it
        /// sees the client set by the latest SetEnvironment.
        /// </summary>
        public Jalvitor.Udb.Client.Services.ClientAuthService AuthService => new Jalvitor.Udb.Client.Services.ClientAuthService(() => Client);

        public UdbClientFactory Factory { get; } = new UdbClientFactory();

        public Jalvitor.Udb.Models.JalvitorInvest.Account Account { get; set; }

        public IHttpContextAccessor HttpContextAccessor { get; }

        /// <summary>
        /// Starts as a freshly constructed settings object. The settings constructor replaces it,
        /// while the parameterless constructor keeps it.
        /// </summary>
        public UdbClientSettings Services { get; } = new UdbClientSettings();
        #endregion



        #region Constructor
        public UdbManagerService()
        {

        }

        /// <summary>
        /// Takes the base address of each environment and the forwarded header names from the
        /// settings, and the incoming request from the accessor where there is one.
        /// </summary>
        public UdbManagerService(UdbClientSettings settings, IHttpContextAccessor httpContextAccessor = null)
        {
            // Null settings throw at once; the accessor may be null.
            Services = settings ?? throw new ArgumentNullException(nameof(settings));
            HttpContextAccessor = httpContextAccessor;
        }
        #endregion

        public void SetEnvironment(Enums.UdbClientEnvironment udbClientEnvironment, DelegatingHandler delegatingHandler)
        {
            // The delegating handler becomes the whole pipeline. The client must exist before
            // UseClient sets its base address.
            Client = new HttpClient(delegatingHandler);
            // Three minutes, in place of the HttpClient default of 100 seconds.
            Client.Timeout = new TimeSpan(0, 3, 0);



            var byteArray = Encoding.ASCII.GetBytes("<user>:<password>");
            // Every request from this client carries a Basic authorization header: the literal is
            // taken as ASCII bytes and encoded as base64.
            Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", Convert.ToBase64String(byteArray));



            Environment = udbClientEnvironment;
            UseClient(udbClientEnvironment);
        }

        /// <summary>
        /// When no handler is given, a new HttpClientHandler is built here. A caller's handler is
        /// used as given, without the certificate and cookie settings below.
        /// </summary>
        public void SetEnvironment(Enums.UdbClientEnvironment udbClientEnvironment, HttpClientHandler httpNativeClientHandler = null)
        {
            HttpClientHandler _httpClientHandler = null;

            if (httpNativeClientHandler == null)
            {
                if (_httpClientHandler == null) _httpClientHandler = new HttpClientHandler();
                // A server certificate is accepted only when the platform reported no SSL policy
                // errors.
                _httpClientHandler.ServerCertificateCustomValidationCallback = (httpRequestMessage, cert, chain, sslPolicyErrors) =>
                {
                    return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
                };
                // The per-domain cookie limit is raised to 20 only when
                // NativeServicesManager.AssemblyPath is set.
                if (NativeServicesManager.AssemblyPath != null) _httpClientHandler.CookieContainer.PerDomainCapacity = 20;
            }
            else
            {
                _httpClientHandler = httpNativeClientHandler;
            }

            Client = new HttpClient(_httpClientHandler);
            Client.Timeout = new TimeSpan(0, 3, 0);

            Environment = udbClientEnvironment;
            UseClient(udbClientEnvironment);
        }

        public void SetHeaders(IDictionary<string, string> headers)
        {
            // Null throws. The dictionary is kept by reference, so later changes made by the
            // caller show through GetHeaders.
            Headers = headers ?? throw new ArgumentNullException(nameof(headers));
        }

        public IDictionary<string, string> GetHeaders()
        {
            return _headers;
        }

        public Enums.UdbClientEnvironment GetEnvironment()
        {
            return _environment;
        }

        /// <summary>
        /// Points the new client at the environment's configured base address and shares it with
        /// the services through the factory.
        /// </summary>
        private void UseClient(Enums.UdbClientEnvironment udbClientEnvironment)
        {
            // An environment with no configured URL leaves BaseAddress unset, but the client is
            // still shared below. Relative service addresses then throw InvalidOperationException
            // when sent.
            if (Services.EnvironmentUrls.TryGetValue(udbClientEnvironment, out var url))
            {
                Client.BaseAddress = new Uri(url);
                // The services that build absolute addresses read the same host.
                Jalvitor.Udb.Client.Models.UdbEnvironment.AuthEnv = Client.BaseAddress.ToString();
                // LoginApiUrl falls back to the client's base address when the setting is null or
                // empty.
                Jalvitor.Udb.Client.Models.UdbEnvironment.LoginApiUrl = string.IsNullOrEmpty(Services.LoginApiUrl) ? Client.BaseAddress.ToString() : Services.LoginApiUrl;
            }
            // The client is copied to a local so the lazy factory value is the client from this
            // call, not whatever Client holds when the lazy is first read.
            var client = Client;
            Jalvitor.Udb.Client.Models.UdbEnvironment.SessionClient = client;
            Factory.HttpClient = new Lazy<HttpClient>(() => client);
        }

        /// <summary>
        /// The transaction categories the back end offers, read through the aggregation service's categories.
        /// </summary>
        public async System.Threading.Tasks.Task<Jalvitor.Udb.Models.AccountAggregation.UdbCategoryResponse> GetUdbCategoriesAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            // A new aggregation service is built over this manager on each call. A null answer
            // gives a response whose Categories is null.
            var categories = await new UdbAccountAggregationService(this).GetCategories(cancellationToken).ConfigureAwait(false);
            return new Jalvitor.Udb.Models.AccountAggregation.UdbCategoryResponse { Categories = categories?.Categories };
        }

        /// <summary>
        /// The endpoint is resolved against the base address. GetStringAsync throws on a
        /// non-success status, so an error body is never deserialized.
        /// </summary>
        public async System.Threading.Tasks.Task<Jalvitor.Udb.Mobile.Core.Models.Cache.InvestmentProfileResponseDataModel> GetDefaultManagedPortfolioAsync(string endpoint)
            => Newtonsoft.Json.JsonConvert.DeserializeObject<Jalvitor.Udb.Mobile.Core.Models.Cache.InvestmentProfileResponseDataModel>(await Client.GetStringAsync(endpoint).ConfigureAwait(false));

        /// <summary>
        /// Same pattern as the portfolio request, but returns the enrollment catalog.
        /// </summary>
        public async System.Threading.Tasks.Task<Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog> GetSimpleCatalogAsync(string endpoint)
            => Newtonsoft.Json.JsonConvert.DeserializeObject<Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog>(await Client.GetStringAsync(endpoint).ConfigureAwait(false));

        public async System.Threading.Tasks.Task<Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbValidateUserViewModel> UserCheckAsync(Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbValidateUserViewModel model, System.Threading.CancellationToken? cancellationToken, IDictionary<string, string> headers)
        {
            // The CID is escaped so it stays a single path segment.
            using var request = new HttpRequestMessage(HttpMethod.Get, $"api/userProfile/username/{Uri.EscapeDataString(model.CID)}/validate");
            // Null headers mean none are added. TryAddWithoutValidation skips format checks and
            // drops any header it cannot place on a request, such as a content header.
            foreach (var header in headers ?? new Dictionary<string, string>())
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            // A null token is replaced by the default token, which never cancels.
            var response = await Client.SendAsync(request, cancellationToken ?? default).ConfigureAwait(false);
            // A non-success status throws before the body is parsed.
            response.EnsureSuccessStatusCode();
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbValidateUserViewModel>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        private Enums.UdbClientEnvironment Environment
        {
            get => _environment;
            set
            {
                // Assigning the current value does nothing.
                if (_environment == value) return;
                _environment = value;
            }
        }
        private IDictionary<string, string> Headers
        {
            get => _headers;
            set
            {
                _headers = value;
            }
        }
    }
}
