using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.MP
{
    /// <summary>
    /// Page for Risk questions
    /// </summary>
    public sealed partial class RiskQuestionsPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Constructor that will initialize the risk questions
        /// </summary>
        public RiskQuestionsPage()
        {
            // Builds the controls declared in this page's XAML. All behaviour on this page comes
            // from that markup and its bindings.
            InitializeComponent();
        }
    }
}
