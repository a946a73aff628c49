using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles
{
    public sealed partial class RIAPortfolioAllocationViewModel
    {
        private bool _portfolioAllocationIsVisible;

        /// <summary>Whether the tile shows: an account and its allocation are at hand.</summary>
        public bool PortfolioAllocationIsVisible
        {
            get => _portfolioAllocationIsVisible;
            set => SetProperty(ref _portfolioAllocationIsVisible, value);
        }

        /// <summary>The account's portfolio allocation the cache holds, null when it holds none.</summary>
        private Task<CachedDataModel<PortfolioAllocationDataModel>> TryGetCachedDataAsync()
            => RIATileCache.TryGetAsync<PortfolioAllocationDataModel>(CacheKeys.GetPortfolioAllocationKey);
    }
}
