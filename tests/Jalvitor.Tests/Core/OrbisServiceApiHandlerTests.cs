/*
 * Each test starts its own loopback listener with a fixed reply, builds the brokerage handler
 * through a fresh container aimed at that listener, and checks what one call returns. A successful
 * stock search is checked for filtering, for order and for the path it hit. Two failing calls are
 * checked to give empty lists rather than null or an exception.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Core
{
    /// <summary>
    /// The brokerage (Orbis) API handler (022) as the app's container makes it, over the Orbis
    /// client service (014), against a listener on 127.0.0.1.
    /// </summary>
    [Collection("UdbEnvironment")]
    public sealed class OrbisServiceApiHandlerTests
    {
        /// <summary>
        /// Builds settings, manager and container anew on each call, so tests share no state; only
        /// the manager and the error service are registered here.
        /// </summary>
        static IOrbisServiceApiHandler Handler(LocalHttpServer server)
        {
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            return container.Resolve<IOrbisServiceApiHandler>();
        }

        [Fact]
        public async Task Stock_search_drops_crypto_and_empty_entries_and_orders_by_instrument()
        {
            // The reply array holds B with id 2, a crypto entry C with id 0, a null entry, and A
            // with id 1.
            using var server = new LocalHttpServer(r => (200,
                "[{\"Symbol\":\"B\",\"InstrumentId\":2},{\"Symbol\":\"C\",\"InstrumentId\":0,\"IsCrypto\":true},null,{\"Symbol\":\"A\",\"InstrumentId\":1}]"));

            var stocks = await Handler(server).GetStocksAsync(false, "a");

            // C is dropped as crypto and the null as empty. A (id 1) then comes before B (id 2),
            // so the order follows InstrumentId and not the order of the reply.
            Assert.Equal(new[] { "A", "B" }, stocks.Select(s => s.Symbol));
            Assert.Equal("/api/companies/global", server.Requests.Single().Path);
        }

        [Fact]
        public async Task A_failed_search_gives_an_empty_list()
        {
            using var server = new LocalHttpServer(r => (500, "{}"));

            // On a 500 the search gives an empty list, not null.
            var stocks = await Handler(server).GetStocksAsync(true, "a");

            Assert.Empty(stocks);
        }

        [Fact]
        public async Task A_failed_orders_load_gives_an_empty_list()
        {
            using var server = new LocalHttpServer(r => (500, "{}"));

            // Both nulls are left unset; a 500 here also ends in an empty list.
            var orders = await Handler(server).GetOrdersList("A-1", null, null, CancellationToken.None);

            Assert.Empty(orders);
        }
    }
}
