/*
 * Checks the account aggregation service against a local listener that the manager's settings name
 * as the Local address, with every manager sending a bearer token. The tests pin how a bank
 * authentication answer's status is read, depending on the request's watch flag and the boolean
 * argument. They also check when an error status becomes an area-specific exception and how the
 * removal route escapes an account name. The class shares the UdbEnvironment collection with the
 * other UDB tests, so they never run in parallel with it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.AccountAggregation;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.ErrorHandling;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Xunit;

namespace Jalvitor.Tests.Clients
{
    /// <summary>
    /// The account aggregation service (014) against a listener on 127.0.0.1 that the manager's
    /// settings name as the Local address.
    /// </summary>
    [Collection("UdbEnvironment")]
    public sealed class UdbAccountAggregationServiceTests
    {
        /// <summary>
        /// Here the address goes into a settings object handed to the manager, not a static table,
        /// and each manager sends Authorization Bearer t1.
        /// </summary>
        private static UdbManagerService Manager(LocalHttpServer server)
        {
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            manager.SetHeaders(new Dictionary<string, string> { ["Authorization"] = "Bearer t1" });
            return manager;
        }

        [Fact]
        public async Task Bank_authentication_reads_a_missing_status_as_pending_unless_the_connection_is_watched()
        {
            // Both calls get a null AuthStatus: the unwatched request with false must come back as
            // Pending, while the watched request with true keeps the null.
            using var server = new LocalHttpServer(r => (200, "{\"AuthStatus\":null}"));
            var service = new UdbAccountAggregationService(Manager(server));

            var checkedStatus = await service.Authenticate(new ElriliaBankAuthRequest { BankId = 7 }, false, CancellationToken.None);
            var watched = await service.Authenticate(new ElriliaBankAuthRequest { WatchingAccountsConnection = true }, true, CancellationToken.None);

            Assert.Equal("Pending", checkedStatus.AuthStatus);
            Assert.Null(watched.AuthStatus);
            Assert.All(server.Requests, r => Assert.Equal("/udb/accountaggregation/bankauth", r.Path));
            Assert.Equal("Bearer t1", server.Requests[0].Headers["Authorization"]);
        }

        [Fact]
        public async Task A_connection_in_error_throws_as_specific_to_the_area_except_when_only_the_status_is_read()
        {
            // An Errors status throws UdbApiException with either argument; with false the
            // exception is marked area specific, with true it is not.
            using var server = new LocalHttpServer(r => (200, "{\"AuthStatus\":\"Errors\"}"));
            var service = new UdbAccountAggregationService(Manager(server));

            var full = await Assert.ThrowsAsync<UdbApiException>(() => service.Authenticate(new ElriliaBankAuthRequest(), false, CancellationToken.None));
            var statusOnly = await Assert.ThrowsAsync<UdbApiException>(() => service.Authenticate(new ElriliaBankAuthRequest(), true, CancellationToken.None));

            Assert.True(full.IsAreaSpecific);
            Assert.False(statusOnly.IsAreaSpecific);
        }

        [Fact]
        public async Task Removed_account_route_carries_the_name_as_one_escaped_segment()
        {
            using var server = new LocalHttpServer(r => (200, null));
            var service = new UdbAccountAggregationService(Manager(server));

            // The name holds a space and a slash; the slash must become %2F so the name stays one
            // path segment instead of adding a route level.
            using var response = await service.AccAggregationRemoved("12", "My Bank/2", CancellationToken.None);

            var received = server.Requests.Single();
            Assert.Equal("PUT", received.Method);
            Assert.Equal("/udb/accountaggregation/aggregatedaccounts/12/removed/My%20Bank%2F2", received.Path);
        }
    }
}
