using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A managed portfolio's goal from the start, in the running program against the back end's
    /// stand-in: signed in, the Invest tab's trading account opens the overview, whose goal opens
    /// the goal's page (ManagedPortfolioMainView) with the goal it was handed.
    /// </summary>
    public sealed class ManagedPortfolioGoalTests
    {
        [Fact]
        public async Task A_goal_of_the_overview_opens_its_page()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until [InvestUberTileAccount] Label \"Self-Directed Trading\"", "wait 500",
                    "tap InvestUberTileAccount", "until [AccountOverviewGoal] Label \"Emergency fund\"", "wait 500",
                    "tap Emergency fund", "until [ManagedPortfolioTitle] Label \"Emergency fund\"", "wait 500", "screen", "quit"
                }));
                var goal = screens.Split("=== ").Last(p => p.StartsWith("ManagedPortfolioMainView", StringComparison.Ordinal));
                Assert.Contains("[ManagedPortfolioTitle] Label \"Emergency fund\"", goal);
            });
        }
    }
}
