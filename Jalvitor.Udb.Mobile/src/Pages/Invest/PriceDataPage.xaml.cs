using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    /// <summary>The stock's price data (PageKeys.PriceDataPage), opened as a modal by the stock page's statistics button.</summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class PriceDataPage : FullScreenBaseContentPage
    {
        public PriceDataPage()
        {
            InitializeComponent();
        }
    }
}
