/*
 * Runs the borrowing tile's view model in a signed-in container. A borrowing answer is written to
 * the local cache before the tile is resolved, so Init reads it from there. The test polls until
 * the tile is idle with three rows, then checks the row order, the dividers and the status.
 * Running the collapse command is then checked on the tile at once and, by polling, in the kept
 * cache entry, which is written asynchronously.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Elrilia.Models.AccountAggregation;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The borrowing account tile (jdoe signed in) lists the kept borrowing answer's loans, then its
    /// credit cards, each group's last row without its divider, each row active; its collapse is kept.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class BorrowingAccountTileTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task Tile_lists_the_kept_loans_then_the_credit_cards_and_keeps_its_collapse()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                // The null-coalescing assignment keeps any Application that already exists. The
                // two product type texts are set in its resources before the tile is built.
                Application.Current ??= new Application();
                Application.Current.Resources["LoansAccountProductTypeText"] = "Loan";
                Application.Current.Resources["CreditsAccountProductTypeText"] = "Credit Card";
                var cache = container.Resolve<ILocalCacheHelper>();
                // Two loans and one credit card are stored before the tile exists, so its Init
                // finds them already in the cache.
                await cache.AppendOrUpdateBorrowingResponseDataModelAsync(new BorrowingResponseDataModel
                {
                    Model = new BorrowingResponse
                    {
                        LoanAccounts = new List<BorrowAccount>
                        {
                            new BorrowAccount { IsExternal = false, Id = 7, AccountType = "Loan", Nickname = "Auto Loan", AccountNumber = "7000000007", BalanceToDisplay = 12000 },
                            new BorrowAccount { IsExternal = false, Id = 8, AccountType = "Loan", Nickname = "Home Loan", AccountNumber = "8000000008", BalanceToDisplay = 90000 },
                        },
                        CreditAccounts = new List<BorrowAccount>
                        {
                            new BorrowAccount { IsExternal = false, Id = 9, AccountType = "Credit Card", Nickname = "Travel Card", AccountNumber = "9000000009", BalanceToDisplay = 300 },
                        }
                    }
                });
                var tile = container.Resolve<BorrowingAccountUberTileViewModel>();

                tile.Init();
                // Polls up to 100 times at 50 ms, about five seconds, until the tile is not busy
                // and has at least three accounts. A timeout is not asserted here; the assertions
                // below fail instead.
                for (var i = 0; i < 100 && (tile.IsBusy || tile.Accounts.Count < 3); i++)
                    await Task.Delay(50);

                // Single throws unless each tile account holds exactly one AccountInfo row.
                var rows = tile.Accounts.Select(a => a.AccountInfo.Single()).ToList();
                Assert.Equal(new[] { "Auto Loan", "Home Loan", "Travel Card" }, rows.Select(r => r.Nickname));
                // Only Auto Loan shows a divider: Home Loan is the last loan and Travel Card the
                // only card, so each of them ends its group.
                Assert.Equal(new[] { true, false, false }, rows.Select(r => r.DividerVisibility));
                Assert.All(tile.Accounts, a => Assert.Equal(AccountStatus.Active, a.AccountStatus));
                Assert.Equal("7000000007", rows[0].AccountNumber);

                // The tile starts collapsed, so one execute expands it.
                tile.CollapseAndExpandCommand.Execute(null);
                Assert.True(tile.IsExpanded);
                // The expanded flag reaches the cache asynchronously, so the kept model is polled
                // for up to about five seconds.
                for (var i = 0; i < 100 && !(await cache.GetBorrowingResponseDataModelAsync()).IsExpanded; i++)
                    await Task.Delay(50);
                var kept = await cache.GetBorrowingResponseDataModelAsync();
                Assert.True(kept.IsExpanded);
                // Saving the collapse keeps both loans in the cached answer.
                Assert.Equal(2, kept.Loans.Count);
            });
        }
    }
}
