/*
 * A full-screen page that only builds its XAML-declared view at construction, with no other
 * code-behind logic.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    public sealed partial class BeneficiaryToolTipPage : FullScreenBaseContentPage
    {
        public BeneficiaryToolTipPage()
        {
            InitializeComponent();
        }
    }
}
