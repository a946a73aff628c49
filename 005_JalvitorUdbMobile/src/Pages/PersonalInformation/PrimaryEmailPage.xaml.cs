using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation
{
    public partial class PrimaryEmailPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Builds the controls declared in PrimaryEmailPage.xaml; no other setup here.
        /// </summary>
        public PrimaryEmailPage()
        {
            // Must run first, or named XAML elements are still null.
            InitializeComponent();
        }
    }
}
