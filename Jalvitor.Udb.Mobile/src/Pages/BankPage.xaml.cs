/*
 * Builds the bank page from its XAML, then has the navigation service bind its view model and adds
 * the menu icon.
 */
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    public sealed partial class BankPage : BaseContentPage
    {
        public BankPage()
        {
            // Loads the XAML markup that this page is built from.
            InitializeComponent();
            // Binding comes after InitializeComponent, so the view model attaches to elements the
            // markup has already created.
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
            Services.General.NavigationService.AddMenuIcon(this);
        }
    }
}
