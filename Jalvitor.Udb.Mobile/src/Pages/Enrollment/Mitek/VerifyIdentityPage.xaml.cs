using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.Mitek
{
    /// <summary>
    /// The page showing the outcome of a successful verification of the customer's driver license.
    /// </summary>
    public sealed partial class VerifyIdentityPage : FullScreenBaseContentPage
    {
        public VerifyIdentityPage()
        {
            // Builds the controls declared in this page's XAML. All of this page's behaviour comes
            // from that markup.
            InitializeComponent();
        }
    }
}
