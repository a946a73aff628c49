/*
 * Points the client manager's Local environment at a loopback listener that answers every request
 * with status 500. It then builds the invest handler from the app container with that manager and
 * asks it for past performance. The one test checks both sides of the call: what the handler
 * returns and reports through the parameters' error delegate, and the single request the listener
 * recorded.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Elrilia.Login.Client.Services;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.FinancialPortal.Client.Services.Implementation;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.ManagedPortfolio;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.JalvitorInvest;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Core
{
    /// <summary>
    /// The invest API handler (022) as the app's container makes it, over the invest service (014), against a listener on 127.0.0.1.
    /// </summary>
    [Collection("UdbEnvironment")]
    public sealed class InvestApiHandlerTests
    {
        [Fact]
        public async Task Past_performance_posts_the_accounts_and_a_failure_reaches_the_parameters_error_handler()
        {
            // The reply lambda ignores the request, so every call gets 500 with an empty JSON
            // object. Disposing the listener at the end of the test stops it.
            using var server = new LocalHttpServer(r => (500, "{}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            // The listener URL is stored in EnvironmentUrls under Local, and choosing Local here
            // is what sends the client's calls to the listener.
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            // Registered before Resolve, so the handler built next is wired to this manager.
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<ILoginManagerService>(() => new LoginManagerService());
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            container.RegisterSingleton<IEnvironmentsService>(() => new EnvironmentsService());
            container.RegisterSingleton<IBrivodorManagerService>(() => new BrivodorManagerService());
            var handler = container.Resolve<IInvestApiHandler>();
            // Collects whatever the handler passes to ErrorHandlerDelegate; errors.Add is used
            // directly as that delegate.
            var errors = new List<ApiHandlerError>();

            var response = await handler.GetPastPerformanceForAccountsAsync(new PastPerformanceForAccountsParameters
            {
                AccountRequestList = new[] { new PerformanceAccountRequest { AccountNumber = "A-1" } },
                ErrorHandlerDelegate = errors.Add
            });

            // On a 500 the call returns null and throws nothing, and the delegate runs exactly
            // once.
            Assert.Null(response);
            Assert.Single(errors);
            // Single fails on zero or on several recorded requests, so a retry would also fail
            // here.
            var received = server.Requests.Single();
            Assert.Equal("/udb/JalvitorInvest/GetPastPerformance", received.Path);
            // The received body is the failure message, so a mismatch shows what was actually
            // sent; the account number must appear as a JSON property.
            Assert.True(received.Body.Contains("\"AccountNumber\":\"A-1\""), received.Body);
        }
    }
}
