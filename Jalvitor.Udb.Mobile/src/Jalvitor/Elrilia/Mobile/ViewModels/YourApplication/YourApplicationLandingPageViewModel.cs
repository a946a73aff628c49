using System;
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.ViewModels.YourApplications;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Pages.YourApplication
{
    /// <summary>
    /// The Elrilia application landing page's view model: the page hands it the ripple's handlers, and its
    /// navigation command, run when the step bar reaches its last step, opens the application's detail screen.
    /// </summary>
    public sealed class YourApplicationLandingPageViewModel
    {
        public YourApplicationLandingPageViewModel(INavigationService navigationService)
        {
            NavigationCommand = new Command<object>(async sender =>
                await navigationService.NavigateToAsync(PagePaths.YOUR_APPLICATION_DETAIL_PAGE_PATH));
        }

        /// <summary>The security alert sheet's view model; none is shown until one is set.</summary>
        public object YourSecurityAlertViewModel { get; set; }

        public Command<object> NavigationCommand { get; }

        public Func<(object, object, object), bool> ScrollHandlerIndicator { get; set; }

        public Action<IView, string> ShowRippleIndicator { get; set; }
    }
}
