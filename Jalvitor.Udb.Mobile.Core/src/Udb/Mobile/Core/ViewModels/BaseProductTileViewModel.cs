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

        /// <summary>
        /// The values the tiles of the product hand it (an RIA account's context under ParameterKey.Data).
        /// </summary>
        public System.Collections.Generic.Dictionary<string, object> ReceivedParameters { get; private set; }

        public void ReceiveParameters(System.Collections.Generic.Dictionary<string, object> parameters)
        {
            ReceivedParameters = parameters;
            RaisePropertyChanged(nameof(ReceivedParameters));
        }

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

        private BaseProductTileModel<string> _productTile;

        /// <summary>
        /// The tile's product (an account's rows, its name and address), and the address it opens.
        /// </summary>
        public BaseProductTileModel<string> ProductTile
        {
            get => _productTile;
            set
            {
                _productTile = value;
                RaisePropertyChanged(nameof(ProductTile));
            }
        }

        /// <summary>
        /// A payment's rows: the amount due and its due date.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ProductTileItemObservableModel> MapDueAmountDueDate(decimal dueAmount, System.DateTime dueDate)
        {
            yield return new ProductTileItemObservableModel { AccountBalance = dueAmount.ToString("C", System.Globalization.CultureInfo.GetCultureInfo("en-US")), AccountDescription = dueDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) };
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
