/*
 * Full-screen page that loads its XAML controls first, then has the locator-resolved navigation
 * service bind its view model.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney.WiresTransfer
{
    public partial class WireReviewPage : FullScreenBaseContentPage
    {
        public WireReviewPage()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
