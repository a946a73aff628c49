/*
 * Resolves the app's plan API handlers from its container and runs them against a LocalHttpServer
 * owned by the test. Container wires a UdbManagerService whose Local environment URL is that
 * server's address, so each handler's requests land on the test's lambda. The lambda maps a
 * request's path to a status code and body, and the server keeps the requests so a test can read
 * what was sent. The constructor swaps BlobCache.LocalMachine for an in-memory cache and Dispose
 * puts the previous one back, so the cache is shared static state. Being in the "Blob cache"
 * collection keeps these tests from running in parallel with others that touch it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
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
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Newtonsoft.Json.Linq;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's plan handlers as its container makes them, over the UDB services on the UDB
    /// manager's client, against a listener of the test's own.
    /// </summary>
    [Collection("Blob cache")]
    public sealed class PlanApiHandlersTests : IDisposable
    {
        private readonly IBlobCache _previous = BlobCache.LocalMachine;

        public PlanApiHandlersTests() => BlobCache.LocalMachine = new InMemoryBlobCache();

        public void Dispose() => BlobCache.LocalMachine = _previous;

        [Fact]
        public async Task The_net_worth_chart_of_chosen_accounts_sends_only_their_balances()
        {
            // Two internal bank accounts, "1" holding 100.5 and "2" holding 20, and one borrow
            // account "9" holding 40. Only "1" is chosen, so the request should carry assets of
            // 100.5 and liabilities of 0.
            const string accounts = "{\"BankAccounts\":{\"Internal\":[{\"AccountNumber\":\"1\",\"BalanceToDisplay\":100.5,\"AccountTypeInternal\":{}},{\"AccountNumber\":\"2\",\"BalanceToDisplay\":20,\"AccountTypeInternal\":{}}]},"
                + "\"InvestAccounts\":{},\"BorrowAccounts\":{\"Internal\":[{\"AccountNumber\":\"9\",\"BalanceToDisplay\":40,\"AccountTypeInternal\":{}}]}}";
            // The net worth path gets a fixed result, and every other path, including the accounts
            // read, gets the accounts above.
            using var server = new LocalHttpServer(r => (200, r.Path.EndsWith("get-pfm-networth") ? "{\"CurrentNetworth\":100.5}" : accounts));
            var handler = Container(server).Resolve<INetworthApiHandler>();

            // The handler returns a delegate, and the trailing call runs it.
            var networth = await handler.GetPlanNetWorthChartDataAsync(null, new List<string> { "1" }, NetworthInterval.Monthly)();

            Assert.Equal(100.5m, networth.CurrentNetworth);
            // Single fails the test unless exactly one net worth request was made.
            var sent = JObject.Parse(server.Requests.Single(r => r.Path.EndsWith("get-pfm-networth")).Body);
            Assert.Equal(100.5m, (decimal)sent["InternalAssetsBalance"]);
            Assert.Equal(0m, (decimal)sent["InternalLiabilitiesBalance"]);
            // The interval travels as its integer value.
            Assert.Equal((int)NetworthInterval.Monthly, (int)sent["Interval"]);
        }

        [Fact]
        public async Task A_failed_categories_read_still_gives_the_net_worth_summary()
        {
            // Only the categories path answers 500; every other path answers 200 with an empty
            // object.
            using var server = new LocalHttpServer(r => (r.Path.EndsWith("pfm/categories") ? 500 : 200, "{}"));
            var handler = Container(server).Resolve<IPlanNetWorthApiHandler>();

            var summary = await handler.GetPlanNetWorthDataAsync(CancellationToken.None)();

            // The failed read gives an empty category list, and the call neither throws nor
            // returns nothing.
            Assert.Empty(summary.PfmCategories);
        }

        [Fact]
        public async Task An_uncategorized_spending_is_left_out_of_the_months_categories()
        {
            // The total is -30, split as -20 in Groceries and -10 with no PfmCategory at all.
            const string spent = "{\"Total\":{\"Amount\":-30},\"Transactions\":[{\"PfmCategory\":{\"Name\":\"Groceries\"},\"Amount\":{\"Amount\":-20}},{\"Amount\":{\"Amount\":-10}}]}";
            using var server = new LocalHttpServer(r => (200, r.Path.EndsWith("get-pfm-spending-transactions") ? spent : "{\"Accounts\":[]}"));
            var handler = Container(server).Resolve<IPlanSpendingApiHandler>();

            var spending = (await handler.GetSpendingAsync(null)).Model;

            // Single fails the test if the uncategorised -10 formed a category of its own.
            Assert.Equal("Groceries", Assert.Single(spending.SpentByCategories).PfmCategory);
        }

        private static IAppContainer Container(LocalHttpServer server)
        {
            var settings = new UdbClientSettings();
            // This points the Local environment at the listener's address before the manager is
            // made from the settings.
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            // Recorder objects take the place of the error, environment, Brivodor and login
            // services. Resolving the handlers needs these services, but they must not reach
            // anything outside the test.
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<IBrivodorManagerService>());
            container.RegisterSingleton(() => Recorder.Of<ILoginManagerService>());
            return container;
        }
    }
}
