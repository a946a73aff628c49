/*
 * Full-screen page that builds its XAML controls, then asks the navigation service, resolved from
 * the locator, to bind its view model.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney.WiresTransfer
{
    public partial class WireReviewDetailPage : FullScreenBaseContentPage
    {
        public WireReviewDetailPage()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
