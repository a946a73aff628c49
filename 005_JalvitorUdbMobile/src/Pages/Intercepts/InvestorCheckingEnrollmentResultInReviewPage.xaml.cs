using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Intercepts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Utilities.StaticResources;
using Jalvitor.Udb.Mobile.Core.ViewModels.Intercepts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Services.Interfaces;
using Jalvitor.Udb.Mobile.Core.Models.Responses.AcountManager;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Methods;
using Jalvitor.Udb.Mobile.Core.Models.Events;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models.Responses.DesktopSecCore;
using Jalvitor.Udb.Mobile.Locks;

namespace Jalvitor.Udb.Mobile.Pages.Intercepts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvestorCheckingEnrollmentResultInReviewPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Full-screen page rather than a modal, so it takes the whole screen; the view is built
        /// entirely from its XAML.
        /// </summary>
        public InvestorCheckingEnrollmentResultInReviewPage()
        {
            InitializeComponent();
        }
    }
}
