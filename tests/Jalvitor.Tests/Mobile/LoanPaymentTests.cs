using System;
using System.Collections.Generic;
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
    /// A loan's details screen and its payment, at the back end's stand-in: the details show the loan's
    /// balance and its status card.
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

        [Fact]
        public async Task The_loan_details_show_its_balance_and_that_payments_are_due()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                container.RegisterSingleton(() => Recorder.Of<IFastLinkHelper>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IPhoneService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IHandleDocuments>());
                ViewModelLocator.Initialize(container);
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                ((NavigationService)container.Resolve<INavigationService>()).Init();
                var loan = new BorrowAccount { Id = 601, AccountNumber = "6000000601", AccountMask = "****0601", Name = "Auto Loan", UdbAccountType = UdbAccountType.Loans, AccountTypeInternal = new AccountTypeForInternals { Code = "LN" } };
                var details = Assert.IsType<BorrowProductDetailViewModel>(new BorrowProductDetailPage().BindingContext);

                details.ApplyQueryAttributes(new Dictionary<string, string> { [nameof(BorrowAccount)] = JsonConvert.SerializeObject(loan).ToBase64String() });
                for (var i = 0; i < 100 && details.MessagingCardTitle == null; i++)
                    await Task.Delay(50);

                Assert.Equal("Auto Loan", details.AccountName);
                Assert.Equal("12000.00", details.OutstandingBalance);
                Assert.Equal("4.25%", details.AccountInterestRate);
                Assert.Equal("Loan payments are due.", details.MessagingCardTitle);
            });
        }
    }
}
