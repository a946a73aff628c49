using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.MP
{
    /// <summary>
    /// Page for Invest goals - Info
    /// </summary>
    public sealed partial class InvestGoalsInfoPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Constructor that will initialize the Invest goals - Info
        /// </summary>
        public InvestGoalsInfoPage()
        {
            // Builds the controls declared in this page's XAML. All behaviour on this page comes
            // from that markup and the bindings it declares.
            InitializeComponent();
        }
    }
}
