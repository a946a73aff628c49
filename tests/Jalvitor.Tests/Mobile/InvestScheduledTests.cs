using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The brokerage account's scheduled transfers from the start: the portfolio's scheduled button opens
    /// the list of the transfers scheduled into jdoe's account 4000000004 (the back end's stand-in), soonest
    /// start first; a search that names no symbol of them hides the list and shows the no-results label; its
    /// move money button opens the transfer form.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class InvestScheduledTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_portfolios_scheduled_button_lists_the_accounts_scheduled_transfers_and_a_search_of_no_symbol_finds_none()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Self-Directed Trading\"",
                    "tap Self-Directed Trading", "until Button \"JLV\"", "wait 1000",
                    "tap GoToScheduledPageButton", "until ScheduledPage", "until Button \"$75.00\"", "wait 500", "screen",
                    "type ScheduledSearchEntry QQQ", "tap ScheduledSearchButton", "until ScheduledNoResults", "screen",
                    "tap ScheduledMoveMoneyButton", "until NewTransferPage", "wait 1000", "tap TransferFromButton", "until Everyday Checking", "screen", "quit"
                }));
                // The move money button opens the transfer form, bound: its from button lists the accounts.
                Assert.Contains("[Everyday Checking] Button", screens.Split("=== ").Last(p => p.StartsWith("NewTransferPage", StringComparison.Ordinal)));
                var parts = screens.Split("=== ").Where(p => p.StartsWith("ScheduledPage", StringComparison.Ordinal)).ToList();

                var listed = parts.First(p => p.Contains("Button \"$75.00\""));
                Assert.True(listed.IndexOf("Button \"$250.00\"", StringComparison.Ordinal) < listed.IndexOf("Button \"$75.00\"", StringComparison.Ordinal));
                Assert.Contains("Label \"Monthly\"", listed);
                Assert.Contains("Label \"Weekly\"", listed);
                Assert.DoesNotContain("ScheduledNoResults", listed);

                var searched = parts.Last();
                Assert.Contains("[ScheduledNoResults]", searched);
                Assert.DoesNotContain("Button \"$250.00\"", searched);
            });
        }
    }
}
