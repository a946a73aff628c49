/*
 * Checks the portal client services against a local HTTP listener, asserting both on each
 * service's result and on the requests the listener recorded. The Local address is written into
 * BrivodorManagerUrl.Addresses, a static table shared by every test class that uses it. Because of
 * that, the class joins a named xUnit collection, whose tests do not run in parallel, so no other
 * class can repoint Local during a test. Scripted handlers let one listener give different
 * statuses across calls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using Jalvitor.FinancialPortal.Client.Enums;
using Jalvitor.FinancialPortal.Client.Services.Implementation;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Models.Historic;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Jalvitor.Tests.Clients
{
    /// <summary>
    /// The portal client services (001) against a listener on 127.0.0.1 configured as the Local
    /// environment's portal API address.
    /// </summary>
    [Collection(EnvironmentCollection.Name)]
    public sealed class PortalClientTests
    {
        /// <summary>
        /// The static address is set before the manager is built, and the x-brand header added here
        /// is the one the login test expects to see forwarded.
        /// </summary>
        private static BrivodorManagerService Manager(LocalHttpServer server)
        {
            BrivodorManagerUrl.Addresses[BrivodorClientEnvironment.Local] = server.Url;
            var manager = new BrivodorManagerService();
            manager.SetEnvironment(BrivodorClientEnvironment.Local);
            manager.SetHeaders(new Dictionary<string, string> { ["x-brand"] = "7" });
            return manager;
        }

        [Fact]
        public async Task Login_posts_the_request_to_the_user_route_with_unsafe_characters_escaped_and_reads_the_user()
        {
            using var server = new LocalHttpServer(r => (200, "{\"id\":41,\"userName\":\"jdoe\"}"));
            var service = new AuthService(Manager(server));

            // The username holds a space and a hash, so the path must show them as %20 and %23
            // while the JSON body keeps the raw text.
            var user = await service.LoginV1(new AuthRequestViewModel { Username = "j doe#1", Password = "pw" }, CancellationToken.None, null);

            Assert.Equal(41, user.Id);
            var received = server.Requests.Single();
            Assert.Equal("POST", received.Method);
            Assert.Equal("/udb/auth/v2/Authenticate/Users/j%20doe%231", received.Path);
            Assert.Equal("j doe#1", JObject.Parse(received.Body)["Username"]!.ToString());
            Assert.Equal("7", received.Headers["x-brand"]);
        }

        [Fact]
        public async Task String_table_is_read_and_a_failed_status_throws_with_it()
        {
            var status = 200;
            // The lambda reads the captured status each time it runs, so setting status to 502
            // after the first call makes only the second reply fail, with no need for a second
            // listener.
            using var server = new LocalHttpServer(r => (status, status == 200 ? "{\"lang\":\"es\",\"phrases\":{\"hi\":\"hola\"}}" : "{}"));
            var service = new InteractionStudioService(Manager(server));

            var table = await service.GetStringTable("es", CancellationToken.None);
            status = 502;
            var error = await Assert.ThrowsAsync<HttpRequestException>(() => service.GetStringTable("es", CancellationToken.None));

            Assert.Equal("hola", table.Phrases["hi"]);
            Assert.Equal("/interactive-studio/v1/dictionaries/es", server.Requests[0].Path);
            Assert.Equal(HttpStatusCode.BadGateway, error.StatusCode);
        }

        [Fact]
        public async Task Personalized_content_is_read_for_a_one_letter_or_odd_length_email()
        {
            using var server = new LocalHttpServer(r => (200, "{}"));
            var service = new InteractionStudioService(Manager(server));

            // One address has a one-character local part and the other an odd-length one; each
            // call must return a non-null result, and both must reach the listener.
            Assert.NotNull(await service.GetPersonalizedContent("offers", "a@example.com", CancellationToken.None));
            Assert.NotNull(await service.GetPersonalizedContent("offers", "jon.doe@example.com", CancellationToken.None));
            Assert.Equal(2, server.Requests.Count);
        }

        [Fact]
        public async Task Audit_hands_back_a_failed_answer_instead_of_throwing()
        {
            // Every request gets 500 with no body; unlike the string table, the audit call returns
            // the failed response instead of throwing, and the event name must still appear in the
            // posted body.
            using var server = new LocalHttpServer(r => (500, null));
            var service = new AuditService(Manager(server));

            var response = await service.AddUserInteractionAudit(new UserActionParameters { UserActionEvent = "login" }, CancellationToken.None);

            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Equal("login", JObject.Parse(server.Requests.Single().Body)["UserActionEvent"]!.ToString());
        }
    }
}
