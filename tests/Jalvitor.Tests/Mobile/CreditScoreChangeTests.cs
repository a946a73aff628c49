using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The score's change from the start: the credit score page's change tile compares the member's latest TransUnion
    /// score (742 of 11/2026, jdoe's seed on the back end's stand-in) with the one before it (728 of 10/2026).
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class CreditScoreChangeTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_credit_score_page_shows_the_change_since_last_month()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until Label \"742\"",
                    "tap PillIdNameCreditScore", "until CreditScorePlanPage", "until [CreditScoreChange] Label \"+14\"", "wait 500", "screen", "quit"
                }));
                var page = screens.Split("=== ").Last();

                Assert.StartsWith("CreditScorePlanPage", page);
                Assert.Contains("[CreditScoreChange] Label \"+14\"", page);
                Assert.Contains("[CreditScoreLastMonth] Label \"10/2026\"", page);
                Assert.Contains("[CreditScoreLastMonthScore] Label \"728\"", page);
            });
        }
    }
}
