/*
 * Builds the app's home API handler through the app container, with the UDB manager pointed at a
 * local HTTP server and its other services replaced by recorders, then checks what it sends and
 * how it combines the replies. Each test swaps in an in-memory blob cache and restores the
 * previous one on dispose, so cached fetches do not carry over between tests. One test reads the
 * bank and invest tiles from a single POST for all accounts. The other builds the net worth
 * request from tile balances.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Akavache;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Accounts;
using Newtonsoft.Json.Linq;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's home handler as its container makes it, over the account service on the UDB
    /// manager's client, against a listener of the test's own.
    /// </summary>
    [Collection("Blob cache")]
    public sealed class HomeApiHandlerTests : IDisposable
    {
        /// <summary>
        /// The LocalMachine cache as it was at construction, put back in Dispose; the "Blob cache"
        /// collection keeps other tests that share it from running at the same time.
        /// </summary>
        private readonly IBlobCache _previous = BlobCache.LocalMachine;

        public HomeApiHandlerTests() => BlobCache.LocalMachine = new InMemoryBlobCache();

        public void Dispose() => BlobCache.LocalMachine = _previous;

        [Fact]
        public async Task The_home_bank_and_invest_tiles_share_one_fetch_of_all_accounts_and_sum_their_balances()
        {
            // One reply holds both bank and invest accounts so a single fetch can serve both
            // tiles; 100.5 + 20 + 7 gives the expected 127.5.
            const string accounts = "{\"BankAccounts\":{\"Internal\":[{\"AccountNumber\":\"1\",\"BalanceToDisplay\":100.5,\"AccountTypeInternal\":{}},{\"AccountNumber\":\"2\",\"BalanceToDisplay\":20,\"AccountTypeInternal\":{}}]},"
                + "\"InvestAccounts\":{\"TradingAccounts\":[{\"AccountNumber\":\"3\",\"BalanceToDisplay\":7,\"AccountTypeInternal\":{}}]}}";
            // The server answers every request with the same body and keeps each request for the
            // asserts.
            using var server = new LocalHttpServer(r => (200, accounts));
            var handler = HandlerOver(server);

            // Each handler method returns a deferred call; the trailing () runs it.
            var bank = await handler.GetBankAccountsDataAsync()();
            var invest = await handler.GetInvestAccountDataAsync()();

            Assert.Equal(new[] { "1", "2" }, bank.Internal.Select(a => a.AccountNumber));
            Assert.Equal(127.5m, handler.GetAssetBalance(bank, invest));
            // A single request shows that the invest call reused the bank call's fetch instead of
            // asking again.
            Assert.Equal("POST", Assert.Single(server.Requests).Method);
        }

        [Fact]
        public async Task The_home_net_worth_sends_the_tiles_asset_and_liability_balances_to_the_pfm_service()
        {
            using var server = new LocalHttpServer(r => (200, "{\"CurrentNetworth\":90.5}"));
            var handler = HandlerOver(server);
            var bank = new BankAccountsResponse { Internal = new[] { new BankAccount { BalanceToDisplay = 100.5m } } };
            var borrow = new BorrowAccountResponse { Internal = new[] { new BorrowAccount { BalanceToDisplay = 10m } } };

            // Only the bank and borrow responses are given; the other two are null and the token
            // is default.
            var networth = await handler.GetPfmNetworthDataAsync(bank, null, borrow, null, default)();

            Assert.Equal(90.5m, networth.CurrentNetworth);
            // The body must carry the bank balance 100.5 as internal assets and the borrow balance
            // 10 as internal liabilities, while the reply's 90.5 comes back unchanged.
            var sent = JObject.Parse(Assert.Single(server.Requests).Body);
            Assert.EndsWith("udb/pfm/get-pfm-networth", server.Requests[0].Path);
            Assert.Equal(100.5m, (decimal)sent["InternalAssetsBalance"]);
            Assert.Equal(10m, (decimal)sent["InternalLiabilitiesBalance"]);
        }

        /// <summary>
        /// Sets the settings' Local URL to the server and selects Local, so the account service
        /// calls the listener. The error, environments, Brivodor manager and login services are
        /// recorders, so resolving the handler needs no real back end.
        /// </summary>
        private static IHomeApiHandler HandlerOver(LocalHttpServer server)
        {
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<IBrivodorManagerService>());
            container.RegisterSingleton(() => Recorder.Of<ILoginManagerService>());
            return container.Resolve<IHomeApiHandler>();
        }
    }
}
