using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    /// <summary>
    /// The portfolio of a brokerage account (PortfolioViewModel; the screen no file holds): the time
    /// ranges of its balance chart, each loading the chart, and the chart's values; its
    /// holdings, each opening its stock's page, its open orders, and the buttons to all its orders
    /// and its activity.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class PortfolioPage : FullScreenBaseContentPage
    {
        public PortfolioPage() : base()
        {
            InitializeComponent();
        }
    }
}
