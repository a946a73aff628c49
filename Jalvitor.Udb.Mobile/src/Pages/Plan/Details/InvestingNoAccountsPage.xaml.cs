/*
 * Code-behind for the investing page with no accounts; it only loads its compiled XAML.
 */
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class InvestingNoAccountsPage : UIControls.Pages.FullScreenBaseContentPage
    {
        public InvestingNoAccountsPage()
        {
            this.InitializeComponent();
        }
    }
}
