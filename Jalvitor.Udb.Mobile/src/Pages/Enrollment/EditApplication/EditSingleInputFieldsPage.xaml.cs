using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Interfaces;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.EditApplication
{
    /// <summary>
    /// Page for editing information regarding a single input field
    /// </summary>
    public sealed partial class EditSingleInputFieldsPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Constructor that will initialize the data editing of information regarding a single input field
        /// </summary>
        public EditSingleInputFieldsPage()
        {
            // Builds the controls declared in this page's XAML. All behaviour for editing a single
            // field comes from that markup and its bindings.
            InitializeComponent();
        }
    }
}
