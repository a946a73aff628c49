/*
 * Serves one fixed JSON answer from a local HTTP listener, points the UDB manager's Local
 * environment at that listener and registers the manager in the app's container, so the clearing
 * handler resolved from the container sends its request there. The test then checks the handler's
 * result against the answer and the single request the listener recorded.
 */
using System.Linq;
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

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's clearing handler as its container makes it, over the clearing service on the UDB
    /// manager's client, against a listener of the test's own.
    /// </summary>
    public sealed class ClearingServiceApiHandlerTests
    {
        [Fact]
        public async Task The_investment_accounts_are_the_clearing_service_ones_without_the_external_accounts()
        {
            using var server = new LocalHttpServer(r => (200, "{\"Internal\":[{\"AccountNumber\":\"7\"}]}"));
            var settings = new UdbClientSettings();
            // SetEnvironment below selects this Local entry, so the manager's calls go to the
            // listener's URL.
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            var handler = container.Resolve<IClearingServiceApiHandler>();

            var accounts = await handler.GetInvestmentAccountsAsync(default);

            Assert.Single(accounts.Internal);
            // Assert.Single also fails if the handler made more than one request.
            var request = Assert.Single(server.Requests);
            Assert.EndsWith("udb/accounts/investment", request.Path);
            // The request carries no query string, only the path.
            Assert.True(string.IsNullOrEmpty(request.Query));
        }
    }
}
