/*
 * Tests the portal SecurityService, whose replies come wrapped in an envelope of status code,
 * status word, message and data that Envelope builds. Service points the static Local address at
 * the listener and passes a MarkingCryptography stub, so request bodies show which values went
 * through EncryptAES. The tests cover reading envelope data, a refused answer that still carries
 * data, a failure that carries only a message, and a raw response handed back unread. Like the
 * other portal tests, the class joins the shared collection so a parallel class cannot rewrite the
 * static address.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.FinancialPortal.Client.Enums;
using Jalvitor.FinancialPortal.Client.Services.Implementation;
using Jalvitor.Tests.Jxchange;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Jalvitor.Tests.Clients
{
    /// <summary>
    /// The portal's SecurityService (001) against a listener on 127.0.0.1 configured as the Local
    /// environment's portal API address; the replies come in the portal's envelope.
    /// </summary>
    [Collection(EnvironmentCollection.Name)]
    public sealed class SecurityClientTests
    {
        /// <summary>
        /// Only EncryptAES and the two URL decoders return values: EncryptAES prefixes its input
        /// with aes: so encrypted fields can be recognised, and the decoders return their input
        /// unchanged. Every other member throws NotSupportedException, so a test fails outright if
        /// the service reaches one of them.
        /// </summary>
        private sealed class MarkingCryptography : ICryptographyService
        {
            public string Encrypt(string plainText, string password) => throw new System.NotSupportedException();
            public string Decrypt(string encryptedText, string password) => throw new System.NotSupportedException();
            public byte[] Encrypt(byte[] bytesToBeEncrypted, byte[] passwordBytes) => throw new System.NotSupportedException();
            public byte[] Decrypt(byte[] bytesToBeDecrypted, byte[] passwordBytes) => throw new System.NotSupportedException();
            public string DecryptAES(string encryptedText) => throw new System.NotSupportedException();
            public string EncryptAES(string plainText) => "aes:" + plainText;
            public string UrlDecoderWeb(string encodedText) => encodedText;
            public string UrlDecoderNet(string encodedText) => encodedText;
        }

        private static SecurityService Service(LocalHttpServer server)
        {
            BrivodorManagerUrl.Addresses[BrivodorClientEnvironment.Local] = server.Url;
            var manager = new BrivodorManagerService();
            manager.SetEnvironment(BrivodorClientEnvironment.Local);
            manager.SetHeaders(new Dictionary<string, string>());
            return new SecurityService(manager, new MarkingCryptography());
        }

        /// <summary>
        /// A status below 300 is labelled Success and anything else Fail; data is parsed so it
        /// nests as JSON rather than as a string, and null data leaves the field null. For example,
        /// Envelope(404, null, text) gives statusCode 404, status Fail, that message and null data.
        /// </summary>
        private static string Envelope(int status, string data, string message = null) =>
            new JObject { ["statusCode"] = status, ["status"] = status < 300 ? "Success" : "Fail", ["message"] = message, ["data"] = data == null ? null : JToken.Parse(data) }.ToString();

        [Fact]
        public async Task Token_refresh_posts_the_encrypted_token_and_reads_the_envelope_data()
        {
            // The envelope's data is the JSON string fresh, so the service must unwrap the
            // envelope and return that inner string.
            using var server = new LocalHttpServer(r => (200, Envelope(200, "\"fresh\"")));
            var request = new RefreshTokenRequest { Token = "old" };

            var token = await Service(server).UdbRefreshToken(request, CancellationToken.None);

            Assert.Equal("fresh", token);
            var received = server.Requests.Single();
            Assert.Equal("/udb/security/RefreshToken", received.Path);
            // The token old must arrive as aes:old, showing it passed through the stub's
            // EncryptAES before being posted.
            Assert.Equal("aes:old", JObject.Parse(received.Body)["Token"]!.ToString());
        }

        [Fact]
        public async Task Refused_answers_are_read_from_the_envelope_and_a_failure_without_data_throws_its_message()
        {
            // Each request dequeues the next reply, so the two service calls must run in this
            // order: 401 with data for the validation, then 404 with only a message for the
            // lookup.
            var replies = new Queue<(int, string)>(new[]
            {
                (401, Envelope(401, "{\"Success\":false,\"ErrorTitle\":\"Incorrect answers\"}")),
                (404, Envelope(404, null, "The user was not found."))
            });
            using var server = new LocalHttpServer(r => replies.Dequeue());
            var service = Service(server);

            // A 401 whose envelope carries data is read as a normal answer with Success false and
            // an error title, not thrown.
            var answer = await service.ValidateSecurityQuestionAnswer("jdoe", new ValidateQuestionRequestViewModel(), CancellationToken.None);
            // A 404 envelope with no data throws, and its message must appear in the exception
            // text.
            var error = await Assert.ThrowsAsync<HttpRequestException>(() => service.UserSecurityQuestions("nobody", CancellationToken.None));

            Assert.False(answer.Success);
            Assert.Equal("Incorrect answers", answer.ErrorTitle);
            Assert.Equal("/udb/security/jdoe/ValidateSecurityQuestion", server.Requests[0].Path);
            Assert.Equal("?type=QuestionsId", server.Requests[0].Query);
            Assert.Equal(HttpStatusCode.NotFound, error.StatusCode);
            Assert.Contains("The user was not found.", error.Message);
        }

        [Fact]
        public async Task Username_recovery_escapes_the_email_and_hands_back_the_raw_answer()
        {
            using var server = new LocalHttpServer(r => (202, null));

            // The plus and at signs must reach the query as %2B and %40; the raw 202 response is
            // returned unread, so the test disposes it.
            using var response = await Service(server).RecoverUsername("j+doe@x.io", CancellationToken.None);

            Assert.Equal(HttpStatusCode.Accepted, response.StatusCode);
            Assert.Equal("POST", server.Requests.Single().Method);
            Assert.Equal("/udb/security/users/RecoverUsername", server.Requests.Single().Path);
            Assert.Equal("?email=j%2Bdoe%40x.io", server.Requests.Single().Query);
        }
    }
}
