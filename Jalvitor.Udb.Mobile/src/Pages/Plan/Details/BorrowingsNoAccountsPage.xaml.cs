/*
 * Code-behind for the borrowing page with no accounts; it only loads its compiled XAML.
 */
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BorrowingsNoAccountsPage : UIControls.Pages.FullScreenBaseContentPage
    {
        public BorrowingsNoAccountsPage()
        {
            this.InitializeComponent();
        }
    }
}
