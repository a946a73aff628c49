/*
 * Code-behind for a full-screen page with no members beyond the constructor, which loads the
 * compiled XAML holding all layout.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PortfolioSpecificInformationPage : FullScreenBaseContentPage
    {
        public PortfolioSpecificInformationPage()
        {
            InitializeComponent();
        }
    }
}
