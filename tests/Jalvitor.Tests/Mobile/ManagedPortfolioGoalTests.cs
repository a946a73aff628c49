using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A managed portfolio's goal from the start, in the running program against the back end's
    /// stand-in: signed in, the Invest tab's trading account opens the overview, whose goal opens
    /// the goal's page (ManagedPortfolioMainView) with the goal it was handed; its edit button opens
    /// the edit goal screen on the goal (jdoe's emergency fund: 6 months), whose months saved are
    /// kept by the back end (the goal opened again shows them).
    /// </summary>
    public sealed class ManagedPortfolioGoalTests
    {
        [Fact]
        public async Task A_goal_of_the_overview_opens_its_page_and_its_months_edited_are_kept()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until [InvestUberTileAccount] Label \"Self-Directed Trading\"", "wait 500",
                    "tap InvestUberTileAccount", "until [AccountOverviewGoal] Label \"Emergency fund\"", "wait 500",
                    "tap Emergency fund", "until [ManagedPortfolioTitle] Label \"Emergency fund\"", "wait 500", "screen",
                    "tap ManagedPortfolioEditGoal", "until [EditGoalMonths] Entry \"6\"", "wait 500",
                    "type EditGoalMonths 9", "wait 500", "tap EditGoalSave", "until [ManagedPortfolioEditGoal]", "wait 500",
                    "back", "until [AccountOverviewGoal] Label \"Emergency fund\"", "wait 1000",
                    "tap Emergency fund", "until [ManagedPortfolioTitle] Label \"Emergency fund\"", "wait 500",
                    "tap ManagedPortfolioEditGoal", "until [EditGoalMonths] Entry \"9\"", "wait 500", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                Assert.Contains("[ManagedPortfolioTitle] Label \"Emergency fund\"", parts.First(p => p.StartsWith("ManagedPortfolioMainView", StringComparison.Ordinal)));
                // The edit goal screen opened again, after the overview read the goals again.
                Assert.True(screens.LastIndexOf("=== EditGoalPage", StringComparison.Ordinal) > screens.LastIndexOf("=== AccountOverviewPage", StringComparison.Ordinal));
                var edited = parts.Last(p => p.StartsWith("EditGoalPage", StringComparison.Ordinal));
                Assert.Contains("[EditGoalName] Label \"Emergency fund\"", edited);
                Assert.Contains("[EditGoalMonths] Entry \"9\"", edited);
            });
        }
    }
}
