using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.TemplateSelector
{
    /// <summary>
    /// Holds the selectable and non-selectable templates. Both are write-only, so they can be set
    /// from markup but never read back.
    /// </summary>
    public sealed class TransactionDetailsTemplateSelector : DataTemplateSelector
    {
        DataTemplate _selectableTemplate;
        DataTemplate _nonSelectableTemplate;

        #region Templates

        public DataTemplate SelectableTemplate
        {
            set => _selectableTemplate = value;
        }

        public DataTemplate NonSelectableTemplate
        {
            set => _nonSelectableTemplate = value;
        }

        #endregion
    }
}
