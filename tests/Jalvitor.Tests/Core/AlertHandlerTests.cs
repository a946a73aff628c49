/*
 * Drives the two alert API handlers against a local HTTP listener, whose URL is stored in the
 * client settings under the Local environment, so the real alerts service sends real requests.
 * Each test reads its response status from a captured local variable and changes it from a success
 * code to a failure code between two calls. It then checks the recorded requests, the exception
 * type raised and its inner HTTP exception, and the names passed to the fake error service's
 * LogError.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api;
using Xunit;

namespace Jalvitor.Tests.Core
{
    /// <summary>
    /// The alert handlers over the alerts service (014), against a listener on 127.0.0.1 that the
    /// manager's settings name as the Local address.
    /// </summary>
    [Collection("UdbEnvironment")]
    public sealed class AlertHandlerTests
    {
        [Fact]
        public async Task RemovingAnAlertDeletesItByIdAndARefusalIsLoggedAndRaisedAsDeleteAlertException()
        {
            // The server's lambda captures this variable, so changing it later changes the status
            // of every following response without building a new server.
            var status = 200;
            using var server = new LocalHttpServer(r => (status, "\"OK\""));
            var settings = new UdbClientSettings();
            // The manager finds its base address in this map, and SetEnvironment below selects the
            // Local entry, which now points at the listener.
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var logged = new List<string>();
            // Fake error service that records only LogError calls, by their first argument; every
            // call returns null.
            var errors = CoreUtilitiesTests.Fake<IErrorService>.Create((m, a) =>
            {
                if (m.Name == nameof(IErrorService.LogError)) logged.Add((string)a[0]);
                return null;
            });
            // Only the error service and the alerts service are supplied; the first dependency is
            // null, so the remove path must not touch it.
            var handler = new ManageAlertsBaseApiHandler(null, errors, new UdbAlertsService(manager));
            var alertId = Guid.NewGuid();

            await handler.RemoveAlertAsync(alertId, CancellationToken.None);
            // From here the server answers 404, so the second call's HTTP failure is expected to
            // be logged once and wrapped in DeleteAlertException.
            status = 404;
            var failure = await Assert.ThrowsAsync<DeleteAlertException>(() => handler.RemoveAlertAsync(alertId, CancellationToken.None));

            // Requests[0] is the first, successful call; its method and path show that the alert
            // id travels in the URL.
            Assert.Equal("DELETE", server.Requests[0].Method);
            Assert.Equal($"/api/alerts/RemoveAlert/{alertId}", server.Requests[0].Path);
            Assert.IsType<System.Net.Http.HttpRequestException>(failure.InnerException);
            // Exactly one logged name, because the successful call logs nothing.
            Assert.Equal(new[] { "ManageAlertsBaseApiHandler.RemoveAlertAsync" }, logged);
        }

        [Fact]
        public async Task AddingALowBalanceAlertPostsItAndTracksTheChoiceAndARefusalRaisesAddLowBalanceAlertException()
        {
            var status = 200;
            using var server = new LocalHttpServer(r => (status, "{\"Status\":\"OK\"}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var logged = new List<string>();
            var errors = CoreUtilitiesTests.Fake<IErrorService>.Create((m, a) =>
            {
                if (m.Name == nameof(IErrorService.LogError)) logged.Add((string)a[0]);
                return null;
            });
            var events = new List<string>();
            AnalyticEventParams choice = null;
            // Fake analytics: Param builds a real params object from its two string arguments, and
            // Event records each event name and keeps only the first params object it receives,
            // since ??= ignores later ones.
            var analytics = CoreUtilitiesTests.Fake<IAnalyticService>.Create((m, a) =>
            {
                if (m.Name == nameof(IAnalyticService.Param)) return new AnalyticEventParams().Param((string)a[0], (string)a[1]);
                if (m.Name == nameof(IAnalyticService.Event)) { events.Add((string)a[0]); choice ??= (AnalyticEventParams)a[1]; }
                return null;
            });
            var handler = new LowBalanceApiHandler(analytics, errors, new UdbAlertsService(manager));
            var request = new Jalvitor.Udb.Models.Alerts.AddLowBalanceAlertRequest { AccountNumber = "123", Threshold = "20", Method = "Email", LastDay = "1" };

            // A 200 answer gives a non-null result and fires the setup event followed by the
            // success event.
            Assert.NotNull(await handler.AddLowBalanceAlertAsync(request));
            // With 500 the call fails; the events list shows the setup event fires again, but no
            // success event follows it.
            status = 500;
            var failure = await Assert.ThrowsAsync<AddLowBalanceAlertException>(() => handler.AddLowBalanceAlertAsync(request));

            Assert.Equal("POST", server.Requests[0].Method);
            Assert.Equal("/api/alerts/AddLowBalanceAlert", server.Requests[0].Path);
            Assert.Equal(new[] { "ManageAlertsSetupLowBalanceAlert", "AlertsLowBalanceAlertsAddSuccess", "ManageAlertsSetupLowBalanceAlert" }, events);
            // The kept params come from the first Event call and carry the request's Method and
            // LastDay values under these keys.
            Assert.Equal("Email", choice["AlertMethodChoose"]);
            Assert.Equal("1", choice["AlertTimingChoose"]);
            Assert.IsType<System.Net.Http.HttpRequestException>(failure.InnerException);
            Assert.Equal(new[] { "LowBalanceApiHandler.AddLowBalanceAlertAsync" }, logged);
        }
    }
}
