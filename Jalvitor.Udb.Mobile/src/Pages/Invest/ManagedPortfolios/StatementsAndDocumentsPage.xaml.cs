/*
 * Code-behind for a full-screen page built from its compiled XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StatementsAndDocumentsPage : FullScreenBaseContentPage
    {
        public StatementsAndDocumentsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The empty body, declared with new, hides the base handler, so scroll events reaching it
        /// change nothing.
        /// </summary>
        public new void Container_Scrolled(object sender, ScrolledEventArgs e)
        {
        }
    }
}
