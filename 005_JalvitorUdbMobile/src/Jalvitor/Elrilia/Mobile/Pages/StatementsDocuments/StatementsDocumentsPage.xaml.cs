using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class StatementsDocumentsPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Statements and documents page. It only loads its compiled XAML.
        /// </summary>
        public StatementsDocumentsPage()
        {
            InitializeComponent();
        }
    }
}
