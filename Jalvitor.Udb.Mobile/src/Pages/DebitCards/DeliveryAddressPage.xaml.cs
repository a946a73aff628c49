/*
 * Full-screen page that only loads its compiled XAML layout, leaving binding and behaviour to the
 * markup and the base page.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class DeliveryAddressPage : FullScreenBaseContentPage
    {
        public DeliveryAddressPage()
        {
            InitializeComponent();
        }
    }
}
