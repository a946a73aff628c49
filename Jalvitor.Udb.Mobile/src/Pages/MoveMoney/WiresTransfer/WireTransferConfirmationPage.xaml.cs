/*
 * Full-screen page that builds its XAML controls, then has the navigation service from the locator
 * bind a view model to it.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney.WiresTransfer
{
    public partial class WireTransferConfirmationPage : FullScreenBaseContentPage
    {
        public WireTransferConfirmationPage()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
