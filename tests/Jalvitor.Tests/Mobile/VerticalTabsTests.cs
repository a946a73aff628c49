using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The verticals' tabs from the start: signed in, the Bank tab lists jdoe's deposit accounts
    /// and the Borrow tab the loan, each an account to open.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class VerticalTabsTests
    {
        [Fact]
        public async Task The_bank_and_borrow_tabs_list_the_accounts_of_the_signed_in_user()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignInWithCode(backend).TakeWhile(line => line != "screen").Concat(new[]
                {
                    "tap bankItemKey", "until Button \"High Yield Savings\"", "screen",
                    "tap borrowItemKey", "until Button \"Auto Loan\"", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("BankPage", StringComparison.Ordinal) && p.Contains("Button \"Everyday Checking\"") && p.Contains("$10,000.00"));
                Assert.Contains(parts, p => p.StartsWith("BorrowPage", StringComparison.Ordinal) && p.Contains("Button \"Auto Loan\"") && p.Contains("$12,000.00"));
            });
        }
    }
}
