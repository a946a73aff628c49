/*
 * Full-screen page with code-behind that only builds the controls from its XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation.Financial
{
    public partial class TotalNetWorthPage : FullScreenBaseContentPage
    {
        public TotalNetWorthPage()
        {
            InitializeComponent();
        }
    }
}
