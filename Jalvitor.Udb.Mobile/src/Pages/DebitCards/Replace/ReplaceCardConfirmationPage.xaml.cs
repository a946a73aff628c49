/*
 * Code-behind for the card replacement confirmation page; it only loads its XAML layout.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards.Replace
{
    public sealed partial class ReplaceCardConfirmationPage : FullScreenBaseContentPage
    {
        public ReplaceCardConfirmationPage()
        {
            InitializeComponent();
        }
    }
}
