using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile
{
    public sealed partial class App
    {
        /// <summary>
        /// The app's navigation, as the popups read it (the page on show: <c>CurrentPage</c>).
        /// </summary>
        public INavigationService NavigationManager => _navigationService;
    }
}
