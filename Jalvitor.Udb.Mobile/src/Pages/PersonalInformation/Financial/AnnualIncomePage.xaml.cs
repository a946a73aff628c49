/*
 * Full-screen page whose code-behind only builds the controls declared in its XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation.Financial
{
    public partial class AnnualIncomePage : FullScreenBaseContentPage
    {
        public AnnualIncomePage()
        {
            InitializeComponent();
        }
    }
}
