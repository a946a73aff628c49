using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.InvestorChecking
{
    /// <summary>
    /// Cross Sell Page is displayed after a customer service has been declined.
    /// </summary>
    public sealed partial class CrossSellPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Constructor that will initialize the Cross Sell Page
        /// </summary>
        public CrossSellPage()
        {
            // Builds the controls declared in this page's XAML. All behaviour on this page comes
            // from that markup and its bindings.
            InitializeComponent();
        }
    }
}
