using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.UIControls;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.MP
{
    /// <summary>
    /// Page for Recommended Portfolio Info
    /// </summary>
    public sealed partial class RecommendedPortfolioInfoPage : FullScreenBaseContentPage 
    {
        /// <summary>
        /// Constructor that will initialize the Recommended Portfolio Info
        /// </summary>
        public RecommendedPortfolioInfoPage()
        {
            // Builds the controls declared in this page's XAML. All behaviour on this page comes
            // from that markup and its bindings.
            InitializeComponent();
        }
    }
}
