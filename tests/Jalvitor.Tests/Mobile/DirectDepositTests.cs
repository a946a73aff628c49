using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.DirectDeposit;
using Xamarin.Forms;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// From the start: signed in, the menu's Direct Deposit row opens the direct deposits' landing
    /// page, which loads the switches jdoe has set up from the back end's stand-in.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class DirectDepositTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_menu_opens_the_direct_deposits_landing_page()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Direct Deposit", "tap Direct Deposit", "until LandingPage", "wait 1000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                Assert.StartsWith("LandingPage", parts.Last());
                Assert.DoesNotContain("No page is mapped", screens);
            });
        }

        /// <summary>
        /// From the start: the landing's set-up button opens the income source search; an employer
        /// found by its name and one of its locations picked create the switch on the back end and
        /// open its details (the income types the app ships); back on the landing, it lists the
        /// switch.
        /// </summary>
        [Fact]
        public async Task The_set_up_searches_the_employer_and_creates_its_switch()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Direct Deposit", "tap Direct Deposit", "until LandingPage", "wait 1000",
                    "tap SetUpDirectDepositButton", "until IncomeSourcePage", "wait 1000", "type IncomeSourceSearchEntry Acme", "tap IncomeSourceSearchButton",
                    "until Label \"Acme Manufacturing\"", "screen", "tap IncomeSourceSelectButton", "until ALERT \"Acme\"", "tap Acme Manufacturing", "wait 1500",
                    "until ALERT \"Acme Manufacturing\"", "tap 2 Harbor Rd, Portland, OR 97201", "until IncomeSourceDetailsKnownPathPage", "wait 1500", "screen",
                    "back", "until IncomeSourcePage", "wait 1500", "back", "until LandingPage", "wait 1500", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("IncomeSourcePage", StringComparison.Ordinal) && p.Contains("Label \"Acme Manufacturing\""));
                Assert.Contains(parts, p => p.StartsWith("IncomeSourceDetailsKnownPathPage", StringComparison.Ordinal) && p.Contains("Label \"Paycheck\""));
                Assert.StartsWith("LandingPage", parts.Last());
                Assert.Contains("Label \"Acme Manufacturing\"", parts.Last());
            });
        }

        /// <summary>
        /// From the start: once a switch is set up, its row on the landing opens its request details
        /// (the switch's title and income source).
        /// </summary>
        [Fact]
        public async Task A_switch_on_the_landing_opens_its_request_details()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Direct Deposit", "tap Direct Deposit", "until LandingPage", "wait 1000",
                    "tap SetUpDirectDepositButton", "until IncomeSourcePage", "wait 1000", "type IncomeSourceSearchEntry Acme", "tap IncomeSourceSearchButton",
                    "until Label \"Acme Manufacturing\"", "tap IncomeSourceSelectButton", "until ALERT \"Acme\"", "tap Acme Manufacturing", "wait 1500",
                    "until ALERT \"Acme Manufacturing\"", "tap 2 Harbor Rd, Portland, OR 97201", "until IncomeSourceDetailsKnownPathPage", "wait 1500",
                    "back", "wait 1500", "back", "wait 1500", "back", "wait 1500", "back", "wait 1500",
                    "tap LeftIconHamburgerAutomationId", "until Direct Deposit", "tap Direct Deposit", "until DirectDepositSwitchButton", "wait 1000",
                    "tap DirectDepositSwitchButton", "until RequestDetailsPage", "wait 1500", "screen", "quit"
                }));
                var details = screens.Split("=== ").Last();

                Assert.StartsWith("RequestDetailsPage", details);
                Assert.Contains("Label \"Acme Manufacturing\"", details);
            });
        }

        /// <summary>
        /// From the start: the switch's details name its income source and their Next hands the
        /// user's open accounts to the account selection, which offers them; a split of 140 percent
        /// keeps Next off, and the deposit split between two of them (60 and 40 percent) is sent and
        /// shown on the review; in a new session the landing's row opens that request's details with
        /// its accounts and shares.
        /// </summary>
        [Fact]
        public async Task The_account_selection_refuses_a_split_over_100_percent_and_sends_a_valid_one_which_the_review_and_request_details_show()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, setUp) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Direct Deposit", "tap Direct Deposit", "until LandingPage", "wait 1000",
                    "tap SetUpDirectDepositButton", "until IncomeSourcePage", "wait 1000", "type IncomeSourceSearchEntry Acme", "tap IncomeSourceSearchButton",
                    "until Label \"Acme Manufacturing\"", "tap IncomeSourceSelectButton", "until ALERT \"Acme\"", "tap Acme Manufacturing", "wait 1500",
                    "until ALERT \"Acme Manufacturing\"", "tap 2 Harbor Rd, Portland, OR 97201", "until IncomeSourceDetailsKnownPathPage",
                    "until Label \"High Yield Savings\"", "wait 500", "screen", "type #12 123456789", "tap #76", "until DirectDepositAccountSelectionPage",
                    "until DirectDepositShareEntry", "wait 1000", "type DirectDepositShareEntry 60", "tap DirectDepositAccountSelectionAddButton", "wait 800",
                    "type #12 High Yield Savings", "wait 300", "type #14 Percentage", "type #15 80", "wait 300", "tap DirectDepositAccountSelectionNextButton",
                    "wait 1000", "screen", "type #15 40", "wait 300", "tap DirectDepositAccountSelectionNextButton", "until DirectDepositSwitchReviewView", "wait 500", "screen", "quit"
                }));
                var parts = setUp.Split("=== ");
                var details = parts.First(p => p.StartsWith("IncomeSourceDetailsKnownPathPage", StringComparison.Ordinal) && p.Contains("High Yield Savings"));
                Assert.Contains("[income_source_name] Label \"Acme Manufacturing\"", details);
                Assert.DoesNotContain("Holiday Club Savings", details);
                var refused = parts.Last(p => p.StartsWith("DirectDepositAccountSelectionPage", StringComparison.Ordinal) && p.Contains("Entry \"80\""));
                Assert.Contains("options Everyday Checking | High Yield Savings\n", refused);
                Assert.Contains("[DirectDepositAccountSelectionNextButton] Button (disabled)", refused);
                var review = parts.Last();
                Assert.StartsWith("DirectDepositSwitchReviewView", review);
                Assert.Contains("Label \"Everyday Checking ******0001 60%\"", review);
                Assert.Contains("Label \"High Yield Savings ******0002 40%\"", review);

                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Direct Deposit", "tap Direct Deposit", "until DirectDepositSwitchButton", "wait 1000",
                    "tap DirectDepositSwitchButton", "until RequestDetailsPage", "until 40%", "wait 500", "screen", "quit"
                }));
                var request = screens.Split("=== ").Last();
                Assert.StartsWith("RequestDetailsPage", request);
                Assert.Contains("Label \"Acme Manufacturing\"", request);
                Assert.Contains("Label \"Everyday Checking ******0001 60%\"", request);
                Assert.Contains("Label \"High Yield Savings ******0002 40%\"", request);
            });
        }

        /// <summary>
        /// From the start, on a device of its own (a fresh store, where no known path has kept the
        /// accounts): a search that finds no employer is refused as the search's code checks it:
        /// nothing is listed and the income source is offered to be added by hand, whose button opens
        /// the manual income source's details (the income types by their text keys, the store empty);
        /// saved, its account selection lists the user's accounts.
        /// </summary>
        [Fact]
        public async Task A_search_that_finds_no_employer_offers_the_manual_income_source_whose_account_selection_lists_the_accounts()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var device = new System.Collections.Generic.Dictionary<string, string>
                {
                    ["XDG_DATA_HOME"] = System.IO.Directory.CreateTempSubdirectory("device").FullName,
                    ["TMPDIR"] = System.IO.Directory.CreateTempSubdirectory("device").FullName
                };
                var (_, _, screens) = await StartTests.RunProgramAsync(address, device, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Direct Deposit", "tap Direct Deposit", "until LandingPage", "wait 1000",
                    "tap SetUpDirectDepositButton", "until IncomeSourcePage", "wait 1000", "type IncomeSourceSearchEntry Zenith", "tap IncomeSourceSearchButton",
                    "until [AddManuallyButton]", "screen", "tap AddManuallyButton", "until IncomeSourceDetailsManualPage", "wait 500", "screen",
                    "type income_source_name Freelance Design", "type StreetAddress 12 Elm St", "type #11 95814", "type CityAutomationId Sacramento",
                    "type IncomeSourceSSN 123456789", "type IncomeTypePicker sa_txtOther", "type StatePicker California", "wait 300", "tap #16",
                    "until DirectDepositAccountSelectionPage", "wait 1500", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                var search = parts.Last(p => p.StartsWith("IncomeSourcePage", StringComparison.Ordinal));

                Assert.Contains("[AddManuallyButton] Button", search);
                Assert.DoesNotContain("Acme Manufacturing", search);
                Assert.Contains(parts, p => p.StartsWith("IncomeSourceDetailsManualPage", StringComparison.Ordinal) && p.Contains("[income_source_name] Entry")
                    && p.Contains("[IncomeTypePicker] Picker \"\" options sa_txtEmployer | sa_txtRetirement"));
                Assert.StartsWith("DirectDepositAccountSelectionPage", parts.Last());
                Assert.Contains("[DirectDepositAccountPicker] Picker \"\" options Everyday Checking | High Yield Savings\n", parts.Last());
                Assert.DoesNotContain("ALERT \"ErrorMessage\"", screens);
            });
        }

        /// <summary>
        /// The income source added by hand, on its view model as the container makes it: saved with
        /// no name it is refused where the screen checks it (no switch is created); with its name,
        /// address, state and SSN its switch is created on the back end and kept as the handler's
        /// current one.
        /// </summary>
        [Fact]
        public async Task The_manual_income_source_creates_its_switch_and_one_with_no_name_is_refused()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var settings = new UdbClientSettings();
                settings.EnvironmentUrls[UdbClientEnvironment.Local] = address;
                var manager = new UdbManagerService(settings);
                manager.SetEnvironment(UdbClientEnvironment.Local);
                manager.AuthService.AuthenticationToken = await CustomerDetailsChangeTests.SignInAsync(address);
                var container = AppContainer.Create();
                container.RegisterSingleton<IUdbManagerService>(() => manager);
                container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
                ViewModelLocator.Initialize(container);
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                ((NavigationService)container.Resolve<INavigationService>()).Init();
                var handler = container.Resolve<IDirectDepositServiceApiHandler>();

                var manual = (IncomeSourceDetailsManualViewModel)ViewModelLocator.Resolve(typeof(IncomeSourceDetailsManualViewModel));
                manual.InitializeCommands();
                manual.StreetAddress = "12 Elm St";
                manual.City = "Sacramento";
                manual.ZipCode = "95814";
                manual.SSN = "123456789";
                Assert.Contains(manual.StateList, s => s.Name == "Oregon");
                manual.StateSelected = manual.StateList.Single(s => s.Name == "California");
                manual.NextCommand.Execute(null);
                await Task.Delay(1500);
                Assert.Empty(await handler.GetSwitchesSummary());

                manual.IncomeSourceName = "Freelance Design";
                manual.NextCommand.Execute(null);
                for (var i = 0; i < 100 && handler.GetSwitchDetails() == null; i++)
                    await Task.Delay(50);
                Assert.Equal("Freelance Design", handler.GetSwitchDetails()?.Name);
                Assert.Contains(await handler.GetSwitchesSummary(), s => s.Name == "Freelance Design");
            });
        }
    }
}
