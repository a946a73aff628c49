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
    }
}
