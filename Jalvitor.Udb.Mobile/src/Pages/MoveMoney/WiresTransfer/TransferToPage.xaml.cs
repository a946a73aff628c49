/*
 * Full-screen page that just loads the controls declared in its XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney.WiresTransfer
{
    public partial class TransferToPage : FullScreenBaseContentPage
    {
        public TransferToPage()
        {
            InitializeComponent();
        }
    }
}
