using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The funding prompt, opened from a brokerage account's activity (its funding button).
    /// </summary>
    public sealed class FundingInterceptTests
    {
        /// <summary>
        /// From the start: the Invest tab's self-directed account, its activity, then its funding
        /// button opens the funding prompt for the account; close goes back to the activity.
        /// </summary>
        [Fact]
        public async Task The_activitys_funding_button_opens_the_funding_prompt_and_close_goes_back()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Self-Directed Trading\"",
                    "tap Self-Directed Trading", "until Button \"JLV\"", "wait 1000",
                    "tap ViewAllTransactionsButton", "until InvestActivitiesPage", "until Label \"5 shares of KVX\"",
                    "tap GoToFundingFlowButton", "until FundingInterceptPage", "wait 500", "screen",
                    "tap CloseButtonAutomationId", "until InvestActivitiesPage", "wait 500", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("FundingInterceptPage", StringComparison.Ordinal));
                Assert.StartsWith("InvestActivitiesPage", parts.Last());
            });
        }
    }
}
