/*
 * Drives the bill-pay screens through the app container and its navigation service, each test
 * inside a signed-in app from WithSignedInAppAsync. A test initializes the view model locator,
 * sets a new Application with a Shell or NavigationPage root, and binds a page through the
 * navigation service. It then acts through commands or messages and waits for pages, modal stacks
 * or back-end data to change. Device platform services and Application.Current are process-wide,
 * so the constructor swaps in a headless platform and Dispose puts both back. The account starts
 * with a single payee, 501, which the add tests use as their baseline count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.Pages.Recipients;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.ViewModels.Recipients;
using Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient;
using Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills;
using Jalvitor.Udb.Mobile.Models.Recipients;
using Jalvitor.Udb.Mobile.Pages.Recipients.AddRecipient;
using Jalvitor.Udb.Models.Payees;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The bill-pay screens as the app's container and navigation service join them, signed in to
    /// the back end's stand-in: the payees listed, one opened on its details and its payments; a payee edited, and
    /// refused with an empty name; a payee paid through the review (an empty amount refused) and the
    /// payment found in its history; the recipients sheet naming each payee.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class RecipientsTests : IDisposable
    {
        /// <summary>
        /// Holds the platform services in place before the test, restored in Dispose so later tests
        /// in the collection see the same device state.
        /// </summary>
        private readonly IPlatformServices _previous;
        private readonly Application _previousApplication = Application.Current;

        public RecipientsTests()
        {
            // Reading PlatformServices throws InvalidOperationException when none is set; the
            // previous value is then recorded as null and restored as null.
            try { _previous = Device.PlatformServices; }
            catch (InvalidOperationException) { _previous = null; }
            // The headless platform must be in place before any page or Application is created,
            // since Xamarin.Forms reads the device services when building them.
            Device.PlatformServices = new HeadlessPlatform();
            DependencyService.Register<ISystemResourcesProvider, AppStartTests.NoSystemResources>();
            // The test platform lists no assemblies for the dependency service to scan.
            DependencyService.Register<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IAddressHelper, Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AddressHelper>();
        }

        public void Dispose()
        {
            // Restored in the reverse order of set-up, because each test replaces
            // Application.Current with its own instance.
            Application.Current = _previousApplication;
            Device.PlatformServices = _previous;
        }

        [Fact]
        public async Task The_payees_are_listed_and_one_opens_on_its_payments()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                // A recorder stands in for document handling, which the details or history pages
                // resolve but this test never exercises.
                container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IHandleDocuments>());
                ViewModelLocator.Initialize(container);
                // A Shell root with one content page gives the navigation service a shell to route
                // the recipients flow through.
                var root = new Shell { Items = { new ShellContent { Content = new ContentPage() } } };
                Application.Current = new Application { MainPage = root };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                var page = new RecipientsPage();
                // Binding attaches the page's view model and starts its load of payees, which runs
                // asynchronously.
                navigation.BindViewModel(page);
                // Polls up to 100 times at 50 ms, about five seconds, without asserting, so a
                // payee list that never loads fails at the Assert.Single below.
                for (var i = 0; i < 100 && page.ItemsFullScreen?.Any() != true; i++)
                    await Task.Delay(50);

                // The signed-in account lists exactly one payee, and its row keeps the Payee model
                // in ObjectReference, which carries id 501.
                var payee = Assert.Single(page.ItemsFullScreen);
                Assert.Equal(501, ((Payee)payee.ObjectReference).PayeeId);

                // Selecting the row navigates to the details page; the loop then waits for the
                // shell's current page to change rather than for the command to finish.
                page.ItemSelectedCommand.Execute(payee);
                for (var i = 0; i < 100 && !(root.CurrentPage is RecipientDetailsPage); i++)
                    await Task.Delay(50);
                ((RecipientDetailsViewModel)root.CurrentPage.BindingContext).OpenPaymentHistoryCommand.Execute(null);
                for (var i = 0; i < 100 && !(root.CurrentPage is PaymentHistoryPage); i++)
                    await Task.Delay(50);
                Assert.IsType<PaymentHistoryPage>(root.CurrentPage);
            });
        }

        [Fact]
        public async Task An_edited_payee_is_saved_and_one_with_an_empty_name_is_refused()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                ViewModelLocator.Initialize(container);
                // The edit screen runs under a NavigationPage root, with no shell needed.
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                var page = new EditRecipientPage();
                navigation.BindViewModel(page);
                var viewModel = (EditRecipientViewModel)page.BindingContext;
                // GetRecipientsFunction returns a delegate that fetches the payees again on each
                // call, so awaiting it later sees any saved edit.
                var payees = container.Resolve<IRecipientsApiHandler>().GetRecipientsFunction();
                var payee = (await payees()).Single();
                payee.NickName = "Lights";

                // An empty display name is passed with a new nickname, so the edit must be refused
                // even though the nickname changed.
                payee.DisplayName = "";
                // The payee goes in as JSON under the Payee key, the form the view model reads
                // from query attributes.
                viewModel.ApplyQueryAttributes(new Dictionary<string, string> { ["Payee"] = JsonConvert.SerializeObject(payee) });
                viewModel.EditCommand.Execute(null);
                // A fixed one-second pause gives a save that must not happen time to land before
                // the stored nickname is read.
                await Task.Delay(1000);
                // The refusal is shown only by the stored nickname staying at its original value,
                // Electric.
                Assert.Equal("Electric", (await payees()).Single().NickName);

                payee.DisplayName = "City Power and Light";
                viewModel.ApplyQueryAttributes(new Dictionary<string, string> { ["Payee"] = JsonConvert.SerializeObject(payee) });
                viewModel.EditCommand.Execute(null);
                // Polls until the saved nickname reads Lights, up to about five seconds, and the
                // assert after the loop fails if it never does.
                for (var i = 0; i < 100 && (await payees()).Single().NickName != "Lights"; i++)
                    await Task.Delay(50);
                Assert.Equal("Lights", (await payees()).Single().NickName);
            });
        }

        [Fact]
        public async Task A_payee_is_paid_through_the_review_and_the_payment_shows_in_its_history_and_an_empty_amount_is_refused()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IHandleDocuments>());
                ViewModelLocator.Initialize(container);
                var root = new Shell { Items = { new ShellContent { Content = new ContentPage() } } };
                Application.Current = new Application { MainPage = root };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                var list = new RecipientsPage();
                navigation.BindViewModel(list);
                // The list page is pushed and sent Appearing so it loads its payees and sits under
                // the shell's navigation, where the payment flow will push on top.
                await root.Navigation.PushAsync(list);
                list.SendAppearing();
                await Until(() => list.ItemsFullScreen?.Any() == true);

                // The recipient message goes first, so the one-time payment command that follows
                // acts on payee 501; the recipient name asserted below confirms it.
                WeakReferenceMessenger.Default.Send(new RecipientMessage { recipientId = 501 });
                WeakReferenceMessenger.Default.Send(new RecipientsCommandMessage { Type = RecipientsCommandMessage.CommandType.OneTimePayment });
                await Until(() => root.CurrentPage is PayUsingExistingRecipientPage);
                var pay = (PayUsingExistingRecipientViewModel)root.CurrentPage.BindingContext;
                Assert.Equal("City Power and Light", pay.RecipientName);
                // The same reference is read by the waits below to find the review and
                // confirmation modals.
                var modals = root.Navigation.ModalStack;

                // An empty amount still opens the review; the refusal is expected only when the
                // payment is scheduled from there.
                pay.Amount = "";
                pay.ReviewPaymentCommand.Execute(null);
                await Until(() => modals.LastOrDefault() is ReviewPaymentPage);
                ((ReviewPaymentViewModel)modals.Last().BindingContext).SchedulePaymentCommand.Execute(null);
                // The first pause lets scheduling start and set the loading flag, so the loading
                // wait cannot pass before loading has begun.
                await Task.Delay(300);
                await Until(() => !container.Resolve<ILoadingService>().IsLoading);
                // A second pause after loading ends gives a confirmation page time to be pushed,
                // so its absence is real and not just early.
                await Task.Delay(300);
                Assert.DoesNotContain(modals, p => p is ConfirmScheduledPaymentPage);
                // Pops the review left open by the refused schedule, so the next review is pushed
                // from the payment page.
                await root.Navigation.PopModalAsync();

                // An amount of 40 is valid; after scheduling, the history is searched for a 40.00
                // transaction to prove the payment was saved.
                pay.Amount = "40";
                pay.ReviewPaymentCommand.Execute(null);
                await Until(() => modals.LastOrDefault() is ReviewPaymentPage);
                ((ReviewPaymentViewModel)modals.Last().BindingContext).SchedulePaymentCommand.Execute(null);
                await Until(() => modals.Any(p => p is ConfirmScheduledPaymentPage));
                while (modals.Count > 0) await root.Navigation.PopModalAsync();

                list.ItemSelectedCommand.Execute(list.ItemsFullScreen.Single());
                await Until(() => root.CurrentPage is RecipientDetailsPage);
                ((RecipientDetailsViewModel)root.CurrentPage.BindingContext).OpenPaymentHistoryCommand.Execute(null);
                await Until(() => root.CurrentPage is PaymentHistoryPage);
                var history = (PaymentHistoryViewModel)root.CurrentPage.BindingContext;
                // History arrives in groups, each with its transactions; the wait succeeds once
                // any group holds the 40 payment.
                await Until(() => history.PaymentHistory?.SelectMany(w => w.Transactions).Any(t => t.Amount == 40m) == true);
            });
        }

        [Fact]
        public async Task A_payment_dated_later_is_scheduled_for_the_payee()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                ViewModelLocator.Initialize(container);
                var root = new NavigationPage(new ContentPage());
                Application.Current = new Application { MainPage = root };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                var payment = new PayUsingExistingRecipientPage();
                navigation.BindViewModel(payment);
                var pay = (PayUsingExistingRecipientViewModel)payment.BindingContext;
                // The payment page is initialized with parameters keyed by the enum names, as
                // navigation would pass them; the payee id is the string 501.
                await pay.InitializeAsync(new Jalvitor.Udb.Mobile.Core.Models.NavigationModel
                {
                    NavigationParameter = new Dictionary<string, object>
                    {
                        [NavigationParameterTypes.RecipientName.ToString()] = "City Power and Light",
                        [NavigationParameterTypes.PayeeModel.ToString()] = new BillPayRecipientModel { PayeeId = "501" },
                    }
                });
                pay.Amount = "25";
                // A date seven days ahead makes the payment a scheduled one, read back below from
                // payee 501's scheduled payments.
                pay.SelectedDate = DateTime.Today.AddDays(7);
                pay.ReviewPaymentCommand.Execute(null);
                var modals = root.Navigation.ModalStack;
                await Until(() => modals.LastOrDefault() is ReviewPaymentPage);
                ((ReviewPaymentViewModel)modals.Last().BindingContext).SchedulePaymentCommand.Execute(null);
                await Until(() => modals.Any(p => p is ConfirmScheduledPaymentPage));

                // The handler returns a fetch function for payee 501, which is then called, and
                // its groups are flattened into one list of scheduled payments.
                var scheduled = (await container.Resolve<IRecipientsApiHandler>().GetScheduledPaymentsFunction(501)()).SelectMany(s => s.ScheduledPayments);
                Assert.Contains(scheduled, p => p.Amount == 25m);
            });
        }

        [Fact]
        public async Task A_check_payee_is_added_and_one_with_no_name_is_refused()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                // Each call sets a fresh Application and NavigationPage root, so root and page
                // belong to this test alone.
                var (root, page, viewModel) = await OpenAddCheckRecipientPageAsync(container);
                var payees = container.Resolve<IRecipientsApiHandler>().GetRecipientsFunction();

                // The name arrives empty through the query attributes while every other field is
                // valid, so only the name can cause the refusal.
                viewModel.ApplyQueryAttributes(new Dictionary<string, string> { ["Name"] = "" });
                viewModel.Address1.Text = "1 Harbor Drive";
                viewModel.City.Text = "San Diego";
                viewModel.ZipCode.Text = "92101";
                // The state is set by its full name; the saved payee is checked below for the code
                // CA.
                viewModel.State.SetText("California");
                viewModel.NextCommand.Execute(null);
                // A one-second pause lets any wrongful save or navigation happen before both are
                // checked.
                await Task.Delay(1000);
                // The account starts with one payee, so a single payee means nothing was added.
                Assert.Single(await payees());
                Assert.Same(page, root.CurrentPage);

                viewModel.Name.Text = "Harbor Water";
                viewModel.NextCommand.Execute(null);
                await Until(() => root.CurrentPage != page);
                var added = Assert.Single(await payees(), p => p.DisplayName == "Harbor Water");
                // The address is saved as typed, except that the state name California is stored
                // as its code, CA.
                Assert.Equal(("1 Harbor Drive", "San Diego", "CA", "92101"), (added.BillingAddress.AddressLine1, added.BillingAddress.City, added.BillingAddress.StateCode, added.BillingAddress.ZipCode));
            });
        }

        [Fact]
        public async Task A_check_payee_with_a_ZIP_plus_4_is_saved_with_the_city_and_state_the_ZIP_look_up_gives()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var (root, page, viewModel) = await OpenAddCheckRecipientPageAsync(container);

                viewModel.ApplyQueryAttributes(new Dictionary<string, string> { ["Name"] = "Harbor Water" });
                viewModel.Address1.Text = "1 Harbor Drive";
                // The city is typed as SD, and no state is set, so both saved values below must
                // come from the ZIP lookup.
                viewModel.City.Text = "SD";
                viewModel.ZipCode.Text = "92101-1234";
                viewModel.NextCommand.Execute(null);
                await Until(() => root.CurrentPage != page);
                var added = Assert.Single(await container.Resolve<IRecipientsApiHandler>().GetRecipientsFunction()(), p => p.DisplayName == "Harbor Water");
                // The ZIP keeps its plus-4 suffix when saved, while the city becomes San Diego and
                // the state CA.
                Assert.Equal(("San Diego", "CA", "92101-1234"), (added.BillingAddress.City, added.BillingAddress.StateCode, added.BillingAddress.ZipCode));
            });
        }

        /// <summary>The add-by-hand payee page, pushed in a navigation page as the app opens it.</summary>
        private static async Task<(NavigationPage, AddCheckRecipientPage, AddCheckRecipientViewModel)> OpenAddCheckRecipientPageAsync(IAppContainer container)
        {
            // Shared by the two check payee tests, so each starts with the same locator, root and
            // navigation set-up.
            ViewModelLocator.Initialize(container);
            var root = new NavigationPage(new ContentPage());
            Application.Current = new Application { MainPage = root };
            var navigation = (NavigationService)container.Resolve<INavigationService>();
            navigation.Init();
            var page = new AddCheckRecipientPage();
            navigation.BindViewModel(page);
            // Pushed so that root.CurrentPage is this page; a move on from it then shows up as
            // CurrentPage changing.
            await root.PushAsync(page);
            var viewModel = (AddCheckRecipientViewModel)page.BindingContext;
            return (root, page, viewModel);
        }

        [Fact]
        public async Task A_billers_payee_is_added_with_the_address_typed_once_its_account_is_validated_and_a_refused_account_shows_the_address_not_found()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                ViewModelLocator.Initialize(container);
                var root = new NavigationPage(new ContentPage());
                Application.Current = new Application { MainPage = root };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                var page = new VerifyAddressPage();
                navigation.BindViewModel(page);
                await root.PushAsync(page);
                var viewModel = (VerifyAddressViewModel)page.BindingContext;
                var payees = container.Resolve<IRecipientsApiHandler>().GetRecipientsFunction();
                // Opens the manual address modal, fills in one fixed address and nickname,
                // submits, and waits for the given sign of the outcome.
                async Task EnterAddress(Func<bool> shown)
                {
                    viewModel.AddAddressManuallyCommand.Execute(null);
                    await Until(() => root.Navigation.ModalStack.LastOrDefault() is AddAddressManually);
                    var manual = (AddAddressManuallyViewModel)root.Navigation.ModalStack.Last().BindingContext;
                    (manual.Model.Line1, manual.Model.City, manual.Model.StateDescription, manual.Model.Zip, manual.Model.Nickname) = ("55 Elm Avenue", "Columbus", "OH", "43004", "Phone");
                    manual.SubmitCommand.Execute(null);
                    await Until(shown);
                }
                // The selected recipient id 9004 picks the biller; the payee it adds is named
                // Northwind Wireless in the asserts below.
                viewModel.UserContext.SelectedRecipientId = 9004;

                // Account 88AB is refused by validation, so the screen is expected to list two
                // addresses, the typed one first, and to add nothing.
                viewModel.UserContext.BillAccountNumber = "88AB";
                await EnterAddress(() => viewModel.AddressItems?.Count == 2);
                Assert.Equal("55 Elm Avenue", viewModel.AddressItems.First().PrimaryText);
                // The pause gives a wrongful navigation or save time to happen before both are
                // ruled out.
                await Task.Delay(500);
                Assert.Same(page, root.CurrentPage);
                Assert.DoesNotContain(await payees(), p => p.DisplayName == "Northwind Wireless");

                // A valid account number is set before the same address is entered again; this
                // time the flow moves to the validate payee page.
                viewModel.UserContext.BillAccountNumber = "88001234";
                await EnterAddress(() => root.CurrentPage is ValidatePayee);
                var added = Assert.Single(await payees(), p => p.DisplayName == "Northwind Wireless");
                // The payee carries the account number and the typed street, city and ZIP from the
                // manual modal.
                Assert.Equal(("88001234", "55 Elm Avenue", "Columbus", "43004"), (added.PaymentAccount, added.BillingAddress.AddressLine1, added.BillingAddress.City, added.BillingAddress.ZipCode));
            });
        }

        [Fact]
        public async Task A_biller_whose_address_is_not_seen_is_added_by_hand_on_the_check_payee_screen()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                ViewModelLocator.Initialize(container);
                var root = new NavigationPage(new ContentPage());
                Application.Current = new Application { MainPage = root };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                var page = new DontSeeAddressPage();
                navigation.BindViewModel(page);
                await root.PushAsync(page);
                var viewModel = (DontSeeAddressViewModel)page.BindingContext;
                // The screen receives the biller and the validation result as JSON, plus the
                // account number and nickname as plain strings.
                viewModel.ApplyQueryAttributes(new Dictionary<string, string>
                {
                    ["Biller"] = JsonConvert.SerializeObject(new Biller { BillerId = 7, Name = "Harbor Water" }),
                    ["BillerAccountValidation"] = JsonConvert.SerializeObject(new BillerAccountValidation { Message = "No address matched" }),
                    ["AccountNumber"] = "778899",
                    ["Nickname"] = "Water",
                });
                // The message shown comes from the validation result passed in.
                Assert.Equal("No address matched", viewModel.Message);

                viewModel.AddAddressManuallyCommand.Execute(null);
                await Until(() => root.CurrentPage is AddCheckRecipientPage);
                var addRecipient = (AddCheckRecipientViewModel)root.CurrentPage.BindingContext;
                // The check payee screen opens prefilled with the biller's name and the nickname
                // carried over from the previous screen.
                Assert.Equal(("Harbor Water", "Water"), (addRecipient.Name.Text, addRecipient.Nickname.Text));

                var check = root.CurrentPage;
                addRecipient.Address1.Text = "1 Harbor Drive";
                addRecipient.City.Text = "San Diego";
                addRecipient.ZipCode.Text = "92101";
                addRecipient.State.SetText("California");
                addRecipient.NextCommand.Execute(null);
                await Until(() => root.CurrentPage != check);
                var added = Assert.Single(await container.Resolve<IRecipientsApiHandler>().GetRecipientsFunction()(), p => p.DisplayName == "Harbor Water");
                // The account number from the biller step is saved on the payee added by hand.
                Assert.Equal("778899", added.PaymentAccount);
            });
        }

        /// <summary>
        /// The e-bill set-up's one-time code step, opened on a biller that sent its code by text: its
        /// subtitle names the payee and the way the code was sent.
        /// </summary>
        [Fact]
        public async Task The_e_bill_one_time_code_step_names_the_payee_and_the_way_its_code_was_sent()
        {
            // The lambda does no awaiting, so it returns a completed task to fit the asynchronous
            // callback.
            await CustomerDetailsChangeTests.WithSignedInAppAsync(container =>
            {
                ViewModelLocator.Initialize(container);
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                var page = new SetUpEBillMFAOneTimeCodePage();
                navigation.BindViewModel(page);
                var viewModel = (SetUpEBillMFAOneTimeCodeViewModel)page.BindingContext;
                // The set-up model is turned into query attributes by SetupModelHelpers.ToQuery
                // before the view model reads it.
                viewModel.ApplyQueryAttributes(SetupModelHelpers.ToQuery(new SetUpEBillModel
                {
                    Payee = new Payee { DisplayName = "City Power and Light" },
                    EBillLoginStatusResponse = new EBillLoginStatusResponse { OneTimePasscode = new OneTimePasscode { DeliveryMethod = new[] { new DeliveryMethod { Id = 1, Value = "Text" } } } }
                }));
                // The subtitle joins the payee's display name and the delivery method's value with
                // one space.
                Assert.Equal("City Power and Light Text", viewModel.SubTitle);
                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// The recipients sheet shows a row for each payee, by its own name, and then its fixed
        /// in-house loan entry.
        /// </summary>
        [Fact]
        public void The_recipients_sheet_names_each_payee_by_its_own_name()
        {
            // The sheet is built with a null argument, and OnInitialize alone fills its rows.
            var sheet = new RecipientsSheetViewModel(null);

            sheet.OnInitialize(new List<Payee> { new Payee { DisplayName = "City Power and Light", PayeeId = 1 }, new Payee { DisplayName = "Metro Water", PayeeId = 2 } });

            // Payees are listed in the order given, followed by the fixed InHouse Loan row.
            Assert.Equal(new[] { "City Power and Light", "Metro Water", "InHouse Loan" }, sheet.Recipients.Select(row => row.ItemName));
        }

        /// <summary>
        /// Polls up to 100 times at 50 ms, about five seconds. It reads the condition once more and
        /// asserts it, so a timeout fails the test rather than passing silently.
        /// </summary>
        private static async Task Until(Func<bool> condition)
        {
            for (var i = 0; i < 100 && !condition(); i++)
                await Task.Delay(50);
            Assert.True(condition());
        }
    }
}
