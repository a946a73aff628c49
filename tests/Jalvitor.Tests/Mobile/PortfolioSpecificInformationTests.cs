/*
 * Resolves the managed portfolio view model from a signed-in container and hands LoadPositions one
 * goal with no money in it. The targets give each asset class its type and target amount, and the
 * positions name the classes and point back to them by AssetClassTargetId. The test expects the
 * stock and bond amounts to be 0. Each class is expected in the list for its type, with a 0 share
 * and its target.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios;
using Jalvitor.Udb.Models.JalvitorInvest;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A managed portfolio's specific information as the app's container makes it: the goal's
    /// stock and bond shares and its asset classes from the milestone's positions.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PortfolioSpecificInformationTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task An_unfunded_goals_asset_classes_are_listed_at_a_zero_share()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(container =>
            {
                var viewModel = container.Resolve<PortfolioSpecificInformationViewModel>();

                // Positions match targets by AssetClassTargetId equal to AssetClassId: id 1 is the
                // Stock target of 60 and id 2 the Bond target of 40. Every Value and TotalBalance
                // is 0.
                viewModel.LoadPositions(new MilestonePositionsResponse
                {
                    StocksBondsCash = new MilestoneStocksBondsCash { AssetClasses = new List<MilestoneAssetClassTarget>
                    {
                        new MilestoneAssetClassTarget { AssetClassId = 1, AssetType = "Stock", Value = 0m, Amount = 60m },
                        new MilestoneAssetClassTarget { AssetClassId = 2, AssetType = "Bond", Value = 0m, Amount = 40m },
                    } },
                    AssetClasses = new List<MilestoneAssetClassPosition>
                    {
                        new MilestoneAssetClassPosition { AssetClassTargetId = 1, AssetClassTarget = "US Large Cap", TotalBalance = 0m },
                        new MilestoneAssetClassPosition { AssetClassTargetId = 2, AssetClassTarget = "US Bonds", TotalBalance = 0m },
                    },
                });

                // With every balance 0, the amounts come out as 0 rather than as an error.
                Assert.Equal(0m, viewModel.StockAmount);
                Assert.Equal(0m, viewModel.BondsAmount);
                // Each tuple is (position name, share, target Amount): US Large Cap gets 0 and 60
                // from target 1. Being the only entry shows the Bond class is kept out of the
                // stock list.
                Assert.Equal(new[] { ("US Large Cap", 0m, 60m) }, viewModel.StockAssets.Select(a => (a.AssetName, a.AssetPercentage, a.AssetTarget)));
                Assert.Equal(new[] { ("US Bonds", 0m, 40m) }, viewModel.BondsAssets.Select(a => (a.AssetName, a.AssetPercentage, a.AssetTarget)));
                // Nothing is awaited, so the callback returns a completed task.
                return Task.CompletedTask;
            });
        }
    }
}
