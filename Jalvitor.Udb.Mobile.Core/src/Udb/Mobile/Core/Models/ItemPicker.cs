namespace Jalvitor.Udb.Mobile.Core.Models
{
    using System.Linq;
    using Xamarin.CommunityToolkit.ObjectModel;

    /// <summary>
    /// Wraps any object as a picker entry; ObjectRef returns it boxed as object, not as T.
    /// </summary>
    public sealed class ItemPicker<T> : ObservableObject
    {
        private T _objectRef;

        public ItemPicker()
        {
        }

        public ItemPicker(T item, string id, string text, string value = null, string description = null)
        {
            Id = id;
            Text = text;
            Value = value;
            Description = description;

            _objectRef = item;
        }

        /// <summary>An option of a catalog: its code and its text.</summary>
        public ItemPicker(T code, string text) : this(code, code?.ToString(), text, text)
        {
        }

        /// <summary>The option's code (the item it was made of).</summary>
        public T Code => _objectRef;

        /// <summary>The option of the list whose text is the one kept, else the one at the index (none for an empty list).</summary>
        public static ItemPicker<T> GetCachedObject(int index, System.Collections.Generic.IList<ItemPicker<T>> list, string cachedText)
            => list?.FirstOrDefault(option => !string.IsNullOrEmpty(cachedText) && option.Text == cachedText) ?? (list != null && index < list.Count ? list[index] : null);

        public string Id { get; set; }

        /// <summary>The option itself (as the constructor takes it) and its place in the list.</summary>
        public T Item { get => _objectRef; set => _objectRef = value; }
        public int Index { get; set; }

        private string _name;

        /// <summary>
        /// Two options of one name set (as the personal information pickers set it) are the same
        /// option.
        /// </summary>
        public override bool Equals(object obj)
            => ReferenceEquals(this, obj) || (_name != null && obj is ItemPicker<T> other && other._name == _name);

        public override int GetHashCode() => _name?.GetHashCode() ?? base.GetHashCode();

        public string Value { get; set; }

        /// <summary>The entry's text as the direct deposit pickers show it, and whether it is chosen.</summary>
        public string ItemString { get; set; }

        public bool IsSelected { get; set; }

        /// <summary>The entry's id and text under the names the manual income source screen reads; the
        /// name is the text unless a picker sets one.</summary>
        public string ID { get => Id; set => Id = value; }
        public string Key => Id;
        public string Name { get => _name ?? Text; set => _name = value; }

        public string Text { get; set; }

        /// <summary>The text the state picker shows (the option's text) and the option's automation id.</summary>
        public string DisplayText { get => Text; set => Text = value; }
        public string AutomationId { get; set; }
        /// <summary>The entry's text under the name the enrollment edit screens set.</summary>
        public string Label { get => Text; set => Text = value; }
        /// <summary>The entry's text under the name the legal name screen's suffix list sets.</summary>
        public string DisplayItem { get => Text; set => Text = value; }
        /// <summary>The entry's text and its option under the names the financial information screen sets.</summary>
        public string DisplayName { get => Text; set => Text = value; }
        /// <summary>The entry's code, text and choice under the names the address screens' state lists set.</summary>
        public string HiddenValue { get => Value; set => Value = value; }
        public string DisplayValue { get => Text; set => Text = value; }
        public string DisplayMember { get => Text; set => Text = value; }
        public bool ItemSelected { get => IsSelected; set => IsSelected = value; }

        /// <summary>A text as the entry it names (a state's name given where its entry is kept).</summary>
        public static implicit operator ItemPicker<T>(string text) => text == null ? null : new ItemPicker<T> { Text = text };
        public T ItemObject { get => _objectRef; set => _objectRef = value; }
        /// <summary>The entry's text under the name the frequency screen's picker sets.</summary>
        public string Title { get => Text; set => Text = value; }

        public string Description { get; private set; }

        /// <summary>
        /// Null and empty both count as no description.
        /// </summary>
        public bool HasDescription => string.IsNullOrEmpty(Description) == false;

        public string ErrorText { get; set; }

        /// <summary>A state entry's codes and its record, as the identity-details step's state list sets them.</summary>
        public string Detail { get; set; }
        public string DetailLabel { get; set; }
        public string DetailLabelOne { get; set; }
        public string DetailLabelTwo { get; set; }
        public object OtherData { get; set; }
        /// <summary>The entry's record under the name the SSN step's occupation list sets.</summary>
        public object Data { get => OtherData; set => OtherData = value; }

        /// <summary>
        /// Error state follows ErrorText only; clearing it to null or empty hides the error, but no
        /// change event is raised.
        /// </summary>
        public bool HasError => string.IsNullOrEmpty(ErrorText) == false;

        /// <summary>
        /// Entries start enabled unless a caller turns them off.
        /// </summary>
        public bool IsItemEnabled { get; set; } = true;

        public object ObjectRef => _objectRef;

        public string ItemId { get => Id; set => Id = value; }

        /// <summary>The entry's value as the address edit screen's state list sets it (the state's code).</summary>
        public object ItemValue { get; set; }

        public string ItemDescription { get => Text; set => Text = value; }
        public string DisplayLabel { get => Text; set => Text = value; }

        /// <summary>The entry's code under the name the beneficiaries' relationship picker sets.</summary>
        public string BindableValue { get => Value; set => Value = value; }

        /// <summary>The entry's colours and what choosing it runs, as the goal projection's frequencies set them.</summary>
        public Xamarin.Forms.Color BackgroundColor { get; set; }
        public Xamarin.Forms.Color TextColor { get; set; }
        public System.Action SelectedFunction { get; set; }
    }
}
