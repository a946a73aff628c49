using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// Base for product tiles that expose a single bindable list of product items.
    /// </summary>
    public class BaseProductTileViewModel : ProductTileBaseViewModel
    {
        private ObservableRangeCollection<ProductTileItemObservableModel> _productTileItems;

        public ObservableRangeCollection<ProductTileItemObservableModel> ProductTileItems
        {
            get => _productTileItems;
            // Replacing the collection raises PropertyChanged. Changes inside the collection are
            // reported by the collection itself.
            set
            {
                _productTileItems = value;
                RaisePropertyChanged(nameof(ProductTileItems));
            }
        }
    }
}
