using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.MP
{
    /// <summary>
    /// Page for Retirement Goal - Time Horizon
    /// </summary>
    public sealed partial class RetirementGoalTimeHorizonPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Constructor that will initialize the Retirement Goal - Time Horizon
        /// </summary>
        public RetirementGoalTimeHorizonPage()
        {
            // Builds the controls declared in this page's XAML. All behaviour on this page comes
            // from that markup and its bindings.
            InitializeComponent();
        }
    }
}
