using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation
{
    public partial class PrimaryPhoneNumberPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Builds the controls declared in PrimaryPhoneNumberPage.xaml; layout lives in markup.
        /// </summary>
        public PrimaryPhoneNumberPage()
        {
            // Named XAML elements are only reachable after this call.
            InitializeComponent();
        }
    }
}
