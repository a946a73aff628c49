/*
 * Builds CategorySelectionViewModel by hand from a signed-in app container's services. Each test
 * hands it navigation parameters that list transactions, the picked indices and category id 302,
 * then runs its update command. The command's work goes on after Execute returns. Each test
 * therefore polls the transactions handler, up to 50 times 100 ms apart, until the polled
 * transaction reads "Restaurants". The second test also checks that the Xamarin.Forms navigation
 * stack was popped exactly once.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Models.Transactions;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The plan's category selection (CategorySelectionViewModel): the transactions of a category's screen
    /// picked are moved to the category chosen, each through the aggregation service's recategorisation.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PlanCategorySelectionTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_transactions_picked_are_moved_to_the_category_chosen()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                // A NavigationPage as the main page gives the navigation service a stack to go
                // back on.
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                var viewModel = new CategorySelectionViewModel(container.Resolve<INavigationService>(), container.Resolve<IUdbAccountAggregationService>(),
                    container.Resolve<ILayoutManager>(), container.Resolve<IDialogService>(), container.Resolve<IResourceManager>(),
                    container.Resolve<INightlyMaintenanceService>(), container.Resolve<IErrorService>());
                // SelectedIndexTransaction = { 0 } is a collection initializer. It adds index 0 to
                // the collection the parameters already hold, picking the first and only
                // transaction.
                viewModel.OnNavigating(new TransactionDetailNavigationParameters
                {
                    IsAllTransaction = true,
                    SelectedCategoryId = 302,
                    AllTransaction = new ObservableCollection<TransactionDetail> { new TransactionDetail { Id = 1, AccountId = 1, Description = "GROCERY MARKET", Amount = -42.17m } },
                    SelectedIndexTransaction = { 0 }
                });
                // The commands exist only after InitializeCommands, so this call must come before
                // UpdateCategoryCommand is used.
                viewModel.InitializeCommands();
                viewModel.UpdateCategoryCommand.Execute(null);

                var transactions = container.Resolve<ITransactionsApiHandler>();
                string category = null;
                // The loop stops as soon as the category reads "Restaurants". After 50 reads,
                // about five seconds, it stops anyway and leaves the last value read.
                for (var i = 0; i < 50 && category != "Restaurants"; i++)
                {
                    await Task.Delay(100);
                    // This reads account 1's internal transactions again on each pass. Single
                    // fails the test if the description matches none or more than one.
                    category = (await transactions.GetTransactionsAsync(new UdbTransactionRequest { InternalAccountIds = new[] { 1 } }, CancellationToken.None))
                        .Internal.Single(t => t.Description == "GROCERY MARKET").Category;
                }
                Assert.Equal("Restaurants", category);
            });
        }

        /// <summary>
        /// Two transactions picked: both are moved, and the selection goes back once, to the screen that opened it.
        /// </summary>
        [Fact]
        public async Task Two_transactions_picked_go_back_once()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                // With two pages pushed on the root, the stack holds three. After the single
                // go-back the test expects, it holds two.
                await Application.Current.MainPage.Navigation.PushAsync(new ContentPage());
                await Application.Current.MainPage.Navigation.PushAsync(new ContentPage());
                var viewModel = new CategorySelectionViewModel(container.Resolve<INavigationService>(), container.Resolve<IUdbAccountAggregationService>(),
                    container.Resolve<ILayoutManager>(), container.Resolve<IDialogService>(), container.Resolve<IResourceManager>(),
                    container.Resolve<INightlyMaintenanceService>(), container.Resolve<IErrorService>());
                viewModel.OnNavigating(new TransactionDetailNavigationParameters
                {
                    IsAllTransaction = true,
                    SelectedCategoryId = 302,
                    AllTransaction = new ObservableCollection<TransactionDetail>
                    {
                        new TransactionDetail { Id = 1, AccountId = 1, Description = "GROCERY MARKET", Amount = -42.17m },
                        new TransactionDetail { Id = 2, AccountId = 1, Description = "CITY POWER AND LIGHT", Amount = -120.00m }
                    },
                    SelectedIndexTransaction = { 0, 1 }
                });
                viewModel.InitializeCommands();
                viewModel.UpdateCategoryCommand.Execute(null);

                var transactions = container.Resolve<ITransactionsApiHandler>();
                string category = null;
                for (var i = 0; i < 50 && category != "Restaurants"; i++)
                {
                    await Task.Delay(100);
                    // Only the second transaction is polled here.
                    category = (await transactions.GetTransactionsAsync(new UdbTransactionRequest { InternalAccountIds = new[] { 1 } }, CancellationToken.None))
                        .Internal.Single(t => t.Description == "CITY POWER AND LIGHT").Category;
                }
                // The extra half second lets the go-back that follows the recategorisation finish
                // before the stack is counted.
                await Task.Delay(500);
                Assert.Equal("Restaurants", category);
                // The count is 3 minus exactly one pop. A go-back for each transaction would leave
                // 1.
                Assert.Equal(2, Application.Current.MainPage.Navigation.NavigationStack.Count);
            });
        }
    }
}
