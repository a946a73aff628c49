/*
 * Code-behind for a full-screen page built from compiled XAML; the constructor loads that markup
 * and the class defines nothing else.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmploymentInformationPage : FullScreenBaseContentPage
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public EmploymentInformationPage()
        {
            InitializeComponent();
        }
        #endregion
    }
}
