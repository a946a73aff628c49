using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// State for a drop-down: its options, the current choice, validation and the command fired on
    /// selection.
    /// </summary>
    public sealed class DropDownObservableModel<T> : ObservableObject
    {
        /// <summary>
        /// The options are typed to object, while SelectedItem uses T, so the two types can differ.
        /// </summary>
        private ObservableCollection<ItemPicker<object>> _items;
        private ItemPicker<T> _selectedItem;
        private bool _isValid;
        private string _errorValue;
        private string _placeholderValue;
        private ICommand _onItemSelectedCommand;

        #region Properties

        public ObservableCollection<ItemPicker<object>> Items { get => _items; set => _items = value; }
        public ItemPicker<T> SelectedItem { get => _selectedItem; set => _selectedItem = value; }

        /// <summary>
        /// The update screens' picker: its items, the item picked (none at first), whether one is
        /// picked, and whether its check has been shown.
        /// </summary>
        private object _value;
        private bool _triggered;
        public System.Collections.Generic.IEnumerable<object> ItemsSource { get; set; } = new object[0];
        public object Value { get => _value; set => SetProperty(ref _value, value); }
        public bool HasDefaultValue => _value != null;
        public bool Triggered { get => _triggered; set => SetProperty(ref _triggered, value); }
        /// <summary>
        /// The view shows ErrorValue when this is false.
        /// </summary>
        public bool IsValid { get => _isValid; set => _isValid = value; }
        public string ErrorValue { set => _errorValue = value; }
        public string PlaceholderValue { set => _placeholderValue = value; }
        public ICommand OnItemSelectedCommand { set => _onItemSelectedCommand = value; }

        #endregion

        #region The add-payee screens' form members

        private string _text;
        private bool _isEnabled = true;

        /// <summary>
        /// Raised with the new text whenever the selection's text changes.
        /// </summary>
        public event System.Action<object> ValueChanged;

        public bool IsEnabled { get => _isEnabled; set => SetProperty(ref _isEnabled, value); }

        /// <summary>
        /// The selection's text, the value the screen sends.
        /// </summary>
        public string RealValue => _text;

        /// <summary>
        /// The selection's text as a form field shows and takes it.
        /// </summary>
        public string Text { get => _text; set => SetText(value); }

        public string GetText() => _text;

        public void SetText(string text)
        {
            if (SetProperty(ref _text, text, nameof(RealValue)))
                ValueChanged?.Invoke(text);
        }

        #endregion

        #region The address change screen's cards

        /// <summary>
        /// The option picked, and the cards of a card list (each with its title, value and whether
        /// it is ticked).
        /// </summary>
        public object Selected { get; set; }
        public System.Collections.Generic.List<DropDownSectionModel> Values { get; set; }

        /// <summary>The value picked and the options offered, as the card's delivery address form names them.</summary>
        public object Data { get => Value; set => Value = value; }
        public System.Collections.Generic.IEnumerable<object> ItemSource { get => ItemsSource; set => ItemsSource = value; }

        #endregion
    }

    public sealed class DropDownSectionModel : ObservableObject
    {
        private bool _isSelected;

        public string Title { get; set; }
        public string Value { get; set; }
        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }
    }
}
