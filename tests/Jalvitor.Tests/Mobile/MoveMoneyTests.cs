/*
 * Drives the app's money-moving flows and checks each one both moves the money and refuses amounts
 * the balance can't cover. Most tests build view models and pages from a signed-in container, run
 * their commands, and poll the accounts handler or the shell until the result shows. The
 * own-accounts transfer test instead runs a script of taps in the real program and reads the text
 * screen dumps it prints. The frequency test uses recorded fakes alone and reopens the screen from
 * the query that was recorded. Commands are executed without awaiting, so every check after one
 * waits through a bounded delay loop or Until.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Models.Borrow;
using Jalvitor.Udb.Mobile.Pages.BorrowPayment;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.ViewModels.BorrowPayment;
using Jalvitor.Udb.Mobile.ViewModels.MoveMoney;
using Jalvitor.Udb.Mobile.Pages.MoveMoney;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.Pages.MoveMoney.WiresTransfer;
using Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer;
using Jalvitor.Udb.Mobile.Core.Validations;
using Jalvitor.Udb.Mobile.Models.MoveMoney;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Transfers.Enums;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// Money moved at the back end's stand-in: the transfer between own accounts from the start; through the view models
    /// as the app's container makes them (no screen of the first commit opens the wire or P2P screens): the loan payment's
    /// review page pays the loan and opens the confirmation, the wire and P2P reviews send the money; each past the
    /// account's balance is refused and takes nothing.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class MoveMoneyTests : HeadlessDeviceTests
    {
        /// <summary>
        /// Pays 5000 first, which must be refused, then pays 350; the 2150 left means the account
        /// held 2500 before the payment.
        /// </summary>
        [Fact]
        public async Task Submitting_pays_the_loan_from_the_account_and_confirms_only_a_payment_the_balance_covers()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                // The application with a navigation page is set before the navigation service's
                // Init call, so the modal stack read below belongs to this main page.
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                ((NavigationService)container.Resolve<INavigationService>()).Init();
                var modals = Application.Current.MainPage.Navigation.ModalStack;

                await Submit(container, 5000m);
                // The refused submit is not awaited, so the test waits half a second to give any
                // wrong confirmation time to appear before checking that none did.
                await Task.Delay(500);
                Assert.Empty(modals);

                await Submit(container, 350m);
                // Polls up to 100 times at 50 ms, about five seconds, and stops as soon as a modal
                // appears; Assert.Single then fails if none or more than one did.
                for (var i = 0; i < 100 && modals.Count == 0; i++)
                    await Task.Delay(50);
                var confirmation = (BorrowPaymentConfirmPage)Assert.Single(modals);
                var accounts = await container.Resolve<IAccountApiHandler>().GetBankAccountsAsync(CancellationToken.None, null);
                // 2500 less the 350 paid gives 2150, and the refused 5000 took nothing.
                Assert.Equal(2150m, accounts.Internal.Single(a => a.Id == 1).AvailableBalance);
                // The Confirmation row comes from the detailItems query that Submit passes; its
                // Data holds the number the payment got back.
                Assert.StartsWith("LN", ((BorrowPaymentConfirmViewModel)confirmation.BindingContext).DetailList.Single(d => d.Id == "Confirmation").Data);
            });
        }

        /// <summary>
        /// Sends 9000, which must be refused, and then 40 from the same account; the balance goes
        /// from 2500 to 2460.
        /// </summary>
        [Fact]
        public async Task Sending_a_P2P_transfer_takes_it_from_the_account_only_when_the_balance_covers_it()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                // Builds a fresh review view model for each send and returns the balance it read
                // last, whether or not it reached the expected value.
                async Task<decimal> Send(decimal amount, decimal expected)
                {
                    var viewModel = container.Resolve<ReviewP2PTransferViewModel>();
                    // The review reads its transfer as JSON under the "transfer" key, so the model
                    // is serialized just as navigation would pass it.
                    viewModel.ApplyQueryAttributes(new Dictionary<string, string>
                    {
                        ["transfer"] = JsonConvert.SerializeObject(new P2PTransferInformation
                        {
                            Amount = amount, SendingAccountId = "1", Method = TransferMethod.Email, ActualRecipient = true, ExecutionDate = DateTime.Today,
                            FromAccount = new BankAccount { Nickname = "Everyday Checking", AccountMask = "****0001", AccountTypeInternal = new AccountTypeForInternals() },
                            Recipient = new Recipient { DisplayName = "Sam Lee", EmailAddress = "sam.lee@example.com" },
                            RecipientName = new ValidatableObject<string> { Value = "Sam Lee" }
                        })
                    });
                    viewModel.SendPaymentCommand.Execute(null);
                    decimal balance = 0;
                    // Reads the balance again before each try, up to 40 tries 100 ms apart, and
                    // stops once it equals expected.
                    for (var i = 0; i < 40 && (balance = (await container.Resolve<IAccountApiHandler>().GetBankAccountsAsync(CancellationToken.None, null)).Internal.Single(a => a.Id == 1).AvailableBalance) != expected; i++)
                        await Task.Delay(100);
                    return balance;
                }

                // 2499 is a balance the refused send can never produce, so the loop runs all 40
                // tries and gives the refusal its full four seconds before the unchanged 2500 is
                // checked.
                Assert.Equal(2500m, await Send(9000m, 2499m));
                // 2500 less 40 gives 2460.
                Assert.Equal(2460m, await Send(40m, 2460m));
            });
        }

        /// <summary>
        /// From the start: the account's move-money button, the form's accounts (the to sheet leaves out the from account), an empty amount refused (the form stays),
        /// then 125 reviewed, submitted and confirmed; each account's details show its balance changed and the transfer in its activity.
        /// </summary>
        [Fact]
        public async Task A_transfer_between_own_accounts_is_refused_with_no_amount_and_moves_the_money_once_confirmed()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The script's screen commands each print a dump of the current page; the whole
                // output comes back as one string.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap Everyday Checking", "until GROCERY MARKET", "tap MoveMoneyButton", "until TransferFromButton", "wait 1000",
                    "tap TransferFromButton", "tap Everyday Checking", "tap TransferToButton", "tap High Yield Savings", "wait 500", "screen",
                    "tap TransferContinueButton", "wait 1000", "screen",
                    "type TransferAmountEntry 125", "tap TransferContinueButton", "until TransferSubmitButton", "wait 500", "tap TransferSubmitButton",
                    "until ConfirmationTransPage", "wait 500", "screen", "tap CloseButtonAutomationId", "wait 2000", "screen",
                    "tap Everyday Checking", "until TRANSFER TO High Yield Savings", "screen",
                    "back", "until BankUberTileAccount", "tap High Yield Savings", "until TRANSFER FROM Everyday Checking", "screen", "quit"
                }));

                // Each dump starts with the page's name after a "=== " marker, so splitting on the
                // marker gives one part per dump.
                var parts = screens.Split("=== ");
                var typed = Array.FindIndex(parts, p => p.StartsWith("NewTransferPage") && p.Contains("[TransferAmountEntry] Entry \"125"));
                // Index 0 is the text before the first marker, so the typed dump must come after
                // it; on failure the whole output is printed.
                Assert.True(typed > 0, screens);
                var picked = parts.First(p => p.StartsWith("NewTransferPage") && p.Contains("[TransferToButton] Button \"High Yield Savings"));
                Assert.Contains("[TransferFromButton] Button \"Everyday Checking", picked);
                // The first dump listing Self-Directed Trading as a button is the to sheet, and
                // checking, already picked as the from account, must not be on it.
                Assert.DoesNotContain("[Everyday Checking] Button", parts.First(p => p.Contains("[Self-Directed Trading] Button")));
                // No details page before the amount was typed shows that Continue with the amount
                // empty kept the form open.
                Assert.DoesNotContain(parts.Take(typed), p => p.StartsWith("TransferDetailsPage"));
                Assert.Contains("Entry \"$125.00\"", parts.Last(p => p.StartsWith("ConfirmationTransPage")));
                var checking = parts.Last(p => p.Contains("Label \"TRANSFER TO High Yield Savings"));
                Assert.StartsWith("BankProductDetailPage", checking);
                // Checking's 2500 less the 125 moved gives $2,375.00.
                Assert.Contains("[AccountBalanceLabel] Label \"$2,375.00\"", checking);
                // The last dump is the savings details page, where 10,000 plus the 125 moved gives
                // $10,125.00.
                Assert.Contains("[AccountBalanceLabel] Label \"$10,125.00\"", parts.Last());
            });
        }

        /// <summary>
        /// The payment from checking to the seeded auto loan, kept as the make-payment step keeps it,
        /// submitted from its review page.
        /// </summary>
        private static async Task Submit(IAppContainer container, decimal amount)
        {
            // The source is the checking account (DDA) and the destination is the auto loan, dated
            // today for the given amount.
            var payment = new MakePaymentModel { TransferKeySource = "1000000001", TransferKeyDestination = "6000000601", SelectedAccountTypeSource = "DDA", SelectedAccountTypeDestination = AccountGroupConstant.Borrow, TransferDate = DateTime.Today, TransferAmount = amount, TypeTransfer = TransferTypeConstant.Normal };
            // The model is saved under the make-payment key and also passed in the query below, so
            // the review finds it by either route.
            await container.Resolve<ILocalStorageManager>().SaveLocalStorage(container.Resolve<ILocalStorageKeyHandler>().MakePaymentModelKey, payment, true);
            // The view model is taken from a new page's binding context, so it is built as the
            // page builds it.
            var viewModel = (BorrowPaymentDetailViewModel)new BorrowPaymentDetailPage().BindingContext;
            viewModel.ApplyQueryAttributes(new Dictionary<string, string>
            {
                ["detailItems"] = "[{\"Id\":\"Confirmation\",\"DetailStyle\":\"ConfirmationNumber_Key\"}]",
                ["makePaymentModel"] = JsonConvert.SerializeObject(payment)
            });
            // The command is not awaited, so callers wait or poll for its result.
            viewModel.SubmitCommand.Execute(null);
        }

        /// <summary>
        /// 3000 plus the 25 fee is more than the 2500 balance, so it is refused; 400 then goes
        /// through, and 2075 is 2500 less 400 and the 25 fee.
        /// </summary>
        [Fact]
        public async Task A_wire_goes_from_its_review_to_the_submit_and_confirmation_only_when_the_balance_covers_it()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                // The locator is given the container before any page is built here, because the
                // pages below read their view models from it.
                Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Initialize(container);
                var shell = new Shell { Items = { new ShellContent { Content = new ContentPage() } } };
                Application.Current = new Application { MainPage = shell };
                ((NavigationService)container.Resolve<INavigationService>()).Init();
                var review = (WireReviewViewModel)new WireReviewPage().BindingContext;
                review.ApplyQueryAttributes(new Dictionary<string, string>
                {
                    ["WireTransfer"] = JsonConvert.SerializeObject(new WireTransfer
                    {
                        AccountFrom = "1", Amount = 3000m, TransactionFee = 25m, TotalAmount = 3025m, BeneficiaryName = "Acme Supply",
                        BeneficiaryCity = "Springfield", BeneficiaryState = "IL", BeneficiaryZipCode = "62701", BeneficiaryBankName = "First Example Bank"
                    })
                });
                review.GotoReviewDetailCommand.Execute(null);
                // Navigation goes through the shell, so the test polls for the detail page instead
                // of awaiting the command.
                await Until(() => shell.CurrentPage is WireReviewDetailPage);
                var detail = (WireReviewDetailViewModel)shell.CurrentPage.BindingContext;
                // City, state and ZIP code are joined as "City, ST ZIP".
                Assert.Equal("Springfield, IL 62701", detail.RecipientAddress);

                detail.GotoSubmitDetailCommand.Execute(null);
                await Until(() => shell.CurrentPage is WireSubmitDetailPage);
                var submit = (WireSubmitDetailViewModel)shell.CurrentPage.BindingContext;
                // SubmitAsync is awaited directly, so the error message is set before the check
                // that follows.
                await submit.SubmitAsync();
                Assert.Contains("more than the available balance", submit.ErrorMessage);
                // A refused wire stays on the submit page.
                Assert.IsType<WireSubmitDetailPage>(shell.CurrentPage);

                // The same transfer object is changed and submitted again, so the refusal left
                // nothing behind that blocks a second try.
                submit.WireTransfer.Amount = 400m;
                await submit.SubmitAsync();
                await Until(() => shell.CurrentPage is WireTransferConfirmationPage);
                // The confirmation shows the amount as a currency string in the current culture,
                // which is why the expected text is formatted the same way.
                Assert.Equal(400m.ToString("C"), ((WireTransferConfirmationViewModel)shell.CurrentPage.BindingContext).Amount);
                var accounts = await container.Resolve<IAccountApiHandler>().GetBankAccountsAsync(CancellationToken.None, null);
                Assert.Equal(2075m, accounts.Internal.Single(a => a.Id == 1).AvailableBalance);
            });
        }

        /// <summary>
        /// The set-up is opened through the route with the transfer's information, its review
        /// replaces it on the stack, and sending 60 leaves 2500 less 60, which is 2440.
        /// </summary>
        [Fact]
        public async Task A_P2P_transfer_set_up_goes_to_its_review_in_place_of_the_set_up_and_is_sent_from_there()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Initialize(container);
                var shell = new Shell { Items = { new ShellContent { Content = new ContentPage() } } };
                Application.Current = new Application { MainPage = shell };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                // The information goes as an object under its key, not as JSON, and the set-up
                // screen must read the recipient's e-mail from it.
                await navigation.NavigateToAsync(Jalvitor.Udb.Mobile.Core.Routes.SetupP2PRoute, new Dictionary<string, P2PTransferInformation>
                {
                    ["P2PTransferInformation"] = new P2PTransferInformation
                    {
                        Amount = 60m, SendingAccountId = "1", Method = TransferMethod.Email, ActualRecipient = true, ExecutionDate = DateTime.Today,
                        FromAccount = new BankAccount { Nickname = "Everyday Checking", AccountMask = "****0001", AccountTypeInternal = new AccountTypeForInternals() },
                        Recipient = new Recipient { DisplayName = "Sam Lee", EmailAddress = "sam.lee@example.com" },
                        RecipientName = new ValidatableObject<string> { Value = "Sam Lee" },
                        RecipientEmail = new ValidatableObject<string> { Value = "sam.lee@example.com" },
                        RecipientPhone = new ValidatableObject<string>()
                    }
                });
                await Until(() => shell.CurrentPage is SetupP2PPage);
                var setup = (SetupP2PViewModel)shell.CurrentPage.BindingContext;
                Assert.Equal("sam.lee@example.com", setup.RecipientEmail.Value);

                setup.ReviewPaymentCommand.Execute(null);
                await Until(() => shell.CurrentPage is ReviewP2PTransferPage);
                // The set-up page must not stay on the stack under the review.
                Assert.DoesNotContain(shell.Navigation.NavigationStack, page => page is SetupP2PPage);
                ((ReviewP2PTransferViewModel)shell.CurrentPage.BindingContext).SendPaymentCommand.Execute(null);
                decimal balance = 0;
                // Polls up to 40 times at 100 ms until the balance shows the 60 taken.
                for (var i = 0; i < 40 && (balance = (await container.Resolve<IAccountApiHandler>().GetBankAccountsAsync(CancellationToken.None, null)).Internal.Single(a => a.Id == 1).AvailableBalance) != 2440m; i++)
                    await Task.Delay(100);
                Assert.Equal(2440m, balance);
            });
        }

        /// <summary>
        /// Picking a frequency with a number of transfers entered opens the frequency screen again (no screen binds it:
        /// through its view model) with what it reads: the frequency and the transfer's count and date.
        /// </summary>
        [Fact]
        public void Picking_a_frequency_with_a_number_of_transfers_opens_the_frequency_screen_again_on_them()
        {
            // One recorded navigation service is shared by both screens, so the calls of the first
            // screen can be read back.
            var navigation = LoginViewModelTests.Recorder.Of<INavigationService>();
            // Each screen is initialized before it gets its query, as the app does.
            EditFrequencyViewModel Screen(IDictionary<string, string> query)
            {
                var screen = new EditFrequencyViewModel(LoginViewModelTests.Recorder.Of<IAccountApiHandler>(), LoginViewModelTests.Recorder.Of<ICommandManager>(),
                    navigation, LoginViewModelTests.Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IKeyboardService>());
                screen.Initialize();
                screen.ApplyQueryAttributes(query);
                return screen;
            }
            // The first screen gets an initial value and a scheduled transfer of 6 transfers dated
            // three days ahead.
            var first = Screen(new Dictionary<string, string>
            {
                [nameof(Parameters.Key.INIT_VALUES)] = "[4]",
                [nameof(Parameters.Key.SCHEDULED_TRANSFER_MODEL)] = JsonConvert.SerializeObject(new ScheduledTransferModel { NumOfTrans = 6, ScheduledDate = DateTime.Today.AddDays(3) })
            });

            first.ChooseChangedCommand.Execute(null);
            // Exactly one NavigatingToAsync call must be recorded; its first argument is the path
            // and its second the query.
            var call = Assert.Single(LoginViewModelTests.Recorder.CallsOf(navigation), c => c.Name == nameof(INavigationService.NavigatingToAsync));
            Assert.Equal(NavigationPath.EditFrequency, call.Args[0]);
            // A fresh screen fed the recorded query must read back the frequency, the count and
            // the date the first screen had.
            var reopened = Screen((IDictionary<string, string>)call.Args[1]);
            Assert.Equal(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.TransferFrequencyType.Monthly, reopened.TransferItemSelected);
            Assert.Equal("6", reopened.NumOfTrans);
            Assert.Equal(DateTime.Today.AddDays(3), reopened.DateTransfer);
        }

        /// <summary>
        /// Polls up to 100 times at 50 ms, about five seconds, then asserts the condition once
        /// more, so a timeout fails the test rather than going on.
        /// </summary>
        private static async Task Until(Func<bool> condition)
        {
            for (var i = 0; i < 100 && !condition(); i++)
                await Task.Delay(50);
            Assert.True(condition());
        }
    }
}
