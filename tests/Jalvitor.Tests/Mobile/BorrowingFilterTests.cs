/*
 * Two tests script the app against BackendStandIn, going from the plan tab to the borrowing page
 * and its filter. They read the last "=== " dump of each run. The second test seeds an extra loan
 * and one payment per loan, so applying the filter has a payment to drop. The third test drives
 * BorrowingFilterViewModel directly in a signed-in container, with no screens, and sets its
 * accounts by hand.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.ViewModels.Plan.Filters;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The borrowing filter from the start: the borrowing page's transactions filter button opens the filter,
    /// whose accounts load lists the user's loans (jdoe's on the back end's stand-in) with their amounts due in
    /// the loans' section; one of two loans ticked and the filter applied, the page lists only its payments.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class BorrowingFilterTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_borrowing_filter_lists_the_loans_with_their_amounts_due()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // Opens the plan tab and then its borrowing tile. On the filter, it taps the
                // load-accounts button and waits for the Loans section header before dumping.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until PlanUberTileBorrowingAccount", "wait 2000",
                    "tap PlanUberTileBorrowingAccount", "until BorrowingPage", "until Label \"Auto Loan\"", "wait 1000",
                    "tap BorrowingTransactionsFilter", "until BorrowingFilterPage",
                    "tap BorrowingFilterLoadAccounts", "until Label \"Loans\"", "wait 1000", "screen", "quit"
                }));
                var filter = screens.Split("=== ").Last();

                Assert.StartsWith("BorrowingFilterPage", filter);
                // Matches three adjacent dump lines exactly: the section label, then the loan at
                // position #8 and its amount due at #9, each with a two-space indent. A change in
                // layout order breaks this match.
                Assert.Contains("Label \"Loans\"\n  [#8] Label \"Auto Loan\"\n  [#9] Label \"$350.00\"", filter);
            });
        }

        [Fact]
        public async Task The_borrowing_page_lists_only_the_ticked_loans_payments_after_the_filter_applies()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The page must first list the Boat Loan payment. Ticking Boat Loan and tapping
                // See Results then returns to the borrowing page, which gets two seconds to
                // reload.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until PlanUberTileBorrowingAccount", "wait 2000",
                    "tap PlanUberTileBorrowingAccount", "until BorrowingPage", "until Label \"LOAN PAYMENT Boat Loan\"", "wait 1000",
                    "tap BorrowingTransactionsFilter", "until BorrowingFilterPage",
                    "tap BorrowingFilterLoadAccounts", "until Label \"Boat Loan\"", "wait 1000",
                    "tap Boat Loan", "tap BorrowingFilterSeeResults", "until BorrowingPage", "wait 2000", "screen", "quit"
                }));
                var borrowing = screens.Split("=== ").Last();

                Assert.StartsWith("BorrowingPage", borrowing);
                Assert.Contains("Label \"LOAN PAYMENT Boat Loan\"", borrowing);
                // The Auto Loan payment, seeded on the same day and account, must be filtered out.
                Assert.DoesNotContain("LOAN PAYMENT Auto Loan", borrowing);
                // The filter button stays on the page after the filter applies.
                Assert.Contains("[BorrowingTransactionsFilter] Button", borrowing);
            }, seed =>
            {
                // Adds a second loan, Boat Loan with id 602, to the first user. It also adds one
                // -250 payment for today on account 1 for each of Auto Loan and Boat Loan,
                // described as "LOAN PAYMENT " plus the loan's name.
                var user = seed["users"][0];
                ((Newtonsoft.Json.Linq.JArray)user["loans"]).Add(Newtonsoft.Json.Linq.JObject.FromObject(new { id = 602, accountNumber = "6000000602", name = "Boat Loan", principalBalance = 8000.0, monthlyPayment = 250.0, interestRate = 5.0, maturityDate = "2031-06-15", dueDay = 20 }));
                foreach (var loan in new[] { "Auto Loan", "Boat Loan" })
                    ((Newtonsoft.Json.Linq.JArray)user["transactions"]).Add(Newtonsoft.Json.Linq.JObject.FromObject(
                        new { accountId = 1, daysAgo = 0, amount = -250.0, description = "LOAN PAYMENT " + loan, category = "Loan Payment" }));
            });
        }

        /// <summary>Select all on a list with one of two sections ticked ticks every section and account.</summary>
        [Fact]
        public async Task Select_all_on_a_partly_ticked_list_ticks_every_account()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(container =>
            {
                var filter = container.Resolve<BorrowingFilterViewModel>();
                // Builds the view model's commands, including the SelectUnselectCommand run below.
                filter.InitializeCommands();
                // Loans is ticked together with its one account, while Credits and its account are
                // not: a partly ticked list.
                filter.Accounts = new ObservableCollection<AccountWrapper>
                {
                    new AccountWrapper { Title = "Loans", IsChecked = true, Accounts = new List<AccountInfoWrapper> { new AccountInfoWrapper { Description = "Auto Loan", IsChecked = true } } },
                    new AccountWrapper { Title = "Credits", Accounts = new List<AccountInfoWrapper> { new AccountInfoWrapper { Description = "Credit Line" } } }
                };

                // One execute on a partly ticked list must tick every section and account, not
                // clear the ones already ticked.
                filter.SelectUnselectCommand.Execute(null);

                Assert.All(filter.Accounts, section => Assert.True(section.IsChecked && section.Accounts.All(account => account.IsChecked)));
                return Task.CompletedTask;
            });
        }
    }
}
