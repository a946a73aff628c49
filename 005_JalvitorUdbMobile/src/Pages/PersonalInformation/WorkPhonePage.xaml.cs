using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation
{
    public partial class WorkPhonePage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Builds the controls declared in WorkPhonePage.xaml; markup holds everything.
        /// </summary>
        public WorkPhonePage()
        {
            // Named XAML elements are null until this call completes.
            InitializeComponent();
        }
    }
}
