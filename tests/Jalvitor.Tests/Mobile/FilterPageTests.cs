using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The saving and investing page's filter button opens the accounts filter page (FilterPage with its view model),
    /// and its close button goes back to the saving and investing page.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class FilterPageTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_saving_pages_filter_button_opens_the_accounts_filter_and_close_goes_back()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until PlanUberTileSavings", "wait 2000",
                    "tap PlanUberTileSavings", "until SavingAndInvestingPage", "wait 1000",
                    "tap SavingAndInvestingFilter", "until FilterPage", "wait 500", "screen",
                    "tap CloseButtonAutomationId", "until SavingAndInvestingPage", "wait 500", "screen", "quit"
                }));
                var filter = screens.Substring(screens.IndexOf("=== FilterPage", System.StringComparison.Ordinal));

                Assert.Contains("[CloseButtonAutomationId] Button", filter);
                Assert.DoesNotContain("ALERT", filter);
                Assert.StartsWith("SavingAndInvestingPage", filter.Split("=== ").Last());
            });
        }
    }
}
