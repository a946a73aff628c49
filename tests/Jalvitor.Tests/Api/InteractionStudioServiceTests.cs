/*
 * Checks InteractionStudioService against a LocalHttpServer: feedback event posts, dictionary
 * fetches, the page map read from settings, and credit-score evaluation. NewService points each
 * configured address at that server, so server.Requests lists the outgoing calls in the order they
 * were sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Jalvitor.Financial.Portal.Api.Infrastructure.Http;
using Jalvitor.Financial.Portal.Api.Infrastructure.Services;
using Jalvitor.Tests.Jxchange;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace Jalvitor.Tests.Api
{
    public class InteractionStudioServiceTests
    {
        /// <summary>
        /// server.Url ends in a slash, so appending "is" and "dict/app" gives paths such as
        /// "/is/api2/event/ds1". The page map setting is optional JSON.
        /// </summary>
        private static InteractionStudioService NewService(string serverUrl, HttpClient client, string pages = null) =>
            new InteractionStudioService(NullLogger<InteractionStudioService>.Instance, null, new AppProperties
            {
                InteractionStudioMainServer = serverUrl + "is",
                InteractionStudioDataSet = "ds1",
                InteractionStudioUserName = "u",
                InteractionStudioKeyPass = "p",
                JssDictionaryServiceUri = serverUrl + "dict/app",
                JalvitorHeadlessApiKey = "pub-key",
                AuthenticatedUdb2Pages = pages
            }, new ClientHttpTools(client));

        [Fact]
        public async Task FeedbackDictionaryPagesAndCreditScoreRating()
        {
            using var server = new LocalHttpServer(r => r.Path.StartsWith("/dict") ? (200, "{\"lang\":\"es\",\"app\":\"app\",\"phrases\":{\"hi\":\"hola\"}}") : (200, "{}"));
            using var client = new HttpClient();
            var service = NewService(server.Url, client, "{\"accounts\":\"/udb/accounts\"}");

            // Feedback is posted under the data set's event path, with Basic authentication built
            // from the user name and key pass joined by a colon.
            Assert.True(service.SendFeedback(new FeedbackEventInput { HashedUser = new string('a', 64), PromoId = "p9" }));
            var dictionary = service.GetListOfKeyValues("es");
            // Worked boundary: 699 yields "Rejected" and 700 yields an empty evaluation; both
            // replies carry the API key.
            var rejected = await service.EnrollmentCreditScore(new EnrollmentCreditScoreInput { creditScore = 699 });
            var accepted = await service.EnrollmentCreditScore(new EnrollmentCreditScoreInput { creditScore = 700 });

            var feedback = server.Requests[0];
            Assert.Equal(("POST", "/is/api2/event/ds1"), (feedback.Method, feedback.Path));
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("u:p")), feedback.Headers["Authorization"]);
            Assert.Contains("\"PromoId\":\"p9\"", feedback.Body);
            // The dictionary request appends the language to the configured dictionary address and
            // sends the API key as the sc_apikey query value.
            Assert.Equal(("/dict/app/es", "?sc_apikey=pub-key"), (server.Requests[1].Path, server.Requests[1].Query));
            Assert.Equal(("es", "hola"), (dictionary.Lang, dictionary.Phrases["hi"]));
            Assert.Equal("/udb/accounts", service.GetAuthenticatedUdbPages()["accounts"]);
            Assert.Equal(("pub-key", "Rejected"), (rejected.apiKey, rejected.creditEval));
            Assert.Equal(("pub-key", ""), (accepted.apiKey, accepted.creditEval));
        }

        [Fact]
        public async Task RefusedFeedbackIsFalseAMissingDictionaryIsNullAndNoPagesIsEmpty()
        {
            // Every request gets a 503.
            using var server = new LocalHttpServer(r => (503, "down"));
            using var client = new HttpClient();
            var service = NewService(server.Url, client);

            // Each failure has its own shape: feedback gives false, the dictionary gives null, an
            // unset page map gives an empty map, and a null score input raises
            // NullReferenceException.
            Assert.False(service.SendFeedback(new FeedbackEventInput()));
            Assert.Null(service.GetListOfKeyValues("en", new System.Net.CookieContainer()));
            Assert.Empty(service.GetAuthenticatedUdbPages());
            await Assert.ThrowsAsync<NullReferenceException>(() => service.EnrollmentCreditScore(null));
        }
    }
}
