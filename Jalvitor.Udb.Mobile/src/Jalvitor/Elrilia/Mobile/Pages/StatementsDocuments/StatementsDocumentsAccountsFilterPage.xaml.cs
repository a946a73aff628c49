using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class StatementsDocumentsAccountsFilterPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Statements accounts filter page: the filter screen opens it over the tab, so it binds its view
        /// model from the app's container as it is made; the accounts it lists are the shared filter's
        /// (its view model reads them). The XAML is compiled.
        /// </summary>
        public StatementsDocumentsAccountsFilterPage()
        {
            InitializeComponent();
            Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }

        public StatementsDocumentsAccountsFilterPage(System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments.StatementsDocumentsAccountsModel> accounts) : this()
        {
        }
    }
}
