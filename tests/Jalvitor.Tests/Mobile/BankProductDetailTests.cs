/*
 * Tests a bank account's details screen in two ways. One runs the whole program against
 * BackendStandIn with scripted taps, checking the details page's labels and that the move-money
 * button reaches the transfer page. The other builds a BankProductDetailPage from a prepared
 * container and feeds its view model query attributes. OpenDetails wires a real Udb manager set to
 * a fixed local address, a recorded error service and recorders for the other back-end services,
 * then sets up a plain Application and initializes navigation before the page is made.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A bank account's details screen, as its page binds it from the container: it shows the account
    /// it is opened with, and one opened without an account id goes to the error page.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class BankProductDetailTests : HeadlessDeviceTests
    {
        /// <summary>
        /// Returns the recorded error service alongside the view model, so a test can check which
        /// error calls were made.
        /// </summary>
        private static (BankProductDetailViewModel ViewModel, IErrorService Errors) OpenDetails()
        {
            var container = AppContainer.Create();
            var errors = Recorder.Of<IErrorService>();
            container.RegisterSingleton(() => errors);
            var settings = new Jalvitor.Udb.Client.Services.Settings.UdbClientSettings();
            settings.EnvironmentUrls[Jalvitor.Udb.Client.Enums.UdbClientEnvironment.Local] = "http://127.0.0.1:9/";
            var manager = new Jalvitor.Udb.Client.Services.Implementation.UdbManagerService(settings);
            manager.SetEnvironment(Jalvitor.Udb.Client.Enums.UdbClientEnvironment.Local);
            container.RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbManagerService>(() => manager);
            container.RegisterSingleton<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IHandleDocuments, Jalvitor.Udb.Mobile.iOS.Services.HandleDocuments>();
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
            ViewModelLocator.Initialize(container);
            // Application.Current gets a plain application with a main page before Init, so
            // navigation starts from that page rather than the app's shell.
            Application.Current = new Application { MainPage = new ContentPage() };
            ((NavigationService)container.Resolve<INavigationService>()).Init();
            // The page's BindingContext must already be a BankProductDetailViewModel right after
            // construction, with no navigation involved.
            return (Assert.IsType<BankProductDetailViewModel>(new BankProductDetailPage().BindingContext), errors);
        }

        /// <summary>
        /// From the start: signed in, a bank account's name on Home opens its details page, which shows
        /// the account's balance, then its nickname and owner as the details load; its move-money
        /// button opens the transfer form from the account.
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task A_bank_account_on_home_opens_its_details_page_and_the_transfer_form()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The script waits for the account's name, taps it, waits for the owner shown in
                // parentheses, dumps the screen, taps the move-money button and waits for the
                // transfer page before quitting.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "until Everyday Checking", "tap Everyday Checking", "until (Jane Doe)", "screen", "tap MoveMoneyButton", "until NewTransferPage", "quit"
                }));

                // Each screen in the dump starts after '=== ' with its page name, so the last
                // details dump is the one taken after the details loaded.
                var details = screens.Split("=== ").Last(s => s.StartsWith("BankProductDetailPage"));
                Assert.Contains("[AccountNameLabel] Label \"Everyday Checking (Jane Doe)\"", details);
                Assert.Contains("[AccountBalanceLabel] Label \"$2,500.00\"", details);
                Assert.StartsWith("NewTransferPage", screens.Split("=== ").Last());
            });
        }

        [Fact]
        public void The_details_show_the_account_they_are_opened_with_and_refuse_one_without_an_id()
        {
            var account = new BankAccount { Id = 1, AccountNumber = "1000000001", Name = "Everyday Checking", BalanceToDisplay = 2500m, AccountTypeInternal = new AccountTypeForInternals { Code = "DDA" } };
            var (viewModel, _) = OpenDetails();

            // Both values are JSON: the account is serialized as an object and the id as a JSON
            // string.
            viewModel.ApplyQueryAttributes(new Dictionary<string, string> { ["currentAccount"] = JsonSerializer.Serialize(account), ["AccountId"] = JsonSerializer.Serialize("1") });

            Assert.Equal("Everyday Checking", viewModel.AccountName);
            Assert.Equal(2500m, viewModel.SelectedBankAccount.BalanceToDisplay);

            // A second OpenDetails call gives a fresh container, so this view model and its error
            // calls stay apart from the first.
            var (refused, errors) = OpenDetails();
            refused.ApplyQueryAttributes(new Dictionary<string, string> { ["currentAccount"] = JsonSerializer.Serialize(account), ["AccountId"] = JsonSerializer.Serialize("") });

            Assert.Null(refused.AccountName);
            Assert.Contains(Recorder.CallsOf(errors), c => c.Name == nameof(IErrorService.NavigateToErrorPage));
        }
    }
}
