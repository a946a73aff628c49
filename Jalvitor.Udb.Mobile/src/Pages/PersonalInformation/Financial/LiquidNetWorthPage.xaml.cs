/*
 * Full-screen page that adds nothing beyond building the controls described in its XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation.Financial
{
    public partial class LiquidNetWorthPage : FullScreenBaseContentPage
    {
        public LiquidNetWorthPage()
        {
            InitializeComponent();
        }
    }
}
