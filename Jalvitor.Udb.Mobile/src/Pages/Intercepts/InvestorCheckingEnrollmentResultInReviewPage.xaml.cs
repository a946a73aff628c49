/*
 * Code-behind for a FullScreenBaseContentPage: construction runs InitializeComponent and nothing
 * else, so the page's own content comes from the paired XAML file.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Intercepts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.Pages.Intercepts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvestorCheckingEnrollmentResultInReviewPage : FullScreenBaseContentPage
    {
        public InvestorCheckingEnrollmentResultInReviewPage()
        {
            InitializeComponent();
        }
    }
}
