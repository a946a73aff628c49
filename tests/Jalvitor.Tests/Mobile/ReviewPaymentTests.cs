/*
 * Binds the payment review page, through the navigation service, to a view model whose UDB manager
 * points at a LocalHttpServer, then fills in an amount and a recipient. The schedule command runs
 * twice. First the listener answers 500, which must leave no confirmation modal. Then it answers
 * 200, which must push a ConfirmScheduledPaymentPage carrying the recipient, the amount and the
 * returned payment id. Until is the polling helper for these waits.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The payment review page, bound by the navigation service to its view model from the app's
    /// container, schedules the payment with the back end and opens the confirmation only when the
    /// back end accepted it.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ReviewPaymentTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task Scheduling_posts_the_payment_and_confirms_only_an_accepted_one()
        {
            var status = 200;
            // Status is read on each request: 200 returns one payment with id 77, any other status
            // a non-JSON body.
            using var server = new LocalHttpServer(r => (status, status == 200 ? "{\"PaymentInfo\":[{\"PaymentId\":77}]}" : "refused"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton(() => Recorder.Of<IErrorService>());
            ViewModelLocator.Initialize(container);
            Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
            var navigation = (NavigationService)container.Resolve<INavigationService>();
            navigation.Init();
            var page = new ReviewPaymentPage();
            navigation.BindViewModel(page);
            var viewModel = (ReviewPaymentViewModel)page.BindingContext;
            viewModel.PaymentInformation = new BillPayPaymentInformation { Amount = 25m };
            viewModel.RecipientName = "Power Co";
            var modals = Application.Current.MainPage.Navigation.ModalStack;

            // The refused attempt comes first, so the accepted one is the second request, index 1,
            // checked below.
            status = 500;
            viewModel.SchedulePaymentCommand.Execute(null);
            await Until(() => server.Requests.Count == 1);
            // The refused answer handled (the command's loader closed: while it shows, the next tap is ignored).
            await Until(() => !container.Resolve<ILoadingService>().IsLoading);
            // A short pause after the loader closes gives any navigation time to push a modal
            // before the test asserts that none did.
            await Task.Delay(200);
            Assert.DoesNotContain(modals, p => p is ConfirmScheduledPaymentPage);

            status = 200;
            viewModel.SchedulePaymentCommand.Execute(null);
            await Until(() => modals.Any(p => p is ConfirmScheduledPaymentPage));

            var confirmation = modals.OfType<ConfirmScheduledPaymentPage>().Single();
            // Compares method, recipient, amount and payment id as one tuple, so a mismatch shows
            // all four values at once.
            Assert.Equal(("POST", "Power Co", 25m, 77L), (server.Requests[1].Method, confirmation.RecipientName, confirmation.Amount, confirmation.Confirmation.PaymentInfo.Single().PaymentId));
            // The serialised request body must carry the amount as 25.
            Assert.Contains("\"Amount\":25", server.Requests[1].Body);
        }

        /// <summary>
        /// Polls every 50 ms up to 100 times, about five seconds, then asserts the condition, so a
        /// timeout fails the test instead of passing silently.
        /// </summary>
        private static async Task Until(Func<bool> condition)
        {
            for (var i = 0; i < 100 && !condition(); i++)
                await Task.Delay(50);
            Assert.True(condition());
        }
    }
}
