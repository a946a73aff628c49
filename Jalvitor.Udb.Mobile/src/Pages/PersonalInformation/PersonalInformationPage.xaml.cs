/*
 * Full-screen page whose code-behind does nothing beyond building its XAML-declared controls.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation
{
    public partial class PersonalInformationPage : FullScreenBaseContentPage
    {
        public PersonalInformationPage()
        {
            InitializeComponent();
        }
    }
}
