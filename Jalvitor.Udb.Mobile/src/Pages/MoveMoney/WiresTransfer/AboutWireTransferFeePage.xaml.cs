/*
 * Full-screen page whose code-behind does nothing beyond building its XAML-declared controls.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney.WiresTransfer
{
    public partial class AboutWireTransferFeePage : FullScreenBaseContentPage
    {
        public AboutWireTransferFeePage()
        {
            InitializeComponent();
        }
    }
}
