using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DirectDeposit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class LandingPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Only loads the compiled XAML layout; all behaviour comes from the base page and
        /// bindings. A route opens it (the menu's, with its entry point), so it binds its view model
        /// from the app's container as it is made.
        /// </summary>
        public LandingPage()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
