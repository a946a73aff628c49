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

        /// <summary>
        /// From the start: the overview shows the goals' figures (jdoe's retirement goal: deposits,
        /// withdrawals, dividends); the custom goal's page shows its portfolio type and projection, and its
        /// edited amount (60,000 to 65,000) is the one shown when the goal is opened again; the retirement
        /// goal's save goes through (no error) and the overview's transactions open with no error.
        /// </summary>
        [Fact]
        public async Task A_goals_edited_amount_is_kept_and_a_retirement_goal_is_saved()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until [InvestUberTileAccount] Label \"Self-Directed Trading\"", "wait 500",
                    "tap InvestUberTileAccount", "until [AccountOverviewGoal] Label \"New home\"", "wait 1000", "screen",
                    "tap New home", "until [ManagedPortfolioProjection] Label \"", "wait 500", "screen",
                    "tap ManagedPortfolioEditGoal", "until [EditGoalAmount] Entry \"60000\"", "wait 500",
                    "type EditGoalAmount 65000", "wait 500", "tap EditGoalSave", "until [ManagedPortfolioEditGoal]", "wait 500",
                    "back", "until [AccountOverviewGoal] Label \"New home\"", "wait 1000",
                    "tap New home", "until [ManagedPortfolioTitle] Label \"New home\"", "wait 500",
                    "tap ManagedPortfolioEditGoal", "until [EditGoalAmount] Entry \"65000\"", "wait 500", "screen", "back", "back",
                    "until [AccountOverviewGoal] Label \"Retirement\"", "wait 1000", "tap Retirement", "until [ManagedPortfolioTitle] Label \"Retirement\"", "wait 500",
                    "tap ManagedPortfolioEditGoal", "until [EditGoalRetirementAge] Entry \"67\"", "wait 500",
                    "type EditGoalSpendPerYear 70000", "wait 1000", "type EditGoalRetirementAge 65", "wait 1000", "tap EditGoalSave", "until [ManagedPortfolioEditGoal]", "wait 1500", "screen",
                    "back", "until [AccountOverviewGoal] Label \"Retirement\"", "wait 1000", "tap AccountOverviewTransactions", "until MPTransactionsPage", "wait 1500", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                var overview = parts.First(p => p.StartsWith("AccountOverviewPage", StringComparison.Ordinal) && p.Contains("New home"));
                Assert.Contains("Label \"$72,000.00\"", overview);
                Assert.Contains("Label \"$3,250.10\"", overview);
                var goal = parts.First(p => p.StartsWith("ManagedPortfolioMainView", StringComparison.Ordinal) && p.Contains("New home") && p.Contains("[ManagedPortfolioProjection] Label \""));
                Assert.Contains("[ManagedPortfolioType] Label \"Moderate\"", goal);
                // The projection is the forecast's value by the goal's date.
                Assert.Contains(parts, p => p.Contains("[ManagedPortfolioProjectionDate] Label \"June 1, 2030\"") && !p.Contains("Projection] Label \"$0\""));
                Assert.Contains("[EditGoalAmount] Entry \"65000\"", parts.Last(p => p.StartsWith("EditGoalPage", StringComparison.Ordinal) && p.Contains("New home")));
                // The retirement goal saved goes back to its page with no error, and the transactions open with none.
                Assert.DoesNotContain(parts, p => p.Contains("ALERT \"ErrorMessage\""));
                Assert.Contains("Label \"Automatic deposit\"", parts.Last(p => p.StartsWith("MPTransactionsPage", StringComparison.Ordinal)));
            });
        }
    }
}
