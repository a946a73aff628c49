/*
 * Full-screen page whose constructor only builds the controls declared in its XAML markup.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney.WiresTransfer
{
    public partial class WireTransferDetailsPage : FullScreenBaseContentPage
    {
        public WireTransferDetailsPage()
        {
            InitializeComponent();
        }
    }
}
