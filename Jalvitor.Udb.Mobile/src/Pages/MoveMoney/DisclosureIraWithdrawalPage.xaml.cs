/*
 * Full-screen page whose code-behind only builds the controls its XAML declares.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney
{
    public partial class DisclosureIraWithdrawalPage : FullScreenBaseContentPage
    {
        public DisclosureIraWithdrawalPage()
        {
            InitializeComponent();
        }
    }
}
