using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// An account's transactions, from the start: the account's details show its latest transactions,
    /// and the tile's footer opens them all (TransactionsOverviewPage); the search keeps the rows whose
    /// description holds the text.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class TransactionsTests
    {
        [Fact]
        public async Task The_account_details_open_the_accounts_transactions_and_the_search_narrows_them()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignInWithCode(backend).TakeWhile(line => line != "screen").Concat(new[]
                {
                    "tap Everyday Checking", "until GROCERY MARKET", "tap TransactionsFooterButton", "until Button \"GROCERY MARKET\"", "screen",
                    "type TransactionsSearchEntry payroll", "tap TransactionsSearchButton", "screen", "quit"
                }));

                var pages = screens.Split("=== ").Where(s => s.StartsWith("TransactionsOverviewPage")).ToList();
                var all = pages.First(p => p.Contains("Button \"GROCERY MARKET\""));
                Assert.Contains("Button \"CITY POWER AND LIGHT\"", all);
                Assert.Contains("Button \"PAYROLL DEPOSIT\"", pages[^1]);
                Assert.DoesNotContain("GROCERY MARKET", pages[^1]);
            });
        }
    }
}
