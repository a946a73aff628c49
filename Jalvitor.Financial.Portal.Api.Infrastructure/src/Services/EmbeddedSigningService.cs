using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using DocuSign.eSign.Client;
using DocuSign.eSign.Client.Auth;
using DocuSign.eSign.Api;
using DocuSign.eSign.Model;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Microsoft.AspNetCore.WebUtilities;
using Newtonsoft.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Net.Http;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    /// <summary>
    /// Holds an OAuth token and HTTP client per instance, while the DocuSign ApiClient is static
    /// and therefore shared across all instances.
    /// </summary>
    public sealed class EmbeddedSigningService : IEmbeddedSigningService
    {
        private readonly IServiceProvider _serviceProvider;
        IAppProperties _appProperties;
        private readonly ILogger<EmbeddedSigningService> _logger;
        private DocuSign.eSign.Client.Auth.OAuth.OAuthToken _authToken;
        private IClientHttpTools _clientHttpTools;
        /// <summary>
        /// Readonly, so the HTTP client can be assigned only in the constructor.
        /// </summary>
        private readonly HttpClient _httpClient;
        private static ApiClient _apiClientInstance;

        /// <summary>
        /// The setter is private, so this class is the only place the shared ApiClient can be
        /// assigned.
        /// </summary>
        protected static ApiClient _apiClient { get => _apiClientInstance; [MethodImpl(MethodImplOptions.NoInlining)] private set => _apiClientInstance = value; }
        /// <summary>
        /// Resolved lazily and cached, even though an IClientHttpTools is also passed to the
        /// constructor.
        /// </summary>
        IClientHttpTools ClientHttpTools
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _clientHttpTools ??= _serviceProvider.GetService<IClientHttpTools>();
        }
        IAppProperties AppProperties
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _appProperties ??= _serviceProvider.GetService<IAppProperties>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EmbeddedSigningService(IServiceProvider serviceProvider, ILogger<EmbeddedSigningService> logger, IClientHttpTools clientHttpTools)
        {
            _serviceProvider = serviceProvider;
            _logger = logger;
            _clientHttpTools = clientHttpTools;
            _httpClient = clientHttpTools?.GetCurrentClient();
        }

        /// <summary>
        /// The DocuSign consent page for the integration key, asking for the signature scope and
        /// coming back to the given redirect url with an authorization code.
        /// </summary>
        public string UserConsentUrl(DocuSignConsentUrlViewModel userData)
        {
            var queryParams = new Dictionary<string, string>();
            BuildUrlParamsDictionary("response_type", "code", ref queryParams);
            BuildUrlParamsDictionary("scope", "signature", ref queryParams);
            BuildUrlParamsDictionary("client_id", AppProperties.DocusignMRQAppIntegrationKey, ref queryParams);
            BuildUrlParamsDictionary("redirect_uri", userData.RedirectUrl, ref queryParams);
            BuildUrlParamsDictionary("login_hint", userData.LoginHint, ref queryParams);
            return QueryHelpers.AddQueryString(AuthUrl("oauth/auth"), queryParams);
        }

        /// <summary>
        /// Trades the authorization code for an access token at the OAuth server; the token is kept
        /// for this instance and its text returned. A refused code throws.
        /// </summary>
        public string UserAccessToken(DocuSignAccessTokenViewModel userData)
        {
            var form = new Dictionary<string, string>();
            BuildUrlParamsDictionary("grant_type", userData.GrantType ?? "authorization_code", ref form);
            BuildUrlParamsDictionary("code", userData.AuthorizationCode, ref form);
            BuildUrlParamsDictionary("client_id", AppProperties.DocusignMRQAppIntegrationKey, ref form);

            using var response = ClientHttpTools.PostToServer(AuthUrl("oauth/token"), form, _httpClient, HttpContentType.FormUrlEncoded);
            var body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            if (!response.IsSuccessStatusCode)
            {
                _logger.LogError("DocuSign token request answered {Status}: {Body}", (int)response.StatusCode, body);
                throw new HttpRequestException($"DocuSign token request answered {(int)response.StatusCode}", null, response.StatusCode);
            }

            _authToken = JsonConvert.DeserializeObject<DocuSign.eSign.Client.Auth.OAuth.OAuthToken>(body);
            return _authToken?.access_token;
        }

        /// <summary>
        /// Sends an envelope from the borrower's template (the co-borrower template for a
        /// co-borrower) to the signer as an embedded recipient, and returns the signing
        /// ceremony url that comes back to the user's redirect url.
        /// </summary>
        public string UserSigningUrl(DocuSignCreateDocumentUrlViewModel userData)
        {
            _apiClient = new ApiClient(AppProperties.DocusignSitecoreAccountBaseUri.TrimEnd('/') + "/restapi");
            var configuration = new Configuration(_apiClient);
            configuration.AddDefaultHeader("Authorization", "Bearer " + (userData.AccessToken ?? _authToken?.access_token));
            var envelopes = new EnvelopesApi(configuration);
            var accountId = AppProperties.DocusignSitecoreApiAccountId;

            var envelope = new EnvelopeDefinition
            {
                TemplateId = userData.BlendUserType == BlendApplicationUserType.CoBorrower
                    ? AppProperties.DocusignCoBorrowerTemplateId
                    : AppProperties.DocusignSingleBorrowerTemplateId,
                TemplateRoles = new List<TemplateRole>
                {
                    new TemplateRole
                    {
                        Email = userData.SignerEmail,
                        Name = userData.SignerName,
                        RoleName = "Signer",
                        ClientUserId = userData.ClientUserId
                    }
                },
                Status = "sent"
            };
            var summary = envelopes.CreateEnvelope(accountId, envelope);

            var view = envelopes.CreateRecipientView(accountId, summary.EnvelopeId, new RecipientViewRequest
            {
                ReturnUrl = userData.UserRedirectUrl,
                AuthenticationMethod = "none",
                Email = userData.SignerEmail,
                UserName = userData.SignerName,
                ClientUserId = userData.ClientUserId
            });
            return view.Url;
        }

        private string AuthUrl(string path) => AppProperties.DocusignSitecoreAuthBaseUrl.TrimEnd('/') + "/" + path;

        /// <summary>
        /// Builds a url parameter dictionary.
        /// </summary>
        /// <param name="key">The parameter key.</param>
        /// <param name="value">The parameter value.</param>
        /// <param name="queryParams">The parameter dictionary.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void BuildUrlParamsDictionary(string key, string value, ref Dictionary<string, string> queryParams)
        {
            // Empty values are left out of the url.
            if (!string.IsNullOrEmpty(value))
                queryParams[key] = value;
        }

    }
}
