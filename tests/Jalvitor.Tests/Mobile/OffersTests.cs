using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The menu's offers row opens the offers page, which lists the decision offers the back end's
    /// stand-in decides (each highlight a card of its own; the bank's offers are not shown there).
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class OffersTests : IDisposable
    {
        private readonly IPlatformServices _previous;
        private readonly Application _previousApplication = Application.Current;

        public OffersTests()
        {
            try { _previous = Device.PlatformServices; }
            catch (InvalidOperationException) { _previous = null; }
            Device.PlatformServices = new HeadlessPlatform();
            DependencyService.Register<ISystemResourcesProvider, AppStartTests.NoSystemResources>();
        }

        public void Dispose()
        {
            Application.Current = _previousApplication;
            Device.PlatformServices = _previous;
        }

        [Fact]
        public async Task The_menu_opens_the_offers_the_back_end_decides()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignInWithCode(backend).TakeWhile(line => line != "screen").Concat(new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Offers For You", "tap Offers For You", "until Open Savings",
                    "wait 1000", "screen", "quit"
                }));

                var last = screens.Split("=== ").Last();
                Assert.StartsWith("OffersPage", last);
                Assert.Contains("Earn more with High Yield Savings", last);
                Assert.Contains("No monthly fees", last);
                Assert.Contains("Auto Loan", last);
                Assert.DoesNotContain("Rewards Checking", last);
            });
        }
    }
}
