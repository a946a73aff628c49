using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// From the start: signed in, the menu's Direct Deposit row opens the direct deposits' landing
    /// page, which loads the switches jdoe has set up from the back end's stand-in.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class DirectDepositTests
    {
        [Fact]
        public async Task The_menu_opens_the_direct_deposits_landing_page()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Direct Deposit", "tap Direct Deposit", "until LandingPage", "wait 1000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                Assert.StartsWith("LandingPage", parts.Last());
                Assert.DoesNotContain("No page is mapped", screens);
            });
        }
    }
}
