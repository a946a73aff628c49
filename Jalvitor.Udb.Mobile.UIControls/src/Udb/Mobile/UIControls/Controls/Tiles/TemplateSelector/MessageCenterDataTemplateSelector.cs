using Jalvitor.Udb.Models.MessageCenter;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.TemplateSelector
{
    /// <summary>
    /// Class MessageCenterDataTemplateSelector. This class cannot be inherited.
    /// </summary>
    /// <seealso cref="Xamarin.Forms.DataTemplateSelector" />
    public sealed partial class MessageCenterDataTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// The UnReadMessageData
        /// </summary>
        DataTemplate _unReadTemplate;
        /// <summary>
        /// The ReadMessageData
        /// </summary>
        DataTemplate _readTemplate;

        /// <summary>
        /// The property names differ from the fields: UnReadMessageData sets _unReadTemplate and
        /// ReadMessageData sets _readTemplate. Both stay null until assigned.
        /// </summary>
        public DataTemplate UnReadMessageData { set => _unReadTemplate = value; }
        public DataTemplate ReadMessageData { set => _readTemplate = value; }

        /// <summary>
        /// A message already read gets the read layout; every other row the unread one.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
            => item is Message { HasBeenRead: true } ? _readTemplate : _unReadTemplate;
    }
}
