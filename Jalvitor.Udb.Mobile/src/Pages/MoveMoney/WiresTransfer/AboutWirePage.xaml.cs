/*
 * Full-screen page that only loads the controls declared in its XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney.WiresTransfer
{
    public partial class AboutWirePage : FullScreenBaseContentPage
    {
        public AboutWirePage()
        {
            InitializeComponent();
        }
    }
}
