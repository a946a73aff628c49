using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Services
{
    /// <summary>
    /// The portal's cached choices: the amount a to-account sheet chose, kept in the app's cache under
    /// its name (null when none is kept).
    /// </summary>
    public static class PortalCacheService
    {
        public const string SelectedToAmountKey = "SelectedToAmount";

        public static object GetSelectedToAmount() => AppContainer.Instance.Resolve<ICacheService>().Get(SelectedToAmountKey);
    }
}
