/*
 * Code-behind for a full-screen page with no added state or handlers; its content and bindings all
 * come from compiled XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PortfolioConfirmCurrentTargetPage : FullScreenBaseContentPage
    {
        public PortfolioConfirmCurrentTargetPage()
        {
            InitializeComponent();
        }
    }
}
