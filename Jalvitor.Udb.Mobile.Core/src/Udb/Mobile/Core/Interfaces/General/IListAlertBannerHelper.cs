namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IListAlertBannerHelper
    {
        /// <summary>A product row as an alert banner of the list: its title and its key.</summary>
        Models.Observable.AlertBannerListItem ConvertModelToAlertBannerListItemModel(Models.ProductsAndServices.ProductServicesVerticalDisplayModel model)
            => new Models.Observable.AlertBannerListItem { ContentText = model.Title, KeyName = model.Label };

        /// <summary>
        /// The alert banners the signed-in member has.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.List<Models.Observable.AlertBannerListItem>> GetAlertBanners();

        /// <summary>
        /// Shows the banners in the list of the page on screen.
        /// </summary>
        void DisplayAlerts(System.Collections.Generic.List<Models.Observable.AlertBannerListItem> alertBanners);
    
        /// <summary>
        /// Whether the list's alert banner shows, how many taps of the list bring it back, and how
        /// many times it has been shown (kept in the preferences).
        /// </summary>
        bool IsListAlertShowing() => Services.General.Preferences.Get(nameof(IsListAlertShowing), true);
        void SetListAlertShowing(bool isShowing) => Services.General.Preferences.Set(nameof(IsListAlertShowing), isShowing, null);
        int GetListTappedCounterReset() => ListTappedCounterReset;
        int GetAlertShowCounter() => Services.General.Preferences.Get(Constants.SecureStorageKeys.AlertCounter, 0) + 1;

        const int ListTappedCounterReset = 3;

        /// <summary>
        /// Removes the banner from the list the page on screen shows.
        /// </summary>
        void RemoveMessage(Models.Observable.AlertBannerListItem item)
        {
            var alertBanners = GetAlertBanners().Result;
            alertBanners.Remove(item);
            DisplayAlerts(alertBanners);
        }

        /// <summary>
        /// The page's active banners (those not dismissed), and a banner marked dismissed (kept in
        /// the preferences under its key).
        /// </summary>
        System.Collections.Generic.List<Models.Observable.AlertBannerListItem> LoadUserActiveAlert(Models.AlertBanners.AlertBannerPageType pageType)
            => GetAlertBanners().Result.FindAll(item => !Services.General.Preferences.Get(nameof(AddNotificationDismissed) + item.KeyName, false));

        void AddNotificationDismissed(Models.Observable.AlertBannerListItem item)
            => Services.General.Preferences.Set(nameof(AddNotificationDismissed) + item.KeyName, true, null);
    }
}
