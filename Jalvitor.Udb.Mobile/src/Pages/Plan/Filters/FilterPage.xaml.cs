using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Filters
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class FilterPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Loads the XAML; the filter state sits in the bound view model (bound as the page is made: the route opens it).
        /// </summary>
        public FilterPage()
        {
            this.InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
