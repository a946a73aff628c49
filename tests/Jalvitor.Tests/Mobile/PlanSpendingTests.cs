using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// Spending by category from the start: the Plan tab's planning tile's spending row opens the spending
    /// page, which charts the money out of the last 60 days (jdoe's on the back end's stand-in) by category.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PlanSpendingTests
    {
        [Fact]
        public async Task The_planning_tiles_spending_row_opens_the_spending_by_category()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until PlanUberTileSpending", "wait 2000",
                    "tap PlanUberTileSpending", "until SpendingPage", "wait 3000", "screen", "quit"
                }));
                var spending = screens.Split("=== ").Last();

                Assert.StartsWith("SpendingPage", spending);
                Assert.Contains("[SpendingTotal] Label \"$162\"", spending);
                Assert.Contains("[SpendingCategory-Utilities] Button \"Utilities\"", spending);
                Assert.Contains("Label \"74%\"", spending);
                Assert.Contains("[SpendingCategory-Groceries] Button \"Groceries\"", spending);
                Assert.Contains("Label \"26%\"", spending);
            });
        }
    }
}
