/*
 * Resolves the transfer handler from the app container over a UDB manager pointed at a local HTTP
 * listener. It reads holiday dates once on a 200 answer and once on a 500. The error service is a
 * recorder kept in a variable, so the test can check that the failure was reported through
 * TrackError.
 */
using System;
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
    /// The app's transfer handler as its container makes it, over the transfer service on the UDB
    /// manager's client, against a listener of the test's own.
    /// </summary>
    public sealed class TransferApiHandlerTests
    {
        [Fact]
        public async Task Holiday_dates_come_from_the_back_end_and_a_failure_is_recorded_and_gives_null()
        {
            // The listener's lambda reads this on every request; flipping it to 500 makes the
            // second read fail.
            var status = 200;
            using var server = new LocalHttpServer(r => (status, "{\"Dates\":[\"2026-12-25T00:00:00\"]}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var errors = Recorder.Of<IErrorService>();
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => errors);
            var handler = container.Resolve<ITransferApiHandler>();

            var holidays = await handler.GetHolidayDates();
            status = 500;
            var failed = await handler.GetHolidayDates();

            // The one date in the body is parsed into a DateTime, the request path keeps the API's
            // own casing, and the failed read gives null.
            Assert.Equal(new DateTime(2026, 12, 25), holidays.Dates.Single());
            Assert.Equal("/api/Transfers/HolidayDates", server.Requests[0].Path);
            Assert.Null(failed);
            Assert.Contains(Recorder.CallsOf(errors), c => c.Name == nameof(IErrorService.TrackError));
        }
    }
}
