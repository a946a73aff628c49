/*
 * Chooses one of three row templates for full-screen list items from the item's formatted text and
 * body lines. Each template is supplied through a write-only setter and stays null until set.
 */
using Jalvitor.Udb.Mobile.Core.Enums;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Lists.TemplateSelector
{
    public sealed class FullScreenListItemTemplateSelector : DataTemplateSelector
    {
        DataTemplate _fullScreenListItemTemplate;
        DataTemplate _fullScreenListNoteItemTemplate;
        DataTemplate _fullScreenListAddEditItemTemplate;

        public DataTemplate FullScreenListItemTemplate
        {
            set => _fullScreenListItemTemplate = value;
        }

        public DataTemplate FullScreenListNoteItemTemplate
        {
            set => _fullScreenListNoteItemTemplate = value;
        }

        public DataTemplate FullScreenListAddEditItemTemplate
        {
            set => _fullScreenListAddEditItemTemplate = value;
        }

        /// <summary>
        /// A row with formatted text is a note, a row with body lines an add/edit row, any other
        /// row a plain one.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Any item that is not a FullScreenListItem, or a null item, leaves listItem null.
            // Both tests below then fail and the plain template is returned.
            var listItem = item as Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem;
            // Checked first, so a row with both formatted text and body lines gets the note
            // template.
            if (listItem?.FormattedText != null)
                return _fullScreenListNoteItemTemplate;
            // A null Body makes the lifted comparison false, and so does an empty one. Only a Body
            // with at least one entry picks the add/edit template.
            if (listItem?.Body?.Count > 0)
                return _fullScreenListAddEditItemTemplate;
            return _fullScreenListItemTemplate;
        }
    }
}
