using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class StatementsDocumentsTimeFilterPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Statements time filter page: a route opens it, so it binds its view model from the app's
        /// container as it is made. The XAML is compiled.
        /// </summary>
        public StatementsDocumentsTimeFilterPage()
        {
            InitializeComponent();
            Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }

        /// <summary>
        /// The same, opened from the filter screen with the periods chosen (its view model reads the saved filter).
        /// </summary>
        public StatementsDocumentsTimeFilterPage(System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments.StatementsDocumentsFilterPeriodModel> periods, System.DateTime from, System.DateTime to) : this()
        {
        }
    }
}
