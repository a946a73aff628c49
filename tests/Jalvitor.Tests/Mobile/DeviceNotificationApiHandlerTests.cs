/*
 * Checks IDeviceNotificationApiHandler.VerifyOlbDevice against a LocalHttpServer, wired as the app
 * wires it. Settings point the Local environment at the server, the manager uses Local, and the
 * container resolves the handler over that manager. One server answers both calls, with its status
 * read from a captured variable, so the same handler sees 200 and then 404.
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
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.UserDevices;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's device handler as its container makes it, over the UDB device service on the UDB
    /// manager's address, against a listener of the test's own.
    /// </summary>
    public sealed class DeviceNotificationApiHandlerTests
    {
        [Fact]
        public async Task A_device_the_back_end_knows_is_enrolled_and_a_refused_check_is_an_unknown_error()
        {
            // The server's lambda captures this variable, so changing it between calls changes the
            // next response's status while the body stays the same.
            var status = 200;
            using var server = new LocalHttpServer(r => (status, "{\"IsDeviceEnrolled\":true}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            var handler = container.Resolve<IDeviceNotificationApiHandler>();

            var enrolled = await handler.VerifyOlbDevice(new UserDeviceVm(), CancellationToken.None);
            status = 404;
            var refused = await handler.VerifyOlbDevice(new UserDeviceVm(), CancellationToken.None);

            // The 404 response still carries IsDeviceEnrolled true yet gives UnknownError, so a
            // refused status wins over the body.
            Assert.Equal(VerifyDeviceEnrolledType.IsEnrolled, enrolled);
            Assert.Equal(VerifyDeviceEnrolledType.UnknownError, refused);
            // Only the first request's path is checked; /api/devices/verify sits outside the /udb
            // prefix the other handlers call.
            Assert.Equal("/api/devices/verify", server.Requests[0].Path);
        }
    }
}
