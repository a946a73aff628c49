using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.EditApplication
{
    /// <summary>
    /// Page for editing a Legal name
    /// </summary>
    public sealed partial class EditLegalNamePage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Constructor that will initialize a personalized container to edit a legal name
        /// </summary>
        public EditLegalNamePage()
        {
            // Builds the controls declared in this page's XAML. All editing behaviour comes from
            // that markup and its bindings.
            InitializeComponent();
        }
    }
}
