/*
 * Calls the Interactive Studio endpoints under the interactive-studio/v1 prefix through the GET
 * and POST helpers of BrivodorServiceBase. Page keys come from the content-areas list.
 * Personalized content is requested by posting the application, a possibly masked email and the
 * page key. Dictionary, credit-score and feedback requests go straight to their endpoints. The
 * methods without the Async suffix only reorder arguments and return the task of an Async method,
 * so all behaviour lives in the Async members and DeascaEmail.
 */
using System;
using Newtonsoft.Json;
using System.Net.Http;
using Jalvitor.FinancialPortal.Client.Services.Base;
using System.Collections.Generic;
using System.Text;
using Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Jalvitor.Integration.Core;
using Jalvitor.Financial.Portal.Api.Core.Domain;

namespace Jalvitor.FinancialPortal.Client.Services.Implementation
{
    public sealed class InteractionStudioService : BrivodorServiceBase, IInteractionStudioService
    {
        public InteractionStudioService(IBrivodorManagerService brivodorManagerService) : base(brivodorManagerService)
        {
        }

        private const string BaseEndpoint = "interactive-studio/v1";
        public async Task<IEnumerable<string>> GetOganizationPageKeysAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Only the keys are returned, and the content-area names held as map values are
            // dropped.
            var pageKeys = await GetPageKeysMapAsync(cancellationToken);
            return pageKeys.Keys;
        }
        /// <summary>
        /// page is sent as the page key with no application, through the string overload below.
        /// </summary>
        public async Task<PersonalizedContentOutput> GetPersonalizedContentAsync(InteractionPathItem pathItem, string email, string page, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await GetPersonalizedContentAsync(page, email, null, cancellationToken);
        }

        public async Task<PersonalizedContentOutput> GetPersonalizedContentAsync(string pageKey, string email, string application, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Interactive Studio V1 only allows emails and dashes in the email field, so we have to exception it out so 
            // personalization works for non-users.

            var requestEmail = DeascaEmail(email);
            // application may be null here, since the two-argument callers pass null.
            var data = new { application, email = requestEmail, page = pageKey };
            return await PostAsync<PersonalizedContentOutput>($"{BaseEndpoint}/content/personalized-pages/retrieval", data, cancellationToken);
        }

        /// <summary>
        /// Returns the email unchanged unless the part before the first Constants.ATCHAR split is
        /// longer than two characters and has a '.' at index 2 or later. For example, 'a.bc' stays
        /// as it is because its only dot is at index 1, while 'ab.c' starts the masking pass. A
        /// null email throws at Split.
        /// </summary>
        private string DeascaEmail(string email)
        {

            // Collects each email prefix that ends just before a dot in the first part, with
            // ATCHAR appended.
            var skipFields = new HashSet<string>();
            var eMail = email.Split(Convert.ToChar(Constants.ATCHAR));
            int len = eMail.Length;
            // Every pass reads only eMail[0], so each pass produces the same entries and the set
            // keeps one copy of each.
            for (int i = 0; i < len; ++i)
            {
                // The length check keeps the start index of 2 in range for short first parts. A
                // dot in the first two characters is never recorded.
                var index = eMail[0].Length > 2 ? eMail[0].IndexOf(".", 2) : -1;
                if (index > 0)
                {
                    // Walks every later dot. For 'ab.c.d' it records 'ab' and then 'ab.c', each
                    // with ATCHAR appended.
                    while (index > -1)
                    {
                        skipFields.Add($"{email.Substring(0, index)}{Constants.ATCHAR}");
                        index = eMail[0].IndexOf(".", index + 1);
                    }
                }
            }

            // Masking edits a copy, so the prefix lookups below still read the original email.
            var encodedEmail = new StringBuilder(email);
            if (skipFields.Count > 0)
            {
                for (int idx = 0; idx < email.Length; ++idx)
                {
                    if ($"{email[idx]}".Equals(Constants.ATCHAR)) continue;
                    // A character becomes '-' unless the text before it matches a recorded prefix.
                    if (skipFields.Contains(email.Substring(0, idx)) == false)
                    {
                        encodedEmail[idx] = '-';
                    }
                }
            }

            return encodedEmail.ToString();
        }

        private async Task<Dictionary<string, string>> GetPageKeysMapAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            var result = await GetAsync<List<ContentAreaDto>>($"{BaseEndpoint}/content/areas", cancellationToken);
            // A null response yields an empty map rather than an exception.
            if (result == null) return new Dictionary<string, string>();
            var map = new Dictionary<string, string>();
            foreach (var contentArea in result)
            {
                // Add throws on a repeated or null Key, so one duplicate content-area key fails
                // the whole call.
                map.Add(contentArea.Key, contentArea.Name);
            }

            return map;

        }

        public async Task<DictionaryDto> GetDictionaryByLanguageAsync(string language, CancellationToken cancellationToken = default)
        {
            // language is inserted into the path without escaping.
            return await base.GetAsync<DictionaryDto>($"{BaseEndpoint}/dictionaries/{language}", cancellationToken);
        }

        public async Task<EnrollmentCreditScoreOutput> PostEnrollmentCreditScoreAsync(PostEnrollmentCreditScoreRequest payload, CancellationToken cancellationToken = default)
        {
            return await base.PostAsync<EnrollmentCreditScoreOutput>($"{BaseEndpoint}/cin/creditscoreimage", payload, cancellationToken);
        }

        public async Task<HttpResponseMessage> PostExperienceFeedbackAsync(PostExperienceFeedbackRequest payload, CancellationToken cancellationToken = default)
        {
            // Unlike the other posts, this returns the raw response and passes an explicit
            // application/json content type.
            return await base.PostAsync($"{BaseEndpoint}/feedback/post", payload, "application/json", cancellationToken);
        }
    

        /// <summary>
        /// This and the following wrappers return the Async task directly, without awaiting it.
        /// </summary>
        public Task<IEnumerable<string>> GetAuthenticatedUdbPages(CancellationToken cancellationToken)
        {
            return GetOganizationPageKeysAsync(cancellationToken);
        }

        public Task<PersonalizedContentOutput> GetPersonalizedContent(string application, string pageKey, string email, CancellationToken cancellationToken)
        {
            // Arguments arrive as application, pageKey and email, and are reordered here for the
            // Async overload.
            return GetPersonalizedContentAsync(pageKey, email, application, cancellationToken);
        }

        public Task<DictionaryDto> GetStringTable(string language, CancellationToken cancellationToken)
        {
            return GetDictionaryByLanguageAsync(language, cancellationToken);
        }

        public Task<EnrollmentCreditScoreOutput> PostEnrollmentCreditScore(PostEnrollmentCreditScoreRequest payload, CancellationToken cancellationToken)
        {
            return PostEnrollmentCreditScoreAsync(payload, cancellationToken);
        }

        public Task<HttpResponseMessage> PostExperienceFeedback(PostExperienceFeedbackRequest payload, CancellationToken cancellationToken)
        {
            return PostExperienceFeedbackAsync(payload, cancellationToken);
        }
    

        public Task<PersonalizedContentOutput> GetPersonalizedContent(string pageKey, string email, CancellationToken cancellationToken)
        {
            return GetPersonalizedContentAsync(pageKey, email, null, cancellationToken);
        }

        public Task<PersonalizedContentOutput> GetDynamicPersonalizedContent(string page, string email, CancellationToken cancellationToken)
        {
            // This ends as the same request as GetPersonalizedContent(page, email), with page used
            // as the page key.
            return GetPersonalizedContentAsync(new InteractionPathItem(), email, page, cancellationToken);
        }
    }
}
