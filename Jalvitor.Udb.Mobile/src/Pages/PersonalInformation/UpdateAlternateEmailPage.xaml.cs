/*
 * Full-screen page whose constructor only builds the controls declared in its XAML markup.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation
{
    public partial class UpdateAlternateEmailPage : FullScreenBaseContentPage
    {
        public UpdateAlternateEmailPage()
        {
            InitializeComponent();
        }
    }
}
