/*
 * Checks IDirectDepositServiceApiHandler.GetSwitchAsPdf over a LocalHttpServer, wired through
 * UdbClientSettings, a UdbManagerService on Local and the container. Switch 3 is fetched twice,
 * first with status 200 and then 500, to check both the returned bytes and the null a failure
 * yields.
 */
using System.Text;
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
    /// The app's direct deposit handler as its container makes it, over the direct deposit service,
    /// against a listener of the test's own.
    /// </summary>
    public sealed class DirectDepositServiceApiHandlerTests
    {
        [Fact]
        public async Task A_switch_pdf_comes_from_the_back_end_and_a_failure_gives_null()
        {
            var status = 200;
            // The body is short text starting like a PDF; the handler hands it back as bytes.
            using var server = new LocalHttpServer(r => (status, "%PDF-1.4"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            var handler = container.Resolve<IDirectDepositServiceApiHandler>();

            var pdf = await handler.GetSwitchAsPdf(3);
            // Only the status changes for the second call; the body stays the same.
            status = 500;
            var failed = await handler.GetSwitchAsPdf(3);

            // Decoded as ASCII for the comparison; the id 3 sits in the path between directdeposit
            // and pdf.
            Assert.Equal("%PDF-1.4", Encoding.ASCII.GetString(pdf));
            Assert.Equal("/udb/directdeposit/3/pdf", server.Requests[0].Path);
            // A 500 response yields null rather than an exception.
            Assert.Null(failed);
        }
    }
}
