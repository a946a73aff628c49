using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    /// <summary>
    /// The colours of the portfolio's chart, one an item.
    /// </summary>
    public sealed partial class PortfolioSpecificInformationViewModel
    {
        private ObservableRangeCollection<Color> _chartColorItems;
    }
}
