/*
 * Builds the message centre's API handler from the app's container, pointed at the local back end
 * that BackendStandIn runs, and reads the customer's new threads twice: once before any token is
 * set and once after signing in. The manager is registered as a singleton before the handler is
 * resolved, so the handler gets that manager. The analytics service is replaced by a recorder.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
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
    /// The message centre's handler as the app's container makes it reads the signed-in customer's
    /// new message threads from the back end; a failed read gives an empty inbox.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class MessageCenterApiHandlerTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_inbox_lists_the_customers_new_threads_and_a_refused_read_gives_none()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var settings = new UdbClientSettings();
                // Local is mapped to the back end's address, and SetEnvironment below selects
                // Local, so the manager's requests go there.
                settings.EnvironmentUrls[UdbClientEnvironment.Local] = address;
                var manager = new UdbManagerService(settings);
                manager.SetEnvironment(UdbClientEnvironment.Local);
                var container = AppContainer.Create();
                container.RegisterSingleton<IUdbManagerService>(() => manager);
                container.RegisterSingleton(() => Recorder.Of<IAnalyticService>());
                var handler = container.Resolve<IMessageCenterApiHandler>();

                // No token has been set yet, so the read is refused and the handler gives an empty
                // list. GetInbox returns a function, which the trailing () calls.
                Assert.Empty(await handler.GetInbox("new", CancellationToken.None)());

                // Once the signed-in token is set on the manager's auth service, the same handler
                // reads the seeded threads, in the order asserted below.
                manager.AuthService.AuthenticationToken = await CustomerDetailsChangeTests.SignInAsync(address);
                var threads = await handler.GetInbox("new", CancellationToken.None)();
                Assert.Equal(new[] { "Card replacement", "Statement question" }, threads.Select(t => t.Subject));
            });
        }
    }
}
