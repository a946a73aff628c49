/*
 * Full-screen page whose code-behind only loads the controls declared in its XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MicroDeposit
{
    public partial class DuplicateAccountErrorPage : FullScreenBaseContentPage
    {
        public DuplicateAccountErrorPage()
        {
            InitializeComponent();
        }
    }
}
