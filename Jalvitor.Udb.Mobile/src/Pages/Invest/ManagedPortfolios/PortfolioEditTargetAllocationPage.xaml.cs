/*
 * Code-behind for a full-screen page whose whole layout is declared in its compiled XAML; the
 * constructor does nothing further.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PortfolioEditTargetAllocationPage : FullScreenBaseContentPage
    {
        public PortfolioEditTargetAllocationPage()
        {
            InitializeComponent();
        }
    }
}
