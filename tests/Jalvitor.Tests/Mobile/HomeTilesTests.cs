using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// Home's tiles in the running program against the back end's stand-in: signed in, the greeting
    /// tile names the customer (the first name the home tiles read from the profile).
    /// </summary>
    public sealed class HomeTilesTests
    {
        [Fact]
        public async Task Home_greets_the_signed_in_customer_by_first_name()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "until Label \"Jane .\"", "screen", "quit"
                }));
                var home = screens.Split("=== ").Last();

                Assert.StartsWith("HomePage in AppShell", home);
                Assert.Contains("Label \"Jane .\"", home);
                Assert.Contains("Label \"Good ", home);
            });
        }

        /// <summary>
        /// The loan payments due tile shows the nearest payment ahead of today (jdoe's auto loan: its
        /// monthly payment on its due day, the 15th) and opens the loan's details.
        /// </summary>
        [Fact]
        public async Task Home_shows_the_next_loan_payment_due_and_opens_its_loan()
        {
            var today = DateTime.Today;
            var due = new DateTime(today.Year, today.Month, 15);
            if (due < today) due = due.AddMonths(1);
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                if (due == today)
                {
                    // a payment due today is not ahead of today: the tile stays empty
                    var (_, _, dueToday) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[] { "wait 3000", "screen", "quit" }));
                    Assert.DoesNotContain("Label \"$350.00\"", dueToday.Split("=== ").Last(p => p.StartsWith("HomePage", StringComparison.Ordinal)));
                    return;
                }
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "until [LoanPaymentsDueName] Label \"Auto Loan\"", "wait 1000", "screen", "tap LoanPaymentsDueName", "until BorrowProductDetailPage", "quit"
                }));
                var parts = screens.Split("=== ");
                var home = parts.Last(p => p.StartsWith("HomePage", StringComparison.Ordinal));

                Assert.Contains("Label \"$350.00\"", home);
                Assert.Contains("Label \"" + due.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "\"", home);
                Assert.StartsWith("BorrowProductDetailPage", parts.Last());
            });
        }
    
        /// <summary>
        /// Home's borrow tile (BorrowUberTileViewModel) sums up the internal loans (jdoe's auto loan:
        /// its balance as the total and the row's title) and its row opens the Borrow tab.
        /// </summary>
        [Fact]
        public async Task Home_borrow_tile_sums_up_the_loans_and_opens_the_borrow_tab()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "until [Internal Loans] Label \"$12,000.00\"", "wait 500", "screen", "tap Internal Loans", "until BorrowPage", "quit"
                }));
                var parts = screens.Split("=== ");
                var home = parts.Last(p => p.StartsWith("HomePage", StringComparison.Ordinal) && p.Contains("[Internal Loans]"));

                Assert.Contains("[Internal Loans] Label \"$12,000.00\"", home);
                Assert.StartsWith("BorrowPage", parts.Last());
            });
        }

        /// <summary>
        /// Home's bank tile (BankUberTileViewModel) lists the member's accounts by kind, checking first,
        /// then savings, each with its balance.
        /// </summary>
        [Fact]
        public async Task Home_bank_tile_lists_the_accounts_checking_first()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "until [BankUberTileAccount] Label \"High Yield Savings\"", "wait 500", "screen", "quit"
                }));
                var home = screens.Split("=== ").Last(p => p.StartsWith("HomePage", StringComparison.Ordinal) && p.Contains("[BankUberTileAccount]"));

                var checking = home.IndexOf("[BankUberTileAccount] Label \"Everyday Checking\"", StringComparison.Ordinal);
                var savings = home.IndexOf("[BankUberTileAccount] Label \"High Yield Savings\"", StringComparison.Ordinal);
                Assert.True(checking >= 0 && savings > checking, home);
                Assert.Contains("Label \"$10,000.00\"", home.Substring(savings));
            });
        }
}
}
