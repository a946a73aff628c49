using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class StatementsDocumentsTimeFilterPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Statements time filter page. It has no code-behind logic and the XAML is compiled.
        /// </summary>
        public StatementsDocumentsTimeFilterPage()
        {
            InitializeComponent();
        }
    }
}
