using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.MP
{
    /// <summary>
    /// Page for Invest goals - Retirement Goal - Info 
    /// </summary>
    public sealed partial class RetirementGoalInfoPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Constructor that will initialize the Invest goals - Retirement Goal - Info 
        /// </summary>
        public RetirementGoalInfoPage()
        {
            // Builds the controls declared in this page's XAML. All behaviour on this page comes
            // from that markup and its bindings.
            InitializeComponent();
        }
    }
}
