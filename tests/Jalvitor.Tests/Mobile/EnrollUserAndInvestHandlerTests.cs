/*
 * Builds the app container with an enrollment manager pointed at a local HTTP listener, and checks
 * what the user handler sends. The container gets the manager on its Sandbox environment, plus
 * recorders for the error service and a second manager service. The single test verifies a token
 * and then creates a user. It checks that both calls report success and that the listener saw
 * exactly the GET verify request followed by the POST create request.
 */
using System;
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

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's enrollment user and invest handlers as its container makes them, over the
    /// enrollment services on the enrollment manager's address, against a listener of the test's own.
    /// </summary>
    public sealed class EnrollUserAndInvestHandlerTests
    {
        private static IAppContainer Container(LocalHttpServer server)
        {
            var settings = new EnrollClientSettings();
            // The Sandbox entry is replaced by the listener's URL, and the environment is then
            // selected. Without SetEnvironment the manager would not use this address.
            settings.EnvironmentUrls[EnrollClientEnvironment.Sandbox] = server.Url;
            var manager = new EnrollManagerService(settings);
            manager.SetEnvironment(EnrollClientEnvironment.Sandbox);
            var container = AppContainer.Create();
            container.RegisterSingleton<IEnrollManagerService>(() => manager);
            // The error and second manager services are recorders that only log calls, so
            // resolving the handlers requires nothing real behind them.
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            container.RegisterSingleton<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
            return container;
        }

        [Fact]
        public async Task A_token_is_verified_and_a_user_created_under_its_own_path()
        {
            var token = Guid.NewGuid();
            // Every request gets 200 with {"Success":true}, so the success flags only show that
            // responses were parsed. The request list carries the real check.
            using var server = new LocalHttpServer(r => (200, "{\"Success\":true}"));
            var handler = Container(server).Resolve<IEnrollUserApiHandler>();

            // VerifyGuid returns a callable that is invoked and then awaited.
            var verified = await handler.VerifyGuid(token, CancellationToken.None)();
            // CreateUserAsync is reached through the concrete EnrollUserApiHandler, so the cast
            // fails if the container resolves another implementation.
            var created = await ((Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api.EnrollUserApiHandler)handler).CreateUserAsync(token, CancellationToken.None);

            Assert.True(verified.Success && created.Success);
            // The sequences are compared in full, so an extra request, a missing one or a
            // different order all fail.
            Assert.Equal(new[] { ("GET", $"/api/identity/users/{token}/verify"), ("POST", $"/api/identity/users/{token}") },
                server.Requests.Select(r => (r.Method, r.Path)));
        }
    }
}
