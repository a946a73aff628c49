using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Login.Client;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.Error
{
    /// <summary>
    /// The page displayed if validateWithJointApplicant method fails or blocked events
    /// </summary>
    public sealed partial class JointApplicantErrorPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Constructor that will initialize the Joint Applicant Error Page
        /// </summary>
        public JointApplicantErrorPage()
        {
            // Builds the controls declared in this page's XAML. All behaviour on this page comes
            // from that markup and its bindings.
            InitializeComponent();
        }
    }
}
