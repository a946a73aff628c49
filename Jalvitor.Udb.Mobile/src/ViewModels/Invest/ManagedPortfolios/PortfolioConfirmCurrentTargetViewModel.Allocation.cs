using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ManagedPortfolio;
using Xamarin.CommunityToolkit.ObjectModel;
using Color = Xamarin.Forms.Color;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    /// <summary>
    /// The confirmation's chart: its colours, the name of the load running, and the mix's items.
    /// </summary>
    public sealed partial class PortfolioConfirmCurrentTargetViewModel
    {
        private ObservableRangeCollection<Color> _chartColorItems;

        /// <summary>The load the loading service is tracking (positions or the goal's target).</summary>
        private string ResourceLoadingName { get; set; }

        /// <summary>The mix's chart items: the stock and bond shares, in percent.</summary>
        private static ObservableRangeCollection<DataItem> GetAllocationItems(decimal stockAmount, decimal bondsAmount) =>
            new ObservableRangeCollection<DataItem>
            {
                new DataItem { Name = nameof(AssetClassesCategory.Stocks), Value = stockAmount, Percentage = stockAmount },
                new DataItem { Name = nameof(AssetClassesCategory.Bonds), Value = bondsAmount, Percentage = bondsAmount }
            };
    }
}
