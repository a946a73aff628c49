/*
 * Resolves the payment handler from the app's container over a UDB manager aimed at a local
 * listener. It schedules one payment that succeeds and one that fails, then checks the returned
 * pairs and the first request.
 */
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Payees;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's payment handler as its container makes it, over the payment service on the UDB
    /// manager's client, against a listener of the test's own.
    /// </summary>
    public sealed class PaymentApiHandlerTests
    {
        [Fact]
        public async Task A_scheduled_payment_reaches_the_back_end_and_a_failure_gives_its_message_instead()
        {
            var status = 200;
            // The lambda reads status on each request: 200 answers "{}", and any other value
            // answers "refused" with that status.
            using var server = new LocalHttpServer(r => (status, status == 200 ? "{}" : "refused"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            var handler = container.Resolve<IPaymentApiHandler>();

            var scheduled = await handler.ScheduleAPayment(new Payment(), validateDuplicate: true);
            // Changed after the first call, so only the second payment meets the 500.
            status = 500;
            var failed = await handler.ScheduleAPayment(new Payment());

            Assert.NotNull(scheduled.Item1);
            Assert.Null(scheduled.Item2);
            Assert.Equal("POST", server.Requests[0].Method);
            // The duplicate check reaches the back end as a query parameter, compared ignoring
            // case.
            Assert.Contains("validateDuplicate=True", server.Requests[0].Query, System.StringComparison.OrdinalIgnoreCase);
            Assert.Null(failed.Item1);
            // On failure the first item is null and the second carries text holding the server's
            // body.
            Assert.Contains("refused", failed.Item2);
        }
    }
}
