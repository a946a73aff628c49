using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// Set-up the sheet view models share.
    /// </summary>
    public static class IndividualAppHelper
    {
        /// <summary>
        /// Sheets are pages pushed over the page (not popups), as the navigation service opens them.
        /// </summary>
        public static void SheetViewModelsRequiredItemsInit() => AppContainer.Instance.Resolve<INavigationService>().UsePopupNavigation(false);
    }
}
