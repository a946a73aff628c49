/*
 * Code-behind for a full-screen page; the constructor only loads the compiled XAML, which defines
 * every visible element and binding.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PortfolioAllocationToolTipPage : FullScreenBaseContentPage
    {
        public PortfolioAllocationToolTipPage()
        {
            InitializeComponent();
        }
    }
}
