/*
 * Code-behind for the card replacement terms page; the constructor only loads its XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards.Replace
{
    public sealed partial class TermsAndConditionsPage : FullScreenBaseContentPage
    {
        public TermsAndConditionsPage()
        {
            InitializeComponent();
        }
    }
}
