/*
 * Statements filters page: it only loads its compiled XAML and binds no view model in code, unlike
 * the other statements pages.
 */
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class StatementsDocumentsFiltersPage : FullScreenBaseContentPage
    {
        public StatementsDocumentsFiltersPage()
        {
            InitializeComponent();
        }
    }
}
