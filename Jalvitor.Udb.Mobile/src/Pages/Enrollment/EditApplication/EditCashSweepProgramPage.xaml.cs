using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.EditApplication
{
    /// <summary>
    /// Page Explaining Cash Sweep Options 
    /// </summary>
    public sealed partial class EditCashSweepProgramPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Constructor that will initialize the data editing of cash sweep programs
        /// </summary>
        public EditCashSweepProgramPage()
        {
            // Builds the controls declared in this page's XAML. All behaviour on this page comes
            // from that markup and its bindings.
            InitializeComponent();
        }
    }
}
