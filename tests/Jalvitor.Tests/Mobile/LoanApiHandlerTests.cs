/*
 * Resolves the app container's loan API handler over a real UDB manager whose Local environment
 * points at a local HTTP server, then deletes a scheduled ACH transfer twice. The first call must
 * return a result and reach the server as one DELETE whose path ends with the transfer id. The
 * second call gets an already-canceled token, must return null, and must send nothing, so the
 * server records only one request.
 */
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
using Jalvitor.Udb.Models.Enums;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's loan handler as its container makes it, over the loans service on the UDB
    /// manager's client, against a listener of the test's own.
    /// </summary>
    public sealed class LoanApiHandlerTests
    {
        [Fact]
        public async Task A_scheduled_loan_payment_is_deleted_on_the_back_end_unless_the_call_is_canceled()
        {
            // Every request gets status 200 and the body "{}", so the delete succeeds whatever is
            // sent.
            using var server = new LocalHttpServer(r => (200, "{}"));
            var settings = new UdbClientSettings();
            // Map Local to the listener and then select it, so the manager's client sends its
            // calls there.
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            // A Recorder stands for the error service, so any error the handler reports is only
            // logged.
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            var handler = container.Resolve<ILoanApiHandler>();

            // default(DeletionType) is the enum's zero value.
            var deleted = await handler.DeleteACHScheduledTransferAsync("s-9", default(DeletionType));
            // The token is canceled before the call starts.
            var canceled = await handler.DeleteACHScheduledTransferAsync("s-10", default(DeletionType), new CancellationToken(true));

            Assert.NotNull(deleted);
            Assert.Null(canceled);
            // Assert.Single also proves the canceled call never reached the server.
            Assert.Equal("DELETE", Assert.Single(server.Requests).Method);
            Assert.EndsWith("/s-9", server.Requests[0].Path);
        }
    }
}
