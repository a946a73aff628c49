/*
 * Both tests sign in through WithSignedInAppAsync, read the closed accounts so the account handler
 * holds exactly one, and initialize the details view model with parameters built from that
 * account, its closed account given the enum's product label. The view model then loads its
 * sections without the test awaiting them, so each test polls until the tile it checks exists and
 * the loading flag clears before asserting. The first test checks the transactions tile and the
 * statement list, the second the statements tile.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Tiles;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts;
using Jalvitor.Udb.Models.Accounts;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A closed account's details as the app's container makes them: its transactions tile and its
    /// statements, read from the back end's stand-in. The closed accounts list's rows open the
    /// settings, and nothing sets the closed account the details read, so the test hands it the
    /// list's account as a checking product.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ClosedAccountDetailsTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task A_closed_account_opened_from_the_list_shows_its_transactions_tile_and_its_final_statement()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                // Registered before the view model is resolved on the next lines, so the container
                // has it when the view model is built.
                container.RegisterSingleton<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IHandleDocuments, Jalvitor.Udb.Mobile.iOS.Services.HandleDocuments>();
                var accounts = container.Resolve<IAccountApiHandler>();
                // This call fills ClosedBankAccounts; Single makes the test fail if the back end
                // holds no closed account or more than one.
                await accounts.GetClosedBankAccountsAsync();
                var closed = accounts.ClosedBankAccounts.AccountsAll.Single();
                var viewModel = container.Resolve<ClosedAccountDetailsViewModel>();

                // ProductName is the enum member's name through ToString, and the account number
                // serves as both AccountNumber and Code.
                viewModel.Initialize(new ClosedAccountsParameters
                {
                    AccountId = closed.Id,
                    BankAccount = closed,
                    ClosedAccount = new UdbMpAccount
                    {
                        Id = closed.Id,
                        ProductName = CalnezoProductLabel.MyBrickAccount.ToString(),
                        AccountNumber = closed.AccountNumber,
                        Code = closed.AccountNumber
                    }
                });
                // At most 100 rounds of 100 ms, about ten seconds; if the time runs out the loop
                // just stops and the assertions below fail instead.
                for (var waited = 0; waited < 100 && (viewModel.TransactionsTile == null || viewModel.IsLoadingAccountDetailsSection); waited++)
                    await Task.Delay(100);

                // The product name is read from the back end's account, not from the product label
                // handed in above.
                Assert.Equal("Holiday Club Savings", closed.Product.ProductName);
                // The cast reaches TransactionItems on the concrete tile; an empty list means the
                // tile loaded with no transactions.
                Assert.Empty(((ProductTransactionsTileViewModel)viewModel.TransactionsTile).TransactionItems);
                // Single means exactly one statement came back, the one with this id.
                Assert.Equal("stmt-closed-5", viewModel.StatementModelList.Single().Id);
                Assert.False(viewModel.EmptyStatementDocuments);
            });
        }

        [Fact]
        public async Task The_statement_tile_of_a_closed_account_leaves_its_loading_state_with_the_final_statement()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                container.RegisterSingleton<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IHandleDocuments, Jalvitor.Udb.Mobile.iOS.Services.HandleDocuments>();
                var accounts = container.Resolve<IAccountApiHandler>();
                await accounts.GetClosedBankAccountsAsync();
                var closed = accounts.ClosedBankAccounts.AccountsAll.Single();
                var viewModel = container.Resolve<ClosedAccountDetailsViewModel>();

                viewModel.Initialize(new ClosedAccountsParameters
                {
                    AccountId = closed.Id,
                    BankAccount = closed,
                    ClosedAccount = new UdbMpAccount { Id = closed.Id, ProductName = CalnezoProductLabel.MyBrickAccount.ToString(), AccountNumber = closed.AccountNumber, Code = closed.AccountNumber }
                });
                // Same wait as the first test, but on the statements tile instead of the
                // transactions tile.
                for (var waited = 0; waited < 100 && (viewModel.StatementsTileViewModel == null || viewModel.IsLoadingAccountDetailsSection); waited++)
                    await Task.Delay(100);

                // IsLoading false shows the tile left its loading state once the statement
                // arrived.
                Assert.False(viewModel.StatementsTileViewModel.IsLoading);
                Assert.Equal("stmt-closed-5", viewModel.StatementsTileViewModel.StatementItems.Single().Id);
            });
        }
    }
}
