namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IListAlertBannerHelper
    {
        /// <summary>
        /// The alert banners the signed-in member has.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.List<Models.Observable.AlertBannerListItem>> GetAlertBanners();

        /// <summary>
        /// Shows the banners in the list of the page on screen.
        /// </summary>
        void DisplayAlerts(System.Collections.Generic.List<Models.Observable.AlertBannerListItem> alertBanners);
    }
}
