/*
 * Full-screen page whose constructor loads its compiled XAML content and then passes the page to
 * the navigation service, resolved from the view model locator, for binding.
 */
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Accounts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class UpdateAccountNicknamePage : FullScreenBaseContentPage
    {
        public UpdateAccountNicknamePage()
        {
            InitializeComponent();
            // Binding follows InitializeComponent, so the page's XAML-defined elements are created
            // first.
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
