/*
 * Builds each small view model by hand, passing recorders for the services the tested command uses
 * and null for the rest. Each test calls InitializeCommands before touching a command. It executes
 * one command and checks the recorded calls' names and arguments. None of these tests uses the
 * Forms device or a back end.
 */
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.ViewModels.DebitCards.Replace;
using Jalvitor.Udb.Mobile.ViewModels.Plan;
using Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore;
using Jalvitor.Udb.Mobile.ViewModels.Recipients.Sheets;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// What the commands of the app's small view models do through the services they are given.
    /// </summary>
    public sealed class ViewModelCommandsTests
    {
        [Fact]
        public void Something_went_wrong_screen_closes_two_pages_back_and_opens_the_dialer_with_the_support_number()
        {
            var navigation = Recorder.Of<INavigationService>();
            var essentials = Recorder.Of<IXamarinEssentialsService>();
            var viewModel = new WentWrongServiceViewModel(navigation, essentials);
            viewModel.InitializeCommands();

            // Across both commands, the navigation recorder must end with exactly two calls, both
            // PopAsync(true). The essentials recorder must end with a single call: the dialer with
            // the support number.
            viewModel.CloseCommand.Execute(null);
            viewModel.OpenDialCommand.Execute(null);

            var pops = Recorder.CallsOf(navigation);
            Assert.Equal(2, pops.Count);
            Assert.All(pops, c => Assert.Equal((nameof(INavigationService.PopAsync), true), (c.Name, (bool)c.Args[0])));
            var dial = Recorder.CallsOf(essentials).Single();
            Assert.Equal((nameof(IXamarinEssentialsService.PhoneDialer_Open), "8005550199"), (dial.Name, (string)dial.Args[0]));
        }

        [Fact]
        public void No_accounts_link_opens_the_existing_account_page_for_the_online_channel()
        {
            var navigation = Recorder.Of<INavigationService>();
            var viewModel = new SpendingNoAccountsViewModel(navigation);
            viewModel.InitializeCommands();

            viewModel.LinkAccountCommand.Execute(null);

            var call = Recorder.CallsOf(navigation).Single();
            Assert.Equal(nameof(INavigationService.NavigateToExistingAccountPageComposite), call.Name);
            // The channel is the first argument of the recorded navigation call.
            Assert.Equal(AppEnums.NavigationChannel.UDBOnline1, call.Args[0]);
        }

        [Fact]
        public async Task Option_sheet_hands_the_tapped_option_and_its_title_to_the_opener_and_does_nothing_without_one()
        {
            var viewModel = new OptionSelectorSheetViewModel(Recorder.Of<INavigationService>()) { Title = "Delete payee" };
            viewModel.InitializeCommands();
            // This runs before any ButtonAction is set. It must neither throw nor reach the
            // TaskCompletionSource, which only the later "Secondary" tap completes.
            viewModel.ButtonCommand.Execute("Primary");

            var chosen = new TaskCompletionSource<(string, string)>();
            viewModel.ButtonAction = (option, title) => { chosen.TrySetResult((option, title)); return Task.CompletedTask; };
            viewModel.ButtonCommand.Execute("Secondary");

            // WaitAsync throws after five seconds, so a command that never calls the action fails
            // the test instead of hanging it.
            Assert.Equal(("Secondary", "Delete payee"), await chosen.Task.WaitAsync(System.TimeSpan.FromSeconds(5)));
        }

        [Fact]
        public void Footer_links_open_the_tapped_address_in_the_browser_the_system_prefers()
        {
            var essentials = Recorder.Of<IXamarinEssentialsService>();
            // Only the essentials service is given; the link command runs with every other
            // dependency null.
            var viewModel = new EnrollmentFooterViewModel(null, null, null, null, essentials, null);
            viewModel.InitializeCommands();

            viewModel.FinraTapCommand.Execute("https://www.finra.org");

            var open = Recorder.CallsOf(essentials).Single(c => c.Name == nameof(IXamarinEssentialsService.Browser_OpenAsync));
            Assert.Equal("https://www.finra.org", open.Args[0]);
            // The launch mode is compared with the value the essentials service itself exposes as
            // system preferred.
            Assert.Equal(essentials.BrowserLaunchModeSystemPreferred, open.Args[1]);
        }

        /// <summary>
        /// One case is all spaces and the other is an address padded with spaces. Both must be
        /// refused, and the field must keep exactly what was typed, spaces included.
        /// </summary>
        [Theory]
        [InlineData("   ")]
        [InlineData(" jdoe@example.com ")]
        public void Forgot_username_stops_the_loader_on_a_blank_or_malformed_address_sends_nothing_and_keeps_what_was_typed(string typed)
        {
            var loading = Recorder.Of<ILoadingService>();
            var viewModel = new ForgotUsernameViewModel(Recorder.Of<IDialogService>(), null, loading, null, null) { UserEmail = typed };
            viewModel.InitializeCommands();

            viewModel.ContinueCommand.Execute(null);

            Assert.Equal(typed, viewModel.UserEmail);
            // Exactly one Show and one Hide are expected, so the loader is started once and
            // stopped on the refusal rather than left running.
            Assert.Equal(1, Recorder.CallsOf(loading).Count(c => c.Name == nameof(ILoadingService.Show)));
            Assert.Equal(1, Recorder.CallsOf(loading).Count(c => c.Name == nameof(ILoadingService.Hide)));
        }

        [Fact]
        public async Task Replacement_terms_ask_the_bank_for_the_card_request_fee_while_the_loader_shows()
        {
            var handler = Recorder.Of<IDebitCardsApiHandler>();
            var loading = Recorder.Of<ILoadingService>();
            var viewModel = new TermsAndConditionsViewModel(handler, loading);

            // Initialize is not awaited. The loop waits up to 200 × 25 ms (about five seconds)
            // until two loader calls are recorded.
            viewModel.Initialize();
            for (var i = 0; i < 200 && Recorder.CallsOf(loading).Count < 2; i++)
                await Task.Delay(25);

            // Order matters: Show must come first and Hide second. The fee request must reach the
            // handler exactly once.
            Assert.Equal(new[] { nameof(ILoadingService.Show), nameof(ILoadingService.Hide) }, Recorder.CallsOf(loading).Select(c => c.Name));
            Assert.Equal(nameof(IDebitCardsApiHandler.GetDebitCardRequestFee), Recorder.CallsOf(handler).Single().Name);
        }

        [Fact]
        public void Credit_score_overview_closes_to_the_plan_page()
        {
            var navigation = Recorder.Of<INavigationService>();
            // Closing uses only navigation, so the other services and the CommandManager's
            // arguments are null.
            var viewModel = new CreditScoreCustomerOverviewViewModel(navigation, null, null,
                new Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.CommandManager(null, null, null));
            viewModel.InitializeCommands();

            viewModel.ClosePageCommand.Execute(null);

            var call = Recorder.CallsOf(navigation).Single();
            Assert.Equal((nameof(INavigationService.NavigateToAsync), "PlanPage"), (call.Name, (string)call.Args[0]));
        }
    }
}
