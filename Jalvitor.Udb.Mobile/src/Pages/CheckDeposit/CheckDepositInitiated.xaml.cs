/*
 * Code-behind for the page shown once a cheque deposit is initiated; it only loads its XAML
 * layout.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.CheckDeposit
{
    public sealed partial class CheckDepositInitiated : FullScreenBaseContentPage
    {
        public CheckDepositInitiated()
        {
            InitializeComponent();
        }
    }
}
