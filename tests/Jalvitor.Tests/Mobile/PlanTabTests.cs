using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The Plan tab from the start: signed in, it shows its header pill tiles, the credit score tile
    /// with jdoe's score of the back end's stand-in, and the tile's button opens the score's page, with
    /// the score's history (each score of the last year with its month) and its chart tile.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PlanTabTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_plan_tab_shows_the_credit_score_tile_of_the_signed_in_user_and_opens_its_page()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until Label \"742\"", "screen",
                    "tap PillIdNameCreditScore", "until CreditScorePlanPage", "wait 2000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("PlanPage", StringComparison.Ordinal) && p.Contains("Label \"PillCreditScore\"") && p.Contains("Label \"742\""));
                Assert.StartsWith("CreditScorePlanPage", parts.Last());
                Assert.Contains("[CreditScorePlanScore] Label \"742\"", parts.Last());
                Assert.Contains("Label \"10/2026\"\n  [#10] Label \"728\"", parts.Last());
                Assert.Contains("Label \"11/2026\"\n  [#12] Label \"742\"", parts.Last());
                Assert.Contains("[CreditScoreHistoryChart] SfChart", parts.Last());
            });
        }

        /// <summary>
        /// The score's page ends the monitoring through its unenrol tile (the toast follows); signed in
        /// again, the plan's credit score tile has no score (the back end's stand-in unenrolled jdoe) and
        /// opens the enrolment's sheet: its overview, then the identity questions the stand-in asks from
        /// jdoe's record (year of birth, the tax id's last four digits); the right answers enrol jdoe
        /// again and the plan's tile shows the score.
        /// </summary>
        [Fact]
        public async Task The_credit_score_page_unenrols_the_member_and_the_plan_tiles_sheet_enrols_them_again()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, unenrol) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until Label \"742\"",
                    "tap PillIdNameCreditScore", "until CreditScoreUnenroll", "wait 500",
                    "tap CreditScoreUnenroll", "until ToastDialog", "quit"
                }));
                var (_, _, again) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until CreditScoreEnrollSheet", "tap CreditScoreEnroll", "until CreditScoreEnrollOverviewPage", "wait 500",
                    "tap #8", "until In which year were you born?", "tap 1985", "wait 2000", "tap #16",
                    "until Which are the last four digits of your tax ID?", "tap 6789", "wait 2000", "tap #16",
                    "until Label \"742\"", "quit"
                }));
                var parts = again.Split("=== ");

                Assert.Contains("=== ToastDialog", unenrol);
                Assert.Contains(parts, p => p.StartsWith("CreditScoreEnrollSheet", StringComparison.Ordinal) && p.Contains("[CreditScoreEnroll] Button"));
                Assert.Contains(parts, p => p.StartsWith("CreditScoreEnrollQuestionsVerification", StringComparison.Ordinal) && p.Contains("Label \"Question 2 of 2\"") && p.Contains("Button \"6789\""));
                Assert.StartsWith("PlanPage", parts.Last());
                Assert.Contains("Label \"742\"", parts.Last());
            });
        }

        /// <summary>
        /// The unenrol screen's command twice: the back end refuses the second (jdoe is no longer
        /// enrolled), the error toast shows and the progress goes as it came, each time.
        /// </summary>
        [Fact]
        public async Task A_refused_unenrolment_shows_the_error_and_hides_the_progress()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var dialogs = Recorder.Of<IDialogService>();
                container.RegisterSingleton(() => dialogs);
                container.RegisterSingleton(() => Recorder.Of<INavigationService>());
                container.RegisterSingleton(() => Recorder.Of<IInteractionStudioApiHandler>());
                var screen = container.Resolve<CreditScoreUnenrollViewModel>();

                for (var n = 1; n <= 2; n++)
                {
                    screen.UnenrollCommand.Execute(null);
                    for (var i = 0; i < 200 && Recorder.CallsOf(dialogs).Count(c => c.Name == nameof(IDialogService.DisplayToast)) < n; i++)
                        await Task.Delay(25);
                }

                var calls = Recorder.CallsOf(dialogs);
                Assert.Equal(2, calls.Count(c => c.Name == nameof(IDialogService.DisplayProgress)));
                Assert.Equal(2, calls.Count(c => c.Name == nameof(IDialogService.HideProgressWithTimerSupport)));
            });
        }

        /// <summary>
        /// The net worth tile beside it lists the signed-in user's accounts by group, each group with
        /// its count, total and accounts (the group texts read as their entry names: the text store is
        /// empty); a group's title opens the tile, then folds it to checking and savings.
        /// </summary>
        [Fact]
        public async Task The_plan_tab_shows_the_net_worth_tile_with_the_users_accounts_by_group()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until Label \"Auto Loan\"", "screen",
                    "tap LOANS_TEXT (1)", "wait 500", "tap LOANS_TEXT (1)", "wait 1000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                var plan = parts[parts.Length - 2];
                var folded = parts.Last();

                Assert.StartsWith("PlanPage", plan);
                Assert.Contains("Label \"CHECKING_TEXT (1)\"", plan);
                Assert.Contains("Label \"$2,500.00\"", plan);
                Assert.Contains("Label \"SAVINGS_TEXT (1)\"", plan);
                Assert.Contains("Label \"$10,000.00\"", plan);
                Assert.Contains("Label \"CREDIT_CARDS_TEXT (0)\"", plan);
                Assert.Contains("Label \"Everyday Checking\"", plan);
                Assert.Contains("Label \"$12,000.00\"", plan);
                Assert.StartsWith("PlanPage", folded);
                Assert.Contains("Label \"Everyday Checking\"", folded);
                Assert.DoesNotContain("Label \"Auto Loan\"", folded);
            });
        }

        /// <summary>
        /// An account of the net worth tile opens its details page (the tile's account tap): a bank
        /// account its details, a loan the loan's.
        /// </summary>
        [Fact]
        public async Task A_net_worth_account_opens_its_details_page()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until Label \"Auto Loan\"", "tap Everyday Checking", "until (Jane Doe)", "screen",
                    "back", "until Label \"Auto Loan\"", "tap Auto Loan", "until BorrowProductDetailPage", "quit"
                }));
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("BankProductDetailPage", StringComparison.Ordinal) && p.Contains("[AccountNameLabel] Label \"Everyday Checking (Jane Doe)\""));
                Assert.StartsWith("BorrowProductDetailPage", parts.Last());
            });
        }
    }
}
