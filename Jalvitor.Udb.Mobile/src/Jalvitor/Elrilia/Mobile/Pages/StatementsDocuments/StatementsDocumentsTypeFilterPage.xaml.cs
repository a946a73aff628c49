using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class StatementsDocumentsTypeFilterPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Statements type filter page: the filter screen opens it over the tab, so it binds its view model
        /// from the app's container as it is made. The XAML is compiled.
        /// </summary>
        public StatementsDocumentsTypeFilterPage()
        {
            InitializeComponent();
            Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
