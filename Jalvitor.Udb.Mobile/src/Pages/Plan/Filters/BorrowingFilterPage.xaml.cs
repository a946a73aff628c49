/*
 * Code-behind for the borrowing filter page; it only loads its compiled XAML.
 */
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Filters
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BorrowingFilterPage : Jalvitor.Udb.Mobile.UIControls.Pages.FullScreenBaseContentPage
    {
        public BorrowingFilterPage()
        {
            this.InitializeComponent();
        }
    }
}
