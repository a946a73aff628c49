using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles
{
    public sealed class ProgressProductTileViewModel : ProductTileBaseViewModel
    {
        private ObservableRangeCollection<ProgressProductTileModel> _productTileItems;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProgressProductTileViewModel()
        {
        }

        public ObservableRangeCollection<ProgressProductTileModel> ProductTileItems
        {
            get => _productTileItems;
            set
            {
                _productTileItems = value;
                OnProductTileItemsChanged();
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Replacing the item collection clears Initialized so the base class treats the tile as
        /// needing setup again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnProductTileItemsChanged()
        {
            Initialized = false;
        }
    }
}
