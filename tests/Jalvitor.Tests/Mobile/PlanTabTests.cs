using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The Plan tab from the start: signed in, it shows its header pill tiles, the credit score tile
    /// with jdoe's score of the back end's stand-in, and the tile's button opens the score's page.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PlanTabTests
    {
        [Fact]
        public async Task The_plan_tab_shows_the_credit_score_tile_of_the_signed_in_user_and_opens_its_page()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until Label \"742\"", "screen",
                    "tap PillIdNameCreditScore", "until CreditScorePlanPage", "wait 2000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("PlanPage", StringComparison.Ordinal) && p.Contains("Label \"PillCreditScore\"") && p.Contains("Label \"742\""));
                Assert.StartsWith("CreditScorePlanPage", parts.Last());
                Assert.Contains("[CreditScorePlanScore] Label \"742\"", parts.Last());
            });
        }
    }
}
