using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles
{
    public sealed partial class RIAOrdersViewModel
    {
        /// <summary>The RIA accounts the cache holds, null when it holds none.</summary>
        private Task<CachedDataModel<RIAAccountsDataModel>> TryGetCachedDataAsync()
            => RIATileCache.TryGetAsync<RIAAccountsDataModel>(CacheKeys.RIAAccounts);
    }
}
