using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.ViewModels.YourApplications
{
    /// <summary>
    /// The status screen's own member: the view-application action.
    /// </summary>
    public sealed partial class YourApplicationErrorViewModel
    {
        /// <summary>
        /// The application's details screen, by its route.
        /// </summary>
        private Task RequestViewApplication() => _navigationService.NavigateToAsync(PagePaths.YOUR_APPLICATION_DETAIL_PAGE_PATH);
    }
}
