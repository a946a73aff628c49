/*
 * Full-screen page with no behavior of its own beyond loading its XAML-declared controls.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney.WiresTransfer
{
    public partial class WireTransferPage : FullScreenBaseContentPage
    {
        public WireTransferPage()
        {
            InitializeComponent();
        }
    }
}
