/*
 * Holds the state of a single text entry screen: titles, the typed text, helper and error texts, a
 * length limit, a mask and validity. The Text setter both raises PropertyChanged and hands the new
 * text to TextUpdatedCommand. Value is another name for Text, so setting it takes that same path.
 * The second constructor fills fields directly, so building a model raises no notice and runs no
 * command.
 */
using Xamarin.CommunityToolkit.ObjectModel;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using Enumerations = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Observable
{
    public sealed class SimpleTextGetterObservableModel : ObservableObject
    {
        string _pageTitle;
        public string PageTitle { get => _pageTitle; set => SetProperty(ref _pageTitle, value); }

        string _title;
        public string Title { get => _title; set => SetProperty(ref _title, value); }

        string _placeholder;
        public string Placeholder { get => _placeholder; set => SetProperty(ref _placeholder, value); }

        string _text;
        public string Text {
            get => _text;
            set {
                SetProperty(ref _text, value);
                // Runs on every assignment, even when SetProperty found no change: setting "abc"
                // twice executes the command twice. CanExecute is not checked, and with no command
                // set the ?. skips the call.
                _textUpdatedCommand?.Execute(value);
            }
        }

        ICommand _textUpdatedCommand;
        public ICommand TextUpdatedCommand { set => SetProperty(ref _textUpdatedCommand, value); }

        string _helperText;
        public string HelperText { get => _helperText; set => SetProperty(ref _helperText, value); }

        string _error;
        public string Error { get => _error; set => SetProperty(ref _error, value); }

        int _maxLenght;
        public int MaxLenght { get => _maxLenght; set => SetProperty(ref _maxLenght, value); }

        bool _isValid;
        public bool IsValid { get => _isValid; set => SetProperty(ref _isValid, value); }

        Enumerations.MaskType _maskType;
        public Enumerations.MaskType MaskType { get => _maskType; set => SetProperty(ref _maskType, value); }

        Enumerations.HelperTextFlag[] _helperTextFlags;
        /// <summary>
        /// Arrays compare by reference, so changing an element in place raises nothing. Assign a
        /// new array to notify.
        /// </summary>
        public Enumerations.HelperTextFlag[] HelperTextFlags { get => _helperTextFlags; set => SetProperty(ref _helperTextFlags, value); }

        string _key;
        public string Key { get => _key; set => SetProperty(ref _key, value); }

        /// <summary>
        /// Leaves Key and ModalPage null and MaxLenght at 0.
        /// </summary>
        public SimpleTextGetterObservableModel()
        {
        }

        /// <summary>
        /// A text asked for on a screen of its own (the modal page): the key it is kept under, the
        /// screen's title, the starting text and the longest text taken.
        /// </summary>
        public SimpleTextGetterObservableModel(string key, string title, string text, int maxLength, Jalvitor.Udb.Mobile.Core.Interfaces.General.IModalPage modalPage)
        {
            _key = key;
            _pageTitle = title;
            _placeholder = title;
            _text = text;
            // Only stored: the class itself does not limit Text to this length.
            _maxLenght = maxLength;
            ModalPage = modalPage;
        }

        /// <summary>
        /// Get-only and set once in the constructor. The parameterless constructor leaves it null.
        /// </summary>
        public Jalvitor.Udb.Mobile.Core.Interfaces.General.IModalPage ModalPage { get; }

        /// <summary>
        /// The text the screen holds.
        /// </summary>
        public string Value { get => Text; set => Text = value; }

        /// <summary>
        /// How the screen was left: saved with its text, or cancelled.
        /// </summary>
        public SimpleTextGetterResult Result { get; set; }
    }

    /// <summary>
    /// An immutable pair: once built, WasCanceled and Value cannot change. Value is an object, so a
    /// caller reads the text back by casting it.
    /// </summary>
    public sealed class SimpleTextGetterResult
    {
        public SimpleTextGetterResult(bool wasCanceled, object value)
        {
            WasCanceled = wasCanceled;
            Value = value;
        }

        public bool WasCanceled { get; }
        public object Value { get; }
    }
}
