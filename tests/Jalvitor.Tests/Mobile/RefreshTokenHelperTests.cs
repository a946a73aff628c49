/*
 * Builds the app's container with its real refresh-token helper and preferences, and points the
 * portal manager at a LocalHttpServer that accepts only the refresh route carrying the encrypted
 * old token. The first test checks the token swap and then a refused second refresh. The second
 * test sets the sleep and inactivity times in the preferences and calls the inactivity timer's
 * start, touch and stop in that order. It expects the inactivity begin time to move forward.
 */
using System;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Services;
using Jalvitor.FinancialPortal.Client.Enums;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.FinancialPortal.Client.Services.Implementation;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Jalvitor.Elrilia.Login.Client.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The session-token refresh as the app's container joins it: the stored token goes encrypted
    /// to the portal's refresh route (a listener of the test's own), and the new one is stored and
    /// sent by the clients from then on; a touch while the inactivity timer runs restarts the inactivity.
    /// </summary>
    [Collection(EnvironmentCollection.Name)]
    public sealed class RefreshTokenHelperTests
    {
        [Fact]
        public async Task Refresh_stores_the_new_token_and_hands_it_to_the_clients_and_a_refused_one_reads_false()
        {
            var services = new ServiceCollection();
            // One CryptographyService instance both decrypts in the server handler and is
            // registered in the container, so encryption and decryption share one key.
            services.AddSingleton<IAppProperties>(new AppProperties { AESEncryptedKey = "0123456789abcdef0123456789abcdef" });
            var crypto = new CryptographyService(services.BuildServiceProvider(), NullLogger<LoggingService>.Instance);
            // Answers 200 with "new" only when the path ends with the refresh route and the body's
            // Token decrypts to "old"; any other request gets 401, including a second refresh
            // carrying "new".
            using var server = new LocalHttpServer(request =>
                request.Path.EndsWith("udb/security/RefreshToken") && crypto.DecryptAES((string)JObject.Parse(request.Body)["Token"]) == "old"
                    ? (200, "{\"data\":\"new\"}")
                    : (401, "{\"message\":\"The token is not valid.\"}"));
            // Points the portal client's Local environment at the listener before the manager
            // selects that environment.
            BrivodorManagerUrl.Addresses[BrivodorClientEnvironment.Local] = server.Url;
            var manager = new BrivodorManagerService();
            manager.SetEnvironment(BrivodorClientEnvironment.Local);
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton<IBrivodorManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => LoginViewModelTests.Recorder.Of<IErrorService>());
            container.RegisterSingleton<ICryptographyService>(() => crypto);
            container.RegisterSingleton<IUdbManagerService>(() => new UdbManagerService());
            container.RegisterSingleton<IEnvironmentsService>(() => new EnvironmentsService());
            container.RegisterSingleton<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>(() => new LoginManagerService());
            var preferences = container.Resolve<IPreferencesService>();
            preferences.Token = "old";
            var helper = container.Resolve<IRefreshTokenHelper>();

            // The first refresh sends "old", so the handler answers "new", which must land both in
            // the preferences and in the manager's bearer header.
            Assert.True(await helper.SetRefreshToken());
            Assert.Equal("new", preferences.Token);
            Assert.Equal("Bearer new", manager.Client.DefaultRequestHeaders.Authorization.ToString());

            // The stored token is now "new", which the handler refuses, so the call reads false
            // and the stored token stays as it was.
            Assert.False(await helper.SetRefreshToken());
            Assert.Equal("new", preferences.Token);
        }

        [Fact]
        public void A_touch_while_the_inactivity_timer_runs_restarts_the_inactivity()
        {
            var container = AppContainer.Create();
            container.RegisterSingleton<IEnvironmentsService>(() => new EnvironmentsService());
            ViewModelLocator.Initialize(container);
            var preferences = container.Resolve<IPreferencesService>();
            preferences.OnSleepTime = DateTime.UtcNow;
            // Setting the begin time five minutes back makes a restart observable, because any
            // begin time set during the touch is later than this value.
            var begin = DateTime.UtcNow.AddMinutes(-5);
            preferences.InactivityBeginTime = begin;

            JalvitorInactivityTimer.Start();
            JalvitorInactivityTimer.StartTocuhEvent();
            JalvitorInactivityTimer.Stop();

            Assert.True(preferences.InactivityBeginTime > begin);
        }
    }
}
