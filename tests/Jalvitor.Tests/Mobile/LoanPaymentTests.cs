using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A loan's details screen at the back end's stand-in: opened from the start it shows the loan's
    /// balance and its status card; a loan the back end does not hold shows neither.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class LoanPaymentTests : HeadlessDeviceTests
    {
        /// <summary>
        /// From the start: signed in, the Borrow tab's loan opens its details page with the loan's balance,
        /// rate, payment, number and status card.
        /// </summary>
        [Fact]
        public async Task The_loan_on_the_borrow_tab_opens_its_details_with_its_balance_and_that_payments_are_due()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap borrowItemKey", "until Button \"Auto Loan\"", "tap Auto Loan", "until Loan payments are due.", "screen", "quit"
                }));
                var details = screens.Split("=== ").Last();

                Assert.StartsWith("BorrowProductDetailPage", details);
                Assert.Contains("Label \"Auto Loan\"", details);
                Assert.Contains("\"12000.00\"", details);
                Assert.Contains("\"4.25%\"", details);
                Assert.Contains("Entry \"350.00\"", details);
                Assert.Contains("Entry \"6000000601\"", details);
            });
        }

        /// <summary>
        /// A loan the back end does not hold: its details are refused, so the screen shows the empty
        /// balance and no status card, and tells the user the card's call failed.
        /// </summary>
        [Fact]
        public async Task A_loan_the_back_end_does_not_hold_shows_no_balance_and_no_status_card()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var toasts = Recorder.Of<IToastService>();
                container.RegisterSingleton(() => toasts);
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IPhoneService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IHandleDocuments>());
                ViewModelLocator.Initialize(container);
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                ((NavigationService)container.Resolve<INavigationService>()).Init();
                var loan = new BorrowAccount { Id = 999, AccountNumber = "6000000999", AccountMask = "****0999", Name = "Unknown Loan", UdbAccountType = UdbAccountType.Loans, AccountTypeInternal = new AccountTypeForInternals { Code = "LN" } };
                var details = Assert.IsType<BorrowProductDetailViewModel>(new BorrowProductDetailPage().BindingContext);

                details.ApplyQueryAttributes(new Dictionary<string, string> { [nameof(BorrowAccount)] = JsonConvert.SerializeObject(loan).ToBase64String() });
                for (var i = 0; i < 100 && !Recorder.CallsOf(toasts).Any(c => c.Name == nameof(IToastService.ShowErrorToast)); i++)
                    await Task.Delay(50);
                await Task.Delay(200);

                Assert.Equal("0.00", details.OutstandingBalance);
                Assert.Null(details.MessagingCardTitle);
                Assert.Contains(Recorder.CallsOf(toasts), c => c.Name == nameof(IToastService.ShowErrorToast));
            });
        }

        /// <summary>
        /// From the start: the loan's details page's make-payment button opens its make-payment screen,
        /// which loads the loan to pay from the back end.
        /// </summary>
        [Fact]
        public async Task The_loans_make_payment_button_opens_its_make_payment_screen_with_the_loan_to_pay()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap borrowItemKey", "until Button \"Auto Loan\"", "tap Auto Loan", "until Loan payments are due.", "tap MakePaymentButton", "until BorrowMakePaymentPage", "wait 3000", "screen", "quit"
                }));
                var payment = screens.Split("=== ").Last();

                Assert.True(payment.StartsWith("BorrowMakePaymentPage"), screens);
                Assert.Contains("Label \"Auto Loan ($12,000.00)\"", payment);
                Assert.Contains("Label \"" + DateTime.Today.ToString("d", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "\"", payment);
                Assert.Contains("Label \"6/15/2030\"", payment);
                Assert.DoesNotContain("1/1/0001", payment);
            });
        }

        /// <summary>
        /// From the start: the make-payment screen's sheets choose the amount (the minimum, the loan's amount due),
        /// the account it comes from and its frequency, its breakdown shows over the screen; the review sends it, and
        /// the confirmation's close ends the payment on the loan's details, whose balance has fallen by it; on a weekend
        /// or a holiday the payment is dated the next business day and the details list it as scheduled instead.
        /// </summary>
        [Fact]
        public async Task A_loan_is_paid_with_the_amount_account_and_frequency_its_sheets_choose_and_its_close_shows_the_new_balance()
        {
            var (day, posted) = PaymentDay();
            var (balance, shown) = posted ? ("11650.00", "11,650.00") : ("12000.00", "12,000.00");
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap borrowItemKey", "until Button \"Auto Loan\"", "tap Auto Loan", "until Loan payments are due.", "tap MakePaymentButton", "until BorrowMakePaymentPage", "wait 3000",
                    "tap PaymentAmountButton", "until [Minimum]", "tap Minimum", "until $350.00", "tap PaymentBreakdownButton", "until ALERT", "back",
                    "tap PayFromButton", "until [1] Button", "tap 1", "until ****0001",
                    "tap PaymentFrequencyButton", "until [OneTimeTransaction]", "tap OneTimeTransaction", "wait 1000",
                    "tap ReviewPaymentButton", "until BorrowPaymentDetailPage in modal", "tap PaymentSubmitButton", "until BorrowPaymentConfirmPage",
                    "tap CloseButtonAutomationId", "until " + (posted ? balance : "Payment to Auto Loan"), "screen", "tap MakePaymentButton", "until BorrowMakePaymentPage", "wait 3000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                var details = parts.Last(p => p.StartsWith("BorrowProductDetailPage"));

                Assert.Contains("Label \"" + day.ToString("MMMM d", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "\"", parts.Last(p => p.StartsWith("BorrowPaymentConfirmPage")));
                Assert.StartsWith("BorrowProductDetailPage", parts.Skip(Array.FindIndex(parts, p => p.StartsWith("BorrowPaymentConfirmPage"))).First(p => !p.StartsWith("BorrowPaymentConfirmPage")));
                Assert.Contains("\"" + balance + "\"", details);
                Assert.Equal(!posted, System.Text.RegularExpressions.Regex.IsMatch(details, "Label \"Payment to Auto Loan\"\n.*Label \"\\$350\\.00\"\n.*Label \"" + day.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "\""));
                Assert.Contains("Label \"Auto Loan ($" + shown + ")\"", parts.Last());
            });
        }

        /// <summary>
        /// From the start: the regular payment with an additional principal typed, monthly: the breakdown's rows list
        /// the principal, the additional principal and the total, the total and the review carry both, the recurring
        /// payment is sent and the loan's balance falls by the total (on a weekend or a holiday, it is held for the next
        /// business day, and the balance stays).
        /// </summary>
        [Fact]
        public async Task A_regular_loan_payment_with_additional_principal_is_sent_monthly_for_its_total()
        {
            var (_, posted) = PaymentDay();
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap borrowItemKey", "until Button \"Auto Loan\"", "tap Auto Loan", "until Loan payments are due.", "tap MakePaymentButton", "until BorrowMakePaymentPage", "wait 3000",
                    "tap PaymentAmountButton", "until [Regular]", "tap Regular", "until $350.00",
                    "tap PayFromButton", "until [1] Button", "tap 1", "until ****0001",
                    "type AdditionalPrincipalEntry 150", "until \"$500.00\"",
                    "tap PaymentFrequencyButton", "until [Monthly]", "tap Monthly", "wait 1000",
                    "tap ReviewPaymentButton", "until BorrowPaymentDetailPage in modal", "screen", "tap PaymentSubmitButton", "until BorrowPaymentConfirmPage",
                    "back", "back", "back", "until " + (posted ? "11500.00" : "Payment to Auto Loan"), "screen", "quit"
                }));
                var review = screens.Split("=== ").Last(s => s.StartsWith("BorrowPaymentDetailPage"));

                Assert.Contains(screens.Split("=== "), s => s.StartsWith("BorrowMakePaymentPage") && s.Contains("Label \"$350.00\"\n") && s.Contains("Label \"$150.00\"\n") && s.Contains("Label \"$500.00\"\n"));
                Assert.True(review.Contains("$500.00"), screens);
                Assert.True(review.Contains("Final Payment Date"), screens);
                Assert.Contains(posted ? "\"11500.00\"" : "Label \"$500.00\"", screens.Split("=== ").Last());
            });
        }

        /// <summary>
        /// The day a payment made today is dated, by the bank's rule: today, or on a weekend or one of the bank's
        /// holidays (the seed's) the next business day; and whether that is today, when the payment posts at once.
        /// </summary>
        private static (DateTime Day, bool Posted) PaymentDay()
        {
            var day = BusinessDayFrom(DateTime.Today);
            return (day, day == DateTime.Today);
        }

        /// <summary>The day given, or past a weekend or one of the bank's holidays (the seed's) the next business day.</summary>
        internal static DateTime BusinessDayFrom(DateTime day)
        {
            while (day.DayOfWeek is DayOfWeek.Saturday or DayOfWeek.Sunday || (day.Month == 12 && day.Day == 25) || (day.Month == 1 && day.Day == 1))
                day = day.AddDays(1);
            return day;
        }

        /// <summary>
        /// The payoff (the loan's $12,000.00) from the savings account ($10,000.00) is refused whatever the order
        /// the account and the amount are picked in: the review does not open.
        /// </summary>
        [Fact]
        public async Task A_loan_payment_past_the_from_accounts_balance_is_not_handed_on_to_the_review_whatever_the_tap_order()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                string[] account = { "tap PayFromButton", "until [2] Button", "tap 2", "until ****0002" };
                string[] amount = { "tap PaymentAmountButton", "until [Maximum]", "tap Maximum", "until $12,000.00\"" };
                foreach (var order in new[] { account.Concat(amount), amount.Concat(account) })
                {
                    var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                    {
                        "tap borrowItemKey", "until Button \"Auto Loan\"", "tap Auto Loan", "until Loan payments are due.", "tap MakePaymentButton", "until BorrowMakePaymentPage", "wait 3000"
                    }.Concat(order).Concat(new[] { "tap ReviewPaymentButton", "wait 2000", "screen", "quit" })));

                    Assert.Contains(" $12,000.00\"", screens);
                    Assert.DoesNotContain("BorrowPaymentDetailPage", screens);
                    Assert.StartsWith("BorrowMakePaymentPage", screens.Split("=== ").Last());
                }
            });
        }

        /// <summary>
        /// A payment the back end refuses (the payoff and an additional principal, past the loan's balance, from
        /// savings holding enough) shows the back end's message with the button that closes it.
        /// </summary>
        [Fact]
        public async Task A_loan_payment_the_back_end_refuses_shows_its_message()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap borrowItemKey", "until Button \"Auto Loan\"", "tap Auto Loan", "until Loan payments are due.", "tap MakePaymentButton", "until BorrowMakePaymentPage", "wait 3000",
                    "tap PaymentAmountButton", "until [Maximum]", "tap Maximum", "until $12,000.00\"", "tap PayFromButton", "until [2] Button", "tap 2", "until ****0002",
                    "type AdditionalPrincipalEntry 150", "wait 1000", "tap ReviewPaymentButton", "until BorrowPaymentDetailPage in modal", "tap PaymentSubmitButton", "until ALERT", "quit"
                }));

                Assert.Contains("ALERT \"The amount is more than the loan's balance.\"\n    [OK] Button", screens.Replace("\r", string.Empty));
            }, seed => seed.SelectToken("users[0].accounts[?(@.accountNumber=='2000000002')].balance").Replace(20000.0));
        }

        /// <summary>
        /// A payment with no amount chosen is not handed on: the review does not open.
        /// </summary>
        [Fact]
        public async Task A_loan_payment_with_no_amount_is_not_handed_on_to_the_review()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                container.RegisterSingleton(() => Recorder.Of<IToastService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IPhoneService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IHandleDocuments>());
                ViewModelLocator.Initialize(container);
                var shell = new Shell { Items = { new ShellContent { Content = new ContentPage() } } };
                Application.Current = new Application { MainPage = shell };
                ((NavigationService)container.Resolve<INavigationService>()).Init();
                var loan = new BorrowAccount { Id = 601, AccountNumber = "6000000601", AccountMask = "****0601", Name = "Auto Loan", UdbAccountType = UdbAccountType.Loans, AccountTypeInternal = new AccountTypeForInternals { Code = "LN" } };
                var details = Assert.IsType<BorrowProductDetailViewModel>(new BorrowProductDetailPage().BindingContext);
                details.ApplyQueryAttributes(new Dictionary<string, string> { [nameof(BorrowAccount)] = JsonConvert.SerializeObject(loan).ToBase64String() });

                details.OpenMakeAPaymentSheetPage.Execute(null);
                for (var i = 0; i < 100 && (shell.CurrentPage as Jalvitor.Udb.Mobile.Pages.BorrowPayment.BorrowMakePaymentPage)?.BindingContext is not Jalvitor.Udb.Mobile.ViewModels.BorrowPayment.BorrowMakePaymentViewModel { PayToSelectedItemName: not null }; i++)
                    await Task.Delay(100);
                var payment = Assert.IsType<Jalvitor.Udb.Mobile.ViewModels.BorrowPayment.BorrowMakePaymentViewModel>(shell.CurrentPage.BindingContext);
                Assert.True(payment.PayToSelectedItemName?.StartsWith("Auto Loan") == true, payment.PayToSelectedItemName ?? "no loan to pay");

                payment.ReviewPaymentCommand.Execute(null);
                await Task.Delay(500);

                Assert.IsType<Jalvitor.Udb.Mobile.Pages.BorrowPayment.BorrowMakePaymentPage>(shell.CurrentPage);
            });
        }
    }
}
