using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// An account's transactions, from the start: the account's details show its latest transactions,
    /// and the tile's footer opens them all (TransactionsOverviewPage); the search keeps the rows whose
    /// description holds the text; a row opens its transaction (TransactionDetails, TransactionDetailsViewModel: the row's rows).
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class TransactionsTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_account_details_open_the_accounts_transactions_the_search_narrows_them_and_a_row_opens_its_transaction()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // Three screen steps print the full list, the list after the payroll search and
                // the transaction opened from it, in that order.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap Everyday Checking", "until GROCERY MARKET", "tap TransactionsFooterButton", "until Button \"GROCERY MARKET\"", "screen",
                    "type TransactionsSearchEntry payroll", "tap TransactionsSearchButton", "screen",
                    "tap PAYROLL DEPOSIT", "until TransactionDisputeButton", "wait 500", "screen", "quit"
                }));

                // Only overview prints are kept; the first one listing GROCERY MARKET is the full
                // list, and the last is the list after the search.
                var pages = screens.Split("=== ").Where(s => s.StartsWith("TransactionsOverviewPage")).ToList();
                var all = pages.First(p => p.Contains("Button \"GROCERY MARKET\""));
                Assert.Contains("Button \"CITY POWER AND LIGHT\"", all);
                Assert.Contains("Button \"PAYROLL DEPOSIT\"", pages[^1]);
                // The search keeps PAYROLL DEPOSIT and drops GROCERY MARKET, whose description
                // lacks the text.
                Assert.DoesNotContain("GROCERY MARKET", pages[^1]);
                // The last print of all is the details page of the tapped row, showing its
                // description, amount and category.
                var detail = screens.Split("=== ").Last();
                Assert.StartsWith("TransactionDetails", detail);
                Assert.Contains("Label \"PAYROLL DEPOSIT\"", detail);
                Assert.Contains("Label \"$1,850.00\"", detail);
                Assert.Contains("Label \"Income\"", detail);
            });
        }

        /// <summary>
        /// The list of an account the screen is handed with no transactions is empty and shows its
        /// empty state; the account is the value handed on under the query's key.
        /// </summary>
        [Fact]
        public void An_account_with_no_transactions_shows_the_empty_state()
        {
            var container = AppContainer.Create();
            var settings = new Jalvitor.Udb.Client.Services.Settings.UdbClientSettings();
            // The manager gets a Local URL and environment as in the handler tests; this test
            // asserts nothing about requests.
            settings.EnvironmentUrls[Jalvitor.Udb.Client.Enums.UdbClientEnvironment.Local] = "http://127.0.0.1:9/";
            var manager = new Jalvitor.Udb.Client.Services.Implementation.UdbManagerService(settings);
            manager.SetEnvironment(Jalvitor.Udb.Client.Enums.UdbClientEnvironment.Local);
            container.RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbManagerService>(() => manager);
            container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
            var viewModel = container.Resolve<TransactionsOverviewViewModel>();
            var account = new BankAccount { Id = 2, Name = "High Yield Savings" };
            // The account object is stored under the SELECTED_ACCOUNT navigation parameter, while
            // the query below carries only its id as text; Assert.Same proves the view model took
            // this very object.
            container.Resolve<INavigationService>().NavigationParameters[NavigationParameterKeys.SELECTED_ACCOUNT] = account;

            viewModel.ApplyQueryAttributes(new Dictionary<string, string> { ["action"] = TransactionsCategoryType.Transactions, [NavigationParameterKeys.SELECTED_ACCOUNT] = "2" });

            Assert.Same(account, viewModel.Account);
            // With no transactions the list is empty and the empty state shows, and IsInternal is
            // true for this account.
            Assert.True(viewModel.IsInternal);
            Assert.Empty(viewModel.TransactionsList);
            Assert.True(viewModel.ShowEmptyState);
        }

        /// <summary>
        /// A row handed on with neither account nor account number shows its transaction, but its
        /// dispute is refused with the toast and opens nothing.
        /// </summary>
        [Fact]
        public void A_transaction_that_names_no_account_shows_its_rows_and_refuses_its_dispute()
        {
            var container = AppContainer.Create();
            var toast = LoginViewModelTests.Recorder.Of<IToastService>();
            var navigation = LoginViewModelTests.Recorder.Of<INavigationService>();
            container.RegisterSingleton(() => toast);
            container.RegisterSingleton(() => navigation);
            container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IMessageCenterApiHandler>());
            container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<Jalvitor.Udb.Client.Services.IUdbManagerService>());
            // The SDK service pair is registered in the Xamarin.Forms DependencyService, which is
            // separate from the container.
            DependencyService.Register<Jalvitor.Udb.Mobile.Core.IPendoSdkService, Jalvitor.Udb.Mobile.Core.PendoSdkService>();
            var viewModel = container.Resolve<Jalvitor.Udb.Mobile.ViewModels.Transactions.TransactionDetailsViewModel>();
            // The row wraps an internal transaction with only id, description, amount and category
            // set, and null for the wrapper's other three arguments.
            var row = new Jalvitor.Udb.Mobile.Core.Models.Observable.TransactionWrapper(new Jalvitor.Udb.Models.Transactions.UdbInternalTransaction { TransactionId = 7, Description = "GROCERY MARKET", Amount = -42.17m, Category = "Groceries" }, null, null, null);

            // The row goes in as JSON under SELECTED_TRANSACTION, as a query attribute would carry
            // it.
            viewModel.ApplyQueryAttributes(new Dictionary<string, string> { [NavigationParameterKeys.SELECTED_TRANSACTION] = Newtonsoft.Json.JsonConvert.SerializeObject(row) });
            viewModel.DisputeTransactionCommand.Execute(null);

            // The description is among the detail rows; a ShowToast call was recorded and no
            // Navigate call was, which is how the refused dispute shows.
            Assert.Contains(viewModel.Details, row => row.BodyText == "GROCERY MARKET");
            Assert.Contains(LoginViewModelTests.Recorder.CallsOf(toast), call => call.Name == nameof(IToastService.ShowToast));
            Assert.DoesNotContain(LoginViewModelTests.Recorder.CallsOf(navigation), call => call.Name == nameof(INavigationService.Navigate));
        }
    }
}
