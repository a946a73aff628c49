using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.TemplateSelector
{ 
    public sealed partial class ProductTileTemplateSelector : DataTemplateSelector
    {
        private DataTemplate _producTileTemplate;
        private DataTemplate _producF8TileTemplate;
        private DataTemplate _progressProducTileTemplate;

        public DataTemplate ProducTileTemplate { set => _producTileTemplate = value; }
        /// <summary>
        /// LimitCardTemplate stores into _producF8TileTemplate, so the property name and the field
        /// name do not match.
        /// </summary>
        public DataTemplate LimitCardTemplate { set => _producF8TileTemplate = value; }
        public DataTemplate ProgressProducTileTemplate { set => _progressProducTileTemplate = value; }
    }
}
