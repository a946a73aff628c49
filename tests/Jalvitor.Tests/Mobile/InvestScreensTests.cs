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
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels.Sheets;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Invest;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Rg.Plugins.Popup.Contracts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// Invest pages bound to their view models by the container, over the brokerage (Orbis)
    /// service against a listener on 127.0.0.1.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class InvestScreensTests : HeadlessDeviceTests
    {
        static object Bind(Page page, LocalHttpServer server)
        {
            var settings = new UdbClientSettings();
            // Replacing the Local URL and then selecting Local sends the client's requests to
            // 127.0.0.1.
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            // What the iOS start registers.
            container.RegisterSingleton(() => Recorder.Of<IApplicationProperties>());
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<IEnrollManagerService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
            // The locator gets this container before the page is bound.
            ViewModelLocator.Initialize(container);
            var errors = Recorder.Of<IErrorService>();
            var navigation = new NavigationService(Recorder.Of<IPopupNavigation>(), errors);
            navigation.Init();
            navigation.BindViewModel(page);
            // Joining each recorded error call's first argument makes any reported error fail the
            // test with its message shown.
            Assert.Equal("", string.Join("\n", Recorder.CallsOf(errors).Select(c => c.Args[0]?.ToString())));
            return page.BindingContext;
        }

        static async Task Until(Func<bool> done)
        {
            // Polls at most 100 times, 50 ms apart (about 5 seconds), and returns without failing;
            // the asserts after it report a load that did not finish.
            for (var i = 0; i < 100 && !done(); i++)
                await Task.Delay(50);
        }

        [Fact]
        public async Task Details_list_the_transaction_and_the_instrument_looked_up_by_its_symbol()
        {
            // The same body answers every request, so the instrument lookup gets JLV's name from
            // it.
            using var server = new LocalHttpServer(r => (200, "{\"Symbol\":\"JLV\",\"StockName\":\"Jalvitor Corp\"}"));
            var viewModel = Assert.IsType<InvestTransactionDetailsViewModel>(Bind(new InvestTransactionDetailsPage(), server));

            // The activity carries the symbol JLV for the lookup, and the shares and amount that
            // become rows directly.
            viewModel.ApplyQueryAttributes(new Dictionary<string, string>
            {
                ["InvestActivity"] = "{\"IdentifierValue\":\"JLV\",\"Shares\":\"3\",\"Amount\":\"$30.00\"}"
            });
            // Three rows are expected: the instrument's name, the shares and the amount.
            await Until(() => viewModel.TransactionDetails?.Count >= 3);

            // Single also proves the details made only the one request, to equities/JLV.
            Assert.EndsWith("equities/JLV", server.Requests.Single().Path);
            // The name comes from the listener; 3 and $30.00 come from the activity.
            Assert.Equal(new[] { "Jalvitor Corp", "3", "$30.00" }, viewModel.TransactionDetails.Select(row => row.Body.Single().Text));
        }

        [Fact]
        public async Task Orders_of_the_account_are_listed_and_narrowed_by_the_search()
        {
            using var server = new LocalHttpServer(r => (200,
                "[{\"Symbol\":\"JLV\",\"Status\":{\"Description\":\"Open\"}},{\"Symbol\":\"ABC\",\"Status\":{\"Description\":\"Filled\"}}]"));
            var viewModel = Assert.IsType<InvestOrdersViewModel>(Bind(new InvestOrdersPage(), server));

            // The account number 77001 ends the orders path asserted below.
            viewModel.ApplyQueryAttributes(new Dictionary<string, string> { ["InvestmentAccount"] = "{\"AccountNumber\":\"77001\"}" });
            await Until(() => viewModel.FilteredOrders?.Count == 2);
            // Lower-case "fill" still leaves ABC, whose status is Filled, so the search ignores
            // case; JLV's Open drops out.
            viewModel.SearchText = "fill";

            Assert.Contains(server.Requests, request => request.Path.EndsWith("orders/accounts/77001"));
            Assert.Equal("ABC", viewModel.FilteredOrders.Single().Description);
        }

        [Fact]
        public async Task Buy_on_the_trade_sheet_of_a_partner_brand_runs_the_brands_trade_link_with_the_account()
        {
            // The sheet is built directly; the recorder registered as navigation is where its push
            // is read back.
            var container = AppContainer.Create();
            var navigation = Recorder.Of<INavigationService>();
            container.RegisterSingleton(() => navigation);
            var sheet = new InvestTradeBuyAndSellViewModel { Account = new SelfDirectedTradingAccount { AccountNumber = "4000000004" } };
            // The Elite brand selects the route expected below as EliteInvestTradeBuy.
            sheet.ApplyQueryAttributes(new Dictionary<string, string> { ["Brand"] = "Elite" });
            sheet.InitializeCommands();

            sheet.OnSelectedOptionCommand.Execute("Buy");
            // The push happens after Execute returns, so it is polled for.
            await Until(() => Recorder.CallsOf(navigation).Any(c => c.Name == nameof(INavigationService.PushAsync)));

            var call = Recorder.CallsOf(navigation).Single(c => c.Name == nameof(INavigationService.PushAsync));
            Assert.Equal("EliteInvestTradeBuy", call.Args[0]);
            // The push's second argument must be a dictionary carrying the brand and the account
            // passed to the sheet.
            var values = Assert.IsAssignableFrom<IDictionary<string, object>>(call.Args[1]);
            Assert.Equal("Elite", values["Brand"]);
            Assert.Equal("4000000004", Assert.IsType<SelfDirectedTradingAccount>(values["Account"]).AccountNumber);
        }
    }
}
