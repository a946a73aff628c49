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
    /// The invest transaction details page, bound to its view model by the container, lists the
    /// transaction's values with the instrument the back end gives for its symbol.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class InvestTransactionDetailsTests : IDisposable
    {
        private readonly IPlatformServices _previous;

        public InvestTransactionDetailsTests()
        {
            try { _previous = Device.PlatformServices; }
            catch (InvalidOperationException) { _previous = null; }
            Device.PlatformServices = new HeadlessPlatform();
        }

        public void Dispose() => Device.PlatformServices = _previous;

        [Fact]
        public async Task Details_list_the_transaction_and_the_instrument_looked_up_by_its_symbol()
        {
            using var server = new LocalHttpServer(r => (200, "{\"Symbol\":\"JLV\",\"StockName\":\"Jalvitor Corp\"}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton(() => Recorder.Of<IApplicationProperties>());
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            // What the iOS start registers.
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<IEnrollManagerService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
            ViewModelLocator.Initialize(container);
            var errors = Recorder.Of<IErrorService>();
            var page = new InvestTransactionDetailsPage();
            var navigation = new NavigationService(Recorder.Of<IPopupNavigation>(), errors);
            navigation.Init();
            navigation.BindViewModel(page);
            Assert.Equal("", string.Join("\n", Recorder.CallsOf(errors).Select(c => c.Args[0]?.ToString())));
            var viewModel = Assert.IsType<InvestTransactionDetailsViewModel>(page.BindingContext);

            viewModel.ApplyQueryAttributes(new Dictionary<string, string>
            {
                ["InvestActivity"] = "{\"IdentifierValue\":\"JLV\",\"Shares\":\"3\",\"Amount\":\"$30.00\"}"
            });
            for (var i = 0; i < 100 && (viewModel.TransactionDetails == null || viewModel.TransactionDetails.Count < 3); i++)
                await Task.Delay(50);

            Assert.EndsWith("equities/JLV", server.Requests.Single().Path);
            Assert.Equal(new[] { "Jalvitor Corp", "3", "$30.00" }, viewModel.TransactionDetails.Select(row => row.Body.Single().Text));
        }
    }
}
