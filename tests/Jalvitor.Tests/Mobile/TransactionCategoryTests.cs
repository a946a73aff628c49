using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Transaction;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.Transactions;
using Jalvitor.Udb.Models.Transactions;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A transaction's category: its details' category button opens the category selector
    /// (CategorySelectorPage, CategorySelectorViewModel) with the back end's categories by group; the
    /// category chosen is saved through the transactions handler once the user confirms.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class TransactionCategoryTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task A_transactions_category_button_opens_the_category_selector_with_the_categories_by_group()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap Everyday Checking", "until GROCERY MARKET", "tap TransactionsFooterButton", "until Button \"GROCERY MARKET\"",
                    "tap GROCERY MARKET", "until TransactionCategoryButton", "tap TransactionCategoryButton",
                    "until CategorySelectorPage", "until Restaurants", "wait 300", "screen", "quit"
                }));

                var selector = screens.Split("=== ").Last(s => s.StartsWith("CategorySelectorPage"));
                Assert.Contains("Label \"Food\"", selector);
                Assert.Contains("[EDIT_CATEGORYRADIO.302] Button \"Restaurants\"", selector);
                Assert.Contains("Button \"Utilities\"", selector);
            });
        }

        /// <summary>The user's answer to the selector's confirmation: yes.</summary>
        public class Confirming : System.Reflection.DispatchProxy
        {
            public IDialogService Dialogs { get; set; }

            protected override object Invoke(System.Reflection.MethodInfo method, object[] args)
                => method.Name == nameof(IDialogService.AskForOption) ? Task.FromResult(true) : method.Invoke(Dialogs, args);
        }

        /// <summary>The transaction's own category is no choice (the save stays off); another is saved once the user confirms.</summary>
        [Fact]
        public async Task The_category_chosen_is_saved_for_the_transaction_once_the_user_confirms()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                ((NavigationService)container.Resolve<INavigationService>()).Init();
                ViewModelLocator.Initialize(container);
                var confirming = System.Reflection.DispatchProxy.Create<IDialogService, Confirming>();
                ((Confirming)(object)confirming).Dialogs = container.Resolve<IDialogService>();
                var transactions = container.Resolve<ITransactionsApiHandler>();
                var grocery = (await transactions.GetTransactionsAsync(new UdbTransactionRequest { InternalAccountIds = new[] { 1 } }, CancellationToken.None))
                    .Internal.Single(t => t.Description == "GROCERY MARKET");
                var viewModel = new CategorySelectorViewModel(confirming, container.Resolve<ILoadingService>(), container.Resolve<IResourceManager>(),
                    container.Resolve<INavigationService>(), container.Resolve<ILayoutManagerDetails>(), transactions);
                var transaction = new TransactionData { TransactionId = grocery.TransactionId, Description = "GROCERY MARKET", Search = "GROCERY MARKET", Type = string.Empty, CategoryOLB = new TransactionCategory { Name = "Groceries" } };
                viewModel.ApplyQueryAttributes(new Dictionary<string, string> { [PARAMETER_TRANSACTION_CONSTANTS.TRANSACTION_DETAILS] = JsonConvert.SerializeObject(transaction) });
                viewModel.InitializeCommands();
                viewModel.Initialize();
                for (var i = 0; i < 50 && !(viewModel.CategoryItems?.Count > 0); i++)
                    await Task.Delay(100);

                viewModel.CategoryItems.Single(c => c.ItemName == "Groceries").SelectCommand.Execute(null);
                Assert.False(viewModel.SaveButtonEnabled);
                viewModel.CategoryItems.Single(c => c.ItemName == "Restaurants").SelectCommand.Execute(null);
                Assert.True(viewModel.SaveButtonEnabled);
                viewModel.UpdateCategoryCommand.Execute(null);

                string category = null;
                for (var i = 0; i < 50 && category != "Restaurants"; i++)
                {
                    await Task.Delay(100);
                    category = (await transactions.GetTransactionsAsync(new UdbTransactionRequest { InternalAccountIds = new[] { 1 } }, CancellationToken.None))
                        .Internal.Single(t => t.TransactionId == grocery.TransactionId).Category;
                }
                Assert.Equal("Restaurants", category);
            });
        }
    }
}
