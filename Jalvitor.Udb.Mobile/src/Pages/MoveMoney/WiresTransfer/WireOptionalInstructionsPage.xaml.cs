/*
 * Full-screen page whose code-behind adds no logic beyond building the controls in its XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney.WiresTransfer
{
    public partial class WireOptionalInstructionsPage : FullScreenBaseContentPage
    {
        public WireOptionalInstructionsPage()
        {
            InitializeComponent();
        }
    }
}
