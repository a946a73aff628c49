using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// Borrowing from the start: the Plan tab's planning tile's borrowing row opens the borrowing page, which
    /// lists the user's loans (jdoe's on the back end's stand-in) on its loans' tab.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PlanBorrowingTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_planning_tiles_borrowing_row_opens_the_loans()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until PlanUberTileBorrowingAccount", "wait 2000",
                    "tap PlanUberTileBorrowingAccount", "until BorrowingPage", "until Label \"Auto Loan\"", "wait 1000", "screen", "quit"
                }));
                var borrowing = screens.Split("=== ").Last();

                Assert.StartsWith("BorrowingPage", borrowing);
                Assert.Contains("Label \"Auto Loan\"", borrowing);
                Assert.Contains("Label \"$12,000.00\"", borrowing);
            });
        }
    }
}
