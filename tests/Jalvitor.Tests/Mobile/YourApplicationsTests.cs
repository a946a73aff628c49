using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The menu's Applications row, shown once the back end lists the user's applications, opens
    /// the applications list with each application's account type and status.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class YourApplicationsTests
    {
        [Fact]
        public async Task The_menu_opens_the_applications_list_with_the_users_applications()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignInWithCode(backend).TakeWhile(line => line != "screen").Concat(new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Applications", "tap Applications", "until Premium Checking", "wait 500", "screen", "quit"
                }));
                var last = screens.Split("=== ").Last();

                Assert.StartsWith("YourApplicationLandingPage", last);
                Assert.Contains("Button \"High Yield CD\"", last);
                Assert.Contains("Label \"Rejected\"", last);
            });
        }
    }
}
