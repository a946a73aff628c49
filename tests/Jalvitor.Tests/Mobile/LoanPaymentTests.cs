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
    public sealed class LoanPaymentTests : IDisposable
    {
        private readonly IPlatformServices _previous;
        private readonly Application _previousApplication = Application.Current;

        public LoanPaymentTests()
        {
            try { _previous = Device.PlatformServices; }
            catch (InvalidOperationException) { _previous = null; }
            Device.PlatformServices = new HeadlessPlatform();
            DependencyService.Register<ISystemResourcesProvider, AppStartTests.NoSystemResources>();
        }

        public void Dispose()
        {
            Application.Current = _previousApplication;
            Device.PlatformServices = _previous;
        }

        /// <summary>
        /// From the start: signed in, the Borrow tab's loan opens its details page with the loan's balance,
        /// rate and status card.
        /// </summary>
        [Fact]
        public async Task The_loan_on_the_borrow_tab_opens_its_details_with_its_balance_and_that_payments_are_due()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignInWithCode(backend).TakeWhile(line => line != "screen").Concat(new[]
                {
                    "tap borrowItemKey", "until Button \"Auto Loan\"", "tap Auto Loan", "until Loan payments are due.", "screen", "quit"
                }));
                var details = screens.Split("=== ").Last();

                Assert.StartsWith("BorrowProductDetailPage", details);
                Assert.Contains("Label \"Auto Loan\"", details);
                Assert.Contains("\"12000.00\"", details);
                Assert.Contains("\"4.25%\"", details);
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
    }
}
