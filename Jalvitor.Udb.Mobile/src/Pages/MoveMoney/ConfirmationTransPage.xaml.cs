/*
 * Full-screen page; the constructor only builds the controls described in its XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney
{
    public partial class ConfirmationTransPage : FullScreenBaseContentPage
    {
        public ConfirmationTransPage()
        {
            InitializeComponent();
        }
    }
}
