using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The Invest tab's tile (InvestUberTileViewModel) in the running program against the back end's
    /// stand-in: signed in, the tab's tile shows the invest accounts' total and lists each trading
    /// account with its balance.
    /// </summary>
    public sealed class InvestUberTileTests
    {
        [Fact]
        public async Task The_invest_tab_tile_shows_the_invest_accounts_total_and_each_account()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until [InvestUberTileAccount] Label \"Self-Directed Trading\"", "wait 500", "screen", "quit"
                }));
                var invest = screens.Split("=== ").Last(p => p.StartsWith("InvestPage", StringComparison.Ordinal) && p.Contains("[InvestUberTileAccount]"));

                Assert.Contains("[InvestUberTileTotal] Label \"$5,230.25\"", invest);
                Assert.Contains("Label \"$5,230.25\"", invest.Substring(invest.IndexOf("[InvestUberTileAccount]", StringComparison.Ordinal)));
            });
        }
    }
}
