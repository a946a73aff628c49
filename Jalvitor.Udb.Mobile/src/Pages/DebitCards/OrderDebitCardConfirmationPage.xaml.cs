/*
 * Full-screen confirmation page that only loads its compiled XAML layout, leaving binding and
 * behaviour to the markup and the base page.
 */
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class OrderDebitCardConfirmationPage : FullScreenBaseContentPage
    {
        public OrderDebitCardConfirmationPage()
        {
            InitializeComponent();
        }
    }
}
