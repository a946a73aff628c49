using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles
{
    /// <summary>
    /// The RIA tiles' reads of the local cache (TryGetCachedDataAsync): what it holds under the
    /// key, or null when it holds nothing there.
    /// </summary>
    internal static class RIATileCache
    {
        public static async Task<CachedDataModel<T>> TryGetAsync<T>(string key) where T : class
        {
            var item = await AppContainer.Instance.Resolve<ILocalCacheHelper>().GetCachedDataModel<T>(key);
            return item is null ? null : new CachedDataModel<T> { Item = item };
        }
    }
}
