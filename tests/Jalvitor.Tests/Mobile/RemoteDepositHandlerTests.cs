/*
 * Resolves the app's remote deposit handler from a container whose UDB manager points at a
 * LocalHttpServer. It sends one deposit while the listener answers 200 and another after switching
 * it to 500. It then checks the parsed batch id, the request path, a null result for the failure
 * and a TrackError call on the recording error service.
 */
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.RemoteDeposit;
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
    /// The app's check-deposit handler as its container makes it (the handler App resolves at its
    /// start), over the remote deposit service, against a listener of the test's own.
    /// </summary>
    public sealed class RemoteDepositHandlerTests
    {
        [Fact]
        public async Task A_single_deposit_reaches_the_back_end_and_a_failure_is_recorded_and_gives_null()
        {
            var status = 200;
            // The handler reads the captured status variable on each request, so changing status
            // between calls flips the answer without a new listener; the body is the same either
            // way.
            using var server = new LocalHttpServer(r => (status, "{\"BatchId\":\"b-1\"}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var errors = Recorder.Of<IErrorService>();
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => errors);
            var handler = container.Resolve<IRemoteDepositeApiHandler>();

            var deposit = await handler.SingleDeposit(new SingleDepositRequest(), CancellationToken.None);
            status = 500;
            var failed = await handler.SingleDeposit(new SingleDepositRequest(), CancellationToken.None);

            Assert.Equal("b-1", deposit.BatchId);
            Assert.Equal("/api/remoteDeposit/mobile/deposit/single/", server.Requests[0].Path);
            // With 500 the body still holds a BatchId, yet the handler yields null, so the failure
            // follows from the status alone.
            Assert.Null(failed);
            Assert.Contains(Recorder.CallsOf(errors), c => c.Name == nameof(IErrorService.TrackError));
        }
    }
}
