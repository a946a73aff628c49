/*
 * Runs EnrollConsumerLegacyService against a LocalHttpServer whose handler picks the status and
 * body for each request. Manager first points the legacy manager's Sandbox URL at that server and
 * selects Sandbox. The first test checks paths, headers taken from SecurityContext.Current, the
 * JSON body and the parsed replies, and that success leaves the manager's event Complete. The
 * second checks that a 400 throws UdbPreventFurtherProcessingException and another failure throws
 * HttpRequestException with its status. It also checks that both mark the event Error even when
 * the body is HTML.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.EnrollmentLegacy;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Internal;
using Jalvitor.Udb.Client.Services.Settings;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Jalvitor.Tests.Clients
{
    /// <summary>
    /// The legacy consumer enrollment (014) against a listener on 127.0.0.1 named by the legacy
    /// manager's settings: each request records its outcome on the manager's enroll event.
    /// </summary>
    public sealed class EnrollLegacyServiceTests
    {
        /// <summary>
        /// Registers the server's URL under Sandbox and then selects Sandbox, so the services built
        /// on this manager send their requests to the local server.
        /// </summary>
        private static EnrollLegacyManagerService Manager(LocalHttpServer server)
        {
            var settings = new EnrollClientSettings();
            settings.EnvironmentUrls[EnrollClientEnvironment.Sandbox] = server.Url;
            var manager = new EnrollLegacyManagerService(settings);
            manager.SetEnvironment(EnrollClientEnvironment.Sandbox);
            return manager;
        }

        [Fact]
        public async Task Consumer_application_is_posted_and_the_brand_config_read_completing_the_enroll_event()
        {
            // A POST gets a reply with ApplicationId 41 nested under User. Any other method gets a
            // flat config with UserType 2.
            using var server = new LocalHttpServer(r => (200, r.Method == "POST" ? "{\"User\":{\"ApplicationId\":41}}" : "{\"ApplicationId\":41,\"UserType\":2}"));
            var manager = Manager(server);
            var service = new EnrollConsumerLegacyService(manager);
            // The session and access tokens set here are expected as SessionId and AccessToken
            // headers on both requests.
            SecurityContext.Current = new SecurityContext { RequestHeaders = { SessionId = "s-9", AccessToken = "t-9" } };

            var created = await service.CreateApplication(new ConsumerLegacyRequest { BrandId = 3, SourceTypeId = 1 }, CancellationToken.None);
            var details = await service.GetCDLegacyUserDetails("3", CancellationToken.None);

            Assert.Equal(41, created.User.ApplicationId);
            Assert.Equal("/api/CreateApplication", server.Requests[0].Path);
            Assert.Equal("s-9", server.Requests[0].Headers["SessionId"]);
            Assert.Equal("t-9", server.Requests[1].Headers["AccessToken"]);
            // The request object goes as JSON, so BrandId 3 appears in the body.
            Assert.Equal(3, JObject.Parse(server.Requests[0].Body)["BrandId"]!.Value<int>());
            Assert.Equal("GET", server.Requests[1].Method);
            // The brand id "3" passed to GetCDLegacyUserDetails becomes the last path segment.
            Assert.Equal("/api/CDConfigByBrand/3", server.Requests[1].Path);
            Assert.Equal(2, details.UserType);
            Assert.Equal(EnrollEventStatus.Complete, manager.Event.Status);
        }

        [Fact]
        public async Task A_400_stops_further_processing_and_another_failure_throws_both_marking_the_event_in_error_whatever_the_body()
        {
            var status = 400;
            using var server = new LocalHttpServer(r => (status, "<html>Service error</html>"));
            var manager = Manager(server);
            var service = new EnrollConsumerLegacyService(manager);

            await Assert.ThrowsAsync<UdbPreventFurtherProcessingException>(() => service.CreateApplication(new ConsumerLegacyRequest(), CancellationToken.None));
            Assert.Equal(EnrollEventStatus.Error, manager.Event.Status);
            status = 500;
            // Resets the event to Complete, so the Error checked below can only come from the 500
            // call.
            await manager.UpdateCurrentEventWithCompleteAsync();
            var error = await Assert.ThrowsAsync<HttpRequestException>(() => service.GetCDLegacyUserDetails("3", CancellationToken.None));

            Assert.Equal(HttpStatusCode.InternalServerError, error.StatusCode);
            Assert.Equal(EnrollEventStatus.Error, manager.Event.Status);
            // The message is built from the status name, not from the HTML body.
            Assert.Equal("Error occurred: InternalServerError", manager.Event.Message);
        }
    }
}
