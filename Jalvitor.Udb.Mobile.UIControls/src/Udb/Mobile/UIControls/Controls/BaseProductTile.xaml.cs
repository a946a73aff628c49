using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Elrilia.Mobile.UIControls.Controls;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Defines the <see cref="BaseProductTile" />
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BaseProductTile : ProductTile
    {
        /// <summary>
        /// The tile's products: two show side by side in single cells, any other count in the grid.
        /// </summary>
        public static readonly BindableProperty ItemsProperty = BindableProperty.Create(nameof(Items), typeof(ObservableRangeCollection<Jalvitor.Elrilia.Mobile.Core.Models.Observable.ProductTileItemObservableModel>), typeof(BaseProductTile), new ObservableRangeCollection<Jalvitor.Elrilia.Mobile.Core.Models.Observable.ProductTileItemObservableModel>());

        public ObservableRangeCollection<Jalvitor.Elrilia.Mobile.Core.Models.Observable.ProductTileItemObservableModel> Items
        {
            get => (ObservableRangeCollection<Jalvitor.Elrilia.Mobile.Core.Models.Observable.ProductTileItemObservableModel>)GetValue(ItemsProperty);
            set => SetValue(ItemsProperty, value);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseProductTile"/> class.
        /// </summary>
        public BaseProductTile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On Size Allocated for product tile
        /// </summary>
        /// <param name="width">.</param>
        /// <param name="height">.</param>
        protected sealed override void OnSizeAllocated(double width, double height)
        {
            // The layout is re-chosen on every size allocation, so a change in the item count
            // shows up after the next layout pass.
            base.OnSizeAllocated(width, height);

            // The base tile's view lays out while it loads, before this tile's containers exist.
            if (ProductTileContainerGrid == null)
                return;

            // Exactly two items use the single-cell layout; any other count, including 0 or 1,
            // uses the grid. Items must not be null here.
            if (Items.Count == 2)
            {
                ProductTileContainerSingleCells.IsVisible = true;
                ProductTileContainerGrid.IsVisible = false;
            }
            else
            {
                ProductTileContainerSingleCells.IsVisible = false;
                ProductTileContainerGrid.IsVisible = true;
            }
        }
    }
}
