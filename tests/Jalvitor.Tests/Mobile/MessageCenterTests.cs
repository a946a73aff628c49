using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The menu's Message Center row opens the message centre, which lists the customer's threads
    /// as the back end holds them.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class MessageCenterTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_menu_opens_the_message_centre_with_the_customers_threads()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Message Center", "tap Message Center", "until MessageCenterLandingPage",
                    "until Statement question", "screen", "quit"
                }));

                var list = screens.Split("=== ").Last();
                Assert.StartsWith("MessageCenterLandingPage", list);
                Assert.Contains("Button \"Card replacement\"", list);
                Assert.Contains("Button \"Statement question\"", list);
            });
        }
    }
}
