using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.ClosedAccounts;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The closed-accounts list, bound from the app's container, shows jdoe's closed account from
    /// the back end's stand-in under its product group, and a tap opens that account's settings.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ClosedAccountsTests : IDisposable
    {
        private readonly IPlatformServices _previous;
        private readonly Application _previousApplication = Application.Current;

        public ClosedAccountsTests()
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
        public async Task The_closed_accounts_list_shows_the_closed_account_and_opens_its_settings()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                ViewModelLocator.Initialize(container);
                var shell = new Shell();
                shell.Items.Add(new ShellContent { Content = new ContentPage() });
                Application.Current = new Application { MainPage = shell };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                var page = new ClosedAccountsOverviewPage();
                navigation.BindViewModel(page);
                var viewModel = (ClosedAccountsOverviewViewModel)page.BindingContext;

                viewModel.OnAppearing();
                for (var i = 0; i < 100 && viewModel.BankAccounts.Count == 0; i++)
                    await Task.Delay(100);

                var closed = Assert.Single(viewModel.BankAccounts);
                Assert.Equal("Holiday Club Savings", closed.DisplayText);
                Assert.Equal("Closed", closed.BankAccount.Status);
                viewModel.AccountClickedCommand.Execute(closed);
                for (var i = 0; i < 50 && !(shell.CurrentPage is ClosedAccountSettingsPage); i++)
                    await Task.Delay(100);
                Assert.IsType<ClosedAccountSettingsViewModel>(Assert.IsType<ClosedAccountSettingsPage>(shell.CurrentPage).BindingContext);
            });
        }

        /// <summary>
        /// Without a session the back end refuses the accounts call: the handler keeps no closed
        /// accounts and the list stays empty.
        /// </summary>
        [Fact]
        public async Task Without_a_session_the_closed_accounts_list_stays_empty()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var settings = new UdbClientSettings();
                settings.EnvironmentUrls[UdbClientEnvironment.Local] = address;
                var manager = new UdbManagerService(settings);
                manager.SetEnvironment(UdbClientEnvironment.Local);
                var container = AppContainer.Create();
                container.RegisterSingleton<IUdbManagerService>(() => manager);
                container.RegisterSingleton(() => Recorder.Of<IErrorService>());
                container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
                var handler = container.Resolve<IAccountApiHandler>();

                await handler.GetClosedBankAccountsAsync();

                Assert.Empty(handler.ClosedBankAccounts.AccountsAll);
            });
        }
    }
}
