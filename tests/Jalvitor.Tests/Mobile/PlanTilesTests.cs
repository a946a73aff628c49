using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The rules the plan's tiles rest on, with the app's container against the back end's stand-in
    /// (jdoe signed in): the header keeps one credit score tile, which starts as it joins and shows
    /// the score in effect; the net worth tile stops loading once its accounts are in; the member is
    /// a customer by a CIF number, else by the bank's accounts.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PlanTilesTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_plan_keeps_one_credit_score_pill_which_loads_the_score_in_effect()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<Jalvitor.Integration.TalvoNix.DependencyServices.ITalvoNix>());
                container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IPhoneService>());
                var plan = container.Resolve<PlanViewModel>();
                plan.InitializeCommands();
                plan.Initialize();
                plan.Initialize();

                var tile = Assert.Single(plan.Pills.OfType<CreditScoreUberTileViewModel>());
                for (var i = 0; i < 100 && tile.Score == 0; i++)
                    await Task.Delay(50);
                Assert.Equal(742, tile.Score);
                Assert.Equal("11/01/2026", tile.DateDescription);
                Assert.True(tile.IsTileEnable);

                // The net worth tile loads once the app's user has a session (the sign-in's token).
                var netWorth = Assert.Single(plan.Pills.OfType<NetworthAccountUberTileViewModel>());
                var token = Jalvitor.Udb.Mobile.Core.Models.Authentication.UserManager.Shared.DefaultEntity.Token;
                token.BearerToken = "t";
                netWorth.Init();
                for (var i = 0; i < 100 && !(netWorth.Accounts?.Count > 0 && !netWorth.ShowLoading); i++)
                    await Task.Delay(50);
                token.BearerToken = null;
                Assert.NotEmpty(netWorth.Accounts);
                Assert.False(netWorth.ShowLoading);
            });
        }

        /// <summary>
        /// The unenrol screen's call: the back end ends the member's monitoring once, and refuses it
        /// when it is not on (the screen's catch then shows its error).
        /// </summary>
        [Fact]
        public async Task Credit_score_unenrolment_goes_through_once_and_is_refused_when_not_enrolled()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var handler = container.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.ICreditScoreApiHandler>();

                await handler.UnEnrollCreditScore(await handler.GetToken(), new Jalvitor.Udb.Mobile.Core.UnErollCreditScoreRequest());
                await Assert.ThrowsAsync<System.Net.Http.HttpRequestException>(() => handler.UnEnrollCreditScore(null, new Jalvitor.Udb.Mobile.Core.UnErollCreditScoreRequest()));
            });
        }

        /// <summary>
        /// The credit summary's available credit is the share of the revolving limit that the open balances
        /// leave; with open loans but no revolving limit it is 0 and the tile still loads.
        /// </summary>
        [Fact]
        public void The_credit_summary_gives_the_share_of_the_limit_left_and_loads_with_no_limit()
        {
            decimal Percent(params Jalvitor.Udb.Models.CreditScores.UdbTradeLineAccount[] revolving)
            {
                var summary = new Jalvitor.Udb.Models.CreditScores.UdbExploreCreditSummaryResponse { CreditSummary = new Jalvitor.Udb.Models.CreditScores.UdbCreditSummary() };
                var trades = new Jalvitor.Udb.Models.CreditScores.UdbCreditProfileTradeLinesResponse { RevolvingAccounts = revolving.ToList(),
                    Loans = new() { new Jalvitor.Udb.Models.CreditScores.UdbTradeLineAccount { Status = "Open", CurrentBalance = 500 } } };
                var api = Jalvitor.Tests.Core.CoreUtilitiesTests.Fake<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.ICreditScoreApiHandler>.Create((m, a) =>
                    m.Name == "GetExploreCreditSummary" ? Task.FromResult(summary) : Task.FromResult(trades));
                var tile = new Jalvitor.Udb.Mobile.Core.ViewModels.Tiles.CreditSummaryTileViewModel(null, api, null);
                tile.Init();
                Assert.False(tile.ErrorVisibility);
                return summary.CreditSummary.OverallAvailableCreditPercent;
            }

            Assert.Equal(0m, Percent());
            Assert.Equal(25m, Percent(new Jalvitor.Udb.Models.CreditScores.UdbTradeLineAccount { Status = "open", Limit = 1000, Balance = 250 }));
        }

        [Fact]
        public async Task A_member_is_a_customer_by_a_cif_number_else_by_the_banks_accounts()
        {
            var withCif = new Jalvitor.Udb.Mobile.Services.General.CIFService { CIFNumber = "C1001" };
            Assert.True(await withCif.IsCustomer());

            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
                Assert.True(await container.Resolve<ICIFService>().IsCustomer()));
        }
    }

    /// <summary>
    /// The net worth chart tile draws the interval's answer: the seven newest days (across a month's
    /// end), each year at its latest date, an axis that holds a flat negative net worth, and an empty
    /// chart (not a crash) when no day has assets.
    /// </summary>
    public sealed class NetworthChartTileTests
    {
        private static async Task<NetworthChartTileViewModel> Fetched(NetworthInterval interval, params PfmNetworth[] points)
        {
            var answer = new PfmNetworthResponse { PfmNetworthList = points.ToList() };
            var api = Jalvitor.Tests.Core.CoreUtilitiesTests.Fake<INetworthApiHandler>.Create((m, a) => m.Name == nameof(INetworthApiHandler.GetNetWorth)
                ? Task.FromResult(answer) : new Func<Task<PfmNetworthResponse>>(() => Task.FromResult(answer)));
            var tile = new NetworthChartTileViewModel(null, api, Recorder.Of<ILocalCacheHelper>()) { TimeSelected = interval };
            tile.SetDataModelCacheKey(interval);
            await tile.FetchNetWorthNewDataAsync(default);
            return tile;
        }

        private static PfmNetworth Point(DateTime date, decimal assets, decimal networth = 100) =>
            new PfmNetworth(date.ToString(PfmNetworth.EffectiveDateFormat, CultureInfo.InvariantCulture), null, networth, assets, 0);

        [Fact]
        public async Task The_chart_shows_the_newest_days_each_years_latest_date_and_a_valid_axis()
        {
            var daily = await Fetched(NetworthInterval.Daily, Enumerable.Range(0, 9).Select(i => Point(new DateTime(2026, 1, 26).AddDays(i), 10)).ToArray());
            Assert.Equal(new[] { 28, 29, 30, 31, 1, 2, 3 }, daily.NetWorthChartData.Select(p => p.OccurredDate.Value.Day));

            var yearly = await Fetched(NetworthInterval.Yearly, Point(new DateTime(2025, 3, 15), 10), Point(new DateTime(2025, 11, 2), 10));
            Assert.Equal(new DateTime(2025, 11, 2), Assert.Single(yearly.NetWorthChartData).OccurredDate);

            var flat = await Fetched(NetworthInterval.Daily, Point(new DateTime(2026, 2, 5), 10, -2000), Point(new DateTime(2026, 2, 6), 10, -2000));
            Assert.True(flat.MinValue < flat.MaxValue);

            var noAssets = await Fetched(NetworthInterval.Daily, Point(new DateTime(2026, 2, 5), -5), Point(new DateTime(2026, 2, 6), -5));
            Assert.Empty(noAssets.NetWorthChartData);
        }
    }
}
