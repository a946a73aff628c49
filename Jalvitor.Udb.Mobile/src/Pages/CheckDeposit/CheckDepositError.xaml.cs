/*
 * Code-behind for the cheque deposit error page; the constructor only loads the XAML, so
 * everything shown is defined in markup.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.CheckDeposit
{
    public sealed partial class CheckDepositError : FullScreenBaseContentPage
    {
        public CheckDepositError()
        {
            InitializeComponent();
        }
    }
}
