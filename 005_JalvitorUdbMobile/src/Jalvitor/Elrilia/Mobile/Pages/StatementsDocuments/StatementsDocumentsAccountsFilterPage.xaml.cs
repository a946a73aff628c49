using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class StatementsDocumentsAccountsFilterPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Statements accounts filter page. It has no code-behind logic and the XAML is compiled.
        /// </summary>
        public StatementsDocumentsAccountsFilterPage()
        {
            InitializeComponent();
        }
    }
}
