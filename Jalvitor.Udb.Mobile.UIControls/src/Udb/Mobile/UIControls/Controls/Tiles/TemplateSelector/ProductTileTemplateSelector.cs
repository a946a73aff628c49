using Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Mobile.Core.ViewModels.Tiles;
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

        /// <summary>
        /// A card limit tile gets the limit card layout, a progress tile the progress layout, and
        /// every other product tile the plain one.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) => item switch
        {
            CardLimitTileViewModel => _producF8TileTemplate,
            ProgressProductTileViewModel => _progressProducTileTemplate,
            _ => _producTileTemplate
        };
    }
}
