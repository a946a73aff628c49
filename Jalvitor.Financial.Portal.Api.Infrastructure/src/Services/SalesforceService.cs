/*
 * Calls Salesforce REST endpoints for rate watch, Blend applications, Sitecore contacts, NMLS
 * scorecards, pricing and call requests, each through the generic Send helper. Send first makes
 * sure a session exists. The session token, instance URL and related values live in static
 * Constants fields, so one sign-in serves every instance in the process until a 401 answer clears
 * the token. Endpoints on the Salesforce instance are built by InstanceUrl, which also signs in
 * first because the instance URL is only known after sign-in; the others use absolute URLs from
 * IAppProperties. Responses are read synchronously and deserialized into the caller's type with
 * Newtonsoft.Json.
 */
using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;
using Jalvitor.Financial.Portal.Api.Infrastructure.Exceptions;
using Newtonsoft.Json.Linq;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    public sealed class SalesforceService : ISalesforceService
    {        
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<SalesforceService> _logger;        
        private readonly IMapper _mapper;        
        private IClientHttpTools _clientHttpTools;
        private readonly HttpClient _httpClient;      
        private IAppProperties _appProperties;     
        private readonly AppOptions appOptions;

        /// <summary>
        /// Uses the instance given to the constructor; when that was null, it is resolved from the
        /// service provider on first use and kept. GetRequiredService throws
        /// InvalidOperationException when nothing is registered.
        /// </summary>
        private IClientHttpTools ClientHttpTools => _clientHttpTools ?? (_clientHttpTools = _serviceProvider.GetRequiredService<IClientHttpTools>());
        /// <summary>
        /// The constructor takes no IAppProperties, so this is always resolved from the service
        /// provider on first access and then cached in _appProperties.
        /// </summary>
        private IAppProperties AppProperties => _appProperties ?? (_appProperties = _serviceProvider.GetRequiredService<IAppProperties>());

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SalesforceService(IServiceProvider serviceProvider, ILogger<SalesforceService> logger, IMapper mapper, IClientHttpTools clientHttpTools, IOptions<AppOptions> _appOptions)
        {                       
            _serviceProvider = serviceProvider;
            _logger = logger;
            _mapper = mapper;
            _clientHttpTools = clientHttpTools;
            appOptions = _appOptions?.Value;
            // Taken once at construction and reused by every call; it stays null when
            // clientHttpTools is null, and the lazily resolved ClientHttpTools does not refill it.
            _httpClient = clientHttpTools?.GetCurrentClient();
        }

        /// <summary>
        /// Rate watch quotes and subscription share one URL and differ only in method: POST here,
        /// PUT in RateWatchSubscribe.
        /// </summary>
        public BRIVODORSitecoreFacetOutput GetMortgageRateQuotes(SalesforceRateWatchViewModel userData)
            => Send<BRIVODORSitecoreFacetOutput>(HttpMethod.Post, AppProperties.SalesforceSitecoreRateWatchUrl, userData);

        public BRIVODORSitecoreFacetOutput RateWatchSubscribe(ActivateRateWatchViewModel userData)
            => Send<BRIVODORSitecoreFacetOutput>(HttpMethod.Put, AppProperties.SalesforceSitecoreRateWatchUrl, userData);

        /// <summary>
        /// The anonymous object is the request body, with the property names identifier and nmlsId.
        /// </summary>
        public SalesforceBlendApplicationResult CreateBlendApplication(string identifier, string nmlsId)
            => Send<SalesforceBlendApplicationResult>(HttpMethod.Post, AppProperties.SalesforceSitecoreBlendApplication, new { identifier, nmlsId });

        public SalesforceLeadResult CreateSalesforceLead(SitecoreContactViewModel userData)
            => Send<SalesforceLeadResult>(HttpMethod.Post, AppProperties.SalesforceSitecoreContactUrl, userData);

        /// <summary>
        /// The Sitecore contact record whose GUID__c is the user's id.
        /// </summary>
        public BlendApplicationResult GetContactInfoFromSalesforce(string userId)
            => Send<BlendApplicationResult>(HttpMethod.Get, InstanceUrl(Constants.UrlServicesSalesforceSitecoreContact + Uri.EscapeDataString(userId)), null);

        /// <summary>
        /// Updates the consent fields of the Sitecore contact record with that GUID__c.
        /// </summary>
        public SalesforceUserConsentResult UpdateUserConsent(SitecoreContactViewModel userData, string sitecoreId)
            => Send<SalesforceUserConsentResult>(HttpMethod.Patch, InstanceUrl(Constants.UrlServicesSalesforceSitecoreContact + Uri.EscapeDataString(sitecoreId)), userData);

        /// <summary>
        /// The scorecard rows of the NMLS id, by the query in Constants.QueryNMSL.
        /// </summary>
        public DataNMLS GetNMSLID(SitecoreContactNmlsViewModel userData)
            => Send<DataNMLS>(HttpMethod.Get, InstanceUrl($"{Constants.UrlServicesSalesforce}?q={Constants.QueryNMSL}%27{Uri.EscapeDataString(userData.nmls_Id ?? string.Empty)}%27"), null);

        /// <summary>
        /// The Post methods that return object yield the raw JToken, or null when Salesforce
        /// answers with an empty body.
        /// </summary>
        public object PostSitecoreContact(SitecoreContactWcplViewModel userData)
            => Send<JToken>(HttpMethod.Post, AppProperties.SalesforceSitecoreContactUrl, userData);

        public object PostSitecoreContactv2(SitecoreContactWcplViewModelv2 userData)
            => Send<JToken>(HttpMethod.Post, AppProperties.SalesforceSitecoreContactUrl, userData);

        public object PostObPricing(ObPricingViewModel userData)
            => Send<JToken>(HttpMethod.Post, InstanceUrl(Constants.UrlServicesSalesforceObPricing), userData);

        public object PostObPricingv2(ObPricingViewModel2 userData)
            => Send<JToken>(HttpMethod.Post, InstanceUrl(Constants.UrlServicesSalesforceObPricingv2), userData);

        /// <summary>
        /// Books the request for a call as a Salesforce Event.
        /// </summary>
        public object PostSalesForceRequestCall(SalesForceRequestCall userData)
            => Send<JToken>(HttpMethod.Post, InstanceUrl(Constants.UrlServicesSalesforceEvent), userData);

        /// <summary>
        /// Appends a path to the instance URL after any trailing slash is dropped, so a path that
        /// starts with '/' produces exactly one slash.
        /// </summary>
        private string InstanceUrl(string path)
        {
            // Must run first, because the instance URL is not known before sign-in. This runs
            // while Send's arguments are evaluated, so the sign-in happens before Send's own
            // EnsureSession check, which then returns at once.
            EnsureSession();
            return Constants.SalesforceInstanceUrl?.TrimEnd('/') + path;
        }

        /// <summary>
        /// Signs in at the token url once per process; the session's token, instance and id are kept
        /// in the shared Constants and TokenHelper.
        /// </summary>
        private void EnsureSession()
        {
            // Only the presence of a token is checked, not its age; a stale token stays in use
            // until a call answers 401.
            if (!string.IsNullOrEmpty(Constants.SalesforceAccessToken))
                return;

            // The form body is an empty string, so any sign-in parameters must be part of the
            // configured auth URL.
            using var response = ClientHttpTools.PostToServer(AppProperties.SalesforceSitecoreAuthUrl, string.Empty, _httpClient, HttpContentType.FormUrlEncoded);
            var body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            if (!response.IsSuccessStatusCode)
            {
                _logger.LogError("Salesforce sign-in answered {Status}", (int)response.StatusCode);
                throw new ServiceUnavailableException($"Salesforce sign-in answered {(int)response.StatusCode}.");
            }
            var session = JsonConvert.DeserializeObject<SalesforceTokenSession>(body);
            session.ActivateSession();
            // These static fields are what every later request reads, in any instance, until a 401
            // answer clears the token.
            Constants.SalesforceAccessToken = session.AccessToken;
            Constants.SalesforceInstanceUrl = session.InstanceUrl;
            Constants.SalesforceId = session.Id;
            Constants.SalesforceTokenType = session.TokenType;
            Constants.SalesforceIssuedAt = session.IssuedAt;
            Constants.SalesforceSignature = session.Signature;
        }

        /// <summary>
        /// Sends the body as JSON with the session's bearer token and reads the answer as T; a
        /// refused call throws ServiceUnavailableException, and an expired session is dropped so the
        /// next call signs in again.
        /// </summary>
        private T Send<T>(HttpMethod method, string url, object body)
        {
            EnsureSession();
            // A missing token type falls back to "Bearer", so a token abc is sent as "Bearer abc".
            var headers = new Dictionary<string, string> { ["Authorization"] = $"{Constants.SalesforceTokenType ?? "Bearer"} {Constants.SalesforceAccessToken}" };
            HttpResponseMessage response;
            // Only GET, PUT and PATCH have their own branch; any other method, such as DELETE, is
            // sent as a POST. GET sends no body.
            if (method == HttpMethod.Get)
                response = ClientHttpTools.GetFromServer(url, _httpClient, HttpContentType.StringContent, headers);
            else if (method == HttpMethod.Put)
                response = ClientHttpTools.PutToServer(url, body, _httpClient, headers);
            else if (method == HttpMethod.Patch)
                response = ClientHttpTools.PatchToServer(url, body, _httpClient, headers);
            else
                response = ClientHttpTools.PostToServer(url, body, _httpClient, HttpContentType.StringContent, headers);

            using (response)
            {
                // The body is read before the status check so it can be logged on failure; the
                // using block disposes of the response on both paths.
                var text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (!response.IsSuccessStatusCode)
                {
                    // Clearing the token makes the next EnsureSession sign in again; the current
                    // call still throws.
                    if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                        Constants.SalesforceAccessToken = null;
                    _logger.LogError("Salesforce {Method} {Url} answered {Status}: {Body}", method, url, (int)response.StatusCode, text);
                    throw new ServiceUnavailableException($"Salesforce answered {(int)response.StatusCode}.");
                }
                // An empty or whitespace body gives default(T), which is null for reference types;
                // otherwise, a body that does not match T throws from Newtonsoft.Json.
                return string.IsNullOrWhiteSpace(text) ? default : JsonConvert.DeserializeObject<T>(text);
            }
        }
    }
}
