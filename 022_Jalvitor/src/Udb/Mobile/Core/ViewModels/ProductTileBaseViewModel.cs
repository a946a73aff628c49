using System.Windows.Input;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// Product tile base; resource model and footer command notify bindings when replaced.
    /// </summary>
    public class ProductTileBaseViewModel : BaseTileViewModel<object>
    {
        private ProductTileResourceModel _productTileResourceModel;
        private ICommand _footerTapCommand;

        public ProductTileResourceModel ProductTileResourceModel { get => _productTileResourceModel; set => SetProperty(ref _productTileResourceModel, value); }
        public ICommand FooterTapCommand { get => _footerTapCommand; set => SetProperty(ref _footerTapCommand, value); }
        
        public ProductTileBaseViewModel() : base()
        {
        }

        /// <summary>
        /// Whether the tile has been set up for its current items; a tile clears it when its items are replaced.
        /// </summary>
        protected bool Initialized { get; set; }
    }
}
