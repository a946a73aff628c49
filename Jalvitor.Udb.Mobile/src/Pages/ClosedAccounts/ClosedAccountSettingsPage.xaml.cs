using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace Jalvitor.Udb.Mobile.Pages.ClosedAccounts
{
    public sealed partial class ClosedAccountSettingsPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Settings for a closed account; the layout is set up in the XAML. A route opens it, so it
        /// binds its view model from the app's container as it is made.
        /// </summary>
        public ClosedAccountSettingsPage()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
