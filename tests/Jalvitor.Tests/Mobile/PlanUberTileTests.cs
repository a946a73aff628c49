using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The Plan tab's planning tile from the start: signed in, it shows this month's spending (jdoe's
    /// money out of the back end's stand-in this month).
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PlanUberTileTests
    {
        [Fact]
        public async Task The_plan_tab_shows_this_months_spending_on_the_planning_tile()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until PlanUberTileChart", "wait 2000", "screen", "quit"
                }));
                var plan = screens.Split("=== ").Last();
                var spent = new[] { 1, 6 }.Where(days => DateTime.Today.AddDays(-days).Month == DateTime.Today.Month).Sum(days => days == 1 ? 42.17m : 120.00m);

                Assert.StartsWith("PlanPage", plan);
                Assert.Contains("[PlanUberTileMonthSpending] Label \"" + spent.ToString("C2", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "\"", plan);
                Assert.Contains("[PlanUberTileChart] Button\n", plan);
            });
        }

        /// <summary>
        /// The planning tile's chart button opens the net worth page: the net worth's transactions
        /// (jdoe's of the last 30 days on the back end's stand-in), newest first.
        /// </summary>
        [Fact]
        public async Task The_planning_tile_opens_the_net_worth_page_with_its_transactions()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until PlanUberTileChart", "wait 2000",
                    "tap PlanUberTileChart", "until GROCERY MARKET", "wait 1000", "screen",
                    "tap NetWorthLoadMore", "until HARDWARE STORE", "wait 1000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                var netWorth = parts.Last(p => p.StartsWith("NetWorthPage", StringComparison.Ordinal) && !p.Contains("HARDWARE STORE"));
                // Load more adds the transactions before those shown (one of 45 days ago) to them.
                var more = parts.Last();
                Assert.True(more.IndexOf("GROCERY MARKET", StringComparison.Ordinal) < more.IndexOf("HARDWARE STORE", StringComparison.Ordinal));

                Assert.StartsWith("NetWorthPage", netWorth);
                Assert.Contains("Label \"GROCERY MARKET\"", netWorth);
                Assert.True(netWorth.IndexOf("GROCERY MARKET", StringComparison.Ordinal) < netWorth.IndexOf("PAYROLL DEPOSIT", StringComparison.Ordinal));
                Assert.Contains("Label \"" + DateTime.Today.AddDays(-1).ToString("MM/dd/yyyy") + " -$42.17\"", netWorth);
            }, OlderPurchase);
        }

        /// <summary>The seed with a purchase of 45 days ago (past the first 30 days the net worth and spending pages show).</summary>
        internal static void OlderPurchase(Newtonsoft.Json.Linq.JObject seed)
            => ((Newtonsoft.Json.Linq.JArray)seed["users"][0]["transactions"]).Add(Newtonsoft.Json.Linq.JObject.FromObject(new { accountId = 1, daysAgo = 45, amount = -50.0, description = "HARDWARE STORE", category = "Groceries" }));
    }
}
