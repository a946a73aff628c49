using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The saving and investing plans as the app's container makes their handler, signed in to the back
    /// end's stand-in: jdoe's checking and savings accounts (the preference stash shows the savings; the
    /// plan asks no investments) with their balances, and their three latest transactions as settlements.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PlanSavingAndInvestingHandlerTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_plans_hold_the_savings_accounts_and_their_latest_transactions()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var handler = container.Resolve<IPlanSavingAndInvestingApiHandler>();

                var plans = (await handler.GetPlanSavingAndInvestingAsync(null, true)).savingAndInvestingPlans;

                Assert.Equal(new[] { ("1", "Everyday Checking", 2500m), ("2", "High Yield Savings", 10000m) },
                    plans.SavingAndInvestingAccounts.Select(a => (a.AccountId, a.Name, a.Balance)).ToArray());
                Assert.Equal(new[] { "GROCERY MARKET", "PAYROLL DEPOSIT", "CITY POWER AND LIGHT" }, plans.Settlements.Select(s => s.Title).ToArray());
                Assert.Equal("-$42.17", plans.Settlements[0].Detail);
            });
        }
    }
}
