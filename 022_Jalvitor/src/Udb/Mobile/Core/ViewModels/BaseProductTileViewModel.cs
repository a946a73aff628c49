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
        public BaseProductTileViewModel()
        {
        }

        /// <summary>
        /// A tile of the given rows (cached transactions or scheduled transfers); its footer is enabled
        /// or disabled by the screen.
        /// </summary>
        public BaseProductTileViewModel(System.Collections.IList transactions)
        {
            Transactions = transactions;
        }

        public System.Collections.IList Transactions { get; }

        private Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.FrameStates _footerFrameState;
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.FrameStates FooterFrameState
        {
            get => _footerFrameState;
            set
            {
                _footerFrameState = value;
                RaisePropertyChanged(nameof(FooterFrameState));
            }
        }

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
