using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DirectDeposit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class RequestDetailsPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Loads the compiled XAML layout and binds the page's view model (RequestDetailsViewModel),
        /// as the direct deposit pages the Shell opens by route do.
        /// </summary>
        public RequestDetailsPage()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
