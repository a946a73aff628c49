/*
 * Builds the recipients API handler from the app container, over a UDB manager whose Local
 * environment points at a local HTTP server. It then checks two things: a check payee is posted,
 * and a refused biller-account validation is handed back. The server reads the shared status
 * variable on each request. Setting it to 400 between the two calls turns the second reply from
 * payee JSON into a plain-text failure.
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
    /// The app's recipients handler as its container makes it, over the payment service on the UDB
    /// manager's client, against a listener of the test's own.
    /// </summary>
    public sealed class RecipientsApiHandlerTests
    {
        [Fact]
        public async Task A_check_payee_is_posted_and_a_refused_biller_account_gives_its_failure_back()
        {
            // The server lambda reads this on every request: 200 gives the payee JSON, and any
            // other value gives the plain-text body with that status.
            var status = 200;
            using var server = new LocalHttpServer(r => (status, status == 200 ? "{\"Payee\":{\"PayeeId\":7}}" : "bad account"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            // The Local URL is stored in the settings first, so selecting Local sends every call
            // from the manager to the local server.
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            // The manager and an error recorder are registered before Resolve, so the handler is
            // built over them rather than over the app's own registrations.
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            var handler = container.Resolve<IRecipientsApiHandler>();

            var added = await handler.AddCheckPayeeAsync(new PayeeCheckInfo { PayeeName = "Water Co" });
            status = 400;
            var refused = await handler.ValidateBillerAccountAsync(new ValidateBillerAccountNumberRequest());

            Assert.Equal(7, added.Payee.PayeeId);
            Assert.Equal("POST", server.Requests[0].Method);
            Assert.Contains("Water Co", server.Requests[0].Body);
            // A refused validation returns a pair: Item1 holds no result and Item2 carries the
            // failure, including the 400 status the server sent.
            Assert.Null(refused.Item1);
            Assert.Equal(400, refused.Item2.HttpStatusCode);
        }
    }
}
