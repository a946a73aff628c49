using System;
using System.Linq;
using System.Threading.Tasks;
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
        /// <summary>
        /// From the start: the transaction's category button opens the selector with the back end's categories
        /// by group; the transaction's own category is no choice (the save stays off); another is
        /// saved once confirmed on the alert (its buttons read their keys while the text store is empty).
        /// </summary>
        [Fact]
        public async Task The_category_chosen_is_saved_for_the_transaction_once_confirmed_on_the_alert()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap Everyday Checking", "until GROCERY MARKET", "tap TransactionsFooterButton", "until Button \"GROCERY MARKET\"",
                    "tap GROCERY MARKET", "until TransactionCategoryButton", "tap TransactionCategoryButton", "until Restaurants",
                    "tap Groceries", "wait 300", "screen", "tap Restaurants", "tap CategorySelectorSaveButton", "until [ALIAS_CONSTANTS_YES] Button", "screen",
                    "tap ALIAS_CONSTANTS_YES", "wait 1500", "back", "wait 500", "back", "until TransactionsFooterButton", "tap TransactionsFooterButton",
                    "until Button \"GROCERY MARKET\"", "tap GROCERY MARKET", "until TransactionCategoryButton", "wait 500", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                var selector = parts.Last(p => p.StartsWith("CategorySelectorPage", StringComparison.Ordinal));
                Assert.Contains("Label \"Food\"", selector);
                Assert.Contains("[EDIT_CATEGORYRADIO.302] Button \"Restaurants\"", selector);
                // The selector as loaded, then printed again after the transaction's own category was tapped: the save stays off.
                Assert.True(parts.Count(p => p.StartsWith("CategorySelectorPage", StringComparison.Ordinal) && p.Contains("Button \"Restaurants\"") && p.Contains("[CategorySelectorSaveButton] Button (disabled)")) >= 2);
                Assert.Contains("[ALIAS_CONSTANTS_NO] Button", parts.Last(p => p.Contains("ALERT", StringComparison.Ordinal)));
                Assert.StartsWith("TransactionDetails", parts.Last());
                Assert.Contains("Label \"Restaurants\"", parts.Last());
            });
        }

        /// <summary>The collapsed input's menu opens the expanded list; the expanded input's menu closes it.</summary>
        [Fact]
        public void Each_search_inputs_menu_switches_to_the_other_list()
        {
            var container = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Create();
            container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<Jalvitor.Udb.Client.Services.IUdbManagerService>());
            var viewModel = container.Resolve<Jalvitor.Udb.Mobile.ViewModels.Transactions.CategorySelectorViewModel>();
            var page = new Jalvitor.Elrilia.Mobile.Pages.Transactions.CategorySelectorPage { BindingContext = viewModel };
            Button Menu(string input) => (Button)((StackLayout)page.FindByName<Jalvitor.Elrilia.Mobile.UIControls.Controls.SearchSelectorInput>(input).Content).Children[2];

            Menu("ContainerInput").Command.Execute(null);
            Assert.True(viewModel.IsExpanded);
            Menu("ContainerInputExpanded").Command.Execute(null);
            Assert.False(viewModel.IsExpanded);
        }
    }
}
