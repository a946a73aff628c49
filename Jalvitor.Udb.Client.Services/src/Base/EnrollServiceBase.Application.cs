/*
 * Builds and sends the application requests of the enrollment API. Each protected method composes
 * a route under ApplicationRoute from its ids, flags and escaped text, then passes it with an HTTP
 * method and an optional body to SendApplicationRequest. That method sends on the manager's
 * HttpClient and returns the raw HttpResponseMessage without checking its status. Callers read the
 * reply themselves, either with GetResultObject for the result envelope or with ParseCTAStatus for
 * a status string.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// The application requests of the enrollment API (under api/Application/): each sends its
    /// body (when given) as JSON and hands back the reply, which the application service reads.
    /// </summary>
    public partial class EnrollServiceBase
    {
        /// <summary>
        /// The prefix has no leading slash, so it resolves relative to the client's BaseAddress.
        /// With a base path ending in "/", that path is kept and api/Application/&lt;route&gt;
        /// follows it.
        /// </summary>
        private const string ApplicationRoute = "api/Application/";

        /// <summary>
        /// A null body sends the request with no content, so GETs and the bodyless PUT, POST and
        /// DELETE calls carry nothing. The status is not checked here, so a failed reply still
        /// completes the task normally and the caller must check it.
        /// </summary>
        protected Task<HttpResponseMessage> SendApplicationRequest(string route, HttpMethod method, object body, CancellationToken cancellationToken)
        {
            // The request message is not disposed here; it is handed to SendAsync and lives as
            // long as the caller keeps the task and response.
            var request = new HttpRequestMessage(method, ApplicationRoute + route) { Content = body == null ? null : ResponseHelper.BuildContent(body) };
            return HttpClient.SendAsync(request, cancellationToken);
        }

        /// <summary>
        /// A reply's text read as the result envelope of T.
        /// </summary>
        protected JalvitorResult<T> GetResultObject<T>(string content)
        {
            // Null, empty or whitespace text gives null instead of throwing inside the JSON
            // reader, so callers must handle a null envelope.
            return string.IsNullOrWhiteSpace(content) ? null : JsonConvert.DeserializeObject<JalvitorResult<T>>(content);
        }

        /// <summary>
        /// The CTA status as text (a JSON string is unquoted).
        /// </summary>
        protected static async Task<string> ParseCTAStatus(HttpResponseMessage response)
        {
            // Any content is read as text; there is no status check, so an error body is returned
            // as the status too.
            var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            // Only a leading quote decides the parsing. A JSON string such as "\"Approved\""
            // becomes Approved, while an unquoted body is returned unchanged, surrounding
            // whitespace included.
            return content.StartsWith("\"") ? JsonConvert.DeserializeObject<string>(content) : content;
        }

        /// <summary>
        /// bool.ToString would give "True" or "False", so the flags are written here in lower case
        /// for the query strings below.
        /// </summary>
        private static string Flag(bool value) => value ? "true" : "false";

        protected Task<HttpResponseMessage> GetApplicationLastUpdatedBySSO(Guid cta, CancellationToken cancellationToken)
            => SendApplicationRequest($"sso/{cta}/lastupdated", HttpMethod.Get, null, cancellationToken);

        /// <summary>
        /// Sends a POST with the summary as its body to the applicant's summary route, not a GET.
        /// </summary>
        protected Task<HttpResponseMessage> Get(Guid applicationId, Guid applicantId, object applicationSummary, CancellationToken cancellationToken)
            => SendApplicationRequest($"{applicationId}/applicants/{applicantId}/summary", HttpMethod.Post, applicationSummary, cancellationToken);

        /// <summary>
        /// skipHistory always appears in the query, as true or false.
        /// </summary>
        protected Task<HttpResponseMessage> UpdateAbout(Guid applicationId, Guid applicantId, bool skipHistory, object about, CancellationToken cancellationToken)
            => SendApplicationRequest($"{applicationId}/applicants/{applicantId}/about?skipHistory={Flag(skipHistory)}", HttpMethod.Put, about, cancellationToken);

        protected Task<HttpResponseMessage> Submit(object boardingRequest, CancellationToken cancellationToken)
            => SendApplicationRequest("submit", HttpMethod.Post, boardingRequest, cancellationToken);

        /// <summary>
        /// The cta query is added only for a non-empty value, escaped. For example, a cta of "a b"
        /// gives "status?cta=a%20b", and null or "" gives plain "status".
        /// </summary>
        protected Task<HttpResponseMessage> QueryApplicationStatus(string cta, object application, CancellationToken cancellationToken)
            => SendApplicationRequest("status" + (string.IsNullOrEmpty(cta) ? string.Empty : "?cta=" + Uri.EscapeDataString(cta)), HttpMethod.Post, application, cancellationToken);

        protected Task<HttpResponseMessage> GetApplicationReviewStatusState(Guid applicationId, CancellationToken cancellationToken)
            => SendApplicationRequest($"{applicationId}/review-status", HttpMethod.Get, null, cancellationToken);

        protected Task<HttpResponseMessage> GetApplicationStatusAsBundle1(Guid applicationId, CancellationToken cancellationToken)
            => SendApplicationRequest($"{applicationId}/bundle-status", HttpMethod.Get, null, cancellationToken);

        protected Task<HttpResponseMessage> GetApplicationCTAStatus(Guid applicationId, CancellationToken cancellationToken)
            => SendApplicationRequest($"{applicationId}/cta-status", HttpMethod.Get, null, cancellationToken);

        /// <summary>
        /// The seven arguments travel as one anonymous object body, so its member names are what
        /// BuildContent serializes.
        /// </summary>
        protected Task<HttpResponseMessage> Create(bool bootstrap, string applicationTypeName, int branchId, IEnumerable<string> productCodes, int organizationId, string organization, bool sso, CancellationToken cancellationToken)
            => SendApplicationRequest("create", HttpMethod.Post,
                new { bootstrap, applicationTypeName, branchId, productCodes, organizationId, organization, sso }, cancellationToken);

        /// <summary>
        /// A null name becomes an empty segment. For example, null with organization 5 gives
        /// "disclosures/?organizationId=5".
        /// </summary>
        protected Task<HttpResponseMessage> GetApplicationDisclosures1(string name, int organizationId, CancellationToken cancellationToken)
            => SendApplicationRequest($"disclosures/{Uri.EscapeDataString(name ?? string.Empty)}?organizationId={organizationId}", HttpMethod.Get, null, cancellationToken);

        protected Task<HttpResponseMessage> GetProductOrderDetails(Guid applicationId, CancellationToken cancellationToken)
            => SendApplicationRequest($"{applicationId}/product-orders", HttpMethod.Get, null, cancellationToken);

        /// <summary>
        /// The feature is escaped as a path segment, and a null feature leaves the route ending in
        /// "trading-features/".
        /// </summary>
        protected Task<HttpResponseMessage> GetTradingAccountFeatures1(Guid applicationId, string feature, CancellationToken cancellationToken)
            => SendApplicationRequest($"{applicationId}/trading-features/{Uri.EscapeDataString(feature ?? string.Empty)}", HttpMethod.Get, null, cancellationToken);

        protected Task<HttpResponseMessage> GetTradingFeatures(Guid applicationId, CancellationToken cancellationToken)
            => SendApplicationRequest($"{applicationId}/trading-features", HttpMethod.Get, null, cancellationToken);

        protected Task<HttpResponseMessage> IsIXDEZOActive(object ixdezoApplication, CancellationToken cancellationToken)
            => SendApplicationRequest("ixdezo/active", HttpMethod.Post, ixdezoApplication, cancellationToken);

        /// <summary>
        /// All three query keys are always present. A null Guid interpolates as empty, giving
        /// "secondaryInvite=&amp;appPublicId=…", and a null cta becomes "cta=".
        /// </summary>
        protected Task<HttpResponseMessage> SaveApplicationRegister(Guid? secondaryInvite, Guid? appPublicId, string cta, object registerInfo, CancellationToken cancellationToken)
            => SendApplicationRequest($"register?secondaryInvite={secondaryInvite}&appPublicId={appPublicId}&cta={Uri.EscapeDataString(cta ?? string.Empty)}", HttpMethod.Post, registerInfo, cancellationToken);

        /// <summary>
        /// Removes one product from the application with a DELETE. The product code is escaped so
        /// that characters such as "/" stay inside the segment.
        /// </summary>
        protected Task<HttpResponseMessage> Cancel(Guid applicationId, string productCode, CancellationToken cancellationToken)
            => SendApplicationRequest($"{applicationId}/products/{Uri.EscapeDataString(productCode ?? string.Empty)}", HttpMethod.Delete, null, cancellationToken);

        /// <summary>
        /// Both flags go in the query as lower-case text; the additional owner's data travels as
        /// the PUT body.
        /// </summary>
        protected Task<HttpResponseMessage> WorkFlowBack(Guid applicationId, Guid applicantId, bool skipHistory, bool skipDOBValidation, object additionalOwnerInfo, CancellationToken cancellationToken)
            => SendApplicationRequest($"{applicationId}/applicants/{applicantId}/additional-owner?skipHistory={Flag(skipHistory)}&skipDOBValidation={Flag(skipDOBValidation)}", HttpMethod.Put, additionalOwnerInfo, cancellationToken);

        protected Task<HttpResponseMessage> WorkFlowBackAdditionalConsumerDepositAccount(Guid applicationId, Guid applicantId, bool skipHistory, bool skipDOBValidation, object additionalConsumerDeposit, CancellationToken cancellationToken)
            => SendApplicationRequest($"{applicationId}/applicants/{applicantId}/additional-consumer-deposit?skipHistory={Flag(skipHistory)}&skipDOBValidation={Flag(skipDOBValidation)}", HttpMethod.Put, additionalConsumerDeposit, cancellationToken);

        /// <summary>
        /// A PUT with no body; the route alone marks the application.
        /// </summary>
        protected Task<HttpResponseMessage> WowCompleted(Guid applicationId, CancellationToken cancellationToken)
            => SendApplicationRequest($"{applicationId}/wow-completed", HttpMethod.Put, null, cancellationToken);

        protected Task<HttpResponseMessage> Filter(object products, CancellationToken cancellationToken)
            => SendApplicationRequest("product-orders/filter", HttpMethod.Post, products, cancellationToken);

        protected Task<HttpResponseMessage> Refresh(Guid applicationId, CancellationToken cancellationToken)
            => SendApplicationRequest($"{applicationId}/refresh", HttpMethod.Get, null, cancellationToken);

        /// <summary>
        /// The feature names are serialized as the POST body, so a null list sends no content.
        /// </summary>
        protected Task<HttpResponseMessage> GetFeatures(Guid applicantId, IEnumerable<string> features, CancellationToken cancellationToken)
            => SendApplicationRequest($"applicants/{applicantId}/features", HttpMethod.Post, features, cancellationToken);

        /// <summary>
        /// Like the review-status call but under the cd route; skipDOBValidation is always sent.
        /// </summary>
        protected Task<HttpResponseMessage> GetApplicationCDReviewStatusState(Guid applicationId, bool skipDOBValidation, CancellationToken cancellationToken)
            => SendApplicationRequest($"{applicationId}/cd/review-status?skipDOBValidation={Flag(skipDOBValidation)}", HttpMethod.Get, null, cancellationToken);

        /// <summary>
        /// The default token cannot be cancelled, so callers that omit it wait until the send
        /// completes.
        /// </summary>
        protected Task<HttpResponseMessage> StartApplicationCDResolution(Guid applicationId, CancellationToken cancellationToken = default)
            => SendApplicationRequest($"{applicationId}/cd/resolution", HttpMethod.Post, null, cancellationToken);

        /// <summary>
        /// Same query as the cd review-status call; only the last route segment differs.
        /// </summary>
        protected Task<HttpResponseMessage> GetApplicationCDReviewState(Guid applicationId, bool skipDOBValidation, CancellationToken cancellationToken)
            => SendApplicationRequest($"{applicationId}/cd/review-state?skipDOBValidation={Flag(skipDOBValidation)}", HttpMethod.Get, null, cancellationToken);
    }
}
