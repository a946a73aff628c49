using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ReportLostSubmittedPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Only loads the compiled XAML layout; the page adds nothing beyond the full-screen base.
        /// </summary>
        public ReportLostSubmittedPage()
        {
            InitializeComponent();
            // Opened by its route, the page is bound to its view model, which takes the route's query.
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
