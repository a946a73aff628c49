using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Alerts.ManageAlerts;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.Alerts;
using Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Models.Alerts.Enums;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A low-balance alert set up for an account through its view model as the app's container
    /// makes it, on the UDB manager signed in to the back end's stand-in: its threshold saved, changed,
    /// then the alert turned off; an empty threshold is refused by the save.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class AlertSetUpTests : HeadlessDeviceTests
    {
        /// <summary>
        /// The add-alert screen's statement kind opens the statements set-up page with its view
        /// model, which offers the customer's accounts from the back end, the first chosen; the
        /// alert set up is stored for that account.
        /// </summary>
        [Fact]
        public async Task The_statement_kind_opens_its_set_up_page_for_the_first_account_and_the_alert_is_stored()
        {
            // The second argument reads jdoe's scheduled alerts, polling until its condition
            // holds.
            await WithSignedInAppAsync(async (container, scheduled) =>
            {
                var first = new ContentPage();
                // A NavigationPage as the main page gives NavigationService.Init a navigation
                // root, and it lets the modal page that the command pushes be found on ModalStack.
                Application.Current = new Application { MainPage = new NavigationPage(first) };
                ((NavigationService)container.Resolve<INavigationService>()).Init();
                var addAlerts = container.Resolve<AddAlertsViewModel>();
                // Commands are set up before any of them is executed, as in every test here.
                addAlerts.InitializeCommands();

                // The alert kind is passed as the integer value of UdbAlertType.IndividualStmt.
                addAlerts.AddAlertsCommand.Execute(new AddAlertsModel { UdbAlertType = (int)UdbAlertType.IndividualStmt });
                StatementsTaxFormsAlertsPage page = null;
                // Polls up to 100 times, 50 ms apart (about 5 seconds), for the pushed page. If it
                // never comes, page stays null and the test fails on the next line.
                for (var i = 0; i < 100 && page == null; i++, await Task.Delay(50))
                    page = Application.Current.MainPage.Navigation.ModalStack.LastOrDefault() as StatementsTaxFormsAlertsPage;
                var viewModel = Assert.IsType<StatementsTaxFormsAlertsViewModel>(page.BindingContext);
                // The accounts come from the back end after the page opens, so the test waits up
                // to about 5 seconds for one to be selected.
                for (var i = 0; i < 100 && viewModel.SelectedAccount == null; i++)
                    await Task.Delay(50);
                Assert.Equal("1000000001", viewModel.SelectedAccount.AccountNumber);

                // AddAlert is called directly rather than through a command.
                viewModel.AddAlert();
                // Waits until exactly one alert is stored, then checks it is on the first account.
                var added = Assert.Single(await scheduled(a => a.Count == 1));
                Assert.Equal("1000000001", (string)added["AccountNumber"]);
            }, Recorder.Of<IToastService>());
        }

        /// <summary>The credit score alert's edit page shown again (back from a modal) lists the alert once.</summary>
        [Fact]
        public void The_credit_score_alerts_edit_page_shown_again_lists_the_alert_once()
        {
            // No back end is involved: the UDB manager is only a recorder.
            var container = AppContainer.Create();
            container.RegisterSingleton(() => Recorder.Of<IUdbManagerService>());
            var viewModel = container.Resolve<CreditScoreChangeAlertsViewModel>();
            viewModel.InitializeCommands();
            // The alert response passed in is empty.
            viewModel.OnInitialize(true, new AlertResponse());

            // Calling OnAppearing twice acts as the page showing again. The account list must
            // still hold a single entry, not one per appearance.
            viewModel.OnAppearing();
            viewModel.OnAppearing();

            Assert.Single(viewModel.AlertAccounts);
        }

        [Fact]
        public async Task A_low_balance_alert_is_set_up_changed_and_turned_off_and_an_empty_threshold_is_refused()
        {
            // The recorder is made here so the test can read its calls after handing it to the
            // container.
            var toasts = Recorder.Of<IToastService>();
            await WithSignedInAppAsync(async (container, Scheduled) =>
            {
                var viewModel = container.Resolve<LowBalanceAlertsViewModel>();
                viewModel.InitializeCommands();
                viewModel.Initialize();
                // The account is set directly, skipping the account sheet.
                viewModel.SelectedAccount = new BankAccount { AccountNumber = "1000000001" };
                var threshold = Command(viewModel, "ThresholdCommand");
                var save = Command(viewModel, "SaveCommand");

                // MinimumBalance and ThresholdCommand are given the same value, as the page would
                // give them. An empty value must produce a toast and store nothing.
                viewModel.MinimumBalance = string.Empty;
                threshold.Execute(string.Empty);
                save.Execute(null);
                Assert.Contains(Recorder.CallsOf(toasts), c => c.Name == nameof(IToastService.ShowToast));
                // Scheduled polls the full 100 tries (about 5 seconds) looking for any alert.
                // Getting an empty array back after that shows the save stored nothing.
                Assert.Empty(await Scheduled(a => a.Count > 0));

                viewModel.MinimumBalance = "100.00";
                threshold.Execute("100.00");
                save.Execute(null);
                var added = Assert.Single(await Scheduled(a => a.Count == 1));
                Assert.Equal("LowBalance", (string)added["AlertType"]);
                // The text "100.00" is stored as the number 100.
                Assert.Equal(100m, (decimal)added["Threshold"]);
                Assert.Equal("1000000001", (string)added["AccountNumber"]);

                // Giving the view model the stored alert's id and a fresh CurrentAlert makes the
                // next save change that alert. The Single check below fails if a second alert is
                // added instead.
                viewModel.Alert = new Alert { Id = (string)added["AlertId"] };
                viewModel.CurrentAlert = new AlertInfo();
                viewModel.MinimumBalance = "50";
                threshold.Execute("50");
                save.Execute(null);
                // Waits until the first alert's threshold reads 50. The nullable cast lets the
                // condition run while the array is empty.
                Assert.Equal(50m, (decimal)Assert.Single(await Scheduled(a => (decimal?)a.FirstOrDefault()?["Threshold"] == 50m))["Threshold"]);

                // Turning the alert off must leave jdoe with no scheduled alerts.
                Command(viewModel, "DeleteAlertCommand").Execute(null);
                Assert.Empty(await Scheduled(a => a.Count == 0));
            }, toasts, Recorder.Of<INavigationService>());
        }


        /// <summary>
        /// The large deposit screen wants an amount above zero: a zero amount is refused by the
        /// save and nothing is stored.
        /// </summary>
        [Fact]
        public async Task A_large_deposit_amount_of_zero_is_refused()
        {
            var toasts = Recorder.Of<IToastService>();
            await WithSignedInAppAsync(async (container, scheduled) =>
            {
                var viewModel = container.Resolve<LargeDepositAlertsPageViewModel>();
                viewModel.InitializeCommands();
                viewModel.Initialize();
                // Loads the screen for the LargeCredit kind before the amount is given.
                await viewModel.InitializeAsync(UdbAlertType.LargeCredit);

                // An amount of "0" is not above zero, so the save must show a toast and store
                // nothing.
                Command(viewModel, "ThresholdCommand").Execute("0");
                Command(viewModel, "SaveCommand").Execute(null);

                Assert.Contains(Recorder.CallsOf(toasts), c => c.Name == nameof(IToastService.ShowToast));
                Assert.Empty(await scheduled(a => a.Count > 0));
            }, toasts, Recorder.Of<INavigationService>());
        }

        /// <summary>
        /// A large-deposit amount with more digits than a number holds is refused by the save, the screen going on.
        /// </summary>
        [Fact]
        public async Task A_large_deposit_amount_too_large_for_a_number_is_refused()
        {
            var toasts = Recorder.Of<IToastService>();
            await WithSignedInAppAsync(async (container, scheduled) =>
            {
                var viewModel = container.Resolve<LargeDepositAlertsPageViewModel>();
                viewModel.InitializeCommands();
                viewModel.Initialize();
                await viewModel.InitializeAsync(UdbAlertType.LargeCredit);

                // 32 nines is beyond decimal's range (about 7.9×10^28, 29 digits), so the amount
                // cannot be held as a decimal. The save must refuse it with a toast instead of
                // storing anything.
                Command(viewModel, "ThresholdCommand").Execute("99999999999999999999999999999999");
                Command(viewModel, "SaveCommand").Execute(null);

                Assert.Contains(Recorder.CallsOf(toasts), c => c.Name == nameof(IToastService.ShowToast));
                Assert.Empty(await scheduled(a => a.Count > 0));
            }, toasts, Recorder.Of<INavigationService>());
        }

        /// <summary>
        /// The check-cleared screen takes a check number as its threshold: text that is no number is
        /// refused by the save, a number is stored as the account's check-cleared alert.
        /// </summary>
        [Fact]
        public async Task A_check_cleared_alert_is_set_up_for_its_check_number_and_text_that_is_no_number_is_refused()
        {
            var toasts = Recorder.Of<IToastService>();
            await WithSignedInAppAsync(async (container, scheduled) =>
            {
                var viewModel = container.Resolve<CheckClearedAlertsPageViewModel>();
                viewModel.InitializeCommands();
                viewModel.Initialize();
                viewModel.SelectedAccount = new BankAccount { AccountNumber = "1000000001" };
                var threshold = Command(viewModel, "ThresholdCommand");
                var save = Command(viewModel, "SaveCommand");

                // "12a" is not a number, so the save sets the check number error flag, shows a
                // toast and stores nothing.
                threshold.Execute("12a");
                save.Execute(null);
                Assert.True(viewModel.IsCheckNumberError);
                Assert.Contains(Recorder.CallsOf(toasts), c => c.Name == nameof(IToastService.ShowToast));
                Assert.Empty(await scheduled(a => a.Count > 0));

                // After the refused attempt, a numeric check number is saved. It is stored as the
                // threshold of a CheckCleared alert.
                threshold.Execute("1042");
                save.Execute(null);
                var added = Assert.Single(await scheduled(a => a.Count == 1));
                Assert.Equal("CheckCleared", (string)added["AlertType"]);
                Assert.Equal(1042m, (decimal)added["Threshold"]);
                Assert.Equal("1000000001", (string)added["AccountNumber"]);
            }, toasts, Recorder.Of<INavigationService>());
        }

        /// <summary>
        /// Starts the back end's stand-in, signs jdoe in on it and runs the body with the app's
        /// container (toasts, navigation and loading recorded) and a reader of jdoe's scheduled
        /// alerts that waits until they meet the condition.
        /// </summary>
        private static async Task WithSignedInAppAsync(Func<IAppContainer, Func<Func<JArray, bool>, Task<JArray>>, Task> body, IToastService toasts = null, INavigationService navigation = null)
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var settings = new UdbClientSettings();
                settings.EnvironmentUrls[UdbClientEnvironment.Local] = address;
                var manager = new UdbManagerService(settings);
                manager.SetEnvironment(UdbClientEnvironment.Local);
                // One token serves both the manager and the test's own HttpClient, so the view
                // models and the reader see the same user's alerts.
                var token = await CustomerDetailsChangeTests.SignInAsync(address);
                manager.AuthService.AuthenticationToken = token;
                var container = AppContainer.Create();
                // Registered as a singleton, so every view model resolved from this container
                // shares this signed-in manager.
                container.RegisterSingleton<IUdbManagerService>(() => manager);
                // Toasts and navigation are replaced only when a test passes them in. Otherwise
                // the container's own registrations stay.
                if (toasts != null) container.RegisterSingleton(() => toasts);
                if (navigation != null) container.RegisterSingleton(() => navigation);
                container.RegisterSingleton(() => Recorder.Of<ILoadingService>());
                container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
                // Pages opened through navigation take their view models from this container.
                ViewModelLocator.Initialize(container);
                using var http = new HttpClient { BaseAddress = new Uri(address) };
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                // The first read happens before any delay, because the delay is in the loop's step
                // part. It retries up to 100 times, 50 ms apart, and returns the last array read
                // even if the condition never held. For example, if the condition is a.Count == 1
                // and nothing is ever stored, it returns an empty array after about 5 seconds, and
                // the caller's Assert.Single fails.
                async Task<JArray> Scheduled(Func<JArray, bool> until)
                {
                    JArray alerts = null;
                    for (var i = 0; i < 100 && (alerts == null || !until(alerts)); i++, await Task.Delay(50))
                        alerts = JArray.Parse(await http.GetStringAsync("api/alerts/GetScheduledAlerts"));
                    return alerts;
                }

                await body(container, Scheduled);
            });
        }

        /// <summary>
        /// GetProperty finds the public property declared on ManageAlertsBaseViewModel.
        /// GetGetMethod(true) also accepts a getter that is not public. It is invoked on the given
        /// view model, so any derived alert view model works.
        /// </summary>
        private static ICommand Command(object viewModel, string name) =>
            (ICommand)typeof(ManageAlertsBaseViewModel).GetProperty(name).GetGetMethod(true).Invoke(viewModel, null);
    }
}
