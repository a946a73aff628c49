using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// Spending by category from the start: the Plan tab's planning tile's spending row opens the spending
    /// page, which charts the money out of the last 60 days (jdoe's on the back end's stand-in) by category.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PlanSpendingTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_planning_tiles_spending_row_opens_the_spending_by_category()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until PlanUberTileSpending", "wait 2000",
                    "tap PlanUberTileSpending", "until SpendingPage", "wait 3000", "screen", "quit"
                }));
                var spending = screens.Split("=== ").Last();

                Assert.StartsWith("SpendingPage", spending);
                Assert.Contains("[SpendingTotal] Label \"$162\"", spending);
                Assert.Contains("[SpendingCategory-Utilities] Button \"Utilities\"", spending);
                Assert.Contains("Label \"74%\"", spending);
                Assert.Contains("[SpendingCategory-Groceries] Button \"Groceries\"", spending);
                Assert.Contains("Label \"26%\"", spending);
            });
        }
    
        /// <summary>
        /// From the start, with a purchase of 45 days ago: the spending page shows the last 60 days ($212); a
        /// category's tap lists that category's transactions; the time filter's Last 30 Days with See results
        /// shows the page again for those 30 days ($162).
        /// </summary>
        [Fact]
        public async Task A_category_tap_lists_its_transactions_and_the_time_period_chosen_is_applied()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until PlanUberTileSpending", "wait 2000",
                    "tap PlanUberTileSpending", "until SpendingPage", "until [SpendingTotal] Label \"$212\"", "wait 1000", "screen",
                    "tap SpendingCategory-Utilities", "wait 2000", "screen",
                    "tap SpendingFilter", "until FilterSelectorPage", "tap Time Period", "until FilterTimePeriodPage", "wait 500",
                    "tap Last30Days", "tap SeeResultsButton", "until FilterSelectorPage", "back", "until SpendingPage",
                    "until [SpendingTotal] Label \"$162\"", "wait 1000", "screen", "quit"
                }));
                var parts = screens.Split("=== ").Where(p => p.StartsWith("SpendingPage", System.StringComparison.Ordinal)).ToList();

                var tapped = parts.First(p => !p.Contains("GROCERY MARKET") && p.Contains("CITY POWER AND LIGHT"));
                Assert.Contains("[SpendingTotal] Label \"$212\"", tapped);
                var period = parts.Last();
                Assert.Contains("[SpendingTotal] Label \"$162\"", period);
                Assert.Contains(System.DateTime.Now.Date.AddDays(-30).ToString("MMM dd", System.Globalization.CultureInfo.InvariantCulture), period);
            }, PlanUberTileTests.OlderPurchase);
        }

        /// <summary>
        /// The spending page's filter button opens the transactions' filter menu (`FilterSelectorPage`), whose
        /// counts are those of the transactions the page read (jdoe's this month: two categories, from two accounts).
        /// </summary>
        [Fact]
        public async Task The_spending_pages_filter_button_opens_the_filter_menu()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until PlanUberTileSpending", "wait 2000",
                    "tap PlanUberTileSpending", "until SpendingFilter", "wait 3000", "tap SpendingFilter", "until FilterSelectorPage", "wait 500", "screen", "quit"
                }));
                var filters = screens.Split("=== ").Last();

                Assert.StartsWith("FilterSelectorPage", filters);
                Assert.Matches("Label \"Categories\"\\s+\\S+ Label \"All \\(2\\)\"", filters);
                Assert.Matches("Label \"Accounts\"\\s+\\S+ Label \"All \\(2\\)\"", filters);
            });
        }

        /// <summary>
        /// From the start: the filter's Categories, every one ticked and then Utilities unticked, with See results;
        /// the spending page, as it appears again, charts and lists Groceries alone ($42).
        /// </summary>
        [Fact]
        public async Task A_category_unticked_in_the_filter_is_gone_from_the_spending_page()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until PlanUberTileSpending", "wait 2000",
                    "tap PlanUberTileSpending", "until [SpendingTotal] Label \"$162\"", "wait 1000",
                    "tap SpendingFilter", "until FilterSelectorPage", "tap Categories", "until FilterCategoriesPage", "wait 500",
                    "tap FilterCategoriesSelectAll", "tap Utilities", "tap FilterCategoriesSeeResults", "until FilterSelectorPage", "back",
                    "until [SpendingTotal] Label \"$42\"", "wait 1000", "screen", "quit"
                }));
                var spending = screens.Split("=== ").Last();

                Assert.StartsWith("SpendingPage", spending);
                Assert.Contains("GROCERY MARKET", spending);
                Assert.DoesNotContain("Utilities", spending);
                Assert.DoesNotContain("CITY POWER AND LIGHT", spending);
            });
        }

        /// <summary>
        /// Without a session the back end refuses the spending: the categories tile, made as the spending
        /// page makes it, shows its error and lists no category.
        /// </summary>
        [Fact]
        public async Task Without_a_session_the_spending_categories_are_refused()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var settings = new UdbClientSettings();
                settings.EnvironmentUrls[UdbClientEnvironment.Local] = address;
                var manager = new UdbManagerService(settings);
                manager.SetEnvironment(UdbClientEnvironment.Local);
                var container = AppContainer.Create();
                container.RegisterSingleton<IUdbManagerService>(() => manager);
                container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Integration.TalvoNix.DependencyServices.ITalvoNix>());

                var categories = new Jalvitor.Udb.Mobile.Core.ViewModels.Tiles.SpendingCategoriesTileViewModel();
                for (var i = 0; i < 100 && !categories.ErrorVisibility; i++)
                    await Task.Delay(50);

                Assert.True(categories.ErrorVisibility);
                Assert.Empty(categories.SpendedCategoriesData);
            });
        }
    
        /// <summary>
        /// The planning tile holds one row of each kind: a refresh puts placeholders back only for the kinds
        /// not shown (the spending row, once loaded, stays the one), and a row's text is its kind's page.
        /// </summary>
        [Fact]
        public async Task The_planning_tile_keeps_one_row_a_kind_each_opening_its_page()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var tile = new Jalvitor.Udb.Mobile.Core.ViewModels.PlanUberTileViewModel();
                tile.SetPlanTileObservableModelPlaceholer();
                tile.UberTileItems.Single(x => x.AccountType == Jalvitor.Udb.Mobile.Core.Enums.MobileUberTile.Spending).IsPlaceholder = false;
                tile.SetPlanTileObservableModelPlaceholer(true);

                Assert.Equal(6, tile.UberTileItems.Count);
                var spending = Assert.Single(tile.UberTileItems, x => x.AccountType == Jalvitor.Udb.Mobile.Core.Enums.MobileUberTile.Spending);
                Assert.False(spending.IsPlaceholder);
                Assert.Equal("SpendingPage", spending.ToString());
                Assert.Equal("BorrowingPage", tile.UberTileItems.Single(x => x.AccountType == Jalvitor.Udb.Mobile.Core.Enums.MobileUberTile.Creditcards).ToString());
                await Task.CompletedTask;
            });
        }
    }
}
