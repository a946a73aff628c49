/*
 * Exercises several enrollment client services. Each is built on an EnrollManagerService that
 * Manager points at a LocalHttpServer and gives an x-session-id header. Each test checks the
 * method, path, query or body that a call sends, and how the reply is read. JSON answers map to
 * result objects, list replies are counted, and a failed status throws HttpRequestException
 * carrying the status and the server's message.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Models.Enrollment.EnrollVerifyExistingCustomer;
using Jalvitor.Udb.Models.Enrollment.Person;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Jalvitor.Tests.Clients
{
    /// <summary>
    /// The enrollment services (014) against a listener on 127.0.0.1 named by the enroll manager's
    /// settings.
    /// </summary>
    public sealed class EnrollServiceTests
    {
        private static EnrollManagerService Manager(LocalHttpServer server)
        {
            var settings = new EnrollClientSettings();
            settings.EnvironmentUrls[EnrollClientEnvironment.Sandbox] = server.Url;
            var manager = new EnrollManagerService(settings);
            manager.SetEnvironment(EnrollClientEnvironment.Sandbox);
            // These headers go with the services' requests. The proxy test checks that "s-2"
            // arrives.
            manager.SetHeaders(new System.Collections.Generic.Dictionary<string, string> { ["x-session-id"] = "s-2" });
            return manager;
        }

        [Fact]
        public async Task Proxy_call_posts_to_the_joined_segments_and_converts_the_answer_to_the_result_type()
        {
            // The same reply serves every request: success true and code 7, which the result type
            // must expose as Success and Code.
            using var server = new LocalHttpServer(r => (200, "{\"success\":true,\"code\":7}"));
            var service = new EnrollProxyService(Manager(server));

            var result = await service.MakeAccountProxyByAccountNumber(12, 3, "ABC", CancellationToken.None);

            Assert.True(result.Success);
            Assert.Equal(7, result.Code);
            var received = server.Requests.Single();
            Assert.Equal("POST", received.Method);
            // The arguments are joined as path segments in order: 12, branch 3, account number
            // ABC, then make.
            Assert.Equal("/api/Proxy/12/branch/3/account-number/ABC/make", received.Path);
            Assert.Equal("s-2", received.Headers["x-session-id"]);
        }

        [Fact]
        public async Task Person_basic_information_goes_as_json_and_a_failed_status_throws()
        {
            var status = 200;
            // The status variable is read for each request, so changing it between calls switches
            // the reply.
            using var server = new LocalHttpServer(r => (status, status == 200 ? "{\"success\":true,\"data\":true}" : "{\"message\":\"bad ssn\"}"));
            var service = new EnrollPersonService(Manager(server));
            var applicant = Guid.NewGuid();

            // Both calls use the same applicant id, so both requests reach the same path.
            var saved = await service.AddBasicInformation(applicant, new PersonBasicInformation(), CancellationToken.None);
            status = 400;
            var error = await Assert.ThrowsAsync<HttpRequestException>(() => service.AddBasicInformation(applicant, new PersonBasicInformation(), CancellationToken.None));

            Assert.True(saved.Success);
            Assert.Equal($"/api/person/{applicant}/basic", server.Requests[0].Path);
            // The basic information goes as a JSON object in the body.
            Assert.Equal(JTokenType.Object, JToken.Parse(server.Requests[0].Body).Type);
            Assert.Equal(HttpStatusCode.BadRequest, error.StatusCode);
            // The exception message includes the server's message "bad ssn" from the failed reply.
            Assert.Contains("bad ssn", error.Message);
        }

        [Fact]
        public async Task Identification_update_sends_the_skip_history_flag()
        {
            using var server = new LocalHttpServer(r => (200, "{}"));
            var service = new EnrollPersonalInformationService(Manager(server));
            var applicant = Guid.NewGuid();

            await service.UpdateApplicantIdentification(applicant, new ApplicantIdentificationPip(), CancellationToken.None, true);

            Assert.Equal($"/api/persons/{applicant}/identifications/detailed", server.Requests.Single().Path);
            // The bool true is written as "True", the text that .NET gives a bool.
            Assert.Equal("?skipHistory=True", server.Requests.Single().Query);
        }

        [Fact]
        public async Task Owner_resend_and_existing_customer_check_read_the_reply_as_a_result()
        {
            using var server = new LocalHttpServer(r => (200, "{\"success\":true}"));
            var service = new EnrollVerifyExistingCustomerService(Manager(server));
            var token = Guid.NewGuid();

            var resent = await service.AdditionalOwnerResendEmail(token, new EnrollVerifyExistingCustomer(), CancellationToken.None);
            // VerifyExistingCustomer is called through the interface, so it reaches the member as
            // IEnrollVerifyExistingCustomerService declares it.
            var verified = await ((Jalvitor.Udb.Client.Services.IEnrollVerifyExistingCustomerService)service).VerifyExistingCustomer(token, new EnrollVerifyExistingCustomer(), CancellationToken.None);

            Assert.True(resent.Success);
            Assert.True(verified.Success);
            Assert.Equal("/api/user/ResendEmail", server.Requests[0].Path);
            // The resend and the verification reach different routes, and only the second carries
            // the token.
            Assert.Equal($"/api/user/verify/existing-customer/{token}", server.Requests[1].Path);
        }

        [Fact]
        public async Task States_asked_for_with_no_types_read_every_state()
        {
            using var server = new LocalHttpServer(r => (200, "[{},{}]"));
            Jalvitor.Udb.Client.Services.IEnrollCommonService service = new EnrollCommonService(Manager(server));

            var states = await service.GetStates(CancellationToken.None);

            Assert.Equal(2, states.Count());
            // With no state types given, the query still names includeStateTypes but leaves it
            // empty.
            Assert.Equal("?includeStateTypes=", server.Requests.Single().Query);
        }

        [Fact]
        public async Task Catalog_lookup_reads_the_list()
        {
            using var server = new LocalHttpServer(r => (200, "[{},{}]"));
            var service = new EnrollCatalogService(Manager(server));

            var titles = await service.GetTradingSecurities(CancellationToken.None);

            Assert.Equal(2, titles.Count());
            // GetTradingSecurities reads this catalog route and returns both array items.
            Assert.Equal("/api/trading/catalog/tradingSecuritiesPersonalAffiliation", server.Requests.Single().Path);
        }
    }
}
