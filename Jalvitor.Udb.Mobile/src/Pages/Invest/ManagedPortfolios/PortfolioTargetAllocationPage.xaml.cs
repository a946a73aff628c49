/*
 * Code-behind for a full-screen page; nothing runs at construction except loading the compiled
 * XAML that holds all content.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PortfolioTargetAllocationPage : FullScreenBaseContentPage
    {
        public PortfolioTargetAllocationPage()
        {
            InitializeComponent();

        }
    }
}
