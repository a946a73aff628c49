/*
 * Code-behind for a full-screen page whose XAML is compiled at build time; its constructor only
 * builds the UI declared in the markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Jalvitor.Udb.Mobile.ViewModels;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BuyAndSellStockPage : FullScreenBaseContentPage
    {
        public BuyAndSellStockPage()
        {
            InitializeComponent();
        }
    }
}
