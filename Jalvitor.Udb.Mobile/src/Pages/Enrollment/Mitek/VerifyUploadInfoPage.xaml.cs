using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.Mitek
{
    /// <summary>
    /// Verifying information page view that waits for the data to be validated
    /// </summary>
    public sealed partial class VerifyUploadInfoPage : FullScreenBaseContentPage
    {
        public VerifyUploadInfoPage()
        {
            // Builds the controls declared in this page's XAML. A route opens it (the identity step's info popup), so it
            // binds its view model from the app's container as it is made.
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
