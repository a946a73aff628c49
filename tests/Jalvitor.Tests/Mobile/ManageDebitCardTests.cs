using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.DebitCards;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.DebitCards;
using Jalvitor.Udb.Models.DebitCards;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The debit card screen, opened from an account's settings: the account's card as the back end
    /// holds it, locked and unlocked, reported lost.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ManageDebitCardTests : HeadlessDeviceTests
    {
        /// <summary>
        /// The app's navigation, with the user confirming the report (the text store ships empty, so
        /// the confirmation has no buttons to show on the device).
        /// </summary>
        public class Confirming : System.Reflection.DispatchProxy
        {
            public INavigationService Navigation { get; set; }

            protected override object Invoke(System.Reflection.MethodInfo method, object[] args)
            {
                if (method.Name == nameof(INavigationService.PopupPageRequestAcceptAsync))
                {
                    ((Action)args[5])();
                    return Task.CompletedTask;
                }
                return method.Name == nameof(INavigationService.DisplayAlert) && method.ReturnType == typeof(Task<bool>)
                    ? Task.FromResult(true)
                    : method.Invoke(Navigation, args);
            }
        }

        /// <summary>
        /// From the start: a checking account's details open its settings, whose card button opens
        /// the card screen with the account's card; its lock button locks the card on the back end;
        /// opened again, the screen shows the locked card, and its lock button unlocks it.
        /// </summary>
        [Fact]
        public async Task The_account_settings_open_the_card_screen_whose_lock_button_locks_and_unlocks_the_card()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "until Everyday Checking", "tap Everyday Checking", "until (Jane Doe)", "tap AccountSettingsButton", "until AccountSettingsNicknameLabel",
                    "tap ManageDebitCardButton", "until ManageDebitCardLocked] Switch \"off\"", "screen",
                    "tap ToggleFreezeButton", "until ManageDebitCardLocked] Switch \"on\"", "wait 500", "back", "until AccountSettingsNicknameLabel",
                    "tap ManageDebitCardButton", "until ManageDebitCardLocked] Switch \"on\"", "wait 500", "screen",
                    "tap ToggleFreezeButton", "until ManageDebitCardLocked] Switch \"off\"", "wait 500", "screen", "quit"
                }));
                var parts = screens.Split("=== ").Where(p => p.StartsWith("ManageDebitCardPage", StringComparison.Ordinal)).ToList();
                var reopened = screens.Substring(screens.LastIndexOf("AccountSettingsNicknameLabel", StringComparison.Ordinal)).Split("=== ").First(p => p.StartsWith("ManageDebitCardPage", StringComparison.Ordinal));

                Assert.Contains(parts, p => p.Contains("[ManageDebitCardNumber] Label \"****4821\"") && p.Contains("[ManageDebitCardLocked] Switch \"off\""));
                Assert.Contains("[ManageDebitCardNumber] Label \"****4821\"", reopened);
                Assert.Contains("[ManageDebitCardLocked] Switch \"on\"", reopened);
                Assert.Contains(parts, p => p.Contains("[ManageDebitCardLocked] Switch \"on\""));
                Assert.Contains("[ManageDebitCardLocked] Switch \"off\"", parts.Last());
            });
        }

        /// <summary>
        /// From the start: on the savings account's card screen, the lost card picked in the list, the view more
        /// cards button opens another card screen with the account's cards, on that card; its back lands on the first.
        /// </summary>
        [Fact]
        public async Task The_view_more_cards_button_opens_the_card_screen_with_the_account_s_cards_on_the_selected_card()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "until High Yield Savings", "tap High Yield Savings", "until (Jane Doe)", "tap AccountSettingsButton", "until AccountSettingsNicknameLabel",
                    "tap ManageDebitCardButton", "until ManageDebitCardLocked", "tap ****7702", "until ManageDebitCardNumber] Label \"****7702\"", "wait 300",
                    "tap ViewMoreCardsButton", "wait 1000", "screen", "back", "wait 500", "screen", "quit"
                }));
                var after = screens.Substring(screens.IndexOf("[ManageDebitCardNumber] Label \"****7702\"", StringComparison.Ordinal)).Split("=== ");

                Assert.DoesNotContain(after, p => p.Contains("ALERT"));
                Assert.Contains("[ManageDebitCardNumber] Label \"****7702\"", after[1]);
                Assert.Contains("Label \"****5530\"", after[1]);
                Assert.StartsWith("ManageDebitCardPage", after[^1]);
            });
        }

        /// <summary>
        /// From the start: the card screen's travel button opens the travel form for the card; a
        /// destination and a trip starting later than tomorrow typed and submitted are kept by the back end,
        /// and the confirmation shows; its Close lands on the card screen, which lists the notice, which opens its details.
        /// </summary>
        [Fact]
        public async Task The_card_screen_schedules_a_travel_notice_for_the_card_and_lists_it()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, OpenCardScreen.Concat(new[]
                {
                    "tap ScheduleTravelButton", "until TravelDestinationEntry", "type TravelDestinationEntry Lisbon, Portugal",
                    "type TravelEndDatePicker " + DateTime.Today.AddDays(9).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), "type TravelStartDatePicker " + DateTime.Today.AddDays(5).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), "wait 300",
                    "tap TravelSubmitButton", "until === ScheduleNewTravelSubmittedPage", "wait 300", "tap CloseButtonAutomationId",
                    "until === ManageDebitCardPage", "until ManageDebitCardLocked", "tap ScheduledTravelListButton", "until Lisbon, Portugal", "wait 300",
                    "tap Lisbon, Portugal", "until ScheduledTravelDestination", "wait 300", "screen", "quit"
                })));

                Assert.Contains("=== ScheduleNewTravelSubmittedPage", screens);
                Assert.Contains("=== ScheduledTravelListPage", screens);
                Assert.Contains("[ScheduledTravelDestination] Label \"Lisbon, Portugal\"", screens.Substring(screens.LastIndexOf("=== ", StringComparison.Ordinal)));
                Assert.Contains($"{DateTime.Today.AddDays(5):MM/dd/yyyy} - {DateTime.Today.AddDays(9):MM/dd/yyyy}", screens.Substring(screens.LastIndexOf("=== ", StringComparison.Ordinal)));
            });
        }

        /// <summary>
        /// From the start: the card screen's limit button opens the limit form; sent with no comment it
        /// is refused with a dialog and stays; with an amount, an end date and a comment the back end
        /// takes the change and the confirmation shows.
        /// </summary>
        [Fact]
        public async Task The_card_screen_requests_a_limit_increase_refused_without_a_comment()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, OpenCardScreen.Concat(new[]
                {
                    "tap RequestLimitButton", "until LimitAmountEntry", "type LimitAmountEntry 300",
                    "type LimitEndDatePicker " + DateTime.Today.AddDays(5).ToString("yyyy-MM-dd"), "tap LimitSubmitButton", "wait 500", "screen", "back",
                    "type LimitCommentEntry Moving house", "tap LimitSubmitButton", "until === RequestLimitSubmittedPage", "wait 300", "screen", "quit"
                })));

                var refused = screens.Substring(0, screens.IndexOf("=== RequestLimitSubmittedPage", StringComparison.Ordinal));
                Assert.Contains("=== RequestLimitIncreasePage", refused.Substring(refused.LastIndexOf("=== ", StringComparison.Ordinal)));
                Assert.Contains("ALERT", refused);
                Assert.Contains("=== RequestLimitSubmittedPage", screens.Substring(screens.LastIndexOf("=== ", StringComparison.Ordinal)));
            });
        }

        /// <summary>
        /// The travel form refuses a trip that ends before it starts: the error dialog shows and nothing
        /// is sent (the card keeps no notice on the back end).
        /// </summary>
        [Fact]
        public async Task The_travel_form_refuses_a_trip_ending_before_it_starts()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                var dialogs = Recorder.Of<IDialogService>();
                container.RegisterSingleton(() => dialogs);
                ViewModelLocator.Initialize(container);
                var helper = container.Resolve<IDebitCardManagementHelper>();
                var card = (await helper.LoadAccountDebitCardsAsync(1)).Single().DebitCards.Single();
                navigation.NavigationParameters["DebitCard"] = card;
                var viewModel = Assert.IsType<ScheduleNewTravelViewModel>(new ScheduleNewTravelPage().BindingContext);
                viewModel.OnAppearing();

                viewModel.SelectedStartDate = DateTime.Today.AddDays(2);
                viewModel.SelectedEndDate = DateTime.Today.AddDays(1);
                viewModel.Destination.Value = "Rome, Italy";
                await ((Xamarin.CommunityToolkit.ObjectModel.AsyncCommand)viewModel.SubmitCommand).ExecuteAsync();

                Assert.False(viewModel.SubmitEnabled);
                Assert.Contains(Recorder.CallsOf(dialogs), c => c.Name == nameof(IDialogService.ShowErrorDialog) || c.Name == nameof(IDialogService.DisplayAlert));
                Assert.Empty((await helper.LoadAccountDebitCardsAsync(1)).Single().DebitCards.Single().TravelNotifications);
            });
        }

        /// <summary>
        /// The travel form given its account in the id parameter before it initialises submits the
        /// notice for that account: the back end keeps it on the card.
        /// </summary>
        [Fact]
        public async Task The_travel_form_given_its_account_in_the_id_parameter_submits_the_notice()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                ViewModelLocator.Initialize(container);
                Application.Current = new Application { MainPage = new Shell { Items = { new ShellContent { Content = new ContentPage() } } } };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                var helper = container.Resolve<IDebitCardManagementHelper>();
                var card = (await helper.LoadAccountDebitCardsAsync(1)).Single().DebitCards.Single();
                navigation.NavigationParameters["DebitCard"] = card;
                var viewModel = container.Resolve<ScheduleNewTravelViewModel>();
                viewModel.InitializeCommands();
                viewModel.ApplyQueryAttributes(new Dictionary<string, string> { ["IdNavigationParameter"] = JsonConvert.SerializeObject(card.GetAccountFromDebitCard(null)) });
                viewModel.Initialize();
                viewModel.OnAppearing();

                viewModel.SelectedStartDate = DateTime.Today.AddDays(3);
                viewModel.SelectedEndDate = DateTime.Today.AddDays(6);
                viewModel.Destination.Value = "Rome, Italy";
                await ((Xamarin.CommunityToolkit.ObjectModel.AsyncCommand)viewModel.SubmitCommand).ExecuteAsync();

                Assert.Contains((await helper.LoadAccountDebitCardsAsync(1)).Single().DebitCards.Single().TravelNotifications, t => t.Comments == "Rome, Italy");
            });
        }

        /// <summary>
        /// From the start: the checking account's card reported lost shows the replace button, which
        /// opens the order screen for the account with the customer's address on file; its submit has
        /// the back end issue the replacement, listed on the card screen the confirmation's Done lands on.
        /// </summary>
        [Fact]
        public async Task The_replace_button_of_a_card_reported_lost_orders_a_replacement()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, order) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, OpenCardScreen.Concat(new[]
                {
                    "tap ReportLostCardButton", "until ConfirmationPopupConfirmButton", "tap ConfirmationPopupConfirmButton", "until ReplaceCardButton",
                    "tap ReplaceCardButton", "until OrderCardAddress1] Entry \"100 Main St\"", "tap OrderCardSubmitButton", "until === OrderDebitCardConfirmationPage", "tap #8", "until ****1176", "wait 300", "screen", "quit"
                }).ToArray()));
                var again = order.Substring(order.LastIndexOf("=== OrderDebitCardConfirmationPage", StringComparison.Ordinal));

                Assert.Contains("=== OrderDebitCardConfirmationPage", order);
                Assert.Contains("Label \"****1176\"", again.Split("=== ").Last(p => p.StartsWith("ManageDebitCardPage", StringComparison.Ordinal)));
            });
        }

        /// <summary>The sign-in's first steps to the card screen: the checking account's settings, its card button.</summary>
        private static readonly string[] OpenCardScreen =
        {
            "until Everyday Checking", "tap Everyday Checking", "until (Jane Doe)", "tap AccountSettingsButton", "until AccountSettingsNicknameLabel",
            "tap ManageDebitCardButton", "until ManageDebitCardLocked] Switch \"off\"",
        };

        /// <summary>
        /// Without a signed-in session the lock's step-up check is voided: no change is sent.
        /// </summary>
        [Fact]
        public void Without_a_session_the_lock_is_voided_and_nothing_is_sent()
        {
            var previous = Jalvitor.Udb.Client.Models.UdbEnvironment.SessionClient;
            Jalvitor.Udb.Client.Models.UdbEnvironment.SessionClient = null;
            try
            {
                var container = AppContainer.Create();
                var cards = Recorder.Of<IDebitCardsApiHandler>();
                container.RegisterSingleton(() => cards);
                container.RegisterSingleton(() => Recorder.Of<IErrorService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Client.Services.IUdbManagerService>());
                container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
                ViewModelLocator.Initialize(container);
                Application.Current = new Application { MainPage = new ContentPage() };
                ((NavigationService)container.Resolve<INavigationService>()).Init();
                var viewModel = Assert.IsType<ManageDebitCardViewModel>(new ManageDebitCardPage().BindingContext);
                viewModel.ApplyQueryAttributes(new Dictionary<string, string> { ["DebitCardItems"] = JsonConvert.SerializeObject(new[] { Account(new DebitCard { DebitCardId = 501, AccountId = 1, CardNumberMask = "****4821" }) }) });

                viewModel.ToggleFreezeCommand.Execute(null);

                Assert.DoesNotContain(Recorder.CallsOf(cards), c => c.Name == nameof(IDebitCardsApiHandler.ChangeFreezeCardAsync));
                Assert.False(viewModel.SelectedDebitCard.IsTemporaryFrozen);
            }
            finally
            {
                Jalvitor.Udb.Client.Models.UdbEnvironment.SessionClient = previous;
            }
        }

        /// <summary>
        /// From the start: the card screen's report button asks on the confirmation popup; cancelled, the
        /// card stays open; confirmed, the back end marks the account's card lost, its toast closes by itself
        /// and the card screen goes on; the card screen opened again shows it as a hot card with its replace button.
        /// </summary>
        [Fact]
        public async Task The_card_screen_reports_the_card_lost_once_confirmed_on_its_popup()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, report) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, OpenCardScreen.Concat(new[]
                {
                    "tap ReportLostCardButton", "until ConfirmationPopupCancelButton", "tap ConfirmationPopupCancelButton", "until ManageDebitCardStatus",
                    "tap ReportLostCardButton", "until ConfirmationPopupConfirmButton", "tap ConfirmationPopupConfirmButton", "until ToastDialog",
                    "until === ManageDebitCardPage", "wait 300", "screen", "quit"
                }).ToArray()));
                var (_, _, again) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, OpenCardScreen.Take(5).Concat(new[]
                {
                    "tap ManageDebitCardButton", "until ManageDebitCardStatus] Label \"HotCard\"", "wait 300", "screen", "quit"
                }).ToArray()));

                var cancelled = report.Substring(report.IndexOf("ConfirmationPopupCancelButton", StringComparison.Ordinal));
                Assert.StartsWith("ManageDebitCardPage", cancelled.Split("=== ")[1]);
                Assert.Contains("[ManageDebitCardStatus] Label \"Active\"", cancelled.Split("=== ")[1]);
                Assert.Contains("=== ToastDialog", report);
                // The toast closes by itself after the standard toast time and the card screen goes on.
                Assert.StartsWith("=== ManageDebitCardPage", report.Substring(report.LastIndexOf("=== ", StringComparison.Ordinal)));
                var card = again.Split("=== ").Last(p => p.StartsWith("ManageDebitCardPage", StringComparison.Ordinal));
                Assert.Contains("[ManageDebitCardStatus] Label \"HotCard\"", card);
                Assert.Contains("[ReplaceCardButton] Button", card);
            });
        }

        /// <summary>
        /// The report, confirmed, marks the account's card lost on the back end and the screen shows it;
        /// a second report is refused (the account has no open card left) and the back end's message is shown.
        /// </summary>
        [Fact]
        public async Task A_confirmed_report_marks_the_card_lost_and_a_second_one_is_refused()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                var confirming = System.Reflection.DispatchProxy.Create<INavigationService, Confirming>();
                ((Confirming)(object)confirming).Navigation = navigation;
                container.RegisterSingleton(() => confirming);
                var toasts = Recorder.Of<IToastService>();
                container.RegisterSingleton(() => toasts);
                ViewModelLocator.Initialize(container);
                var helper = container.Resolve<IDebitCardManagementHelper>();
                var viewModel = Assert.IsType<ManageDebitCardViewModel>(new ManageDebitCardPage().BindingContext);
                viewModel.ApplyQueryAttributes(new Dictionary<string, string> { ["DebitCardItems"] = JsonConvert.SerializeObject(await helper.LoadAccountDebitCardsAsync(1)) });
                viewModel.SubscribeCommandCommand.Execute(null);

                viewModel.ReportLostCardCommand.Execute(null);
                DebitCard card = null;
                for (var i = 0; i < 50 && card?.IsReportedLost != true; i++)
                {
                    await Task.Delay(100);
                    card = (await helper.LoadAccountDebitCardsAsync(1)).Single().DebitCards.Single();
                }
                Assert.True(card.IsReportedLost);
                for (var i = 0; i < 50 && viewModel.SelectedDebitCard?.IsReportedLost != true; i++)
                    await Task.Delay(100);
                Assert.Equal(DebitCardStatus.HotCard, viewModel.SelectedDebitCard.DisplayStatus);

                viewModel.ReportLostCardCommand.Execute(null);
                for (var i = 0; i < 50 && !Recorder.CallsOf(toasts).Any(c => (c.Args[0] as string)?.Contains("no open card") == true); i++)
                    await Task.Delay(100);
                Assert.Contains(Recorder.CallsOf(toasts), c => (c.Args[0] as string)?.Contains("no open card") == true);
            });
        }

        /// <summary>
        /// The order screen opened with no account (the order from the start: the replace button's test): the order is
        /// refused and its alert shows.
        /// </summary>
        [Fact]
        public async Task The_order_screen_refuses_an_order_for_no_account()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                ((NavigationService)container.Resolve<INavigationService>()).Init();
                var alerts = Recorder.Of<IAlertService>();
                container.RegisterSingleton(() => alerts);
                ViewModelLocator.Initialize(container);
                var helper = container.Resolve<IDebitCardManagementHelper>();

                var refused = Assert.IsType<OrderDebitCardViewModel>(new OrderDebitCardPage().BindingContext);
                refused.SubmitCommand.Execute(null);
                for (var i = 0; i < 50 && !Recorder.CallsOf(alerts).Any(); i++)
                    await Task.Delay(100);
                Assert.Contains(Recorder.CallsOf(alerts), c => c.Name == nameof(IAlertService.DisplayAlert));
                Assert.Single((await helper.LoadAccountDebitCardsAsync(1)).Single().DebitCards);
            });
        }

        private static AccountDebitCard Account(DebitCard card) => new AccountDebitCard { BankAccountId = card.AccountId, DebitCards = new List<DebitCard> { card } };
    }
}
