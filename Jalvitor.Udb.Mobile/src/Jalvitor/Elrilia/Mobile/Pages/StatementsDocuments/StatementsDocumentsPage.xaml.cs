using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class StatementsDocumentsPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Statements and documents page: the statements time filter's route opens it too, so it binds
        /// its view model from the app's container as it is made. The XAML is compiled.
        /// </summary>
        public StatementsDocumentsPage()
        {
            InitializeComponent();
            Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
