using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// Saving and investing from the start: the Plan tab's planning tile's savings row opens the saving and investing
    /// page, whose transactions tile lists the plan's transactions of the last 30 days (jdoe's on the back end's stand-in).
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PlanSavingAndInvestingTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_planning_tiles_savings_row_opens_saving_and_investing_with_its_transactions()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until PlanUberTileSavings", "wait 2000",
                    "tap PlanUberTileSavings", "until SavingAndInvestingPage", "until GROCERY MARKET", "wait 1000", "screen", "quit"
                }));
                var page = screens.Split("=== ").Last();

                Assert.StartsWith("SavingAndInvestingPage", page);
                Assert.Contains("Label \"GROCERY MARKET\"", page);
            });
        }
    }
}
