using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The menu's Alert Center row opens the alerts list (the last 30 days of the stand-in's alert
    /// history); its filter asks for another period and kind, and an alert opens on its details.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class AlertsTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_menu_lists_the_alerts_which_the_filter_narrows_and_a_row_opens()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The default list is dumped first. The filter is then set and applied, and the
                // list is dumped again after a wait. Finally one alert is opened and its details
                // dumped.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Alert Center", "tap Alert Center", "until Direct deposit", "wait 500", "screen",
                    "tap AlertsFiltersButton", "until AlertsFilterPage", "tap CustomDateWithOutMonth", "tap ACHDone", "tap AlertsFilterApplyButton",
                    "until AlertsPage", "wait 1500", "screen",
                    "tap Direct deposit of $1,200.00 received", "until AlertsDetailsPage", "wait 500", "screen", "quit"
                }));

                var pages = screens.Split("=== ");
                // The last AlertsPage dump that holds both the deposit and the below-balance rows
                // is the unfiltered list. The November statement alert must not be in it.
                var list = pages.Last(p => p.StartsWith("AlertsPage") && p.Contains("Direct deposit") && p.Contains("Everyday Checking is below"));
                Assert.DoesNotContain("November statement", list);
                // The very last AlertsPage dump is the filtered list. It keeps the direct deposit
                // and drops the below-balance row.
                var filtered = pages.Last(p => p.StartsWith("AlertsPage"));
                Assert.Contains("Direct deposit of $1,200.00 received", filtered);
                Assert.DoesNotContain("Everyday Checking is below", filtered);
                // The last dump of all is the details page of the row that was tapped.
                var details = pages.Last();
                Assert.StartsWith("AlertsDetailsPage", details);
                Assert.Contains("$1,200.00", details);
            });
        }

        /// <summary>
        /// A large deposit alert (150) on savings, fired by a transfer of 200 to it (on the back
        /// end for the test): its details read the amount that reached the account, not $0.00.
        /// </summary>
        [Fact]
        public async Task A_fired_large_deposit_alerts_details_read_its_amount()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // This client is shared with the iterator below. The authorization header set
                // there stays on it.
                using var http = new HttpClient { BaseAddress = new Uri(address) };
                // Iterators cannot await, so the calls block on GetResult. They run when the
                // script reaches this point, and a wait step is yielded so the run pauses briefly
                // after them.
                IEnumerable<string> FireAlert()
                {
                    http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", CustomerDetailsChangeTests.SignInAsync(address).GetAwaiter().GetResult());
                    // The alert's threshold is 150 on account 2000000002. Only the transfer's
                    // status is checked, so the test stops if the transfer fails.
                    http.PostAsync("api/alerts/AddLargeDepositAlert", new StringContent("{\"AccountNumber\":\"2000000002\",\"Threshold\":150}", Encoding.UTF8, "application/json")).GetAwaiter().GetResult();
                    // A 200 transfer to account id 2 is above the 150 threshold, so it fires the
                    // alert.
                    http.PostAsync("udb/transfer/bank", new StringContent("{\"AccountIdFrom\":1,\"AccountIdTo\":2,\"Amount\":200}", Encoding.UTF8, "application/json")).GetAwaiter().GetResult().EnsureSuccessStatusCode();
                    yield return "wait 100";
                }

                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, FireAlert()).Concat(new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Alert Center", "tap Alert Center", "until LargeDeposit alert on High Yield Savings",
                    "tap LargeDeposit alert on High Yield Savings", "until AlertsDetailsPage", "wait 500", "screen", "quit"
                }));

                var details = screens.Split("=== ").Last();
                Assert.StartsWith("AlertsDetailsPage", details);
                // The last Label line on the details page must end with the amount moved, $200.00.
                Assert.EndsWith("Label \"$200.00\"", details.Split('\n').Last(l => l.Contains("Label")));
            });
        }

        /// <summary>
        /// From the alerts list: the manage page lists jdoe's low-balance alert (added on the back
        /// end for the test), which opens on its details and is turned off there.
        /// </summary>
        [Fact]
        public async Task The_manage_page_opens_a_scheduled_alert_which_is_turned_off()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                using var http = new HttpClient { BaseAddress = new Uri(address) };
                // Adds a low balance alert with a threshold of 100 on account 1000000001 at this
                // point of the script.
                IEnumerable<string> AddAlert()
                {
                    http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", CustomerDetailsChangeTests.SignInAsync(address).GetAwaiter().GetResult());
                    http.PostAsync("api/alerts/AddLowBalanceAlert", new StringContent("{\"AccountNumber\":\"1000000001\",\"Threshold\":100}", Encoding.UTF8, "application/json")).GetAwaiter().GetResult();
                    yield return "wait 100";
                }

                // The 2000 ms wait gives the manage page time to list the alert before it is
                // tapped.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, AddAlert()).Concat(new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Alert Center", "tap Alert Center", "until Direct deposit",
                    "tap ManageAlertsButton", "until ManageAlertsPage", "wait 2000", "tap LowBalance", "until AlertDetailPage", "wait 500", "screen",
                    "tap TurnOffAlertButton", "until ManageAlertsPage", "wait 1000", "screen", "quit"
                }));

                // The details dump from before the turn-off shows the alert's account and
                // threshold.
                var details = screens.Split("=== ").Last(p => p.StartsWith("AlertDetailPage"));
                Assert.Contains("1000000001", details);
                Assert.Contains("100", details);
                // The client still carries the token set inside AddAlert. An empty array shows the
                // turn-off removed the alert on the back end.
                Assert.Equal("[]", (await http.GetStringAsync("api/alerts/GetScheduledAlerts")).Trim());
            });
        }

        /// <summary>
        /// The manage page's add button lists the kinds; a large credit opens the large deposit
        /// set-up for jdoe's first account, and the amount typed is saved as the alert's threshold
        /// on the back end, with the text delivery the user turned on; the save goes back to the
        /// manage page, which lists the new alert, and its Close to the Alert Center, which lists it too.
        /// </summary>
        [Fact]
        public async Task A_large_deposit_alert_is_set_up_from_the_add_list_and_listed_on_return()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The set-up page is dumped before typing, so the first dump shows the amount
                // field. The save must return to the manage page listing the new alert, and Close
                // must return to the Alert Center.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Alert Center", "tap Alert Center", "until Direct deposit",
                    "tap ManageAlertsButton", "until ManageAlertsPage", "wait 1000", "tap AddAlertButton", "until LargeCredit", "wait 500",
                    "tap LargeCredit", "wait 500", "tap #17", "until LargeDepositAlertsPage", "wait 1500", "screen",
                    "type LargeDepositAmount 2500", "tap #9", "wait 300", "tap SaveAlertButton", "until ManageAlertsPage", "until Button \"LargeDeposit\"",
                    "tap CloseButtonAutomationId", "until === AlertsPage", "until Label \"LargeDeposit\"", "quit"
                }));

                // First is used here, so this is the set-up page as it opened.
                Assert.Contains("LargeDepositAmount", screens.Split("=== ").First(p => p.StartsWith("LargeDepositAlertsPage")));
                Assert.Contains("Button \"LargeDeposit\"", screens.Split("=== ").Last(p => p.StartsWith("ManageAlertsPage")));
                Assert.Contains("Label \"LargeDeposit\"", screens.Split("=== ").Last(p => p.StartsWith("AlertsPage")));
                using var http = new HttpClient { BaseAddress = new Uri(address) };
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", await CustomerDetailsChangeTests.SignInAsync(address));
                // The stored alert must be the only one, with the typed amount, jdoe's first
                // account, and text delivery on but e-mail off.
                var alerts = Newtonsoft.Json.Linq.JArray.Parse(await http.GetStringAsync("api/alerts/GetScheduledAlerts"));
                var alert = Assert.Single(alerts);
                Assert.Contains("LargeDeposit", alert.ToString());
                Assert.Contains("2500", alert.ToString());
                Assert.Contains("1000000001", alert.ToString());
                Assert.True((bool)alert["SendConfirmationText"]);
                Assert.False((bool)alert["SendConfirmationEmail"]);
            });
        }

        /// <summary>
        /// The add list offers the low balance kind the back end lists, whose set-up screen takes
        /// jdoe's first account and the minimum balance typed, saved as a low balance alert.
        /// </summary>
        [Fact]
        public async Task A_low_balance_alert_is_set_up_from_the_add_list()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The script waits for Everyday Checking to appear, so the save happens with the
                // first account already chosen.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Alert Center", "tap Alert Center", "until Direct deposit",
                    "tap ManageAlertsButton", "until ManageAlertsPage", "wait 1000", "tap AddAlertButton", "until LowBalance", "wait 500",
                    "tap LowBalance", "wait 500", "tap #17", "until LowBalanceAlertsPage", "until Everyday Checking", "wait 500",
                    "type LowBalanceAmount 150", "wait 300", "tap SaveAlertButton", "until ToastDialog", "wait 500", "quit"
                }));

                Assert.Contains("LowBalanceAmount", screens.Split("=== ").First(p => p.StartsWith("LowBalanceAlertsPage")));
                using var http = new HttpClient { BaseAddress = new Uri(address) };
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", await CustomerDetailsChangeTests.SignInAsync(address));
                var alert = Assert.Single(Newtonsoft.Json.Linq.JArray.Parse(await http.GetStringAsync("api/alerts/GetScheduledAlerts")));
                Assert.Equal("LowBalance", (string)alert["AlertType"]);
                // The threshold is read as a string and must be the typed 150.
                Assert.Equal("150", (string)alert["Threshold"]);
                Assert.Equal("1000000001", (string)alert["AccountNumber"]);
            });
        }

        /// <summary>
        /// The add list's credit score change opens the credit score alert screen, whose save
        /// stores the customer's credit score alert on the back end.
        /// </summary>
        [Fact]
        public async Task A_credit_score_alert_is_set_up_from_the_add_list()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // After the save, the script goes back twice and opens the Alert Center fresh from
                // the menu, so its list is loaded again.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Alert Center", "tap Alert Center", "until Direct deposit",
                    "tap ManageAlertsButton", "until ManageAlertsPage", "wait 1000", "tap AddAlertButton", "until CreditScoreChanged", "wait 500",
                    "tap CreditScoreChanged", "wait 500", "tap #17", "until CreditScoreChangeAlertsPage", "wait 500",
                    "tap CreditScoreAlertSaveButton", "until ToastDialog", "until ManageAlertsPage", "back", "until === AlertsPage", "back", "wait 500",
                    "tap LeftIconHamburgerAutomationId", "until Alert Center", "tap Alert Center", "until Label \"CreditScore", "wait 1000", "screen", "quit"
                }));

                Assert.Contains("CreditScoreAlertSaveButton", screens.Split("=== ").First(p => p.StartsWith("CreditScoreChangeAlertsPage")));
                // Exactly one line of the final list may carry a CreditScoreChange label, so the
                // alert is not listed twice.
                Assert.Single(screens.Split("=== ").Last(p => p.StartsWith("AlertsPage")).Split('\n'), l => l.Contains("Label \"CreditScoreChange"));
                using var http = new HttpClient { BaseAddress = new Uri(address) };
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", await CustomerDetailsChangeTests.SignInAsync(address));
                Assert.Contains("CreditScoreChange", Assert.Single(Newtonsoft.Json.Linq.JArray.Parse(await http.GetStringAsync("api/alerts/GetScheduledAlerts"))).ToString());
            });
        }

        /// <summary>
        /// The manage page's delivery button opens the delivery preferences: each kind of notice by
        /// e-mail and by text as the back end keeps it (none set yet: off); a kind turned on by text
        /// is saved for both methods on the back end, and shown so when the preferences open again.
        /// </summary>
        [Fact]
        public async Task The_delivery_preferences_save_a_kind_turned_on_shown_when_reopened()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The preferences page is dumped before the switch is tapped. The 2000 ms wait
                // lets the change reach the back end. The page is then left and opened again for a
                // second dump.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Alert Center", "tap Alert Center", "until Direct deposit",
                    "tap ManageAlertsButton", "until ManageAlertsPage", "wait 1000", "tap EditDeliveryPreferencesButton",
                    "until EditDeliveryPreferencesPage", "until AtmLimitSms", "wait 1000", "screen", "tap AtmLimitSms", "wait 2000",
                    "back", "until ManageAlertsPage", "tap EditDeliveryPreferencesButton", "until EditDeliveryPreferencesPage", "until AtmLimitSms",
                    "wait 1000", "screen", "quit"
                }));

                // Of the dumps that show the switch, the first is from before the tap and the last
                // is from after reopening.
                var pages = screens.Split("=== ").Where(p => p.StartsWith("EditDeliveryPreferencesPage") && p.Contains("AtmLimitSms"));
                Assert.Contains("[AtmLimitSms] Switch \"off\"", pages.First());
                Assert.Contains("[AtmLimitSms] Switch \"on\"", pages.Last());
                Assert.Contains("[CreditScoreChangedSms] Switch \"off\"", pages.Last());
                using var http = new HttpClient { BaseAddress = new Uri(address) };
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", await CustomerDetailsChangeTests.SignInAsync(address));
                // The back end's copy must have the ATM limits kind turned on and the general kind
                // still off.
                var data = Newtonsoft.Json.Linq.JObject.Parse(await http.GetStringAsync("api/deliveryMethod/settings")).SelectToken("AlertsPreferencesResponse.data");
                Assert.True((bool)data["atmLimitsAlert"]);
                Assert.False((bool)data["generalAlert"]);
            });
        }

        /// <summary>
        /// An alert the back end no longer holds is not turned off: the error toast shows and the
        /// details stay open.
        /// </summary>
        [Fact]
        public async Task Turning_off_an_alert_the_back_end_does_not_hold_shows_the_error_and_stays()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // This test builds its own manager and view model rather than running the app.
                var settings = new Jalvitor.Udb.Client.Services.Settings.UdbClientSettings();
                settings.EnvironmentUrls[Jalvitor.Udb.Client.Enums.UdbClientEnvironment.Local] = address;
                var manager = new Jalvitor.Udb.Client.Services.Implementation.UdbManagerService(settings);
                manager.SetEnvironment(Jalvitor.Udb.Client.Enums.UdbClientEnvironment.Local);
                manager.AuthService.AuthenticationToken = await CustomerDetailsChangeTests.SignInAsync(address);
                var toasts = LoginViewModelTests.Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.General.IToastService>();
                var navigation = LoginViewModelTests.Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>();
                var container = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Create();
                container.RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbManagerService>(() => manager);
                container.RegisterSingleton(() => toasts);
                container.RegisterSingleton(() => navigation);
                var viewModel = container.Resolve<Jalvitor.Udb.Mobile.ViewModels.AlertDetailPageViewModel>();
                viewModel.InitializeCommands();
                // A freshly made Guid is an id the back end does not hold.
                viewModel.OnNavigating(new Jalvitor.Udb.Mobile.Core.Models.Alerts.AlertScheduledModel { UdbAlertScheduledId = Guid.NewGuid() });

                viewModel.TurnOffCommand.Execute(null);

                // Waits up to about 5 seconds for any toast call to be recorded.
                for (var i = 0; i < 100 && !LoginViewModelTests.Recorder.CallsOf(toasts).Any(); i++)
                    await Task.Delay(50);
                Assert.Contains(LoginViewModelTests.Recorder.CallsOf(toasts), c => c.Name == "ShowErrorToast");
                // Without a GoBackAsync call, the details page stays open.
                Assert.DoesNotContain(LoginViewModelTests.Recorder.CallsOf(navigation), c => c.Name == "GoBackAsync");
            });
        }
    }
}
