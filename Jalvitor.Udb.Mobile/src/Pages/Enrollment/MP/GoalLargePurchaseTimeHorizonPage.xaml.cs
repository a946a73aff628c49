using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.UIControls;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.MP
{
    /// <summary>
    /// The page for Goal large purchase - Time Horizon 
    /// </summary>
    public sealed partial class GoalLargePurchaseTimeHorizonPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Constructor that will initialize the Time Horizon
        /// </summary>
        public GoalLargePurchaseTimeHorizonPage()
        {
            // Builds the controls declared in this page's XAML. The page adds no logic of its own
            // beyond this, so any behaviour comes from the markup and its bindings.
            InitializeComponent();

        }
    }
}
