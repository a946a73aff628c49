using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.EditApplication
{
    /// <summary>
    /// Page for editing financial information
    /// </summary>
    public sealed partial class EditFinancialInformationPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Constructor that will initialize the data editing of financial information
        /// </summary>
        public EditFinancialInformationPage()
        {
            // Builds the controls declared in this page's XAML. All editing behaviour comes from
            // that markup and its bindings.
            InitializeComponent();
        }
    }
}
