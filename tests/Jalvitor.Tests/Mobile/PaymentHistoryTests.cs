/*
 * Builds the payment history page headlessly. A UDB manager aimed at a local listener is
 * registered in the app's container, the navigation service binds the page to its view model, and
 * the view model receives a payee id through its query attributes. The test then waits for the
 * page's grouped transactions and checks their order, the month grouping and the request sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Recipients;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.Recipients;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A payee's payment history page, bound by the navigation service to its view model from the
    /// app's container, reads the payee's payments from the back end and lists them by month,
    /// newest first.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PaymentHistoryTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_payees_payments_are_listed_by_month_newest_first()
        {
            // Three payments, one in November and two in December, listed oldest first, so the
            // expected order can only come from the page's sorting.
            using var server = new LocalHttpServer(r => (200, "[{\"PaymentId\":1,\"Amount\":40,\"ProcessingDate\":\"2026-11-20T00:00:00\"},"
                + "{\"PaymentId\":2,\"Amount\":25,\"ProcessingDate\":\"2026-12-02T00:00:00\"},{\"PaymentId\":3,\"Amount\":30,\"ProcessingDate\":\"2026-12-10T00:00:00\"}]"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton(() => Recorder.Of<IErrorService>());
            ViewModelLocator.Initialize(container);
            // A new application with a navigation page as its main page is set before the
            // navigation service is initialized.
            Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
            var navigation = (NavigationService)container.Resolve<INavigationService>();
            navigation.Init();
            var page = new PaymentHistoryPage();
            navigation.BindViewModel(page);

            ((PaymentHistoryViewModel)page.BindingContext).ApplyQueryAttributes(new Dictionary<string, string> { ["type"] = "Power Co", ["id"] = "501" });
            // Polls every 50 ms, at most 100 times, until the page has its collection.
            for (var i = 0; i < 100 && page.TransactionsCollection == null; i++)
                await Task.Delay(50);

            var sections = page.TransactionsCollection.Cast<TransactionWrapper>().ToList();
            // Newest first across months and within a month: the 10 December payment (3) comes
            // before 2 December (2), then November (1), in two sections.
            Assert.Equal(new[] { (12, 3L), (12, 2L), (11, 1L) }, sections.SelectMany(s => s.Transactions).Select(p => (p.TransactionDate.Value.Month, p.PaymentId)));
            Assert.Equal(2, sections.Count);
            // The "id" attribute becomes the payeeId query parameter.
            Assert.Equal(("/udb/payees/payment-history", true), (server.Requests[0].Path, server.Requests[0].Query.Contains("payeeId=501")));
        }
    }
}
