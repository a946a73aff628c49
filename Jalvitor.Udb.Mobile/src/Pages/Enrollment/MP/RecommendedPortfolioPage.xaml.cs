using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.MP
{
    /// <summary>
    /// Page for Recommended Portfolio 
    /// </summary>
    public sealed partial class RecommendedPortfolioPage : FullScreenBaseContentPage
    {
       

        /// <summary>
        /// Constructor that will initialize the Recommended Portfolio
        /// </summary>
        public RecommendedPortfolioPage()
        {
            // Builds the controls declared in this page's XAML. All behaviour on this page comes
            // from that markup and its bindings.
            InitializeComponent();
        }
    }
}
