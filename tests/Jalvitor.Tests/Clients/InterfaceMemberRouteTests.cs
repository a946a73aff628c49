/*
 * Checks interface members of the UDB and enrollment client services one at a time. Each runs
 * against a LocalHttpServer registered as the URL for the environment the test selects. Each test
 * asserts the path each call reaches, so a member that went to another operation's route would
 * fail. The replies check how each member reads its answer: result envelopes, status-only
 * responses and lists. They also check failures that throw HttpRequestException with the server's
 * status or message.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Models.Enums;
using Xunit;

namespace Jalvitor.Tests.Clients
{
    /// <summary>
    /// Interface members that the services carry under their own names: each reaches its own
    /// route, not the route of another operation of the same class.
    /// (UdbEnvironment is process-wide, so the tests that choose a UDB environment run in one
    /// collection.)
    /// </summary>
    [Collection("UdbEnvironment")]
    public sealed class InterfaceMemberRouteTests
    {
        [Fact]
        public async Task Promo_code_checks_read_the_promo_code_routes_and_make_no_account_proxy()
        {
            // Both promo checks get the same success reply. Only the first result is inspected.
            using var server = new LocalHttpServer(r => (200, "{\"success\":true,\"code\":1}"));
            var settings = new EnrollClientSettings();
            settings.EnvironmentUrls[EnrollClientEnvironment.Sandbox] = server.Url;
            var manager = new EnrollManagerService(settings);
            manager.SetEnvironment(EnrollClientEnvironment.Sandbox);
            IEnrollProxyService service = new EnrollProxyService(manager);
            var application = System.Guid.NewGuid();

            var byBranch = await service.CheckPromoCode(12, 3, "SPRING", CancellationToken.None);
            await service.CheckPromoCodeByApplicationId(application, "SPRING", CancellationToken.None);

            Assert.True(byBranch.Success);
            // MakeAccountProxyByAccountNumber posts, as the enrollment service tests show, so GET
            // on both requests shows that no proxy was made.
            Assert.All(server.Requests, r => Assert.Equal("GET", r.Method));
            Assert.Equal("/api/Proxy/12/branch/3/promo-code/SPRING/check", server.Requests[0].Path);
            // The branch form puts the branch and the code in the path. The application form puts
            // the application id after by-application.
            Assert.Equal($"/api/Proxy/by-application/{application}/promo-code/SPRING/check", server.Requests[1].Path);
        }

        [Fact]
        public async Task Primary_quick_login_is_set_on_the_device_and_does_not_unpair_it()
        {
            // An empty 200 body is enough, because the member returns the response itself and only
            // its success status is checked.
            using var server = new LocalHttpServer(r => (200, ""));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            manager.SetHeaders(new Dictionary<string, string>());
            IUdbUserDevicesService service = new UdbUserDevicesService(manager);

            var response = await service.UpdatePrimaryQuickLogin("dev-1", BiometricType.FaceID, CancellationToken.None);

            Assert.True(response.IsSuccessStatusCode);
            var received = server.Requests.Single();
            Assert.Equal("PUT", received.Method);
            // The device id and the enum name FaceID become path segments ending in primary, sent
            // as PUT.
            Assert.Equal("/api/stepup/2fa/devices/dev-1/FaceID/primary", received.Path);
        }
        [Fact]
        public async Task Security_questions_come_from_their_own_route_and_an_error_envelope_throws_its_message()
        {
            var error = false;
            // With error false the reply is a SUCCESS envelope whose Data list is the answer. With
            // error true it is an ERROR envelope, still sent with status 200.
            using var server = new LocalHttpServer(r => (200, error
                ? "{\"Status\":\"ERROR\",\"Message\":\"questions unavailable\"}"
                : "{\"Status\":\"SUCCESS\",\"Data\":[\"First pet?\",\"First school?\"]}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            IUdbConfigurationService service = new UdbConfigurationService(manager);

            var questions = await service.GetAvailableSecurityQuestions(CancellationToken.None);
            error = true;
            // The ERROR envelope throws even under HTTP 200.
            var failure = await Assert.ThrowsAsync<System.Net.Http.HttpRequestException>(() => service.GetPtoPQuestions(CancellationToken.None));

            // The Data strings come back in order, and the exception message is exactly the
            // envelope's Message.
            Assert.Equal(new[] { "First pet?", "First school?" }, questions);
            // Security questions and P2P questions reach separate configuration routes.
            Assert.Equal("/udb/configuration/securityquestions", server.Requests[0].Path);
            Assert.Equal("/udb/configuration/ptopquestions", server.Requests[1].Path);
            Assert.Equal("questions unavailable", failure.Message);
        }
        [Fact]
        public async Task Models_summary_sends_the_sort_and_the_limit_only_when_given()
        {
            using var server = new LocalHttpServer(r => (200, "[{},{}]"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            manager.SetHeaders(new Dictionary<string, string>());
            Jalvitor.Udb.Client.Services.IXDEZO.IModelsService service = new Jalvitor.Udb.Client.Services.Implementation.IXDEZO.ModelsService(manager);

            var all = await service.GetModelsSummary("A-1", CancellationToken.None);
            await service.GetModelsSummary("A-1", CancellationToken.None, limit: 3);

            Assert.Equal(2, all.Count());
            Assert.Equal("/api/A-1/ixdezo/models", server.Requests[0].Path);
            // Without a limit the query carries only the fixed sort, Weight descending.
            Assert.Equal("?SortBy=Weight&SortDirection=Desc", server.Requests[0].Query);
            // A limit of 3 is appended after the sort as Limit=3.
            Assert.Equal("?SortBy=Weight&SortDirection=Desc&Limit=3", server.Requests[1].Query);
        }
        [Fact]
        public async Task Device_switch_puts_the_device_as_json_and_a_refused_enrollment_throws_with_the_status()
        {
            var status = 200;
            // A 200 reply has an empty body. Any other status returns a JSON error that names
            // limit.
            using var server = new LocalHttpServer(r => (status, status == 200 ? "" : "{\"error\":\"limit\"}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            manager.SetHeaders(new Dictionary<string, string>());
            IUdbDeviceNotification service = new UdbDeviceNotification(manager);

            var switched = await service.SwitchDevice(new Jalvitor.Udb.Models.UserDevices.UserDeviceVm { DeviceId = "d-7" }, CancellationToken.None);
            status = 409;
            // EnrollNewDevice is called after the status changes to 409, so it meets the refusal.
            var refused = await Assert.ThrowsAsync<System.Net.Http.HttpRequestException>(() => service.EnrollNewDevice(new Jalvitor.Udb.Models.UserDevices.UserDeviceVm(), CancellationToken.None));

            Assert.True(switched.IsSuccessStatusCode);
            Assert.Equal("PUT", server.Requests[0].Method);
            Assert.Equal("/api/devices/switch", server.Requests[0].Path);
            // The device goes as a JSON body whose DeviceId is d-7.
            Assert.Equal("d-7", (string)Newtonsoft.Json.Linq.JObject.Parse(server.Requests[0].Body)["DeviceId"]);
            Assert.Equal("/api/devices", server.Requests[1].Path);
            Assert.Equal(System.Net.HttpStatusCode.Conflict, refused.StatusCode);
            // The exception carries the 409 as Conflict, and its message includes text from the
            // reply body.
            Assert.Contains("limit", refused.Message);
        }
        [Fact]
        public async Task Mitek_difficulties_are_counted_on_their_own_route_not_the_document_total()
        {
            // A GET is answered with a count of 2 in data. Other methods get a bare success.
            using var server = new LocalHttpServer(r => (200, r.Method == "GET" ? "{\"success\":true,\"data\":2}" : "{\"success\":true}"));
            var settings = new EnrollClientSettings();
            settings.EnvironmentUrls[EnrollClientEnvironment.Sandbox] = server.Url;
            var manager = new EnrollManagerService(settings);
            manager.SetEnvironment(EnrollClientEnvironment.Sandbox);
            IEnrollDmdService service = new EnrollDmdService(manager);
            var applicant = System.Guid.NewGuid();

            var count = await service.GetMiTekTechnicalDifficulties(applicant, CancellationToken.None);
            var counted = await service.UpdateMitekTechnicalDifficulties(applicant, CancellationToken.None);

            Assert.Equal(2, count.Data);
            Assert.True(counted.Success);
            Assert.Equal($"/api/dmd/mitek-technical-difficulties/{applicant}", server.Requests[0].Path);
            // The update is a PUT on the same path the GET read, not on another route.
            Assert.Equal(("PUT", server.Requests[0].Path), (server.Requests[1].Method, server.Requests[1].Path));
        }
        [Fact]
        public async Task Identity_checks_and_discard_reach_the_user_of_the_token()
        {
            // A DELETE gets success with code 4. Every other method gets a failed result with an
            // errorMessage.
            using var server = new LocalHttpServer(r => (200, r.Method == "DELETE" ? "{\"success\":true,\"code\":4}" : "{\"success\":false,\"errorMessage\":\"not owner\"}"));
            var settings = new EnrollClientSettings();
            settings.EnvironmentUrls[EnrollClientEnvironment.Sandbox] = server.Url;
            var manager = new EnrollManagerService(settings);
            manager.SetEnvironment(EnrollClientEnvironment.Sandbox);
            var service = new EnrollUserService(manager);
            var token = System.Guid.NewGuid();

            var ownership = await service.VerifyOwnership(token, CancellationToken.None);
            await service.VerifyGuid(token, CancellationToken.None);
            var discarded = await service.DiscardUser(token, CancellationToken.None);

            // The failed ownership check comes back as data, Success false with the server's
            // errorMessage, rather than as an exception.
            Assert.False(ownership.Success);
            Assert.Equal("not owner", ownership.ErrorMessage);
            Assert.Equal($"/api/identity/users/{token}/ownership", server.Requests[0].Path);
            Assert.Equal($"/api/identity/users/{token}/verify", server.Requests[1].Path);
            // Discard deletes at the token's user path with no suffix.
            Assert.Equal(("DELETE", $"/api/identity/users/{token}"), (server.Requests[2].Method, server.Requests[2].Path));
            Assert.Equal(4, discarded.Code);
        }
    }
}
