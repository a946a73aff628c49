using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        /// <summary>
        /// The app's navigation service (from the container), for the view models that show alerts
        /// and read the current page through it.
        /// </summary>
        protected static INavigationService NavigationService => ViewModelLocator.Resolve<INavigationService>();

        /// <summary>
        /// Records that the view model's screen opened (a page view of its name).
        /// </summary>
        protected void NotifyPageOpen() => PendoManager.TrackPageView(GetType().Name);
    }
}
