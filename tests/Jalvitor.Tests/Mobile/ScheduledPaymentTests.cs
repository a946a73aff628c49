/*
 * Drives the scheduled payment edit screen end to end inside a signed-in container supplied by
 * CustomerDetailsChangeTests.WithSignedInAppAsync. OpenScheduledPaymentAsync schedules a payment
 * through the payment handler and places a PaymentInformation in the navigation service's
 * parameters. It then binds and pushes a ScheduledPaymentPage on a Shell and waits for the view
 * model to load. Each test works the view model's commands, polls with Until for the Shell's
 * current page to change, and finally reads the back end through the API handlers. The constructor
 * installs headless platform services, and Dispose restores the previous platform and application,
 * since both are process-wide statics.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Transfers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The edit scheduled payment screen as the navigation service binds it, signed in to the back
    /// end's stand-in: a payment scheduled for the payee is opened, its amount and its account changed
    /// (through the picker), and the edit sent; the back end then holds the new amount from the new account.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ScheduledPaymentTests : IDisposable
    {
        /// <summary>
        /// The Device.PlatformServices in place before this class replaced it. It is null when
        /// reading it threw because none was set.
        /// </summary>
        private readonly IPlatformServices _previous;
        private readonly Application _previousApplication = Application.Current;

        public ScheduledPaymentTests()
        {
            // Reading Device.PlatformServices throws InvalidOperationException when nothing has
            // been set. That case is recorded as null, so Dispose sets it back to null.
            try { _previous = Device.PlatformServices; }
            catch (InvalidOperationException) { _previous = null; }
            Device.PlatformServices = new HeadlessPlatform();
            // Registers AppStartTests.NoSystemResources as the ISystemResourcesProvider that
            // Xamarin.Forms looks up through DependencyService.
            DependencyService.Register<ISystemResourcesProvider, AppStartTests.NoSystemResources>();
        }

        public void Dispose()
        {
            // Puts back the application and platform services captured by the constructor, so the
            // next test in the same collection starts from them.
            Application.Current = _previousApplication;
            Device.PlatformServices = _previous;
        }

        [Fact]
        public async Task A_scheduled_payment_is_opened_given_a_new_amount_moved_to_another_account_and_saved()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                // day is the processing date the payment was scheduled on. It identifies the
                // payment in the back end's list afterwards.
                var (root, edit, day) = await OpenScheduledPaymentAsync(container);
                edit.Amount = "55.00";
                // Opening the account sheet shows a V3PickerPage. Until waits for it because the
                // page change completes asynchronously.
                edit.OpenAccountSheetCommand.Execute(null);
                await Until(() => root.CurrentPage is V3PickerPage);
                // The picker's buttons are found by walking its content (ContentPage, then
                // ScrollView, then StackLayout). The StackLayout's Button children are the account
                // choices, in order.
                var choices = ((StackLayout)((ScrollView)((ContentPage)root.CurrentPage).Content).Content).Children.OfType<Button>().ToList();
                Assert.Equal(new[] { "High Yield Savings", "Everyday Checking" }, choices.Select(b => b.Text));
                // choices[0] is High Yield Savings, per the assertion above. Executing its command
                // selects that account.
                choices[0].Command.Execute(null);
                // Waits for the view model to report a valid payment and for the edit page to be
                // current again before the edit is sent.
                await Until(() => edit.IsValidPayment && root.CurrentPage is ScheduledPaymentPage);
                Assert.Equal("High Yield Savings", edit.SelectedAccount.AccountName);

                edit.EditScheduledPaymentCommand.Execute(null);
                await Until(() => root.CurrentPage is SuccessEditScheduledPaymentPage);
                // GetScheduledPaymentsFunction(501) returns a function, which is invoked here to
                // fetch payee 501's scheduled payments. SelectMany flattens its groups into one
                // sequence.
                var scheduled = (await container.Resolve<IRecipientsApiHandler>().GetScheduledPaymentsFunction(501)()).SelectMany(s => s.ScheduledPayments);
                // Single on the scheduled day means exactly one payment remains on that date. It
                // now carries account code 2000000002, where it was scheduled from 1000000001.
                Assert.Equal("2000000002", scheduled.Single(p => p.ProcessingDate.Date == day).AccountCode);
                // The amount typed as the string "55.00" is held by the back end as the decimal
                // 55, replacing the 40 scheduled.
                Assert.Equal(55m, scheduled.Single(p => p.ProcessingDate.Date == day).Amount);
            });
        }

        /// <summary>
        /// A payment no longer scheduled when the edit is sent (its payee removed meanwhile) is
        /// refused: the error screen opens and nothing is scheduled again.
        /// </summary>
        [Fact]
        public async Task An_edit_of_a_payment_no_longer_scheduled_opens_the_error_screen()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var (root, edit, day) = await OpenScheduledPaymentAsync(container);
                edit.OpenAccountSheetCommand.Execute(null);
                await Until(() => root.CurrentPage is V3PickerPage);
                ((StackLayout)((ScrollView)((ContentPage)root.CurrentPage).Content).Content).Children.OfType<Button>().First().Command.Execute(null);
                await Until(() => edit.IsValidPayment && root.CurrentPage is ScheduledPaymentPage);
                // Payee 501 is deleted after the screen has loaded, so the payment is gone from
                // the back end by the time the edit is sent.
                await container.Resolve<IRecipientsApiHandler>().DeletePayeeAsync(501);

                edit.EditScheduledPaymentCommand.Execute(null);
                await Until(() => root.CurrentPage is ErrorScheduledPaymentPage);
                Assert.True(edit.PaymentHasError);
                // The payment handler's list, queried with null, must be empty after the refused
                // edit.
                Assert.Empty((await container.Resolve<IPaymentApiHandler>().GetScheduledPayments(null)).SelectMany(s => s.ScheduledPayments));
            });
        }

        /// <summary>
        /// Schedules a payment of 40.00 to payee 501 from checking on a business day ahead, and opens
        /// the edit screen on it, bound by the navigation service, once it has loaded.
        /// </summary>
        private static async Task<(Shell, ScheduledPaymentViewModel, DateTime)> OpenScheduledPaymentAsync(IAppContainer container)
        {
            ViewModelLocator.Initialize(container);
            var root = new Shell { Items = { new ShellContent { Content = new ContentPage() } } };
            Application.Current = new Application { MainPage = root };
            var navigation = (NavigationService)container.Resolve<INavigationService>();
            navigation.Init();
            // LoanPaymentTests.BusinessDayFrom is given the date ten days ahead, and its result is
            // the processing date used throughout.
            var day = LoanPaymentTests.BusinessDayFrom(DateTime.Today.AddDays(10));
            await container.Resolve<IPaymentApiHandler>().ScheduleAPayment(new Payment { PayeeId = 501, AccountCode = "1000000001", Amount = 40m, ProcessingDate = day });
            // Checking is looked up by account number among the accounts the back end returns, so
            // the PaymentInformation carries one of those objects.
            var checking = (await container.Resolve<IAccountApiHandler>().GetUserAccounts()).Accounts.Single(a => a.AccountNumber == "1000000001");
            // Single requires the signed-in app to hold exactly one payee.
            var payee = (await container.Resolve<IRecipientsApiHandler>().GetPayees()).Single();

            // The payment's details go into the navigation parameters, under
            // ScheduledPaymentPage.PaymentInformationNavigation, before the page is bound.
            navigation.NavigationParameters[ScheduledPaymentPage.PaymentInformationNavigation] = new PaymentInformation
            {
                Amount = 40m, SelectedDate = day, AccountFrom = checking, RecipientSelected = payee,
                Frequency = new ScheduledTransferFrequency { Name = nameof(ScheduledTransferFrequency.OneTime), StartDate = day }
            };
            var page = new ScheduledPaymentPage();
            // The navigation service sets the page's BindingContext here, before the page is
            // pushed. The view model is read back from it below.
            navigation.BindViewModel(page);
            await root.Navigation.PushAsync(page);
            var edit = (ScheduledPaymentViewModel)page.BindingContext;
            // The view model loads asynchronously. A selected recipient and exactly one frequency
            // row are taken as the sign that loading has finished.
            await Until(() => edit.SelectedRecipient != null && edit.PaymentFrequencyBody.Count == 1);
            return (root, edit, day);
        }

        private static async Task Until(Func<bool> condition)
        {
            // Polls up to 100 times at 50 ms, about five seconds, then asserts. A condition that
            // never becomes true fails the test instead of hanging.
            for (var i = 0; i < 100 && !condition(); i++)
                await Task.Delay(50);
            Assert.True(condition());
        }
    }
}
