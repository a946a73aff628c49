using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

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

        [Fact]
        public async Task A_member_is_a_customer_by_a_cif_number_else_by_the_banks_accounts()
        {
            var withCif = new Jalvitor.Udb.Mobile.Services.General.CIFService { CIFNumber = "C1001" };
            Assert.True(await withCif.IsCustomer());

            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
                Assert.True(await container.Resolve<ICIFService>().IsCustomer()));
        }
    }
}
