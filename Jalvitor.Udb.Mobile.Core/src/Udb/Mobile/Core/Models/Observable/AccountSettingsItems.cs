using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A section's rows, read and replaced at its start or end.
    /// </summary>
    public sealed class FullScreenItemCollection : Collection<object>
    {
        private int IndexOf(CollectionPosition position) => position == CollectionPosition.End ? Count - 1 : 0;

        public object this[CollectionPosition position] => this[IndexOf(position)];

        public void RemoveAt(CollectionPosition position) => RemoveAt(IndexOf(position));

        public void Add(CollectionPosition position, object item) => Insert(position == CollectionPosition.End ? Count : 0, item);

        /// <summary>A section of body rows (the payment confirmation's).</summary>
        public static implicit operator FullScreenItemCollection(System.Collections.Generic.List<BodyItemModel> items)
        {
            var collection = new FullScreenItemCollection();
            items.ForEach(collection.Add);
            return collection;
        }
    }

    /// <summary>
    /// One line of text in a section.
    /// </summary>
    public sealed class BodyTextItem
    {
        public BodyTextItem(string text) => Text = text;

        public string Text { get; }
    }

    /// <summary>
    /// One beneficiary of an account, as the settings' carousel shows it: name, phone, relationship
    /// and share, whether it is added or edited, in the app's language.
    /// </summary>
    public sealed class BodyCarouselItem : BodyItemModel
    {
        public BodyCarouselItem(string fullName, string phoneNumber, string relationship, int percentOwnership, AddEditListType type, string language, string identifier = null, bool hasCopyButton = false)
        {
            Text = fullName;
            Key = identifier;
            Value = percentOwnership;
            PhoneNumber = phoneNumber;
            Relationship = relationship;
            ListType = type;
            Language = language;
            HasCopyButton = hasCopyButton;
        }

        public string PhoneNumber { get; }
        public string Relationship { get; }
        public AddEditListType ListType { get; }
        public string Language { get; }
        public bool HasCopyButton { get; }
    }

    /// <summary>
    /// What the account settings announce: a label's new text, and the settings' rows.
    /// </summary>
    public sealed class LabelEventManager
    {
        public LabelEventManager(string label, string text) { Label = label; Text = text; }

        public string Label { get; }
        public string Text { get; }
    }

    public sealed class YourSettingsEventManager
    {
        public YourSettingsEventManager(ObservableCollection<BodyItemModel> body) => Body = body;

        public ObservableCollection<BodyItemModel> Body { get; }
    }
}
