/*
 * Full-screen page whose constructor builds its compiled XAML layout and then hands itself to the
 * navigation service for view model binding.
 */
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Accounts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class AccountSettingsPage : FullScreenBaseContentPage
    {
        public AccountSettingsPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the XAML elements already exist when binding
            // starts.
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
