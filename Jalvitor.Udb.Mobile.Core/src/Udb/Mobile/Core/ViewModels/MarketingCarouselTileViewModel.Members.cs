/*
 * Holds the carousel's config and subtitle as bindable properties. Each config set rebuilds Tiles
 * from its BaseCarouselItems, so a null config or a null item list gives an empty collection
 * rather than a null one.
 */
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed partial class MarketingCarouselTileViewModel
    {
        private BaseMarketingConfigModel _marketingConfig;
        private string _subtitle;

        /// <summary>The carousel mapped from its component: its tiles are the ones shown.</summary>
        public BaseMarketingConfigModel MarketingConfig
        {
            get => _marketingConfig;
            set
            {
                SetProperty(ref _marketingConfig, value);
                Tiles = new ObservableCollection<MarketingCarouselTileModel>(value?.BaseCarouselItems ?? new System.Collections.Generic.List<MarketingCarouselTileModel>());
                // Tiles is announced even when SetProperty found the config unchanged, because the
                // collection is replaced on every set.
                OnPropertyChanged(nameof(Tiles));
            }
        }

        public string Subtitle { get => _subtitle; set => SetProperty(ref _subtitle, value); }
    }
}
