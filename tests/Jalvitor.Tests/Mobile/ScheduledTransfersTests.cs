/*
 * Runs the whole app against BackendStandIn through StartTests.RunProgramAsync, with a script of
 * steps that StartTests.SignedInThen appends after a sign-in. It then inspects the text of the
 * screens the run dumped. Script steps name elements by automation id, text or a #number. The
 * "screen" step adds the current page to the dump, which is split on "=== " so that each part
 * starts with a page name followed by its elements. Most tests schedule a transfer from Everyday
 * Checking to High Yield Savings and follow it through the account's details, the scheduled
 * transfers list and the transfer's details, where it is deleted or kept. One test instead drives
 * ScheduledTransfersDetailsViewModel directly on a headless platform.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// Scheduled transfers from the start: a transfer dated later on the new-transfer form, with a
    /// frequency, is reviewed and sent; it is scheduled (the balance stays) and the account's
    /// details list it among the account's scheduled transfers. An amount past the balance is
    /// refused first: the form stays.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ScheduledTransfersTests
    {
        /// <summary>
        /// Computed once from today when the class is loaded. MM/dd/yyyy gives a zero-padded month
        /// and day, the form typed into TransferDateEntry and expected back on the review and
        /// details labels.
        /// </summary>
        private static readonly string NextWeek = DateTime.Today.AddDays(7).ToString("MM/dd/yyyy");
        /// <summary>
        /// Typed the same way as NextWeek. The list page shows dates unpadded, so the test using
        /// this value formats its expected label separately with M/d/yyyy.
        /// </summary>
        private static readonly string EighteenDaysAhead = DateTime.Today.AddDays(18).ToString("MM/dd/yyyy");

        [Fact]
        public async Task A_transfer_dated_later_with_a_frequency_is_scheduled_and_listed_on_the_accounts_details()
        {
            // The lambda receives the address the app is run against and the backend object, which
            // SignedInThen uses to sign in before the given steps.
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // Continue is first tried with 9000, more than the balance, and the form is
                // dumped. The amount is then retyped as 125 with next week's date and a monthly
                // frequency, reviewed, submitted and confirmed. After the confirmation is closed,
                // Everyday Checking's details are reopened until the scheduled transfer's row
                // shows.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap Everyday Checking", "until GROCERY MARKET", "tap MoveMoneyButton", "until TransferFromButton", "wait 1000",
                    "tap TransferFromButton", "tap Everyday Checking", "tap TransferToButton", "tap High Yield Savings",
                    "type TransferAmountEntry 9000", "tap TransferContinueButton", "wait 1000", "screen",
                    "type TransferAmountEntry 125", "type TransferDateEntry " + NextWeek, "tap TransferFrequencyButton", "tap monthly",
                    "tap TransferContinueButton", "until TransferSubmitButton", "wait 500", "screen", "tap TransferSubmitButton", "until ConfirmationTransPage", "wait 500", "screen", "tap CloseButtonAutomationId", "wait 2000",
                    "tap Everyday Checking", "until Transfer to High Yield Savings", "screen", "quit"
                }));

                // Splitting on "=== " leaves one part per dumped screen, starting with the page
                // name. Text before the first marker starts with no page name, so it matches none
                // of the predicates below.
                var parts = screens.Split("=== ");
                // The over-balance attempt left NewTransferPage on screen with 9000 still in the
                // amount entry. No TransferDetailsPage showed $9,000.00, so that amount never
                // reached the review.
                Assert.Contains(parts, p => p.StartsWith("NewTransferPage") && p.Contains("[TransferAmountEntry] Entry \"9000\""));
                Assert.DoesNotContain(parts, p => p.StartsWith("TransferDetailsPage") && p.Contains("$9,000.00"));
                // The review of the accepted transfer shows the Monthly frequency and the date in
                // the MM/dd/yyyy form in which it was typed.
                Assert.Contains(parts, p => p.StartsWith("TransferDetailsPage") && p.Contains("Label \"Monthly\"") && p.Contains("Label \"" + NextWeek + "\""));
                // Last picks the confirmation's dump. It must show the frequency and the amount
                // formatted as currency, $125.00.
                var confirmation = parts.Last(p => p.StartsWith("ConfirmationTransPage"));
                Assert.Contains("Label \"Monthly\"", confirmation);
                Assert.Contains("Entry \"$125.00\"", confirmation);
                // The final dump is the account's details after returning. They must still show
                // $2,500.00 and list the transfer to High Yield Savings on next week's date.
                var details = parts.Last();
                Assert.StartsWith("BankProductDetailPage", details);
                Assert.Contains("Label \"$2,500.00\"", details);
                Assert.Contains("Label \"Transfer to High Yield Savings\"", details);
                Assert.Contains("Label \"" + NextWeek + "\"", details);
            });
        }

        [Fact]
        public async Task A_transfer_scheduled_18_days_ahead_is_listed_on_its_account_whose_footer_lists_it()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // Schedules the same monthly transfer 18 days ahead, then opens the account's
                // scheduled transfers through its footer button. Only that list is dumped.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap Everyday Checking", "until GROCERY MARKET", "tap MoveMoneyButton", "until TransferFromButton", "wait 1000",
                    "tap TransferFromButton", "tap Everyday Checking", "tap TransferToButton", "tap High Yield Savings",
                    "type TransferAmountEntry 125", "type TransferDateEntry " + EighteenDaysAhead, "tap TransferFrequencyButton", "tap monthly",
                    "tap TransferContinueButton", "until TransferSubmitButton", "wait 500", "tap TransferSubmitButton", "until ConfirmationTransPage", "wait 500", "tap CloseButtonAutomationId", "wait 2000",
                    "tap Everyday Checking", "until Transfer to High Yield Savings", "wait 2000",
                    "tap ScheduledTransfersFooterButton", "until ScheduledTransfersPage", "wait 2000", "screen", "quit"
                }));

                // The list is the only dumped screen, so it is the last part.
                var list = screens.Split("=== ").Last();
                Assert.StartsWith("ScheduledTransfersPage", list);
                Assert.Contains("Label \"High Yield Savings\"", list);
                // Assert.Single over the dump's lines requires exactly one line to show $125.00,
                // so the monthly series appears as a single row.
                Assert.Single(list.Split('\n'), line => line.Contains("Label \"$125.00\""));
                // The list shows the date unpadded, unlike the form. For example, a day typed as
                // 03/09 appears as 3/9.
                Assert.Contains("Label \"" + DateTime.Today.AddDays(18).ToString("M/d/yyyy") + "\"", list);
            });
        }

        [Fact]
        public async Task A_row_of_the_scheduled_transfers_opens_the_transfers_details()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // After the monthly transfer is scheduled, the list's High Yield Savings row is
                // tapped, and the details page it opens is dumped.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap Everyday Checking", "until GROCERY MARKET", "tap MoveMoneyButton", "until TransferFromButton", "wait 1000",
                    "tap TransferFromButton", "tap Everyday Checking", "tap TransferToButton", "tap High Yield Savings",
                    "type TransferAmountEntry 125", "type TransferDateEntry " + NextWeek, "tap TransferFrequencyButton", "tap monthly",
                    "tap TransferContinueButton", "until TransferSubmitButton", "wait 500", "tap TransferSubmitButton", "until ConfirmationTransPage", "wait 500", "tap CloseButtonAutomationId", "wait 2000",
                    "tap Everyday Checking", "until Transfer to High Yield Savings", "wait 2000",
                    "tap ScheduledTransfersFooterButton", "until ScheduledTransfersPage", "wait 2000",
                    "tap High Yield Savings", "until ScheduledTransfersDetailsPage", "wait 2000", "screen", "quit"
                }));

                var details = screens.Split("=== ").Last();
                Assert.StartsWith("ScheduledTransfersDetailsPage", details);
                Assert.Contains("Label \"Everyday Checking\"", details);
                Assert.Contains("Label \"High Yield Savings\"", details);
                Assert.Contains("Label \"" + NextWeek + "\"", details);
                Assert.Contains("Label \"Monthly\"", details);
                // The manage button is present for a transfer the back end holds. The next test
                // checks that it is hidden when the back end does not hold the transfer.
                Assert.Contains("[ScheduledTransferManageButton] Button", details);
            });
        }

        [Fact]
        public async Task The_details_of_a_transfer_the_back_end_no_longer_holds_are_refused_and_nothing_can_be_managed()
        {
            // This test builds its own headless platform instead of running the program. It saves
            // and restores the process-wide platform and application itself, as
            // ScheduledPaymentTests does in its constructor and Dispose.
            Xamarin.Forms.Internals.IPlatformServices previousPlatform;
            // Reading PlatformServices throws InvalidOperationException when none is set. null is
            // then what the finally block restores.
            try { previousPlatform = Xamarin.Forms.Device.PlatformServices; }
            catch (InvalidOperationException) { previousPlatform = null; }
            var previousApplication = Xamarin.Forms.Application.Current;
            Xamarin.Forms.Device.PlatformServices = new HeadlessPlatform();
            Xamarin.Forms.DependencyService.Register<Xamarin.Forms.Internals.ISystemResourcesProvider, AppStartTests.NoSystemResources>();
            // The finally block restores both statics even when an assertion inside fails.
            try
            {
                await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
                {
                    // A fresh application with a blank main page is set before the view model is
                    // resolved and initialised.
                    Xamarin.Forms.Application.Current = new Xamarin.Forms.Application { MainPage = new Xamarin.Forms.ContentPage() };
                    var details = container.Resolve<Jalvitor.Udb.Mobile.ViewModels.ScheduledTransfersDetailsViewModel>();
                    details.Initialize();

                    // Asks for transfer id 999999 on bank account id 1. No transfer was scheduled
                    // in this run, so the back end holds none under that id.
                    details.ApplyQueryAttributes(new System.Collections.Generic.Dictionary<string, string>
                    {
                        { Jalvitor.Udb.Mobile.ViewModels.ScheduledTransfersDetailsViewModel.TransferIdKey, "999999" },
                        { Jalvitor.Udb.Mobile.ViewModels.ScheduledTransfersDetailsViewModel.BankAccountIdKey, "1" }
                    });
                    // Polls up to 100 times at 50 ms, about five seconds, while Loading stays
                    // true.
                    for (var i = 0; i < 100 && details.Loading; i++)
                        await Task.Delay(50);

                    // After the refused load, the view model has stopped loading, holds no detail
                    // rows and keeps the manage button hidden.
                    Assert.False(details.Loading);
                    Assert.Empty(details.DetailsItems);
                    Assert.False(details.ManageButtonVisible);
                });
            }
            finally
            {
                Xamarin.Forms.Application.Current = previousApplication;
                Xamarin.Forms.Device.PlatformServices = previousPlatform;
            }
        }

        /// <summary>
        /// Two transfers scheduled (125 and 60): the list's search on 125 keeps the one of that amount, on a text that
        /// matches none shows no row; its back button goes back to the account.
        /// </summary>
        [Fact]
        public async Task The_scheduled_transfers_search_narrows_the_list_and_its_back_button_goes_back()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The form steps run twice, once with 125 and once with 60, each dated next week
                // with no frequency picked. The list steps are appended after both. Text typed
                // into #7 shows in the dumps as the search Entry. #18 and #14 are tapped after the
                // two searches, and the tap on #10 is awaited until AccountNameLabel shows.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[] { "125", "60" }.SelectMany(amount => new[]
                {
                    "tap Everyday Checking", "until GROCERY MARKET", "tap MoveMoneyButton", "until TransferFromButton", "wait 1000",
                    "tap TransferFromButton", "tap Everyday Checking", "tap TransferToButton", "tap High Yield Savings",
                    "type TransferAmountEntry " + amount, "type TransferDateEntry " + NextWeek,
                    "tap TransferContinueButton", "until TransferSubmitButton", "wait 500", "tap TransferSubmitButton", "until ConfirmationTransPage", "wait 500", "tap CloseButtonAutomationId", "wait 2000"
                }).Concat(new[]
                {
                    "tap Everyday Checking", "until Transfer to High Yield Savings", "wait 2000",
                    "tap ScheduledTransfersFooterButton", "until ScheduledTransfersPage", "until $60.00", "wait 1000",
                    "type #7 125", "tap #18", "wait 500", "screen", "type #7 zzz", "tap #14", "until ScheduledTransfersEmptyState", "wait 500", "screen",
                    "tap #10", "until AccountNameLabel", "wait 500", "screen", "quit"
                })));

                var parts = screens.Split("=== ");
                // The narrowed screen is the last list dump whose entry holds 125. It keeps the
                // $125.00 row and drops $60.00.
                var narrowed = parts.Last(p => p.StartsWith("ScheduledTransfersPage") && p.Contains("Entry \"125\""));
                Assert.Contains("Label \"$125.00\"", narrowed);
                Assert.DoesNotContain("$60.00", narrowed);
                // The last list dump overall comes after the zzz search. It shows the empty state
                // and no row naming the destination account.
                var none = parts.Last(p => p.StartsWith("ScheduledTransfersPage"));
                Assert.Contains("[ScheduledTransfersEmptyState]", none);
                Assert.DoesNotContain("High Yield Savings", none);
                // The back button's result is the final dump, the account's details page.
                Assert.StartsWith("BankProductDetailPage", parts.Last());
            });
        }

        [Fact]
        public async Task The_transfer_forms_learn_more_link_opens_the_transfer_FAQ()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // Taps the about button on the new transfer form and dumps the page it opens.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap Everyday Checking", "until GROCERY MARKET", "tap MoveMoneyButton", "until TransferFromButton", "wait 1000",
                    "tap TransferAboutButton", "until AboutTransferingPage", "wait 500", "screen", "quit"
                }));

                Assert.StartsWith("AboutTransferingPage", screens.Split("=== ").Last());
            });
        }

        [Fact]
        public async Task The_footer_of_an_account_with_no_scheduled_transfers_opens_nothing()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // High Yield Savings has no transfers scheduled in this run. Tapping its footer
                // must leave its details on top, and no ScheduledTransfersPage may appear anywhere
                // in the dump.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap High Yield Savings", "until AccountNameLabel", "wait 2000", "tap ScheduledTransfersFooterButton", "wait 1000", "screen", "quit"
                }));

                Assert.DoesNotContain("=== ScheduledTransfersPage", screens);
                Assert.StartsWith("BankProductDetailPage", screens.Split("=== ").Last());
            });
        }

        /// <summary>
        /// A one-time transfer dated later, scheduled on the form and opened from the account's scheduled transfers; its manage
        /// button's choices (the entries' names while the text store is empty): cancel the scheduled transfer, then the warning.
        /// </summary>
        private static readonly string[] OpenOneTimeScheduledTransfer =
        {
            "tap Everyday Checking", "until GROCERY MARKET", "tap MoveMoneyButton", "until TransferFromButton", "wait 1000",
            "tap TransferFromButton", "tap Everyday Checking", "tap TransferToButton", "tap High Yield Savings",
            "type TransferAmountEntry 125", "type TransferDateEntry " + NextWeek,
            "tap TransferContinueButton", "until TransferSubmitButton", "wait 500", "tap TransferSubmitButton", "until ConfirmationTransPage", "wait 500", "tap CloseButtonAutomationId", "wait 2000",
            "tap Everyday Checking", "until Transfer to High Yield Savings", "wait 2000",
            "tap ScheduledTransfersFooterButton", "until ScheduledTransfersPage", "wait 2000",
            "tap High Yield Savings", "until ScheduledTransfersDetailsPage", "until SCHEDULED", "wait 500",
            "tap ScheduledTransferManageButton", "until TransferDeleteScheduledMenu", "tap TransferDeleteScheduledMenu",
            "until TransferCancelOneTimeScheduledTransfer", "tap TransferCancelOneTimeScheduledTransfer", "until DialogOk"
        };

        [Fact]
        public async Task A_scheduled_transfer_cancelled_from_its_details_is_no_longer_listed()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // Continues the shared script, which stops at the cancel warning. OK confirms, the
                // result's Ok button is awaited, and back returns to the list, which must reach
                // its empty state.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, OpenOneTimeScheduledTransfer.Concat(new[]
                {
                    "tap DialogOk", "until [Ok] Button", "back", "until ScheduledTransfersEmptyState", "wait 500", "screen", "quit"
                })));

                // With its only transfer cancelled, the list no longer names the destination
                // account.
                var list = screens.Split("=== ").Last();
                Assert.StartsWith("ScheduledTransfersPage", list);
                Assert.DoesNotContain("High Yield Savings", list);
            });
        }

        /// <summary>
        /// A monthly series opened from the account's scheduled transfers: its manage button's series entry, one occurrence,
        /// the warning's OK deletes that occurrence only; the list gone back to shows the series at its next date, a month on.
        /// </summary>
        [Fact]
        public async Task An_occurrence_deleted_from_a_series_details_moves_the_series_to_its_next_date()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // Schedules a monthly series and opens its details. The manage menu's series entry
                // is chosen, the future-occurrences choice is awaited, and then the
                // single-occurrence choice is tapped. After OK and back, the list is awaited until
                // it shows the date a month after next week.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap Everyday Checking", "until GROCERY MARKET", "tap MoveMoneyButton", "until TransferFromButton", "wait 1000",
                    "tap TransferFromButton", "tap Everyday Checking", "tap TransferToButton", "tap High Yield Savings",
                    "type TransferAmountEntry 125", "type TransferDateEntry " + NextWeek, "tap TransferFrequencyButton", "tap monthly",
                    "tap TransferContinueButton", "until TransferSubmitButton", "wait 500", "tap TransferSubmitButton", "until ConfirmationTransPage", "wait 500", "tap CloseButtonAutomationId", "wait 2000",
                    "tap Everyday Checking", "until Transfer to High Yield Savings", "wait 2000",
                    "tap ScheduledTransfersFooterButton", "until ScheduledTransfersPage", "wait 2000",
                    "tap High Yield Savings", "until ScheduledTransfersDetailsPage", "until SCHEDULED", "wait 500",
                    "tap ScheduledTransferManageButton", "until TransferDeleteRecurringMenu", "tap TransferDeleteRecurringMenu",
                    "until ScheduledDetailsDeleteOccurrenceFuture", "tap ScheduledDetailsDeleteOccurrence", "until DialogOk", "tap DialogOk", "until [Ok] Button",
                    "back", "until " + DateTime.Today.AddDays(7).AddMonths(1).ToString("M/d/yyyy"), "wait 500", "screen", "quit"
                }));

                var list = screens.Split("=== ").Last();
                Assert.StartsWith("ScheduledTransfersPage", list);
                Assert.Contains("Label \"Monthly\"", list);
                // Dates are in the list's M/d/yyyy form, computed as today plus seven days, then
                // AddMonths(1). AddMonths clamps the day, so a first date on the 31st before a
                // shorter month moves to that month's last day.
                Assert.Contains("Label \"" + DateTime.Today.AddDays(7).AddMonths(1).ToString("M/d/yyyy") + "\"", list);
                Assert.DoesNotContain("Label \"" + DateTime.Today.AddDays(7).ToString("M/d/yyyy") + "\"", list);
            });
        }

        /// <summary>
        /// A monthly series' details: its manage button's series entry, this one and the later ones, the warning's OK ends
        /// the series; the scheduled transfers the user lands back on no longer list it.
        /// </summary>
        [Fact]
        public async Task This_and_the_later_occurrences_deleted_from_a_series_details_end_the_series()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // This time the future-occurrences choice is tapped. After OK, the steps wait for
                // ScheduledTransfersPage with no back step.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap Everyday Checking", "until GROCERY MARKET", "tap MoveMoneyButton", "until TransferFromButton", "wait 1000",
                    "tap TransferFromButton", "tap Everyday Checking", "tap TransferToButton", "tap High Yield Savings",
                    "type TransferAmountEntry 125", "type TransferDateEntry " + NextWeek, "tap TransferFrequencyButton", "tap monthly",
                    "tap TransferContinueButton", "until TransferSubmitButton", "wait 500", "tap TransferSubmitButton", "until ConfirmationTransPage", "wait 500", "tap CloseButtonAutomationId", "wait 2000",
                    "tap Everyday Checking", "until Transfer to High Yield Savings", "wait 2000",
                    "tap ScheduledTransfersFooterButton", "until ScheduledTransfersPage", "wait 2000",
                    "tap High Yield Savings", "until ScheduledTransfersDetailsPage", "until SCHEDULED", "wait 500",
                    "tap ScheduledTransferManageButton", "until TransferDeleteRecurringMenu", "tap TransferDeleteRecurringMenu",
                    "until ScheduledDetailsDeleteOccurrenceFuture", "tap ScheduledDetailsDeleteOccurrenceFuture", "until DialogOk", "tap DialogOk",
                    "until ScheduledTransfersPage", "wait 2000", "screen", "quit"
                }));

                var list = screens.Split("=== ").Last();
                Assert.StartsWith("ScheduledTransfersPage", list);
                // Neither the destination name nor the frequency label remains, so the whole
                // series is gone.
                Assert.DoesNotContain("High Yield Savings", list);
                Assert.DoesNotContain("Monthly", list);
            });
        }

        [Fact]
        public async Task A_cancel_turned_down_at_the_warning_keeps_the_scheduled_transfer()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // DialogCancel turns the warning down and the details are dumped. Two backs then
                // reach the account, and its footer reopens the list, awaited until $125.00 shows.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, OpenOneTimeScheduledTransfer.Concat(new[]
                {
                    "tap DialogCancel", "wait 1000", "screen", "back", "until ScheduledTransfersPage", "wait 1000", "back", "until AccountNameLabel", "wait 1000",
                    "tap ScheduledTransfersFooterButton", "until ScheduledTransfersPage", "until $125.00", "wait 500", "screen", "quit"
                })));

                var parts = screens.Split("=== ");
                // The details dump after the cancel still has the manage button and no ALERT text.
                Assert.Contains(parts, p => p.StartsWith("ScheduledTransfersDetailsPage") && p.Contains("[ScheduledTransferManageButton]") && !p.Contains("ALERT"));
                var list = parts.Last();
                // The last dump is the reopened list, still listing the transfer to High Yield
                // Savings.
                Assert.StartsWith("ScheduledTransfersPage", list);
                Assert.Contains("Label \"High Yield Savings\"", list);
            });
        }
    }
}
