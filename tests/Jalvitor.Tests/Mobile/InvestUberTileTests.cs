using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The Invest tab's tile (InvestUberTileViewModel) in the running program against the back end's
    /// stand-in: signed in, the tab's tile shows the invest accounts' total and lists each trading
    /// account with its balance; an account opens the managed portfolio's overview, which lists the
    /// user's goals.
    /// </summary>
    public sealed class InvestUberTileTests
    {
        [Fact]
        public async Task The_invest_tab_tile_shows_the_invest_accounts_total_and_an_account_opens_its_overview()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until [InvestUberTileAccount] Label \"Self-Directed Trading\"", "wait 500", "screen",
                    "tap InvestUberTileAccount", "until [AccountOverviewGoal] Label \"Retirement\"", "wait 500", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                var invest = parts.Last(p => p.StartsWith("InvestPage", StringComparison.Ordinal) && p.Contains("[InvestUberTileAccount]"));

                Assert.Contains("[InvestUberTileTotal] Label \"$5,230.25\"", invest);
                Assert.Contains("Label \"$5,230.25\"", invest.Substring(invest.IndexOf("[InvestUberTileAccount]", StringComparison.Ordinal)));
                var overview = parts.Last(p => p.StartsWith("AccountOverviewPage", StringComparison.Ordinal));
                Assert.Contains("[AccountOverviewGoal] Label \"Emergency fund\"", overview);
                Assert.Contains("[AccountOverviewGoal] Label \"New home\"", overview);
            });
        }

        /// <summary>
        /// The overview's transactions button opens the transactions' list with the overview's account (its number, the
        /// managed account of the first goal) and the account's transactions the transactions handler reads.
        /// </summary>
        [Fact]
        public async Task The_overview_transactions_button_opens_the_accounts_transactions()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until [InvestUberTileAccount]", "tap InvestUberTileAccount", "until [AccountOverviewGoal] Label \"Retirement\"",
                    "wait 500", "tap AccountOverviewTransactions", "until MPTransactionsPage", "wait 500", "screen", "quit"
                }));
                var transactions = screens.Split("=== ").Last(p => p.StartsWith("MPTransactionsPage", StringComparison.Ordinal));

                Assert.Contains("Entry \"6000000006\"", transactions);
            });
        }
    }
}
