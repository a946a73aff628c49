/*
 * Chooses a tile template for each transaction detail from its Type. Both templates are supplied
 * through write-only setters and stay null until set.
 */
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Plan;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.TemplateSelector
{
    public sealed class TransactionDetailsTemplateSelector : DataTemplateSelector
    {
        DataTemplate _selectableTemplate;
        DataTemplate _nonSelectableTemplate;

        #region Templates

        /// <summary>
        /// A null item or one that is not a TransactionDetail also gets this template, because the
        /// pattern match fails for it.
        /// </summary>
        public DataTemplate SelectableTemplate
        {
            set => _selectableTemplate = value;
        }

        public DataTemplate NonSelectableTemplate
        {
            set => _nonSelectableTemplate = value;
        }

        /// <summary>
        /// A detail marked NonSelectable gets the non-selectable layout; every other item the
        /// selectable one.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
            => item is TransactionDetail { Type: TransactionDetailType.NonSelectable } ? _nonSelectableTemplate : _selectableTemplate;

        #endregion
    }
}
