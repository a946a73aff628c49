/*
 * Connects the portal to the Interaction Studio event endpoint and the Sitecore dictionary
 * service, and turns a few settings and inputs into results for callers. Request URLs and
 * credentials are read from IAppProperties at call time. SendFeedback and GetListOfKeyValues go
 * through IClientHttpTools with the one HttpClient taken in the constructor. Each of them builds a
 * URL, sends the request and disposes of the response, then either reports the status or parses
 * the JSON body with Newtonsoft.Json, blocking while the body is read. Several public members only
 * forward to an async counterpart under another name.
 */
using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio;
using System.Linq;
using System.Net.Http.Headers;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    public sealed class InteractionStudioService : IInteractionStudioService
    {
        private readonly ILogger<InteractionStudioService> _logger;
        private readonly IMapper _mapper;
        private IAppProperties _appProperties;
        private IClientHttpTools _clientHttpTools;
        /// <summary>
        /// Taken once from IClientHttpTools when the service is built and passed to every request
        /// it sends; it is null when no IClientHttpTools is given.
        /// </summary>
        private readonly HttpClient _httpClient;
        /// <summary>
        /// NoInlining keeps this and the other marked methods as their own frames in stack traces
        /// and profiler output.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public InteractionStudioService(ILogger<InteractionStudioService> logger,        
            IMapper mapper,           
            IAppProperties appProperties,
            IClientHttpTools clientHttpTools)
        {            
            _logger = logger;
            _mapper = mapper;
            _appProperties = appProperties;
            _clientHttpTools = clientHttpTools;
            _httpClient = clientHttpTools?.GetCurrentClient();
        }

        public Task<string> InteractionStudioResponseAsync(InteractionStudioRequestViewModel requestData) => SendMarketingActionAsync(requestData);

        public Task<List<responsePersonalizedContent>> InteractionStudioResponseAsyncV2(InteractionStudioRequestViewModel requestData) => GetPersonalizedContentAsync(requestData);

        /// <summary>
        /// The personalised content list as JSON text.
        /// </summary>
        public async Task<string> PersonalizedContent(InteractionStudioRequestViewModel payload)
            => JsonConvert.SerializeObject(await GetPersonalizedContentAsync(payload));

        public Task<PersonalizedContentOutput> UnifyPersonalizedContent(PersonalizedContentInput payload, CookieContainer sitecoreCookie = default)
            => GetContentFromSitecoreAsync(payload, sitecoreCookie);

        public Task<EnrollmentCreditScoreOutput> EnrollmentCreditScore(EnrollmentCreditScoreInput payload) => GetCreditScoreRatingAsync(payload);

        /// <summary>
        /// Posts the user's campaign statistics as an event of the configured dataset, with the
        /// account's basic credentials; true when the server took it.
        /// </summary>
        public bool SendFeedback(FeedbackEventInput payload)
        {
            // Any trailing slash of the server setting is dropped before the path is appended, so
            // a server of "host/" and a data set of "ds" give "host/api2/event/ds"; a missing
            // server leaves the URL starting at "/api2".
            var url = $"{_appProperties.InteractionStudioMainServer?.TrimEnd('/')}/api2/event/{_appProperties.InteractionStudioDataSet}";
            // Basic authentication: user name and key are joined by a colon, UTF-8 encoded and
            // then Base64 encoded; a missing part becomes an empty string, so a null user name
            // still yields ":key" before encoding.
            var credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{_appProperties.InteractionStudioUserName}:{_appProperties.InteractionStudioKeyPass}"));
            var headers = new Dictionary<string, string> { ["Authorization"] = "Basic " + credentials };
            // The using declaration disposes of the response at the end of the method, after its
            // status has been read.
            using var response = _clientHttpTools.PostToServer(url, payload, _httpClient, HttpContentType.StringContent, headers);
            if (!response.IsSuccessStatusCode)
            {
                _logger.LogWarning("Interaction Studio refused the feedback event: {Status}", (int)response.StatusCode);
            }
            // Only the status counts; the response body is never read.
            return response.IsSuccessStatusCode;
        }

        /// <summary>
        /// Reads the dictionary without a Sitecore cookie.
        /// </summary>
        public DictionaryDto GetListOfKeyValues(string language) => GetListOfKeyValues(language, null);

        /// <summary>
        /// The Sitecore dictionary of the language, read from the dictionary service with the public
        /// key; null when the service does not answer with success.
        /// </summary>
        public DictionaryDto GetListOfKeyValues(string language, CookieContainer sitecoreCookie)
        {
            // A null language falls back to "en" and a null API key to an empty one; both are
            // escaped with Uri.EscapeDataString, so a language such as "fr CA" is sent as
            // "fr%20CA".
            var url = $"{_appProperties.JssDictionaryServiceUri?.TrimEnd('/')}/{Uri.EscapeDataString(language ?? "en")}?sc_apikey={Uri.EscapeDataString(_appProperties.JalvitorHeadlessApiKey ?? string.Empty)}";
            // The cookie container goes to GetFromServer with the request; the overload without a
            // cookie passes null here.
            using var response = _clientHttpTools.GetFromServer(url, _httpClient, HttpContentType.StringContent, sitecoreCookie);
            if (!response.IsSuccessStatusCode)
            {
                _logger.LogWarning("The Sitecore dictionary service answered {Status} for {Language}", (int)response.StatusCode, language);
                return null;
            }
            // Blocks the calling thread until the body is read; a successful answer whose JSON
            // body is null yields null as well, and malformed JSON throws from Newtonsoft.Json.
            return JsonConvert.DeserializeObject<DictionaryDto>(response.Content.ReadAsStringAsync().GetAwaiter().GetResult());
        }

        /// <summary>
        /// The pages that need a signed-in user, from the AuthenticatedUdb2Pages setting (a JSON
        /// object of page name to path); empty when it is not set.
        /// </summary>
        public Dictionary<string, string> GetAuthenticatedUdbPages()
        {
            var setting = _appProperties.AuthenticatedUdb2Pages;
            // A null or whitespace-only setting gives an empty dictionary; invalid JSON throws,
            // and a setting of the literal null yields null. Example: {"Home":"/home"} gives one
            // entry, Home mapped to /home.
            return string.IsNullOrWhiteSpace(setting)
                ? new Dictionary<string, string>()
                : JsonConvert.DeserializeObject<Dictionary<string, string>>(setting);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<InteractionStudioResponseViewModel> HandlePostJsonAsync(InteractionStudioRequestViewModel requestData)
        {
            var responseCast = new InteractionStudioResponseViewModel();
            var stringResponse = await SendMarketingActionAsync(requestData);
            return responseCast;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<string> SendMarketingActionAsync(InteractionStudioRequestViewModel requestData)
        {
            var sb = new StringBuilder();
            return JsonConvert.SerializeObject(requestData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<List<responsePersonalizedContent>> GetPersonalizedContentAsync(InteractionStudioRequestViewModel requestData)
        {
            return new List<responsePersonalizedContent>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<PersonalizedContentOutput> GetContentFromSitecoreAsync(PersonalizedContentInput payload, CookieContainer sitecoreCookie = null)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<EnrollmentCreditScoreOutput> GetCreditScoreRatingAsync(EnrollmentCreditScoreInput payload)
        {
            // The public key is read for both outcomes and returned with the evaluation.
            var apiKey = await _appProperties.GetValueAsync(Core.Services.AppProperties.Keys.SitecorePublicKey);
            var status = "";
            // The cutoff is inclusive: 699 gives "Rejected", while 700 or more leaves creditEval
            // as an empty string.
            if (payload.creditScore <= 699)
            {
                status = "Rejected";
   
                return new EnrollmentCreditScoreOutput() { apiKey = apiKey, creditEval = status };
            }

            return new EnrollmentCreditScoreOutput() { apiKey = apiKey, creditEval = status };
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetGlobalAlertProperties(JToken ItemGlobalAlert, ref BaseComponentOutput containerComponent, ref List<BaseFieldsOutput> GlobalChildren)
        {
            
            var globalAlertFields = ItemGlobalAlert.ToObject<ArrayList>();
            foreach (JObject item in globalAlertFields)
            {
                if (item.TryGetValue("Headline", out var headline))
                    containerComponent.Headline = headline.ToString();
               
                if (item.TryGetValue("SubHeadline", out var subHeadline))
                    containerComponent.Subheadline = subHeadline.ToString();
            }
            containerComponent.Children = GlobalChildren;
        }
    }
}
