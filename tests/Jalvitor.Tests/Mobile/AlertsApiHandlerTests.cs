/*
 * Resolves the alert history handler from the app's container, over a UDB manager pointed at a
 * LocalHttpServer. The server's status code is held in a captured variable, so the test can change
 * the response between calls. Three calls are made in order: yesterday with status 200, yesterday
 * with 500, then thirty days with 200. The test checks the request path, the fromDate and toDate
 * in the query, the empty result and ShowAsync call on failure, and the thirty-day start date.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's alert history handler as its container makes it, over the alerts service on the
    /// UDB manager's address, against a listener of the test's own.
    /// </summary>
    public sealed class AlertsApiHandlerTests
    {
        [Fact]
        public async Task Yesterdays_history_asks_for_that_day_a_refused_call_gives_an_empty_list_and_shows_the_error_and_thirty_days_reach_back_thirty()
        {
            // The server's lambda captures this variable, so setting it between calls changes the
            // status of the next response.
            var status = 200;
            // The body is a one-element array, so a successful call yields one entry.
            using var server = new LocalHttpServer(r => (status, "[{\"Account\":\"1234\"}]"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var errors = Recorder.Of<IErrorService>();
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => errors);
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
            // Only the manager, errors and other services are replaced. The handler itself is
            // built by the container.
            var handler = container.Resolve<IAlertApiHandler>();

            var history = await handler.GetAlertsHistoryAsync(AlertsTimePeriods.YESTERDAY);
            status = 500;
            var refused = await handler.GetAlertsHistoryAsync(AlertsTimePeriods.YESTERDAY);

            // The expected date is yesterday at local midnight in round-trip "o" format, escaped
            // the way it appears in the query string.
            var yesterday = Uri.EscapeDataString(DateTime.Now.Date.AddDays(-1).ToString("o", CultureInfo.InvariantCulture));
            Assert.Single(history);
            // Requests[0] is the first yesterday call, [1] is the refused call and [2] is the
            // thirty-day call.
            Assert.Equal("/api/alerts/GetAlertsHistoryLogs", server.Requests[0].Path);
            Assert.Contains($"fromDate={yesterday}", server.Requests[0].Query);
            Assert.Contains($"toDate={yesterday}", server.Requests[0].Query);
            // A 500 response gives an empty list rather than an exception, and the error service's
            // ShowAsync is called.
            Assert.Empty(refused);
            Assert.Contains(Recorder.CallsOf(errors), c => c.Name == nameof(IErrorService.ShowAsync));

            status = 200;
            await handler.GetAlertsHistoryAsync(AlertsTimePeriods.THIRTY_DAYS);
            var monthAgo = Uri.EscapeDataString(DateTime.Now.Date.AddDays(-30).ToString("o", CultureInfo.InvariantCulture));
            // Only fromDate is checked for the thirty-day period. It is 30 days before today's
            // local midnight.
            Assert.Contains($"fromDate={monthAgo}", server.Requests[2].Query);
        }
    }
}
