using Jalvitor.Udb.Mobile.Core.Models.RIA;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.TemplateSelector
{
    /// <summary>
    /// Class ModelsAndHoldingsTemplateSelector. This class cannot be inherited.
    /// </summary>
    /// <seealso cref="Xamarin.Forms.DataTemplateSelector" />
    public sealed partial class ModelsAndHoldingsTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// The ModelsTemplate
        /// </summary>
        DataTemplate _modelsTemplate;
        /// <summary>
        /// The HoldingsTemplate
        /// </summary>
        DataTemplate _holdingsTemplate;

        /// <summary>
        /// Write-only setters for the two layouts. The fields have no access modifier, so they are
        /// private to this class, and they start null.
        /// </summary>
        public DataTemplate ModelsTemplate { set => _modelsTemplate = value; }
        public DataTemplate HoldingsTemplate { set => _holdingsTemplate = value; }

        /// <summary>
        /// A tile of holdings gets the holdings layout; a tile of models, or any other item, the
        /// models layout.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
            => item is ModelsAndHoldingsTileModel { RiaType: RiaEnum.Holdings } ? _holdingsTemplate : _modelsTemplate;
    }
}
